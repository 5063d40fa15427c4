/*
 * Carries one access group row: id, name, description, application type, a privacy level for
 * documentation, and creation, modification and user log columns. Each is a plain get/set tagged
 * with its column and marked DataMember. Dates start at DateTime.MinValue, numbers at zero and
 * strings empty until assigned.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Seguridad
{
	[Serializable()]
	[DataContract]
	public class EntGrupoModel
	{
		long _Id = 0;
		string _Nombre = "";
		string _Descripcion = "";
		int _TipoAplicacion = 0;
		DateTime _LogAltaBD = DateTime.MinValue;
		DateTime _LogModBD = DateTime.MinValue;
		int _NivelPrivacidadDocumentacion = 0;
		string _LogUsuarioBD = "";

		bool _MultiSeleccion = false;

		public EntGrupoModel() : base()
		{
		}

		[DataTableColumnAssignation("GRUID") ]
		[DataMember]
		public long Id
		{
		  get
		  {
		    return _Id;
		  }
		  set
		  {
		    _Id = value;
		  }
		}

		[DataTableColumnAssignation("GRUNOMBRE") ]
		[DataMember]
		public string Nombre
		{
		  get
		  {
		    return _Nombre;
		  }
		  set
		  {
		    _Nombre = value;
		  }
		}

		[DataTableColumnAssignation("GRUDESCRIPCION") ]
		[DataMember]
		public string Descripcion
		{
		  get
		  {
		    return _Descripcion;
		  }
		  set
		  {
		    _Descripcion = value;
		  }
		}

		/// <summary>
		/// The field is declared int and the property Int32, which are the same type. The column
		/// tag uses mixed case, like the one on the security entity model.
		/// </summary>
		[DataTableColumnAssignation("GruTipoAplicacion") ]
		[DataMember]
		public Int32 TipoAplicacion
		{
		  get
		  {
		    return _TipoAplicacion;
		  }
		  set
		  {
		    _TipoAplicacion = value;
		  }
		}

		[DataTableColumnAssignation("GRUALTABD") ]
		[DataMember]
		public DateTime LogAltaBD
		{
		  get
		  {
		    return _LogAltaBD;
		  }
		  set
		  {
		    _LogAltaBD = value;
		  }
		}

		[DataTableColumnAssignation("GRUMODBD") ]
		[DataMember]
		public DateTime LogModBD
		{
		  get
		  {
		    return _LogModBD;
		  }
		  set
		  {
		    _LogModBD = value;
		  }
		}

		[DataTableColumnAssignation("GRUNIVELP") ]
		[DataMember]
		public Int32 NivelPrivacidadDocumentacion
		{
		  get
		  {
		    return _NivelPrivacidadDocumentacion;
		  }
		  set
		  {
		    _NivelPrivacidadDocumentacion = value;
		  }
		}

		[DataTableColumnAssignation("GRUUSUARIO") ]
		[DataMember]
		public string LogUsuarioBD
		{
		  get
		  {
		    return _LogUsuarioBD;
		  }
		  set
		  {
		    _LogUsuarioBD = value;
		  }
		}

		/// <summary>
		/// Not a DataMember, so a data-contract serializer leaves it out and it comes back false
		/// after deserialization. The Serializable mark still lets binary serializers copy
		/// _MultiSeleccion.
		/// </summary>
		public bool MultiSeleccion { get => _MultiSeleccion; set => _MultiSeleccion = value; }
	}
}
