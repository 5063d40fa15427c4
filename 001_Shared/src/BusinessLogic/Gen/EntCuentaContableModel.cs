/*
 * Holds one accounting account row as plain serializable values, with each scalar property tagged
 * by DataTableColumnAssignation with a column name. Several of those names (Empresa,
 * CuentaCorriente, IBANCuentaCorriente, CIFEmpresa) match the AS aliases that
 * EntCuentaContableRequest gives to columns from its joined Empresa and CuentaCorriente tables.
 * One model therefore carries both the account's own columns and the joined ones. The nested
 * CuentasContablesConceptosUO list has no column tag, so it is not tied to any result column.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Gen
{
	[Serializable]
	[DataContract]
	public class EntCuentaContableModel : IDocumentacion
	{
		#region Campos
		int _Id = 0;
		string _Empresa = "";
		string _CuentaCorriente = "";
		int _IdEmpresa = 0;
		/// <summary>
		/// Nullable because the request joins CuentaCorriente with a left outer join on this id, so
		/// an account may have no current account; IdEmpresa feeds an inner join and stays a plain
		/// int.
		/// </summary>
		int? _IdCuentaCorriente = null;
		string _Numero = "";
		string _Nombre = "";
		string _CIFEmpresa = "";
		/// <summary>
		/// Starts at DateTime.MinValue rather than null because the type is not nullable, so an
		/// unset date and a stored MinValue look the same.
		/// </summary>
		DateTime _FechaBaja = DateTime.MinValue;
		int _CuentaAuxiliar=0;
		int _CuentaTraspasoCuentas = 0;
		string _IBANCuentaCorriente = "";
		/// <summary>
		/// Created empty, so a fresh model returns a list here, not null; the setter still accepts
		/// null.
		/// </summary>
		List<EntCuentaContableConceptoUOModel> _CuentasContablesConceptosUO = new List<EntCuentaContableConceptoUOModel>();
		
		#endregion

		#region Propiedades
		[DataMember]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[DataTableColumnAssignation("Empresa")]
		[DataMember]
		public string Empresa
		{
			get { return _Empresa; }
			set { _Empresa = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("CuentaCorriente")]
		public string CuentaCorriente
		{
			get { return _CuentaCorriente; }
			set { _CuentaCorriente = value; }
		}
		[DataTableColumnAssignation("IdEmpresa")]
		[DataMember]
		public int IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
		[DataTableColumnAssignation("IdCuentaCorriente")]
		[DataMember]
		public int? IdCuentaCorriente
		{
			get { return _IdCuentaCorriente; }
			set { _IdCuentaCorriente = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("Numero")]
		public string Numero
		{
			get { return _Numero; }
			set { _Numero = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("FechaBaja")]
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		[DataTableColumnAssignation("CuentaAuxiliar")]
		[DataMember]
		public int CuentaAuxiliar
		{
			get { return _CuentaAuxiliar; }
			set { _CuentaAuxiliar = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("CuentaTraspasoCuentas")]
		public int CuentaTraspasoCuentas
		{
			get { return _CuentaTraspasoCuentas; }
			set { _CuentaTraspasoCuentas = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("IBANCuentaCorriente")]
		public string IBANCuentaCorriente
		{
			get { return _IBANCuentaCorriente; }
			set { _IBANCuentaCorriente = value; }
		}
		[DataMember]
		public List<EntCuentaContableConceptoUOModel> CuentasContablesConceptosUO
		{
			get { return _CuentasContablesConceptosUO; }
			set { _CuentasContablesConceptosUO = value; }
		}
		[DataTableColumnAssignation("CIFEmpresa")]
		[DataMember]
		public string CIFEmpresa
		{
			get { return _CIFEmpresa; }
			set { _CIFEmpresa = value; }
		}
		#endregion
	}

}
