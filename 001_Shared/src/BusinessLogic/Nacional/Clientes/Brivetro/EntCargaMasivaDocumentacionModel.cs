/*
 * Holds one row of a bulk documentation load as a flat data carrier. It stores expediente
 * identifiers, the folder, expediente and document types with their codes, the file and its
 * compressed-archive name, protocol data, origin fields, a set of dates and several boolean flags.
 * Most properties carry both [DataMember] and a DataTableColumnAssignation attribute naming a
 * column. Seleccionado, NombreArchivoRenombradoZIP and OrdenEnvio carry only [DataMember]. Every
 * property passes straight through to a private field with no checks. Until assigned, strings hold
 * "", ints 0, bools false and dates DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [Serializable]
    [DataContract]
    public class EntCargaMasivaDocumentacionModel
    {
        /// <summary>
        /// The constructor body is empty, so code that builds an instance through it and skips a
        /// property gets that property's initializer default.
        /// </summary>
        public EntCargaMasivaDocumentacionModel() {}

        /// <summary>
        /// Every column tag here repeats its property name, except on CodigoDocumentoProtocolo and
        /// Es_ContratoKT. The tags are string literals, so renaming a property does not rename its
        /// tag, and the two must be kept in step by hand.
        /// </summary>
        string _ExpBanco = "";
        [DataTableColumnAssignation("ExpBanco")] [DataMember] public string ExpBanco { get { return _ExpBanco; } set { _ExpBanco = value; } }

        /// <summary>
        /// Integer identifiers such as IdExpediente default to 0. An instance that was never filled
        /// therefore looks the same as one whose source held 0.
        /// </summary>
        int _IdExpediente = 0;
        [DataTableColumnAssignation("IdExpediente")] [DataMember] public int IdExpediente { get { return _IdExpediente; } set { _IdExpediente = value; } }

        string _Expediente = "";
        [DataTableColumnAssignation("Expediente")] [DataMember] public string Expediente { get { return _Expediente; } set { _Expediente = value; } }

        /// <summary>
        /// Folder, expediente type and document type each appear twice, as an int code and as a
        /// string (CodigoCarpeta/Carpeta, CodigoTipoExpediente/TipoExpediente,
        /// CodigoTipoDocumento/TipoDocumento). Both halves are stored independently, so keeping
        /// them consistent is the caller's job.
        /// </summary>
        int _CodigoCarpeta = 0;
        [DataTableColumnAssignation("CodigoCarpeta")] [DataMember] public int CodigoCarpeta { get { return _CodigoCarpeta; } set { _CodigoCarpeta = value; } }

        string _Carpeta = "";
        [DataTableColumnAssignation("Carpeta")] [DataMember] public string Carpeta { get { return _Carpeta; } set { _Carpeta = value; } }

        int _CodigoTipoExpediente = 0;
        [DataTableColumnAssignation("CodigoTipoExpediente")]
        [DataMember]
        public int CodigoTipoExpediente
        {
            get
            {
                return _CodigoTipoExpediente;
            }
            set
            {
                _CodigoTipoExpediente = value;
            }
        }

        string _TipoExpediente = "";
        [DataTableColumnAssignation("TipoExpediente")] [DataMember] public string TipoExpediente { get { return _TipoExpediente; } set { _TipoExpediente = value; } }

        int _CodigoTipoDocumento = 0;
        [DataTableColumnAssignation("CodigoTipoDocumento")]
        [DataMember]
        public int CodigoTipoDocumento
        {
            get
            {
                return _CodigoTipoDocumento;
            }
            set
            {
                _CodigoTipoDocumento = value;
            }
        }

        string _TipoDocumento = "";
        [DataTableColumnAssignation("TipoDocumento")] [DataMember] public string TipoDocumento { get { return _TipoDocumento; } set { _TipoDocumento = value; } }

        /// <summary>
        /// CodigoValorTipoExpediente, like CodigoProcedenciaSegunProcedencia further down, is a
        /// string while the other Codigo members are int. Its values are kept as text, so "007"
        /// keeps its leading zeros.
        /// </summary>
        string _CodigoValorTipoExpediente = "";
        [DataTableColumnAssignation("CodigoValorTipoExpediente")]
        [DataMember]
        public string CodigoValorTipoExpediente
        {
            get
            {
                return _CodigoValorTipoExpediente;
            }
            set
            {
                _CodigoValorTipoExpediente = value;
            }
        }

        /// <summary>
        /// IdFichero, NombreFicheroComprimido, Fichero and ExtensionFichero are separate fields.
        /// Nothing here joins a name with its extension or checks that they belong together.
        /// </summary>
        int _IdFichero = 0;
        [DataTableColumnAssignation("IdFichero")] [DataMember] public int IdFichero { get { return _IdFichero; } set { _IdFichero = value; } }

        string _NombreFicheroComprimido = "";
        [DataTableColumnAssignation("NombreFicheroComprimido")]
        [DataMember]
        public string NombreFicheroComprimido
        {
            get
            {
                return _NombreFicheroComprimido;
            }
            set
            {
                _NombreFicheroComprimido = value;
            }
        }


        string _Fichero = "";
        [DataTableColumnAssignation("Fichero")] [DataMember] public string Fichero { get { return _Fichero; } set { _Fichero = value; } }

        string _ExtensionFichero = "";
        [DataTableColumnAssignation("ExtensionFichero")] [DataMember] public string ExtensionFichero { get { return _ExtensionFichero; } set { _ExtensionFichero = value; } }

        /// <summary>
        /// The property name and its column tag differ here. Anything matching on the tag sees
        /// "CodigoDocumento", not "CodigoDocumentoProtocolo".
        /// </summary>
        int _CodigoDocumentoProtocolo = 0;
        [DataTableColumnAssignation("CodigoDocumento")] [DataMember] public int CodigoDocumentoProtocolo { get { return _CodigoDocumentoProtocolo; } set { _CodigoDocumentoProtocolo = value; } }


        string _Delegacion = "";
        [DataTableColumnAssignation("Delegacion")] [DataMember] public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Origin is held three ways: CodigoProcedencia as an int,
        /// CodigoProcedenciaSegunProcedencia as a string and Procedencia as text. They are
        /// independent fields with no cross-check.
        /// </summary>
        int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("CodigoProcedencia")]
        [DataMember]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        string _CodigoProcedenciaSegunProcedencia = "";
        [DataTableColumnAssignation("CodigoProcedenciaSegunProcedencia")]
        [DataMember]
        public string CodigoProcedenciaSegunProcedencia
        {
            get
            {
                return _CodigoProcedenciaSegunProcedencia;
            }
            set
            {
                _CodigoProcedenciaSegunProcedencia = value;
            }
        }

        string _Procedencia = "";
        [DataTableColumnAssignation("Procedencia")]
        [DataMember]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }


        /// <summary>
        /// Every date here starts at DateTime.MinValue rather than the current time, so an
        /// unassigned date can be detected by comparing against that value. A store with a narrower
        /// range, such as a SQL Server datetime column, cannot hold it as is.
        /// </summary>
        DateTime _FechaDocumento = DateTime.MinValue;
        [DataTableColumnAssignation("FechaDocumento")] [DataMember] public DateTime FechaDocumento { get { return _FechaDocumento; } set { _FechaDocumento = value; } }

        DateTime _FechaNotificacion = DateTime.MinValue;
        [DataTableColumnAssignation("FechaNotificacion")]
        [DataMember]
        public DateTime FechaNotificacion
        {
            get
            {
                return _FechaNotificacion;
            }
            set
            {
                _FechaNotificacion = value;
            }
        }        

        /// <summary>
        /// Exportados, ExportarYMarcar, AsignarTipoExpTipoDoc and OperacionEmpleado are independent
        /// booleans that start false. No member here sets one from another.
        /// </summary>
        bool _Exportados = false;
        [DataTableColumnAssignation("Exportados")] [DataMember] public bool Exportados { get { return _Exportados; } set { _Exportados = value; } }

        bool _ExportarYMarcar = false;
        [DataTableColumnAssignation("ExportarYMarcar")]
        [DataMember]
        public bool ExportarYMarcar
        {
            get
            {
                return _ExportarYMarcar;
            }
            set
            {
                _ExportarYMarcar = value;
            }
        }

        bool _AsignarTipoExpTipoDoc = false;
        [DataTableColumnAssignation("AsignarTipoExpTipoDoc")]
        [DataMember]
        public bool AsignarTipoExpTipoDoc
        {
            get
            {
                return _AsignarTipoExpTipoDoc;
            }
            set
            {
                _AsignarTipoExpTipoDoc = value;
            }
        }

        bool _OperacionEmpleado = false;
        [DataTableColumnAssignation("OperacionEmpleado")]
        [DataMember]
        public bool OperacionEmpleado
        {
            get
            {
                return _OperacionEmpleado;
            }
            set
            {
                _OperacionEmpleado = value;
            }
        }

        string _Descripcion = "";
        [DataTableColumnAssignation("Descripcion")] [DataMember] public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// ErrDescripcion is kept apart from Descripcion, so an error text can sit alongside the
        /// normal description without overwriting it.
        /// </summary>
        string _ErrDescripcion = "";
        [DataTableColumnAssignation("ErrDescripcion")]
        [DataMember]
        public string ErrDescripcion
        {
            get
            {
                return _ErrDescripcion;
            }
            set
            {
                _ErrDescripcion = value;
            }
        }

        /// <summary>
        /// The property is Es_ContratoKT but its column tag is "EsContratoKT", without the
        /// underscore. The data-contract name stays Es_ContratoKT, because [DataMember] here sets
        /// no Name and so takes the property's own name.
        /// </summary>
        bool _Es_ContratoKT = false;
        [DataTableColumnAssignation("EsContratoKT")]
        [DataMember]
        public bool Es_ContratoKT
        {
            get
            {
                return _Es_ContratoKT;
            }
            set
            {
                _Es_ContratoKT = value;
            }
        }

        /// <summary>
        /// NumeroProtocolo is a string while CodigoDocumentoProtocolo is an int, so the two
        /// protocol values differ in type and cannot be compared directly.
        /// </summary>
        string _NumeroProtocolo = ""; 
        [DataTableColumnAssignation("NumeroProtocolo")]
        [DataMember]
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


        DateTime _FechaFirma = DateTime.MinValue;               
        [DataTableColumnAssignation("FechaFirma")]
        [DataMember]
        public DateTime FechaFirma
        {
            get
            {
                return _FechaFirma;
            }
            set
            {
                _FechaFirma = value;
            }
        }      

        DateTime _FechaInformeJuridico = DateTime.MinValue;
        [DataTableColumnAssignation("FechaInformeJuridico")]
        [DataMember]
        public DateTime FechaInformeJuridico
        {
            get
            {
                return _FechaInformeJuridico;
            }
            set
            {
                _FechaInformeJuridico = value;
            }
        }      

        DateTime _FechaTasacion = DateTime.MinValue;
        [DataTableColumnAssignation("FechaTasacion")]
        [DataMember]
        public DateTime FechaTasacion
        {
            get
            {
                return _FechaTasacion;
            }
            set
            {
                _FechaTasacion = value;
            }
        }


        string _DescripcionDocumentoProtocolo = "";
        [DataTableColumnAssignation("DescripcionDocumentoProtocolo")]
        [DataMember]
        public string DescripcionDocumentoProtocolo
        {
            get
            {
                return _DescripcionDocumentoProtocolo;
            }
            set
            {
                _DescripcionDocumentoProtocolo = value;
            }
        }

        string _Finca = "";
        [DataTableColumnAssignation("Finca")]
        [DataMember]
        public string Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }


        string _TipoDocumentoNombreFichero = "";
        [DataTableColumnAssignation("TipoDocumentoNombreFichero")]
        [DataMember]
        public string TipoDocumentoNombreFichero
        {
            get
            {
                return _TipoDocumentoNombreFichero;
            }
            set
            {
                _TipoDocumentoNombreFichero = value;
            }
        }

        /// <summary>
        /// Seleccionado is one of three properties without a column tag. Any fill driven by that
        /// tag leaves it at false, and it travels only through [DataMember].
        /// </summary>
        bool _Seleccionado = false;
        [DataMember]
        public bool Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }


        /// <summary>
        /// NombreArchivoRenombradoZIP also has no column tag and starts empty. It is a separate
        /// field from NombreFicheroComprimido, and nothing here derives one from the other.
        /// </summary>
        string _NombreArchivoRenombradoZIP = "";
        [DataMember]
        public string NombreArchivoRenombradoZIP
        {
            get
            {
                return _NombreArchivoRenombradoZIP;
            }
            set
            {
                _NombreArchivoRenombradoZIP = value;
            }
        }


        DateTime _FechaCargaMasiva = DateTime.MinValue;
        [DataTableColumnAssignation("FechaCargaMasiva")]
        [DataMember]
        public DateTime FechaCargaMasiva
        {
            get
            {
                return _FechaCargaMasiva;
            }
            set
            {
                _FechaCargaMasiva = value;
            }
        }


        /// <summary>
        /// The backing field is _NOrden but the public property is OrdenEnvio, and it has no column
        /// tag. DataContractSerializer emits OrdenEnvio, taken from the property because
        /// [DataMember] sets no Name. Only a field-based formatter honouring [Serializable] would
        /// see _NOrden.
        /// </summary>
        string _NOrden = "";
        [DataMember]
        public string OrdenEnvio
        {
            get
            {
                return _NOrden;
            }
            set
            {
                _NOrden = value;
            }
        }

    }
}
