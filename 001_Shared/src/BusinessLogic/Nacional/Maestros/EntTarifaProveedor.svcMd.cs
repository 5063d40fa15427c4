/*
 * Holds one INTPRVTAR row as plain values, and each property's DataTableColumnAssignation names
 * the column it is read from, matching the Field names in EntTarifaProveedorRequest. Defaults are
 * 0, the empty string and DateTime.MinValue, so a property no column fills reports those values
 * rather than null.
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
	public partial class EntTarifaProveedorModel
	{
		/// <summary>
		/// 0 is also the default, so by Codigo alone a model never loaded looks the same as a row
		/// whose key is 0.
		/// </summary>
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("TARCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		private Int32 _CodigoProveedor = 0;
		[DataTableColumnAssignation("TARPRVCOD")]
		[DataMember]
		public Int32 CodigoProveedor
		{
			set { _CodigoProveedor = value; }
			get { return _CodigoProveedor; }
		}
		
		private String _Nombre = "";
		[DataTableColumnAssignation("TARNOMBRE")]
		[DataMember]
		public String Nombre
		{
			set { _Nombre = value; }
			get { return _Nombre; }
		}
		
		private String _CodigoIdProveedor = "";
		[DataTableColumnAssignation("TARCODPRO")]
		[DataMember]
		public String CodigoIdProveedor
		{
			set { _CodigoIdProveedor = value; }
			get { return _CodigoIdProveedor; }
		}
		
		/// <summary>
		/// Both audit dates start at DateTime.MinValue, which stays in place on any instance not
		/// filled from a row.
		/// </summary>
		private DateTime _AltaBD = DateTime.MinValue;
		[DataTableColumnAssignation("TARALTABD")]
		[DataMember]
		public DateTime AltaBD
		{
			set { _AltaBD = value; }
			get { return _AltaBD; }
		}
		
		private DateTime _ModificacionBD = DateTime.MinValue;
		[DataTableColumnAssignation("TARMODBD")]
		[DataMember]
		public DateTime ModificacionBD
		{
			set { _ModificacionBD = value; }
			get { return _ModificacionBD; }
		}
		
		private String _Usuario = "";
		[DataTableColumnAssignation("TARUSUARIO")]
		[DataMember]
		public String Usuario
		{
			set { _Usuario = value; }
			get { return _Usuario; }
		}
	}
}
