/*
 * Holds one formalization-centre record as data-contract values. Scalar properties carry
 * DataTableColumnAssignation names that match the Fields of EntCentroFormalizacionRequest, and two
 * lists hold account and office child models. Procedencia, Municipio and Provincia come from
 * tables that request joins in. PROCEDENCIA and PROVINCIA are the aliases that request gives to
 * two PRONOMBRE columns from different tables, so the names here must match those aliases rather
 * than PRONOMBRE itself. Renaming an alias on either side breaks the match.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[DataContract]
	public class EntCentroFormalizacionModel 
	{
		/// <summary>
		/// Numeric members default to 0 and strings to "", so a freshly built instance reports no
		/// null for these scalar values.
		/// </summary>
		int 						_Codigo = 0;
		string 						_CodigoINEPoblacion = "";
		string 						_CodigoINEProvincia = "";
		int 						_CodigoProcedencia = 0;
		string 						_Direccion = "";
		string 						_Email = "";
		int 						_Escalera = 0;
		string 						_Fax = "";
		string 						_Nombre = "";
		int 						_Numero = 0;
		int 						_Piso = 0;
		string 						_Telefono = "";
		string 						_Telefono2 = "";
		/// <summary>
		/// Both child lists are created here, so they start empty rather than null. The setters can
		/// still replace them with whatever list a caller passes, null included.
		/// </summary>
		List<EntCentroFormalizacionCuentaModel> _CentroFormalizacionCuenta = new List<EntCentroFormalizacionCuentaModel>();
		List<EntCentroFormalizacionOficinaModel> _CentroFormalizacionOficina = new List<EntCentroFormalizacionOficinaModel>();
		string 						_Procedencia = "";
		string 						_Municipio = "";
		string 						_Provincia = "";
		
		public EntCentroFormalizacionModel() {}
		
		
		#region Properties
		[DataTableColumnAssignation("CENCODIGO")]
		[DataMember]
		public int Codigo{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// The INE codes are kept as strings. The request limits them to 4 and 2 characters and
		/// joins on them to INTMUNICI and INTPROVIN.
		/// </summary>
		[DataTableColumnAssignation("CENINEPOB")]
		[DataMember]
		public string CodigoINEPoblacion{
			get { return _CodigoINEPoblacion; }
			set { _CodigoINEPoblacion = value; }
		}

		[DataTableColumnAssignation("CENINEPRO")]
		[DataMember]
		public string CodigoINEProvincia{
			get { return _CodigoINEProvincia; }
			set { _CodigoINEProvincia = value; }
		}

		[DataTableColumnAssignation("CENCODPRO")]
		[DataMember]
		public int CodigoProcedencia{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataTableColumnAssignation("CENDIRECI")]
		[DataMember]
		public string Direccion{
			get { return _Direccion; }
			set { _Direccion = value; }
		}

		[DataTableColumnAssignation("CENCORELE")]
		[DataMember]
		public string Email{
			get { return _Email; }
			set { _Email = value; }
		}

		[DataTableColumnAssignation("CENESCALE")]
		[DataMember]
		public int Escalera{
			get { return _Escalera; }
			set { _Escalera = value; }
		}

		[DataTableColumnAssignation("CENNUMFAX")]
		[DataMember]
		public string Fax{
			get { return _Fax; }
			set { _Fax = value; }
		}

		[DataTableColumnAssignation("CENNOMBRE")]
		[DataMember]
		public string Nombre{
			get { return _Nombre; }
			set { _Nombre = value; }
		}

		[DataTableColumnAssignation("CENNUMERO")]
		[DataMember]
		public int Numero{
			get { return _Numero; }
			set { _Numero = value; }
		}

		[DataTableColumnAssignation("CENNUMPIS")]
		[DataMember]
		public int Piso{
			get { return _Piso; }
			set { _Piso = value; }
		}

		[DataTableColumnAssignation("CENTELEF1")]
		[DataMember]
		public string Telefono{
			get { return _Telefono; }
			set { _Telefono = value; }
		}

		[DataTableColumnAssignation("CENTELEF2")]
		[DataMember]
		public string Telefono2{
			get { return _Telefono2; }
			set { _Telefono2 = value; }
		}
		
		/// <summary>
		/// Unlike the scalar properties above, this list has no DataTableColumnAssignation, so
		/// nothing in this class ties it to a column.
		/// </summary>
		[DataMember]
		public List<EntCentroFormalizacionCuentaModel> CentroFormalizacionCuenta
		{
			get { return _CentroFormalizacionCuenta; }
			set { _CentroFormalizacionCuenta = value; }
		}
		
		[DataMember]
		public List<EntCentroFormalizacionOficinaModel> CentroFormalizacionOficina
		{
			get { return _CentroFormalizacionOficina; }
			set { _CentroFormalizacionOficina = value; }
		}

		[DataTableColumnAssignation("PROCEDENCIA")]
		[DataMember]
		public string Procedencia{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		[DataTableColumnAssignation("MUNNOMBRE")]
		[DataMember]
		public string Municipio{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

		[DataTableColumnAssignation("PROVINCIA")]
		[DataMember]
		public string Provincia{
			get { return _Provincia; }
			set { _Provincia = value; }
		}
		#endregion
	}
}
