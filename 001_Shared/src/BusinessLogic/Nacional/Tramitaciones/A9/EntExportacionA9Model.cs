/*
 * Carries the data for one exported record: the record's identifiers, its file and client, the
 * registry office and where it sits, the deed and its notary, plus attached files and export
 * choices. Each column-backed property is a plain get/set over a private field and carries a
 * DataTableColumnAssignation tag naming its column. The attachment lists, the registry document
 * and the four bool choices carry no such tag. Every property is a DataMember, so a data-contract
 * serializer writes them all, and the Serializable mark lets binary serializers copy the private
 * fields. No property checks or converts what it is given, and no member reads another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    [Serializable()]
    [DataContract]
    public class EntExportacionA9Model
    {
		/// <summary>
		/// Every field starts from a neutral value: empty strings, zero numbers and
		/// DateTime.MinValue for dates. A fresh instance therefore returns no null from a string or
		/// date property until a caller assigns null to a string.
		/// </summary>
		decimal _Codigo = 0;
		string _Delegacion = "";
		string _NumeroAsiento = "";
		string _NumeroDiario = "";
		/// <summary>
		/// DateTime.MinValue is the earliest value DateTime can hold, so code comparing dates sees
		/// an unassigned date as earlier than any real one.
		/// </summary>
		DateTime _RetornoDiario = DateTime.MinValue;
		DateTime _RegistroDocumento = DateTime.MinValue;
		DateTime _FechaExportacion = DateTime.MinValue;
		DateTime _FechaVencimientoRegistro = DateTime.MinValue;
		decimal _CodigoExpediente = 0;
		string _NumeroExpediente = "";
		string _Cliente = "";
		string _NIF = "";
		/// <summary>
		/// Held as int, while NumeroOficinaRegistro below is a decimal; the two are separate fields
		/// with separate column tags.
		/// </summary>
		int _CodigoOficinaRegistro = 0;
		string _ComunidadAutonoma = "";
		string _Provincia = "";
		string _Municipio = "";
		decimal _NumeroOficinaRegistro = 0;
		string _NombreOficinaRegistro = "";
		string _NumeroProtocolo = "";
		int _TipoDocumento = 0;
		decimal _CodigoProtocolo = 0;
		DateTime _FechaEscritura = DateTime.MinValue;
		int _TramitacionTelematica = 0;
		int _RegistroOnline = 0;
		string _Documento = "";
		string _CGNNotario = "";
		string _NombreNotario = "";
		string _CodigoPlataformaOficinaRegistro = "";
		string _CGNNotaria = "";
		string _NombreNotaria = "";
		int _Organismo = 0;
		int _Juzgado = 0;		
		/// <summary>
		/// Created empty so callers can add reports at once. The Informes600 setter can still
		/// replace it with another list or with null.
		/// </summary>
		List<EntProtocoloInforme600Model> _Informes600 = new List<EntProtocoloInforme600Model>();		
		/// <summary>
		/// Each entry is one raw file as a byte array; the list keeps the order in which files are
		/// added and allows duplicates.
		/// </summary>
		List<Byte[]> _FicherosDEC = new List<Byte[]>();		
		/// <summary>
		/// Unlike the lists, the registry document starts as null, so readers of DocumentoRegistro
		/// must handle a missing file.
		/// </summary>
		EntFicheroModel _DocumentoRegistro = null;
		bool _ExportarRegistro = false;
		bool _ExportarModelo600 = false;
		bool _ExportarFichaElectronica = false;
		bool _Multiseleccion = false;

        public EntExportacionA9Model()
			: base()
		{
		}

		/// <summary>
		/// The column-tagged properties below all share this shape: the getter returns the backing
		/// field and the setter overwrites it with no checks, so a null string passed in is
		/// returned as null.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("REGCODINT") ]
		public decimal Codigo
		{
		  get
		  {
		    return _Codigo;
		  }
		  set
		  {
		    _Codigo = value;
		  }
		}

		[DataTableColumnAssignation("REGDELEGA") ]
		[DataMember]
		public string Delegacion
		{
		  get
		  {
		    return _Delegacion;
		  }
		  set
		  {
		    _Delegacion = value;
		  }
		}

		[DataTableColumnAssignation("PRONUMASI") ]
		[DataMember]
		public string NumeroAsiento
		{
		  get
		  {
		    return _NumeroAsiento;
		  }
		  set
		  {
		    _NumeroAsiento = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("PRONUMDIA") ]
		public string NumeroDiario
		{
		  get
		  {
		    return _NumeroDiario;
		  }
		  set
		  {
		    _NumeroDiario = value;
		  }
		}

		[DataTableColumnAssignation("PRORETDIR") ]
		[DataMember]
		public DateTime RetornoDiario
		{
		  get
		  {
		    return _RetornoDiario;
		  }
		  set
		  {
		    _RetornoDiario = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("PROENTREG") ]
		public DateTime RegistroDocumento
		{
		  get
		  {
		    return _RegistroDocumento;
		  }
		  set
		  {
		    _RegistroDocumento = value;
		  }
		}

		[DataTableColumnAssignation("REGFECEXP") ]
		[DataMember]
		public DateTime FechaExportacion
		{
		  get
		  {
		    return _FechaExportacion;
		  }
		  set
		  {
		    _FechaExportacion = value;
		  }
		}

		[DataTableColumnAssignation("PROVTOREG") ]
		[DataMember]
		public DateTime FechaVencimientoRegistro
		{
		  get
		  {
		    return _FechaVencimientoRegistro;
		  }
		  set
		  {
		    _FechaVencimientoRegistro = value;
		  }
		}

		[DataTableColumnAssignation("EXPCODINT") ]
		[DataMember]
		public decimal CodigoExpediente
		{
		  get
		  {
		    return _CodigoExpediente;
		  }
		  set
		  {
		    _CodigoExpediente = value;
		  }
		}

		[DataTableColumnAssignation("EXPNUMEXP") ]
		[DataMember]
		public string NumeroExpediente
		{
		  get
		  {
		    return _NumeroExpediente;
		  }
		  set
		  {
		    _NumeroExpediente = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("EXPCLINOM") ]
		public string Cliente
		{
		  get
		  {
		    return _Cliente;
		  }
		  set
		  {
		    _Cliente = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("EXPCLINIF") ]
		public string NIF
		{
		  get
		  {
		    return _NIF;
		  }
		  set
		  {
		    _NIF = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGNUMINT") ]
		public int CodigoOficinaRegistro
		{
		  get
		  {
		    return _CodigoOficinaRegistro;
		  }
		  set
		  {
		    _CodigoOficinaRegistro = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGCOMAUT") ]
		public string ComunidadAutonoma
		{
		  get
		  {
		    return _ComunidadAutonoma;
		  }
		  set
		  {
		    _ComunidadAutonoma = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGINEPRO") ]
		public string Provincia
		{
		  get
		  {
		    return _Provincia;
		  }
		  set
		  {
		    _Provincia = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGINEPOB") ]
		public string Municipio
		{
		  get
		  {
		    return _Municipio;
		  }
		  set
		  {
		    _Municipio = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGNUMREG") ]
		public decimal NumeroOficinaRegistro
		{
		  get
		  {
		    return _NumeroOficinaRegistro;
		  }
		  set
		  {
		    _NumeroOficinaRegistro = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("REGNOMBRE") ]
		public string NombreOficinaRegistro
		{
		  get
		  {
		    return _NombreOficinaRegistro;
		  }
		  set
		  {
		    _NombreOficinaRegistro = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("PRONUMPRO") ]
		public string NumeroProtocolo
		{
		  get
		  {
		    return _NumeroProtocolo;
		  }
		  set
		  {
		    _NumeroProtocolo = value;
		  }
		}

		[DataTableColumnAssignation("PRODOCCOD") ]
		[DataMember]
		public int TipoDocumento
		{
		  get
		  {
		    return _TipoDocumento;
		  }
		  set
		  {
		    _TipoDocumento = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("PROCODINT") ]
		public decimal CodigoProtocolo
		{
		  get
		  {
		    return _CodigoProtocolo;
		  }
		  set
		  {
		    _CodigoProtocolo = value;
		  }
		}

		[DataTableColumnAssignation("PROFECESC") ]
		[DataMember]
		public DateTime FechaEscritura
		{
		  get
		  {
		    return _FechaEscritura;
		  }
		  set
		  {
		    _FechaEscritura = value;
		  }
		}

		[DataTableColumnAssignation("PROTRATEL") ]
		[DataMember]
		public int TramitacionTelematica
		{
		  get
		  {
		    return _TramitacionTelematica;
		  }
		  set
		  {
		    _TramitacionTelematica = value;
		  }
		}

		[DataTableColumnAssignation("PROTRATEL") ]
		[DataMember]
		public int RegistroOnline
		{
		  get
		  {
		    return _RegistroOnline;
		  }
		  set
		  {
		    _RegistroOnline = value;
		  }
		}

		[DataTableColumnAssignation("PROCODORG") ]
		[DataMember]
		public int Organismo
		{
		  get
		  {
		    return _Organismo;
		  }
		  set
		  {
		    _Organismo = value;
		  }
		}

		[DataTableColumnAssignation("PROCODJUZ") ]
		[DataMember]
		public int Juzgado
		{
		  get
		  {
		    return _Juzgado;
		  }
		  set
		  {
		    _Juzgado = value;
		  }
		}

		[DataTableColumnAssignation("DOCDESCRI") ]
		[DataMember]
		public string Documento
		{
		  get
		  {
		    return _Documento;
		  }
		  set
		  {
		    _Documento = value;
		  }
		}

		[DataTableColumnAssignation("NOTCODCGN") ]
		[DataMember]
		public string CGNNotario
		{
		  get
		  {
		    return _CGNNotario;
		  }
		  set
		  {
		    _CGNNotario = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("NOTNOMBRE") ]
		public string NombreNotario
		{
		  get
		  {
		    return _NombreNotario;
		  }
		  set
		  {
		    _NombreNotario = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("EQUVALPLA") ]
		public string CodigoPlataformaOficinaRegistro
		{
		  get
		  {
		    return _CodigoPlataformaOficinaRegistro;
		  }
		  set
		  {
		    _CodigoPlataformaOficinaRegistro = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("NOACODCGN") ]
		public string CGNNotaria
		{
		  get
		  {
		    return _CGNNotaria;
		  }
		  set
		  {
		    _CGNNotaria = value;
		  }
		}

		[DataMember]
		[DataTableColumnAssignation("NOANOMBRE") ]
		public string NombreNotaria
		{
		  get
		  {
		    return _NombreNotaria;
		  }
		  set
		  {
		    _NombreNotaria = value;
		  }
		}
     
		/// <summary>
		/// Assigning a new list drops the entries this object held before rather than merging with
		/// them.
		/// </summary>
		[DataMember]
		public List<EntProtocoloInforme600Model> Informes600
		{
		  get
		  {
		    return _Informes600;
		  }
		  set
		  {
		    _Informes600 = value;
		  }
		}

		/// <summary>
		/// The setter accepts null, which puts the object back to its starting state of having no
		/// document.
		/// </summary>
		[DataMember]
		public EntFicheroModel DocumentoRegistro{
			get
			{
				return _DocumentoRegistro;
			}
			set
			{
				_DocumentoRegistro = value;
			}

		}

		/// <summary>
		/// The setter can replace the default empty list with null, so code reading FicherosDEC
		/// then needs a null check before iterating.
		/// </summary>
		[DataMember]
		public List<byte[]> FicherosDEC
		{
		  get
		  {
		    return _FicherosDEC;
		  }
		  set
		  {
		    _FicherosDEC = value;
		  }
		}


        #region
        /// <summary>
        /// The three export flags are independent bools that start false; nothing in this class
        /// requires at least one to be set or stops them being set together.
        /// </summary>
        [DataMember]
		public bool ExportarRegistro
		{
		  get
		  {
		    return _ExportarRegistro;
		  }
		  set
		  {
		    _ExportarRegistro = value;
		  }
		}

		[DataMember]
		public bool ExportarModelo600
		{
		  get
		  {
		    return _ExportarModelo600;
		  }
		  set
		  {
		    _ExportarModelo600 = value;
		  }
		}

		[DataMember]
		public bool ExportarFichaElectronica
		{
		  get
		  {
		    return _ExportarFichaElectronica;
		  }
		  set
		  {
		    _ExportarFichaElectronica = value;
		  }
		}

        #endregion

        /// <summary>
        /// The property capitalises the S while its field _Multiseleccion does not; a data-contract
        /// serializer names this member MultiSeleccion after the property.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion { get => _Multiseleccion; set => _Multiseleccion = value; }
	}
	    
}
