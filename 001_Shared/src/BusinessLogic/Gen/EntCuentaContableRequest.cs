/*
 * Describes the query and edit shape of an accounting account for the GenericModel base. Each
 * Field pairs a column expression with its DbType, its owning table and a label, and validator
 * attributes on the properties set the input rules. Columns from Empresa and CuentaCorriente come
 * in under AS aliases that match the property names of EntCuentaContableModel. The constructor
 * turns on auditing and file support and adds the two joins those aliases need to RelationList, so
 * the aliased columns have a joined table to come from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Gen
{
	[Serializable]
	[DataContract]
	public class EntCuentaContableRequest : GenericModel, IDocumentacion
	{
		#region Campos
		Field _Id = new Field("CuentaContable.Id", DbType.Int32, TipoTablaBD.CuentaContable, "Id", true, true, true, true, false, false);
		/// <summary>
		/// The model's Empresa column tag matches the AS alias, not the source column Nombre;
		/// renaming either side would break that match.
		/// </summary>
		Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);
		Field _CuentaCorriente = new Field("CuentaCorriente.CCC AS CuentaCorriente", DbType.String, TipoTablaBD.Empresa, "Cuenta Corriente", false, false, false, false, false, false);
		Field _IBANCuentaCorriente = new Field("CuentaCorriente.IBAN AS IBANCuentaCorriente", DbType.String, TipoTablaBD.CuentaCorriente, "IBAN Cuenta Corriente", false, false, false, false, false, false);
		Field _CIFEmpresa = new Field("Empresa.CIF AS CIFEmpresa", DbType.String, TipoTablaBD.Empresa, "CIF Empresa", false, false, false, false, false, false);
		
		/// <summary>
		/// Unlike the joined display columns, this is a CuentaContable column and carries a
		/// TipoBusqueda value as its last argument, as IdCuentaCorriente below does.
		/// </summary>
		Field _IdEmpresa = new Field("CuentaContable.IdEmpresa", DbType.Int32, TipoTablaBD.CuentaContable, "Código Empresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);
		
		Field _IdCuentaCorriente = new Field("CuentaContable.IdCuentaCorriente", DbType.Int32, TipoTablaBD.CuentaContable, "Código Cuenta Corriente", false, false, false, true, null, TipoBusqueda.CuentaCorriente);
		
		Field _Numero = new Field("CuentaContable.Numero", DbType.String, TipoTablaBD.CuentaContable, "Número", false, false, false, true);
		Field _Nombre = new Field("CuentaContable.Nombre", DbType.String, TipoTablaBD.CuentaContable, "Nombre", false, false, false, true);
		
		Field _FechaBaja = new Field("CuentaContable.FechaBaja", DbType.DateTime, TipoTablaBD.CuentaContable, "Fecha Baja", false, false, false, false, false, false);
		Field _CuentaAuxiliar = new Field("CuentaContable.CuentaAuxiliar", DbType.Int16, TipoTablaBD.CuentaContable, "Cuenta Auxiliar", false, false, false, true, false, false);
		Field _CuentaTraspasoCuentas = new Field("CuentaContable.CuentaTraspasoCuentas", DbType.Int16, TipoTablaBD.CuentaContable, "Cuenta habilitada Traspaso entre cuentas", false, false, false, true, false, false);
		/// <summary>
		/// Child request list for the account's concept rows; it is not a Field, so it has no
		/// column expression of its own.
		/// </summary>
		List<EntCuentaContableConceptoUORequest> _CuentasContablesConceptosUO = new List<EntCuentaContableConceptoUORequest>();
		#endregion

		#region Propiedades
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[DataMember]
		public Field Empresa
		{
			get { return _Empresa; }
			set { _Empresa = value; }
		}
		[DataMember]
		public Field CuentaCorriente
		{
			get { return _CuentaCorriente; }
			set { _CuentaCorriente = value; }
		}
		/// <summary>
		/// Required and numeric; IdEmpresa is the key of the inner join added in the constructor.
		/// </summary>
		[RequiredFieldValidator]
		[IsNumericValidator]
		[DataMember]
		public Field IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
		/// <summary>
		/// Numeric but not required, in line with the nullable IdCuentaCorriente in the model and
		/// the left outer join.
		/// </summary>
		[IsNumericValidator]
		[DataMember]
		public Field IdCuentaCorriente
		{
			get { return _IdCuentaCorriente; }
			set { _IdCuentaCorriente = value; }
		}

		/// <summary>
		/// Numero is capped at 8 characters, and Nombre below at 100; both are required.
		/// </summary>
		[RequiredFieldValidator]
		[StringLengthValidator(8)]
		[DataMember]
		public Field Numero
		{
			get { return _Numero; }
			set { _Numero = value; }
		}
		[RequiredFieldValidator]
		[StringLengthValidator(100)]
		[DataMember]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		[DataMember]
		public Field IBANCuentaCorriente
		{
			get { return _IBANCuentaCorriente; }
			set { _IBANCuentaCorriente = value; }
		}
		[DataMember]
		public Field CuentaAuxiliar
		{
			get { return _CuentaAuxiliar; }
			set { _CuentaAuxiliar = value; }
		}
		[DataMember]
		public Field CuentaTraspasoCuentas
		{
			get { return _CuentaTraspasoCuentas; }
			set { _CuentaTraspasoCuentas = value; }
		}
		[DataMember]
		public List<EntCuentaContableConceptoUORequest> CuentasContablesConceptosUO
		{
			get { return _CuentasContablesConceptosUO; }
			set { _CuentasContablesConceptosUO = value; }
		}
		[DataMember]
		public Field CIFEmpresa
		{
			get { return _CIFEmpresa; }
			set { _CIFEmpresa = value; }
		}
		#endregion

		public EntCuentaContableRequest()
		{
			HasFiles = true;
			Auditar = true;

			// Besides the request-wide Auditar flag, only Id and FechaBaja are flagged here. Field
			// initializers have already run, so both objects exist. A Field swapped in later
			// through a setter keeps its own flag.
			Id.Auditar = true;
			FechaBaja.Auditar = true;

			//Generamos una unión para facilitar la obtención de datos mediante la unión realizada.
			var conds = new List<Condition>();
			// Compares CuentaContable.IdEmpresa with Empresa.Id, using TipoTablaBD members
			// formatted as table names. Because this is an inner join, an account whose IdEmpresa
			// matches no Empresa row is left out.
			conds.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.CuentaContable,"IdEmpresa") ,string.Format("{0}.{1}", TipoTablaBD.Empresa,"Id")));
			var item = new Relation(TipoTablaBD.CuentaContable, TipoTablaBD.Empresa, RelationType.InnerJoin, conds);
			RelationList.Add(item);

			var conds1 = new List<Condition>();
			// Joins on CuentaContable.IdCuentaCorriente = CuentaCorriente.Id, for the CCC and IBAN
			// aliases. This is a left join, so an account with a null IdCuentaCorriente
			// still appears, with those aliases empty.
			conds1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CuentaContable, "IdCuentaCorriente"), string.Format("{0}.{1}", TipoTablaBD.CuentaCorriente, "Id")));
			var item1 = new Relation(TipoTablaBD.CuentaContable, TipoTablaBD.CuentaCorriente, RelationType.LeftOuterJoin, conds1);
			RelationList.Add(item1);
			
		}


	}
}
