/*
 * Describes the formalization-centre query as a GenericModel. Each Field pairs a column with a
 * DbType, a source table and a caption, and validator attributes on the properties attach checks.
 * The parameterless constructor registers three inner joins from DGTCENFOR, which the Procedencia,
 * Municipio and Provincia Fields read from. The first goes to DGTPROCED on the procedencia code,
 * the second to INTMUNICI on both INE codes, and the third to INTPROVIN on the province INE code.
 * Two lists hold account and office child requests, and serialization and the cast helpers follow
 * the same pattern as EntCanalRequest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Shared.Tipos;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[Serializable, DataContract]
	public class EntCentroFormalizacionRequest : GenericModel
	{
		#region Declaraciones
		Field 						_Codigo = new Field("CENCODIGO", DbType.Int32, TipoTablaBD.DGTCENFOR, "Código", true, true, true , true, false, false);
		Field 						_Nombre = new Field("CENNOMBRE", DbType.String , TipoTablaBD.DGTCENFOR, "Nombre", false, false, false , true);
		Field 						_CodigoINEPoblacion = new Field("CENINEPOB", DbType.String , TipoTablaBD.DGTCENFOR, "Código INE Población", false, false, false, false, false, false);
		Field 						_CodigoINEProvincia = new Field("CENINEPRO", DbType.String , TipoTablaBD.DGTCENFOR, "Código INE Provincia", false, false, false, false, false, false);
		Field 						_CodigoProcedencia = new Field("CENCODPRO", DbType.Int32, TipoTablaBD.DGTCENFOR, "Código Procedencia", false, false, false , true, (Type)null, TipoBusqueda.Procedencia); 
		Field 						_Direccion = new Field("CENDIRECI", DbType.String , TipoTablaBD.DGTCENFOR, "Dirección", false, false, false, false, false, false);
		Field 						_Email = new Field("CENCORELE", DbType.String , TipoTablaBD.DGTCENFOR, "Email", false, false, false, false, false, false);
		Field 						_Escalera = new Field("CENESCALE", DbType.Int32, TipoTablaBD.DGTCENFOR, "Escalera", false, false, false, false, false, false);
		Field 						_Fax = new Field("CENNUMFAX", DbType.String , TipoTablaBD.DGTCENFOR, "Fax", false, false, false, false, false, false);
		Field 						_Numero = new Field("CENNUMERO", DbType.Int32, TipoTablaBD.DGTCENFOR, "Numero", false, false, false, false, false, false);
		Field 						_Piso = new Field("CENNUMPIS", DbType.Int32, TipoTablaBD.DGTCENFOR, "Piso", false, false, false, false, false, false);
		Field 						_Telefono = new Field("CENTELEF1", DbType.String , TipoTablaBD.DGTCENFOR, "Telefono 1", false, false, false, false, false, false);
		Field 						_Telefono2 = new Field("CENTELEF2", DbType.String , TipoTablaBD.DGTCENFOR, "Telefono 2", false, false, false, false, false, false);
		
		/// <summary>
		/// Both child request lists start empty and are exposed as DataMembers alongside the
		/// Fields.
		/// </summary>
		List<EntCentroFormalizacionCuentaRequest> _CentroFormalizacionCuenta = new List<EntCentroFormalizacionCuentaRequest>();
		List<EntCentroFormalizacionOficinaRequest> _CentroFormalizacionOficina = new List<EntCentroFormalizacionOficinaRequest>();
		
		/// <summary>
		/// The column text is built with string.Format as the table, a dot, PRONOMBRE and an AS
		/// alias. The alias PROCEDENCIA keeps this PRONOMBRE apart from the INTPROVIN PRONOMBRE
		/// below, and EntCentroFormalizacionModel reads the value by that alias.
		/// </summary>
		Field _Procedencia 				= new Field(string.Format("{0}.{1} AS PROCEDENCIA",TipoTablaBD.DGTPROCED, "PRONOMBRE") , DbType.String , TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
		/// <summary>
		/// MUNNOMBRE is given without a table prefix and comes from INTMUNICI through the second
		/// join in the constructor.
		/// </summary>
		Field _Municipio 				= new Field("MUNNOMBRE" , DbType.String , TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
		/// <summary>
		/// This uses the same PRONOMBRE column name as Procedencia, but it is prefixed with
		/// INTPROVIN and aliased PROVINCIA, matching the PROVINCIA name in
		/// EntCentroFormalizacionModel.
		/// </summary>
		Field _Provincia 				= new Field(string.Format("{0}.{1} AS PROVINCIA",TipoTablaBD.INTPROVIN, "PRONOMBRE") , DbType.String , TipoTablaBD.DGTPROCED, "Provincia", false, false, false, false, false, false);

		#endregion
		
		public EntCentroFormalizacionRequest()
		{
			List<Condition> condiciones = new List<Condition>();
			// The first join pairs the procedencia Field's DbFieldName with PROCODIGO in
			// DGTPROCED, the same condition EntCanalRequest uses.
			condiciones.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
			Relation relacion = new Relation(TipoTablaBD.DGTCENFOR, TipoTablaBD.DGTPROCED, RelationType.INNERJOIN, condiciones);
			RelationList.Add(relacion);
			List<Condition> condiciones1 = new List<Condition>();
			// The municipality join pairs both codes: CENINEPOB with MUNCODINE, and CENINEPRO with
			// MUNCODPRV. Each side is written as table.column through string.Format.
			condiciones1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENINEPOB"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
			condiciones1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
			Relation relacion1 = new Relation(TipoTablaBD.DGTCENFOR, TipoTablaBD.INTMUNICI, RelationType.INNERJOIN, condiciones1);
			RelationList.Add(relacion1);
			List<Condition> condiciones2 = new List<Condition>();
			// The province join uses only the province INE code, pairing CENINEPRO with PROCODINE.
			// As a result, CENINEPRO takes part in both this join and the municipality join.
			condiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
			Relation relacion2 = new Relation(TipoTablaBD.DGTCENFOR, TipoTablaBD.INTPROVIN, RelationType.INNERJOIN, condiciones2);
			RelationList.Add(relacion2);
		}
		
		#region Constructores de Serialización
		/// <summary>
		/// Restores the Field values through the inherited SetSerializedValues without chaining to
		/// the parameterless constructor. The three joins are therefore not registered on this
		/// path.
		/// </summary>
		public EntCentroFormalizacionRequest(SerializationInfo info, StreamingContext context)
		{
			SetSerializedValues(info, this);
		}
		#endregion

		#region Propiedades de serialización
		[DataMember]
		public Field Codigo{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// The 4-character limit here and the 2-character limit below apply to the two INE codes
		/// that the constructor joins on.
		/// </summary>
		[DataMember, StringLengthValidator(4)]
		public Field CodigoINEPoblacion{
			get { return _CodigoINEPoblacion; }
			set { _CodigoINEPoblacion = value; }
		}

		[DataMember, StringLengthValidator(2)]
		public Field CodigoINEProvincia{
			get { return _CodigoINEProvincia; }
			set { _CodigoINEProvincia = value; }
		}

		[DataMember,StringLengthValidator(50), RequiredFieldValidator]
		public Field Nombre{
			get { return _Nombre; }
			set { _Nombre = value; }
		}

		/// <summary>
		/// This is the key of the DGTPROCED join, and it is both required and numeric.
		/// </summary>
		[DataMember, RequiredFieldValidator, IsNumericValidator]
		public Field CodigoProcedencia{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}
		[DataMember, StringLengthValidator(100)]
		public Field Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		[DataMember, StringLengthValidator(250)]
		public Field Direccion{
			get { return _Direccion; }
			set { _Direccion = value; }
		}

		/// <summary>
		/// Email carries a two-argument length validator followed by block, email and compose
		/// attributes with an And composition. Their numeric arguments are read by the validation
		/// framework as they stand.
		/// </summary>
		[DataMember, StringLengthValidator(2,100), IniBlockValidator(1), EmailValidator(4), ComposeValidator(3, ValidationCompositionType.And), EndBlockValidator(5)]
		public Field Email{
			get { return _Email; }
			set { _Email = value; }
		}

		[DataMember, IsNumericValidator]
		public Field Escalera{
			get { return _Escalera; }
			set { _Escalera = value; }
		}

		[DataMember, StringLengthValidator(15)]
		public Field Fax{
			get { return _Fax; }
			set { _Fax = value; }
		}

		[DataMember, IsNumericValidator]
		public Field Numero{
			get { return _Numero; }
			set { _Numero = value; }
		}

		[DataMember, IsNumericValidator]
		public Field Piso{
			get { return _Piso; }
			set { _Piso = value; }
		}

		[DataMember, StringLengthValidator(15)]
		public Field Telefono{
			get { return _Telefono; }
			set { _Telefono = value; }
		}

		[DataMember, StringLengthValidator(15)]
		public Field Telefono2{
			get { return _Telefono2; }
			set { _Telefono2 = value; }
		}
		
		[DataMember]
		public List<EntCentroFormalizacionCuentaRequest> CentroFormalizacionCuenta
		{
			get { return _CentroFormalizacionCuenta; }
			set { _CentroFormalizacionCuenta = value; }
		}
		
		[DataMember]
		public List<EntCentroFormalizacionOficinaRequest> CentroFormalizacionOficina
		{
			get { return _CentroFormalizacionOficina; }
			set { _CentroFormalizacionOficina = value; }
		}
		/// <summary>
		/// Municipio and Provincia carry only length validators; their values come from the joined
		/// INTMUNICI and INTPROVIN columns.
		/// </summary>
		[DataMember, StringLengthValidator(75)]
		public Field Municipio
		{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

		[DataMember, StringLengthValidator(50)]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}
		#endregion
		
		#region Interface ISerializable
		/// <summary>
		/// Demands SerializationFormatter permission and hands the work to the inherited Serialize,
		/// which receives this instance.
		/// </summary>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.Serialize(info, this);
		}
		/// <summary>
		/// A GenericModel of any other type throws InvalidCastException, and null passes through as
		/// null.
		/// </summary>
		public EntCentroFormalizacionRequest CastBaseType(GenericModel o)
		{
			return (EntCentroFormalizacionRequest)o;
		}
		/// <summary>
		/// This is only an upcast, so the same reference comes back typed as GenericModel.
		/// </summary>
		public GenericModel CastToBaseType(EntCentroFormalizacionRequest o)
		{
			return o;
		}
		#endregion
	}
}
