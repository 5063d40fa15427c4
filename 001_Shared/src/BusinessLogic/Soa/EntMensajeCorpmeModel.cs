namespace Shared.BusinessLogic.Soa
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Generic.ModeledBusiness;

    /// <summary>
    /// CLASE MODELO DE MENSAJE CORPME
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntMensajeCorpmeModel
    {
        #region Definicion de Variables
        /// <summary>
        /// This is the only field without an explicit initializer, but an int still starts at 0.
        /// </summary>
        private int _EstadoAcuse;

        /// <summary>
        /// Variable interna para la propiedad Id
        /// </summary>
        private Int32 _Id = 0;

        /// <summary>
        /// Variable interna para la propiedad IdTramiteCorpme
        /// </summary>
        private Int32 _IdTramiteCorpme = 0;

        /// <summary>
        /// Variable interna para la propiedad MotivoCierre
        /// </summary>
        public String _MotivoCierre = "";

        /// <summary>
        /// Variable interna para la propiedad TipoMensaje
        /// </summary>
        private String _TipoMensaje = "";

        /// <summary>
        /// Variable interna para la propiedad VersioneDoc
        /// </summary>
        private String _VersioneDoc = "";

        /// <summary>
        /// Variable interna para la propiedad DescripcionAcuse
        /// </summary>
        private String _DescripcionAcuse = "";

        /// <summary>
        /// Variable interna para la propiedad EmisorMensaje
        /// </summary>
        private String _EmisorMensaje = "";

        /// <summary>
        /// Variable interna para la propiedad ReceptorMensaje
        /// </summary>
        private String _ReceptorMensaje = "";

        /// <summary>
        /// Variable interna para la propiedad CIFEmisorFactura
        /// </summary>
        private String _CIFEmisorFactura = "";

        /// <summary>
        /// Variable interna para la propiedad SerieFactura
        /// </summary>
        private String _SerieFactura = "";

        /// <summary>
        /// Variable interna para la propiedad EjercicioFactura
        /// </summary>
        private String _EjercicioFactura = "";

        /// <summary>
        /// Variable interna para la propiedad NumeroFactura
        /// </summary>
        private String _NumeroFactura = "";

        /// <summary>
        /// Variable interna para la propiedad FechaFactura
        /// </summary>
        private DateTime? _FechaFactura = null;

        /// <summary>
        /// Variable interna para la propiedad IdFactura
        /// </summary>
        private Int32? _IdFactura = null;

        /// <summary>
        /// Variable interna para la propiedad MetadatosFactura
        /// </summary>
        private String _MetadatosFactura = "";

        /// <summary>
        /// Variable interna para la propiedad MetadatosPagoFactura
        /// </summary>
        private String _MetadatosPagoFactura = "";

        /// <summary>
        /// Variable interna para la propiedad EstadoMensaje
        /// </summary>
        private String _EstadoMensaje = "";

        /// <summary>
        /// Variable interna para la propiedad FechaCreacion
        /// </summary>
        private DateTime _FechaCreacion = new DateTime();

        /// <summary>
        /// Variable interna para la propiedad FechaUltimaOperacion
        /// </summary>
        private DateTime _FechaUltimaOperacion = new DateTime();

        /// <summary>
        /// Variable interna para la propiedad FechaIncidencia
        /// </summary>
        private DateTime? _FechaIncidencia = null;

        /// <summary>
        /// Variable interna para la propiedad MotivoIncidencia
        /// </summary>
        private String _MotivoIncidencia = "";

        /// <summary>
        /// Variable interna para la propiedad RutaXML
        /// </summary>
        private String _RutaXML = "";

        /// <summary>
        /// Variable interna para la propiedad RutaXMLRequestAcuse
        /// </summary>
        private String _RutaXMLRequestAcuse = "";

        /// <summary>
        /// Variable interna para la propiedad RutaXMLResponseAcuse
        /// </summary>
        private String _RutaXMLResponseAcuse = "";

        /// <summary>
        /// These fields start as empty strings at construction. Deserialization does not run
        /// initializers, so they can arrive as null.
        /// </summary>
        private string _TokenTSA = "";
        private string _Firma = "";
        /// <summary>
        /// Starts at -1, unlike the other integer keys, which start at 0. This marks a payment id
        /// that has not been assigned and keeps it apart from a stored 0, but only for instances
        /// built with the constructor.
        /// </summary>
        private int _IdPago = -1;
        private string _FechaCargoCuenta = "";
        private string _LocalizadorACK = "";
        private string _FechaHoraLocalizadorACK = "";
        /// <summary>
        /// Uses 0, not -1, as its unset value. So IdPago and IdSolicitudPago cannot be tested the
        /// same way for "not set".
        /// </summary>
        private Int32 _IdSolicitudPago = 0;
        private Int32 _IdFicheroFacturaFDR = 0;
        /// <summary>
        /// These repeat the procedure's file number and text identifier on each message, so a
        /// message row can be read without loading its parent.
        /// </summary>
        private String _NumeroExpediente = "";
        private String _IdTramite = "";
        #endregion

        #region Iniciacion de la Clase
        /// <summary>
        /// Inicia una instancia de la clase <see cref="EntMensajeCorpmeModel"/>. 
        /// </summary>
        public EntMensajeCorpmeModel()
        {

        }

        #endregion

        #region Definicion de Propiedades
        /// <summary>
        /// Obtiene o establece MotivoCierre
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MotivoCierre")]
        public String MotivoCierre
        {
            get
            {
                return _MotivoCierre;
            }
            set
            {
                _MotivoCierre = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el localizador del ACK
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("LocalizadorACK")]
        public String LocalizadorACK
        {
            // The ACK locator and its timestamp are both plain text. The timestamp is not parsed
            // here, so its format depends on whoever writes it.
            get
            {
                return _LocalizadorACK;
            }
            set
            {
                _LocalizadorACK = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha y hora del localizador del ACK
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaHoraLocalizadorACK")]
        public String FechaHoraLocalizadorACK
        {
            get
            {
                return _FechaHoraLocalizadorACK;
            }
            set
            {
                _FechaHoraLocalizadorACK = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de cargo en cuenta
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaCargoCuenta")]
        public String FechaCargoCuenta
        {
            // Text, not a date. Empty string is the construction default and the unset value.
            get
            {
                return _FechaCargoCuenta;
            }
            set
            {
                _FechaCargoCuenta = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el token TSA
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TokenTSA")]
        public String TokenTSA
        {
            // Token and signature are kept as strings with no length or encoding check here.
            get
            {
                return _TokenTSA;
            }
            set
            {
                _TokenTSA = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la firma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Firma")]
        public String Firma
        {
            get
            {
                return _Firma;
            }
            set
            {
                _Firma = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de pago
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdPago")]
        public Int32 IdPago
        {
            // The getter returns -1 for a new model until a payment id is assigned.
            get
            {
                return _IdPago;
            }
            set
            {
                _IdPago = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador del mensaje
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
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

        /// <summary>
        /// Obtiene o establece IdTramiteCorpme
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdTramiteCorpme")]
        public Int32 IdTramiteCorpme
        {
            // Integer link back to EntTramiteCorpmeModel.Id. Nothing in this class checks that the
            // parent exists.
            get
            {
                return _IdTramiteCorpme;
            }
            set
            {
                _IdTramiteCorpme = value;
            }
        }

        /// <summary>
        /// Obtiene o establece TipoMensaje
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TipoMensaje")]
        public String TipoMensaje
        {
            get
            {
                return _TipoMensaje;
            }
            set
            {
                _TipoMensaje = value;
            }
        }

        /// <summary>
        /// Obtiene o establece VersioneDoc
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("VersioneDoc")]
        public String VersioneDoc
        {
            // The name is used as it stands for both the property and the column. Changing either
            // side breaks the mapping.
            get
            {
                return _VersioneDoc;
            }
            set
            {
                _VersioneDoc = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el estado del acuse
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EstadoAcuse")]
        public Int32 EstadoAcuse
        {
            // Same name and type as Acuse.EstadoAcuse, so values can be copied across one to one.
            get
            {
                return _EstadoAcuse;
            }
            set
            {
                _EstadoAcuse = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la descripcion del acuse
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DescripcionAcuse")]
        public String DescripcionAcuse
        {
            get
            {
                return _DescripcionAcuse;
            }
            set
            {
                _DescripcionAcuse = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el emisor del mensaje
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EmisorMensaje")]
        public String EmisorMensaje
        {
            get
            {
                return _EmisorMensaje;
            }
            set
            {
                _EmisorMensaje = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el receptor del mensaje
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ReceptorMensaje")]
        public String ReceptorMensaje
        {
            get
            {
                return _ReceptorMensaje;
            }
            set
            {
                _ReceptorMensaje = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el CIF del emisor de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CIFEmisorFactura")]
        public String CIFEmisorFactura
        {
            get
            {
                return _CIFEmisorFactura;
            }
            set
            {
                _CIFEmisorFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la serie de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SerieFactura")]
        public String SerieFactura
        {
            get
            {
                return _SerieFactura;
            }
            set
            {
                _SerieFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el ejercicio de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EjercicioFactura")]
        public String EjercicioFactura
        {
            get
            {
                return _EjercicioFactura;
            }
            set
            {
                _EjercicioFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el numero de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NumeroFactura")]
        public String NumeroFactura
        {
            get
            {
                return _NumeroFactura;
            }
            set
            {
                _NumeroFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaFactura")]
        public DateTime? FechaFactura
        {
            // Nullable, so a message without an invoice keeps null rather than a default date.
            get
            {
                return _FechaFactura;
            }
            set
            {
                _FechaFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdFactura")]
        public Int32? IdFactura
        {
            // Nullable, unlike IdFicheroFacturaFDR. Null means no invoice id, while the file id
            // uses 0 for the same case.
            get
            {
                return _IdFactura;
            }
            set
            {
                _IdFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece los metadatos de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MetadatosFactura")]
        public String MetadatosFactura
        {
            // Free text with no structure enforced here. Empty string is the construction default.
            get
            {
                return _MetadatosFactura;
            }
            set
            {
                _MetadatosFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece los metadatos del pago de la factura
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MetadatosPagoFactura")]
        public String MetadatosPagoFactura
        {
            get
            {
                return _MetadatosPagoFactura;
            }
            set
            {
                _MetadatosPagoFactura = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el estado del mensaje
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EstadoMensaje")]
        public String EstadoMensaje
        {
            // Message state is text, while the procedure's EstadoTramite is an integer. The two
            // are not comparable directly.
            get
            {
                return _EstadoMensaje;
            }
            set
            {
                _EstadoMensaje = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de creacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion
        {
            // Initialized with new DateTime(), which is DateTime.MinValue (0001-01-01 00:00).
            // Unlike the procedure model, a new message carries no current timestamp until a
            // caller sets one.
            get
            {
                return _FechaCreacion;
            }
            set
            {
                _FechaCreacion = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de ultima operacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaUltimaOperacion")]
        public DateTime FechaUltimaOperacion
        {
            // Also starts at DateTime.MinValue, so an unset value and a real date can only be told
            // apart by comparing against MinValue.
            get
            {
                return _FechaUltimaOperacion;
            }
            set
            {
                _FechaUltimaOperacion = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de incidencia
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaIncidencia")]
        public DateTime? FechaIncidencia
        {
            // Nullable, so null marks that no incidence was recorded.
            get
            {
                return _FechaIncidencia;
            }
            set
            {
                _FechaIncidencia = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el motivo de la incidencia
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MotivoIncidencia")]
        public String MotivoIncidencia
        {
            get
            {
                return _MotivoIncidencia;
            }
            set
            {
                _MotivoIncidencia = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la ruta del XML
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("RutaXML")]
        public String RutaXML
        {
            // Holds a path as text only. Nothing here checks that the file exists.
            get
            {
                return _RutaXML;
            }
            set
            {
                _RutaXML = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la ruta del XML de peticion del acuse
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("RutaXMLRequestAcuse")]
        public String RutaXMLRequestAcuse
        {
            get
            {
                return _RutaXMLRequestAcuse;
            }
            set
            {
                _RutaXMLRequestAcuse = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la ruta del XML de respuesta del acuse
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("RutaXMLResponseAcuse")]
        public String RutaXMLResponseAcuse
        {
            get
            {
                return _RutaXMLResponseAcuse;
            }
            set
            {
                _RutaXMLResponseAcuse = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el numero de expediente
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NumeroExpediente")]
        public String NumeroExpediente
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

        /// <summary>
        /// Obtiene o establece el identificador del tramite
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdTramite")]
        public String IdTramite
        {
            get
            {
                return _IdTramite;
            }
            set
            {
                _IdTramite = value;
            }
        }
        /// <summary>
        /// Obtiene o establece el identificador de la solicitud de pago
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdSolicitudPago")]
        public Int32 IdSolicitudPago
        {
            get
            {
                return _IdSolicitudPago;
            }
            set
            {
                _IdSolicitudPago = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador del fichero de factura FDR
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdFicheroFacturaFDR")]
        public Int32 IdFicheroFacturaFDR
        {
            // Uses 0 as its unset value, since the field is a non-nullable Int32.
            get
            {
                return _IdFicheroFacturaFDR;
            }
            set
            {
                _IdFicheroFacturaFDR= value;
            }
        }

        #endregion


    }
}
