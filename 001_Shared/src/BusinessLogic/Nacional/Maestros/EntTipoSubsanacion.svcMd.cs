/*
 * Holds one DGTTIPSUB row as plain values, with each property mapped by DataTableColumnAssignation
 * to the column named in EntTipoSubsanacionRequest. The request's Vigente has no counterpart here.
 */
using System;
using System.Runtime.Serialization;

using System.ServiceModel;

using System.Data.SqlClient;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[DataContract]
	[Serializable()]
	public partial class EntTipoSubsanacionModel
	{
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("TSUCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		private String _Descripcion = "";
		[DataTableColumnAssignation("TSUDESCRI")]
		[DataMember]
		public String Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}
		
		/// <summary>
		/// Both validity dates default to DateTime.MinValue, so an unloaded model reports MinValue
		/// for each end of the range.
		/// </summary>
		private DateTime _FechaVigenciaDesde = DateTime.MinValue;
		[DataTableColumnAssignation("TSUVIGDES")]
		[DataMember]
		public DateTime FechaVigenciaDesde
		{
			set { _FechaVigenciaDesde = value; }
			get { return _FechaVigenciaDesde; }
		}
		
		private DateTime _FechaVigenciaHasta = DateTime.MinValue;
		[DataTableColumnAssignation("TSUVIGHAS")]
		[DataMember]
		public DateTime FechaVigenciaHasta
		{
			set { _FechaVigenciaHasta = value; }
			get { return _FechaVigenciaHasta; }
		}
	}
}
