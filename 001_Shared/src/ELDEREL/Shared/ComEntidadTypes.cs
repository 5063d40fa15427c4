using System.Xml.Serialization;

// CommEntityWS schema types (http://CommEntityWS/types) that the CommEntityWSPort contract and the
// ComEntidad*ContainerRequestType files use. Only what they use: the
// request headers carry the operation id and message type (MessageType), the response header
// adds the return code (ReturnCodeType) and incident (TipoIncidenciaType) the contract file
// declares; the other member types hold nothing their callers read.
namespace ELDEREL.Shared {

    /// <summary>Base of every request and response container (ServiceKnownType of each operation).</summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadContainerType {
    }

    /// <summary>
    /// Carries no members itself: each operation's request subclass declares Cabecera with the
    /// header type it needs, so code holding only this base type cannot reach the header.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadContainerRequestType : ComEntidadContainerType {
    }

    /// <summary>Base of the response containers: the header with the answer to the request.</summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadContainerResponseType : ComEntidadContainerType {

        /// <summary>
        /// Backing field of Cabecera; it stays null until set, and while null XmlSerializer writes
        /// no Cabecera element.
        /// </summary>
        private HeaderResponseType cabeceraField;

        /// <summary>
        /// Declared here once, so every response subclass below shares this element at position 0,
        /// and callers read the return code the same way whichever operation answered.
        /// </summary>
        [XmlElement(Order=0)]
        public HeaderResponseType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
    }

    /// <summary>
    /// Header of requests that need only the operation id and message type; both ConsultaEstado
    /// containers use it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class HeaderRequestType {

        private string idOperacionField;

        /// <summary>
        /// The Order numbers fix the element sequence on the wire. XmlSerializer requires that once
        /// one member of a class has an Order, all its serialized members have one, so a new
        /// property here needs a number too.
        /// </summary>
        [XmlElement(Order=0)]
        public string IdOperacion {
            get {
                return this.idOperacionField;
            }
            set {
                this.idOperacionField = value;
            }
        }

        /// <summary>
        /// Typed with MessageType, the same type the other two headers use at the same position, so
        /// a value read from one header can be assigned to another without conversion.
        /// </summary>
        private MessageType tipoMensajeField;

        [XmlElement(Order=1)]
        public MessageType TipoMensaje {
            get {
                return this.tipoMensajeField;
            }
            set {
                this.tipoMensajeField = value;
            }
        }
    }

    /// <summary>Request header of the operations that name a file (expediente).</summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class HeaderRequestExpType {

        private string idOperacionField;

        [XmlElement(Order=0)]
        public string IdOperacion {
            get {
                return this.idOperacionField;
            }
            set {
                this.idOperacionField = value;
            }
        }

        private MessageType tipoMensajeField;

        [XmlElement(Order=1)]
        public MessageType TipoMensaje {
            get {
                return this.tipoMensajeField;
            }
            set {
                this.tipoMensajeField = value;
            }
        }

        private string numeroExpedienteField;

        /// <summary>
        /// Comes after the two fields shared with HeaderRequestType. Because this class does not
        /// derive from it, a change to those two must be repeated here and in HeaderResponseType.
        /// </summary>
        [XmlElement(Order=2)]
        public string NumeroExpediente {
            get {
                return this.numeroExpedienteField;
            }
            set {
                this.numeroExpedienteField = value;
            }
        }
    }

    /// <summary>
    /// Header carried by every response: it repeats the id and message type, then adds the outcome
    /// fields at Order 2 to 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class HeaderResponseType {

        private string idOperacionField;

        [XmlElement(Order=0)]
        public string IdOperacion {
            get {
                return this.idOperacionField;
            }
            set {
                this.idOperacionField = value;
            }
        }

        private MessageType tipoMensajeField;

        [XmlElement(Order=1)]
        public MessageType TipoMensaje {
            get {
                return this.tipoMensajeField;
            }
            set {
                this.tipoMensajeField = value;
            }
        }

        private ReturnCodeType codigoRetornoField;

        /// <summary>
        /// Has no Specified companion, so whether it was present is not tracked the way it is for
        /// TipoIncidencia.
        /// </summary>
        [XmlElement(Order=2)]
        public ReturnCodeType CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }

        private TipoIncidenciaType tipoIncidenciaField;

        [XmlElement(Order=3)]
        public TipoIncidenciaType TipoIncidencia {
            get {
                return this.tipoIncidenciaField;
            }
            set {
                this.tipoIncidenciaField = value;
            }
        }

        /// <summary>
        /// Companion flag that XmlSerializer finds by its name. When it is false, TipoIncidencia is
        /// left out of the written XML whatever value it holds. On reading, it is set to true only
        /// when the element was present, so a false flag means the incident value is just the
        /// default.
        /// </summary>
        private bool tipoIncidenciaFieldSpecified;

        /// <summary>
        /// XmlIgnore keeps the flag itself from being written as an element; the serializer still
        /// uses it through the naming pattern.
        /// </summary>
        [XmlIgnore]
        public bool TipoIncidenciaSpecified {
            get {
                return this.tipoIncidenciaFieldSpecified;
            }
            set {
                this.tipoIncidenciaFieldSpecified = value;
            }
        }

        private string descripcionIncidenciaField;

        /// <summary>
        /// A plain string with no flag: it is written only when it is not null.
        /// </summary>
        [XmlElement(Order=4)]
        public string DescripcionIncidencia {
            get {
                return this.descripcionIncidenciaField;
            }
            set {
                this.descripcionIncidenciaField = value;
            }
        }
    }

    /// <summary>
    /// The only request container that names a file: its Cabecera is HeaderRequestExpType, which
    /// adds NumeroExpediente.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadAltaOperacionContainerRequestType : ComEntidadContainerRequestType {

        private HeaderRequestExpType cabeceraField;

        [XmlElement(Order=0)]
        public HeaderRequestExpType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
    }

    /// <summary>
    /// Status queries send only the operation id and message type, so Cabecera here is the short
    /// HeaderRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadConsultaEstadoOpContainerRequestType : ComEntidadContainerRequestType {

        private HeaderRequestType cabeceraField;

        [XmlElement(Order=0)]
        public HeaderRequestType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
    }

    /// <summary>
    /// Same header as ConsultaEstadoOp; the two differ only in the XML type name each is serialized
    /// under.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadConsultaEstadoOpAvContainerRequestType : ComEntidadContainerRequestType {

        private HeaderRequestType cabeceraField;

        [XmlElement(Order=0)]
        public HeaderRequestType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
    }

    /// <summary>
    /// The response containers below add no members. Each exists so that every operation's response
    /// has its own type and XML type name, while the answer itself is read from the inherited
    /// Cabecera.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadAltaOperacionContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadAltaModifOperacionContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadAltaSolicitudInfContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadAnularSolicitudContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadRecepcionDocumentosContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadInformarFechaContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadConsultaEstadoOpAvContainerResponseType : ComEntidadContainerResponseType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ComEntidadConsultaEstadoOpContainerResponseType : ComEntidadContainerResponseType {
    }

    /// <summary>
    /// Member types with no members of their own. An instance serializes as an empty element, and
    /// any child elements the service sends inside one are dropped on reading, because
    /// XmlSerializer skips elements it has no member for.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ClienteType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class SolicitudType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class FacturacionType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class AnexoType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ApoderadosType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class ActosAltaModifType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class OperacionAltaModifType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class AnulacionType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    public class InformacionFechaType {
    }
}
