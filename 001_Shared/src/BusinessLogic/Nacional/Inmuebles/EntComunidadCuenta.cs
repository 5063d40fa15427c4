/*
 * Maps bank accounts belonging to a community. EntComunidadCuentaModel is a DTO filled from named
 * columns. EntComunidadCuentaRequest is a GenericModel that declares the same columns as Fields,
 * adds length, account and required-field checks, and joins the account table to the community
 * table on the community code. Its constructor also turns on auditing for the request as a whole
 * and for the Cuenta field. Every Field in the request is bound to DGTINMCCC; the community table
 * appears only in the join.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Result object whose properties are bound to account columns by DataTableColumnAssignation,
	/// with the same column names as the request below.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntComunidadCuentaModel
	{
		private Int32 _Codigo = 0;
		private Int32 _CodigoComunidad = 0;		
		private String _Cuenta = "";
		private String _IBAN = "";
		private String _BIC = "";
		/// <summary>
		/// DateTime cannot be null, so FechaBaja starts at DateTime.MinValue until a mapped value
		/// replaces it.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
		private String _Descripcion = "";

		public EntComunidadCuentaModel()
		{ }

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICCCODIGO")]
		public Int32 Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation("ICCCODCOM")]
		[DataMemberAttribute]
		public Int32 CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}

		[DataTableColumnAssignation("ICCCUENTA")]
		[DataMemberAttribute]
		public String Cuenta
		{
			get { return _Cuenta; }
			set { _Cuenta = value; }
		}

		[DataTableColumnAssignation("ICCIBABCO")]
		[DataMemberAttribute]
		public String IBAN
		{
			get { return _IBAN; }
			set { _IBAN = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICCBICBCO")]
		public String BIC
		{
			get { return _BIC; }
			set { _BIC = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICCFECBAJ")]
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICCDESCRI")]
		public String Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
	}

	/// <summary>
	/// Request with validation: Cuenta is required and checked by AccountValidator, CodigoComunidad
	/// is required and numeric, and IBAN, BIC and Descripcion are capped at 34, 11 and 150
	/// characters.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntComunidadCuentaRequest : GenericModel
	{
		/// <summary>
		/// Codigo uses the ten-argument Field overload with its first four flags true; every other
		/// field uses the eight-argument form with all flags false.
		/// </summary>
		private Field _Codigo = new Field("ICCCODIGO", DbType.Int32, TipoTablaBD.DGTINMCCC, "Código", true, true, true, true, false, false);
		private Field _CodigoComunidad = new Field("ICCCODCOM", DbType.String, TipoTablaBD.DGTINMCCC, "Código Comunidad", false, false, false, false);
		private Field _Cuenta = new Field("ICCCUENTA", DbType.String, TipoTablaBD.DGTINMCCC, "Cuenta", false, false, false, false);		
		private Field _IBAN = new Field("ICCIBABCO", DbType.String, TipoTablaBD.DGTINMCCC,"IBAN", false, false, false, false);
		private Field _BIC = new Field("ICCBICBCO", DbType.String, TipoTablaBD.DGTINMCCC, "BIC", false, false, false, false);
		private Field _FechaBaja = new Field("ICCFECBAJ", DbType.DateTime, TipoTablaBD.DGTINMCCC, "Fecha Baja", false, false, false, false);		
		private Field _Descripcion = new Field("ICCDESCRI", DbType.String, TipoTablaBD.DGTINMCCC, "Descripción", false, false, false, false);
		
		/// <summary>
		/// Field initializers run before this body, so the Cuenta property already returns a built
		/// Field when its Auditar flag is set below.
		/// </summary>
		public EntComunidadCuentaRequest()
		{
			System.Collections.Generic.List<Condition> condiciones;
			condiciones = new System.Collections.Generic.List<Condition>();
			// Join condition: the account's ICCCODCOM must equal the community's INCCODIGO.
			condiciones.Add(new Condition(TipoTablaBD.DGTINMCCC + "." + "ICCCODCOM", TipoTablaBD.DGTINMCOM + "." + "INCCODIGO"));

			Relation relacion;
			// Inner join, so an account whose community code has no matching community row is
			// excluded; no Field reads a DGTINMCOM column, so the join only filters.
			relacion = new Relation(TipoTablaBD.DGTINMCCC, TipoTablaBD.DGTINMCOM, RelationType.Inner, condiciones);
			this.RelationList.Add(relacion);

            // Auditing is switched on both for the whole request and for the Cuenta field alone;
            // the other fields keep their default setting.
            this.Auditar = true;
            this.Cuenta.Auditar = true;
		}

		[DataMemberAttribute]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[RequiredFieldValidator, IsNumericValidator]
		[DataMemberAttribute]
		public Field CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}
		
		[DataMemberAttribute, AccountValidator, RequiredFieldValidator]
		public Field Cuenta
		{
			get { return _Cuenta; }
			set { _Cuenta = value; }
		}

		[DataMemberAttribute, StringLengthValidator(34)]
		public Field IBAN
		{
			get { return _IBAN; }
			set { _IBAN = value; }
		}

		[DataMemberAttribute, StringLengthValidator(11)]
		public Field BIC
		{
			get { return _BIC; }
			set { _BIC = value; }
		}

		/// <summary>
		/// FechaBaja has no validator, so it may be left unset on any request.
		/// </summary>
		[DataMemberAttribute]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMemberAttribute, StringLengthValidator(150)]
		public Field Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
	}

	
}
