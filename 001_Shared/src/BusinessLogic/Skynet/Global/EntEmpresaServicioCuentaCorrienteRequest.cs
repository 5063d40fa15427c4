/*
 * Describes the EmpresaServicioCuentaCorriente link rows as Field objects for the GenericModel
 * query machinery, each field naming its SQL column or expression, table, label and flags. The
 * constructor turns on auditing and adds one inner join from IdCuentaCorriente to
 * CuentaCorriente.Id. That join is what lets the CCC and validity columns of the linked account be
 * selected alongside the link row. Through IVigenciaRequest the validity dates exposed are the
 * joined account's, not columns of the link table itself.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.DataModeled;

namespace Shared.BusinessLogic.Skynet.Global
{
	/// <summary>
	/// Entidad para La tabla 'EmpresaServicioCuentaCorriente' del esquema '_SYSTEM_.'
	/// </summary>
	[Serializable()]
	[DataContract()]
	public partial class EntEmpresaServicioCuentaCorrienteRequest : GenericModel, Generic.Interfaces.IVigenciaRequest
	{

		/// <summary>
		/// Auditing is switched on for the whole request and, among the fields, only for
		/// IdCuentaCorriente and FechaBaja; the other fields are left as Field constructs them.
		/// </summary>
		public EntEmpresaServicioCuentaCorrienteRequest() : base()
		{
			Auditar = true;
			IdCuentaCorriente.Auditar = true;
			FechaBaja.Auditar = true;
			// Inner join: a link row whose IdCuentaCorriente has no CuentaCorriente row is left
			// out of results. The CuentaCorriente, CuentaCorrienteVigenciaDesde and
			// CuentaCorrienteVigenciaHasta fields below all read from this joined table.
			List<Condition> conditions = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.EmpresaServicioCuentaCorriente, "IdCuentaCorriente"),
					string.Format("{0}.{1}", TipoTablaBD.CuentaCorriente, "Id"))};

			Relation relation = new Relation(TipoTablaBD.EmpresaServicioCuentaCorriente, TipoTablaBD.CuentaCorriente,
				RelationType.INNER_JOIN, conditions);
			this.RelationList.Add(relation);
		}

		#region Private Properties

		#region Id
		private Field _Id =
			new Field("EmpresaServicioCuentaCorriente.Id", DbType.Int32,
				TipoTablaBD.EmpresaServicioCuentaCorriente, "Id",
				true, true, true, true, false, false);
		#endregion
		#region IdEmpresaServicio
		private Field _IdEmpresaServicio =
			new Field("EmpresaServicioCuentaCorriente.IdEmpresaServicio", DbType.Int32,
				TipoTablaBD.EmpresaServicioCuentaCorriente, "Id Empresa Servicio",
				false, false, false, true, false, false);
		#endregion
		#region IdCuentaCorriente
		private Field _IdCuentaCorriente =
			new Field("EmpresaServicioCuentaCorriente.IdCuentaCorriente", DbType.Int32,
				TipoTablaBD.EmpresaServicioCuentaCorriente, "Id Cuenta Corriente",
				false, false, false, true, false, false);
		#endregion
		#region FechaBaja
		private Field _FechaBaja =
			new Field("EmpresaServicioCuentaCorriente.FechaBaja", DbType.DateTime,
				TipoTablaBD.EmpresaServicioCuentaCorriente, "FechaBaja",
				false, false, false, false, false, false);
		#endregion
		#region CuentaCorriente
		/// <summary>
		/// The AS alias is the column name results carry for this field, here CuentaCorriente. The
		/// two validity fields below come back as CCVigenciaDesde and CCVigenciaHasta, so renaming
		/// an alias renames the result column.
		/// </summary>
		private Field _CuentaCorriente =
			new Field("CuentaCorriente.CCC AS CuentaCorriente", DbType.String,
				TipoTablaBD.CuentaCorriente, "Cuenta Corriente",
				false, false, false, false, false, false);
		#endregion
		#region CuentaCorrienteVigenciaDesde
		private Field _CuentaCorrienteVigenciaDesde =
			new Field("CuentaCorriente.VigenciaDesde AS CCVigenciaDesde", DbType.String,
				TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente",
				false, false, false, false, false, false);
		#endregion
		#region CuentaCorrienteVigenciaHasta
		private Field _CuentaCorrienteVigenciaHasta =
			new Field("CuentaCorriente.VigenciaHasta AS CCVigenciaHasta", DbType.String,
				TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente",
				false, false, false, false, false, false);
		#endregion

		#region Vigente
		/// <summary>
		/// Built with a different Field overload from the rest: a bare Vigente name, an empty table
		/// and the TipoSiNo type, so it is qualified by neither joined table.
		/// </summary>
		private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));
		#endregion
		



		#endregion
		#region Public Properties

		#region Id
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		#endregion
		#region IdEmpresaServicio
		/// <summary>
		/// Both ids that tie a company to an account carry RequiredFieldValidator; Id and FechaBaja
		/// do not.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		public Field IdEmpresaServicio
		{
			get { return _IdEmpresaServicio; }
			set { _IdEmpresaServicio = value; }
		}
		#endregion
		#region IdCuentaCorriente
		[DataMember]
		[RequiredFieldValidator]
		public Field IdCuentaCorriente
		{
			get { return _IdCuentaCorriente; }
			set { _IdCuentaCorriente = value; }
		}
		#endregion
		#region FechaBaja
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		#endregion
		#region CuentaCorriente
		[DataMember]
		public Field CuentaCorriente
		{
			get { return _CuentaCorriente; }
			set { _CuentaCorriente = value; }
		}
		#endregion
		#region CuentaCorrienteVigenciaDesde
		[DataMember]
		public Field CuentaCorrienteVigenciaDesde
		{
			get { return _CuentaCorrienteVigenciaDesde; }
			set { _CuentaCorrienteVigenciaDesde = value; }
		}
		#endregion
		#region CuentaCorrienteVigenciaHasta
		[DataMember]
		public Field CuentaCorrienteVigenciaHasta
		{
			get { return _CuentaCorrienteVigenciaHasta; }
			set { _CuentaCorrienteVigenciaHasta = value; }
		}
		#endregion
		#region Interfaz IVigenciaRequest
		/// <summary>
		/// Explicit implementation: code that sees this request only as IVigenciaRequest gets the
		/// CuentaCorriente validity fields, so date checks made through the interface apply to the
		/// joined account.
		/// </summary>
		Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaDesde { get { return CuentaCorrienteVigenciaDesde; } }
		Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaHasta { get { return CuentaCorrienteVigenciaHasta; } }
		#endregion

		#region Vigente
		[DataMember]
		public Field Vigente
		{
			get { return _Vigente; }
			set { _Vigente = value; }
		}
		#endregion
		


		#endregion
	}
}
