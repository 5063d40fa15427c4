/*
 * Holds one DGTERRITC row as plain values, each mapped by DataTableColumnAssignation to the column
 * the request names.
 */
using System;
using System.Runtime.Serialization;

using System.ServiceModel;

using System.Data.SqlClient;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;
using Shared.Tipos.Maestros;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
	[DataContract]
	[Serializable()]
	public partial class EntErroresItemCotejoModel
	{
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("EICCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		/// <summary>
		/// CodigoTipo stays a plain Int32 here even though the request links it to
		/// TipoTipoItemCotejo. Nothing in this class checks that the value belongs to that type,
		/// and 0 is the unloaded default.
		/// </summary>
		private Int32 _CodigoTipo = 0;
		[DataTableColumnAssignation("EICTIPITC")]
		[DataMember]
		public Int32 CodigoTipo
		{
			set { _CodigoTipo = value; }
			get { return _CodigoTipo; }
		}
		
		private String _Descripcion = "";
		[DataTableColumnAssignation("EICDESCRI")]
		[DataMember]
		public String Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}
	}
}
