/*
 * Holds one DGTGRUITC row as plain values mapped by DataTableColumnAssignation.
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
	public partial class EntGrupoItemCotejoModel
	{
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("GICCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		private String _Descripcion = "";
		[DataTableColumnAssignation("GICDESCRI")]
		[DataMember]
		public String Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}
		
		/// <summary>
		/// Orden is kept as a string to match its String column. Sorted as text, "10" comes before
		/// "9" unless the values are padded to the same length.
		/// </summary>
		private String _Orden = "";
		[DataTableColumnAssignation("GICNORDEN")]
		[DataMember]
		public String Orden
		{
			set { _Orden = value; }
			get { return _Orden; }
		}
	}
}
