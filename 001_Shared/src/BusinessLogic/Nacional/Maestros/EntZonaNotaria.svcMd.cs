/*
 * Holds one DGTZONNOT row, mapping ZONCODIGO and ZONNOMBRE by DataTableColumnAssignation. An
 * unloaded instance reports code 0 and an empty name.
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
	public partial class EntZonaNotariaModel
	{
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("ZONCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		private String _Nombre = "";
		[DataTableColumnAssignation("ZONNOMBRE")]
		[DataMember]
		public String Nombre
		{
			set { _Nombre = value; }
			get { return _Nombre; }
		}
	}
}
