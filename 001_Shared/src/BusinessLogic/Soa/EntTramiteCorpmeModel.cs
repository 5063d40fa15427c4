namespace Shared.BusinessLogic.Soa
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Generic.ModeledBusiness;

    /// <summary>
    /// CLASE MODELO DE TRAMITE CORPME
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTramiteCorpmeModel
    {
        #region Definicion de Variables
        /// <summary>
        /// Variable interna para la propiedad Id
        /// </summary>
        private Int32 _Id = 0;

        /// <summary>
        /// Variable interna para la propiedad IdDelegacion
        /// </summary>
        private Int32 _IdDelegacion = 0;

        /// <summary>
        /// Variable interna para la propiedad IdExpediente
        /// </summary>
        private Int32 _IdExpediente = 0;

        /// <summary>
        /// Variable interna para la propiedad IdTramite
        /// </summary>
        private String _IdTramite = "";

        /// <summary>
        /// Variable interna para la propiedad IdTramiteDPR
        /// </summary>
        private String _IdTramiteDPR = "";

        /// <summary>
        /// Variable interna para la propiedad TipoRegistro
        /// </summary>
        private String _TipoRegistro = "";
        /// <summary>
        /// Variable interna para la propiedad CodigoEntidad
        /// </summary>
        private String _CodigoEntidad = "";

        /// <summary>
        /// Variable interna para la propiedad CodigoRegistro
        /// </summary>
        private String _CodigoRegistro = "";

        /// <summary>
        /// Variable interna para la propiedad CodigoNotaria
        /// </summary>
        private String _CodigoNotaria = "";

        /// <summary>
        /// Variable interna para la propiedad MotivoCierre
        /// </summary>
        public String _MotivoCierre = "";
        /// <summary>
        /// Variable interna para la propiedad CodigoNotario
        /// </summary>
        private String _CodigoNotario = "";

        /// <summary>
        /// Variable interna para la propiedad AnyoProtocolo
        /// </summary>
        private String _AnyoProtocolo = "";

        /// <summary>
        /// Variable interna para la propiedad NumeroProtocolo
        /// </summary>
        private String _NumeroProtocolo = "";

        /// <summary>
        /// Variable interna para la propiedad NumeroExpediente
        /// </summary>
        private String _NumeroExpediente = "";

        /// <summary>
        /// Variable interna para la propiedad IdProtocolo
        /// </summary>
        private Int32 _IdProtocolo = 0;

        /// <summary>
        /// Variable interna para la propiedad IdProtocoloRegistro
        /// </summary>
        private Int32 _IdProtocoloRegistro = 0;

        /// <summary>
        /// Variable interna para la propiedad IdExpedienteRelacionado
        /// </summary>
        private Int32 _IdExpedienteRelacionado = 0;

        /// <summary>
        /// Variable interna para la propiedad NumeroExpedienteRelacionado
        /// </summary>
        private String _NumeroExpedienteRelacionado = "";

        /// <summary>
        /// Variable interna para la propiedad IdProtocoloRelacionado
        /// </summary>
        private Int32 _IdProtocoloRelacionado = 0;

        /// <summary>
        /// Variable interna para la propiedad IdProtocoloRegistroRelacionado
        /// </summary>
        private Int32 _IdProtocoloRegistroRelacionado = 0;

        /// <summary>
        /// Variable interna para la propiedad EstadoTramite
        /// </summary>
        private Int32 _EstadoTramite = 0;

        /// <summary>
        /// Variable interna para la propiedad FechaDocumento
        /// </summary>
        private DateTime _FechaDocumento = DateTime.Now;

        /// <summary>
        /// Variable interna para la propiedad FechaInicio
        /// </summary>
        private DateTime _FechaInicio = DateTime.Now;

        /// <summary>
        /// Variable interna para la propiedad FechaUltimaOperacion
        /// </summary>
        private DateTime _FechaUltimaOperacion = DateTime.Now;

        /// <summary>
        /// Variable interna para la propiedad FechaFin
        /// </summary>
        private DateTime? _FechaFin = null;

        /// <summary>
        /// Variable interna para la propiedad FechaIncidencia
        /// </summary>
        private DateTime? _FechaIncidencia = null;

        /// <summary>
        /// Variable interna para la propiedad MotivoIncidencia
        /// </summary>
        private String _MotivoIncidencia = "";

        /// <summary>
        /// Variable interna para la propiedad CodigoDelegacion
        /// </summary>
        private String _CodigoDelegacion = "";

        /// <summary>
        /// Variable interna para la propiedad IdUnidadOperativa
        /// </summary>
        private Int32 _IdUnidadOperativa = 0;

        /// <summary>
        /// Variable interna para la propiedad UnidadOperativa
        /// </summary>
        private String _UnidadOperativa = "";


        /// <summary>
        /// Variable interna para la propiedad IdVertical
        /// </summary>
        private Int32 _IdVertical = 0;

        /// <summary>
        /// Variable interna para la propiedad Vertical
        /// </summary>
        private String _Vertical = "";

        /// <summary>
        /// Variable interna para la propiedad Delegacion
        /// </summary>
        private String _Delegacion = "";

        /// <summary>
        /// Defaults to 0 like the other integer keys, so 0 is what a model carries when no company
        /// has been assigned. This initializer runs only when the constructor is used. A model
        /// deserialized by WCF gets 0 through the runtime's zeroing instead.
        /// </summary>
        private int _IdEmpresa = 0;
       
        /// <summary>
        /// This date is kept as text, not as a DateTime, so its format is whatever the writer
        /// stored. The empty string is the unset value, and nothing here parses or checks it.
        /// </summary>
        private string _FechaCargoCuenta = "";

        /// <summary>
        /// The list starts empty so callers can add messages straight after construction. The
        /// DataContractSerializer does not run field initializers, so a deserialized instance can
        /// hold null here if the payload omits the member.
        /// </summary>
        private List<EntMensajeCorpmeModel> _MensajesCorpme = new List<EntMensajeCorpmeModel>();
 
        #endregion

        #region Iniciacion de la Clase
        /// <summary>
        /// Inicia una instancia de la clase <see cref="EntTramiteCorpmeModel"/>. 
        /// </summary>
        public EntTramiteCorpmeModel()
        {

        }

        #endregion        
        /// <summary>
        /// Obtiene o establece MotivoCierre
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MotivoCierre")]
        public String MotivoCierre
        {
            // IdEmpresa and MotivoCierre sit outside the properties region but serialize and map
            // exactly like the rest. Member order on the wire follows the DataContract rules, not
            // their place in the file.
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
        /// Obtiene o establece IdEmpresa
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdEmpresa")]
        public Int32 IdEmpresa
        {
            // Returns 0 until a value is set, because the field starts at 0.
            get
            {
                return _IdEmpresa;
            }
            set
            {
                _IdEmpresa = value;
            }
        }


        #region Definicion de Propiedades

        /// <summary>
        /// Obtiene o establece IdExpediente
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdExpediente")]
        public Int32 IdExpediente
        {
            // The column name in the attribute must match the result column exactly. Renaming the
            // property does not move the mapping, but renaming the attribute text does.
            get
            {
                return _IdExpediente;
            }
            set
            {
                _IdExpediente = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de delegacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public Int32 IdDelegacion
        {
            get
            {
                return _IdDelegacion;
            }
            set
            {
                _IdDelegacion = value;
            }
        }
        /// <summary>
        /// Obtiene o establece CodigoDelegacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CodigoDelegacion")]
        public String CodigoDelegacion
        {
            get
            {
                return _CodigoDelegacion;
            }
            set
            {
                _CodigoDelegacion = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de tramite
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            // This is the record's own key, distinct from IdTramite, which is text, and from
            // IdExpediente. The message model points back to it through its IdTramiteCorpme.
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
        /// Obtiene o establece el identificador del tramite en delegacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdTramite")]
        public String IdTramite
        {
            // Held as text, not as an integer. Empty string is the construction default, but a
            // deserialized or column-mapped value may be null.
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
        /// Obtiene o establece IdTramiteDPR
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdTramiteDPR")]
        public String IdTramiteDPR
        {
            // A separate text identifier from IdTramite; both default to the empty string.
            get
            {
                return _IdTramiteDPR;
            }
            set
            {
                _IdTramiteDPR = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la propiedad TipoRegistro
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TipoRegistro")]
        public String TipoRegistro
        {
            get
            {
                return _TipoRegistro;
            }
            set
            {
                _TipoRegistro = value;
            }
        }
        /// <summary>
        /// Obtiene o establece CodigoEntidad
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CodigoEntidad")]
        public String CodigoEntidad
        {
            get
            {
                return _CodigoEntidad;
            }
            set
            {
                _CodigoEntidad = value;
            }
        }


        /// <summary>
        /// Obtiene o establece CodigoRegistro
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CodigoRegistro")]
        public String CodigoRegistro
        {
            get
            {
                return _CodigoRegistro;
            }
            set
            {
                _CodigoRegistro = value;
            }
        }
        /// <summary>
        /// Obtiene o establece CodigoNotaria
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CodigoNotaria")]
        public String CodigoNotaria
        {
            get
            {
                return _CodigoNotaria;
            }
            set
            {
                _CodigoNotaria = value;
            }
        }
        /// <summary>
        /// Obtiene o establece CodigoNotario
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CodigoNotario")]
        public String CodigoNotario
        {
            get
            {
                return _CodigoNotario;
            }
            set
            {
                _CodigoNotario = value;
            }
        }
        /// <summary>
        /// Obtiene o establece AnyoProtocolo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("AnyoProtocolo")]
        public String AnyoProtocolo
        {
            // The year is stored as text, so comparisons and sorting are ordinal on characters,
            // not numeric.
            get
            {
                return _AnyoProtocolo;
            }
            set
            {
                _AnyoProtocolo = value;
            }
        }
        /// <summary>
        /// Obtiene o establece NumeroProtocolo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NumeroProtocolo")]
        public String NumeroProtocolo
        {
            // Kept as text like the year, so leading zeros survive but numeric ordering does not.
            get
            {
                return _NumeroProtocolo;
            }
            set
            {
                _NumeroProtocolo = value;
            }
        }
        /// <summary>
        /// Obtiene o establece NumeroExpediente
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
        /// Obtiene o establece IdProtocolo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdProtocolo")]
        public Int32 IdProtocolo
        {
            // This numeric key is separate from the text NumeroProtocolo, and nothing here keeps
            // the two consistent.
            get
            {
                return _IdProtocolo;
            }
            set
            {
                _IdProtocolo = value;
            }
        }
        /// <summary>
        /// Obtiene o establece IdProtocoloRegistro
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdProtocoloRegistro")]
        public Int32 IdProtocoloRegistro
        {
            get
            {
                return _IdProtocoloRegistro;
            }
            set
            {
                _IdProtocoloRegistro = value;
            }
        }
        /// <summary>
        /// Obtiene o establece IdExpedienteRelacionado
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdExpedienteRelacionado")]
        public Int32 IdExpedienteRelacionado
        {
            // The related-record fields are independent of the main ones. A 0 here is just the
            // construction default, and nothing ties it to NumeroExpedienteRelacionado.
            get
            {
                return _IdExpedienteRelacionado;
            }
            set
            {
                _IdExpedienteRelacionado = value;
            }
        }

        /// <summary>
        /// Obtiene o establece NumeroExpedienteRelacionado
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NumeroExpedienteRelacionado")]
        public String NumeroExpedienteRelacionado
        {
            get
            {
                return _NumeroExpedienteRelacionado;
            }
            set
            {
                _NumeroExpedienteRelacionado = value;
            }
        }
        /// <summary>
        /// Obtiene o establece IdProtocoloRelacionado
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdProtocoloRelacionado")]
        public Int32 IdProtocoloRelacionado
        {
            get
            {
                return _IdProtocoloRelacionado;
            }
            set
            {
                _IdProtocoloRelacionado = value;
            }
        }
        /// <summary>
        /// Obtiene o establece IdProtocoloRegistroRelacionado
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdProtocoloRegistroRelacionado")]
        public Int32 IdProtocoloRegistroRelacionado
        {
            get
            {
                return _IdProtocoloRegistroRelacionado;
            }
            set
            {
                _IdProtocoloRegistroRelacionado = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el estado del tramite
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EstadoTramite")]
        public Int32 EstadoTramite
        {
            // The state is a bare integer with no enum, so its allowed values are not constrained
            // by this model. 0 is the construction default.
            get
            {
                return _EstadoTramite;
            }
            set
            {
                _EstadoTramite = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha del documento
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaDocumento")]
        public DateTime FechaDocumento
        {
            // The initializer sets the current local time when a model is built with the
            // constructor. A new, unsaved model therefore already carries a plausible date rather
            // than DateTime.MinValue. Deserialized instances skip the initializer and take
            // whatever the payload holds.
            get
            {
                return _FechaDocumento;
            }
            set
            {
                _FechaDocumento = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha inicial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaInicio")]
        public DateTime FechaInicio
        {
            // Defaults to DateTime.Now at construction, like FechaDocumento. Two models built a
            // moment apart get slightly different start times.
            get
            {
                return _FechaInicio;
            }
            set
            {
                _FechaInicio = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de ultima operacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaUltimaOperacion")]
        public DateTime FechaUltimaOperacion
        {
            // Also stamped with DateTime.Now at construction, and it is not refreshed by any
            // setter in this class. Callers must set it themselves.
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
        /// Obtiene o establece la fecha de finalizacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime? FechaFin
        {
            // Nullable, unlike the start and last-operation dates. Null stands for "no end date"
            // and stays distinct from any real date, such as DateTime.MinValue.
            get
            {
                return _FechaFin;
            }
            set
            {
                _FechaFin = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de incidencia
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaIncidencia")]
        public DateTime? FechaIncidencia
        {
            // Nullable so that a record with no incidence stores null rather than a default date.
            // MotivoIncidencia is not cleared or checked alongside it.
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
        /// Obtiene o establece los mensajes del tramite
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<EntMensajeCorpmeModel> MensajesCorpme
        {
            // Has no column attribute, so it is not filled from a table row. It travels only
            // through the data contract, and the messages must be loaded separately.
            get
            {
                return _MensajesCorpme;
            }
            // Replaces the list reference as a whole, null included, so readers cannot assume a
            // non-null list after this setter.
            set
            {
                _MensajesCorpme = value;
            }
        }


        /// <summary>
        /// Obtiene o establece el identificador de la unidad operativa
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public Int32 IdUnidadOperativa
        {
            get
            {
                return _IdUnidadOperativa;
            }
            set
            {
                _IdUnidadOperativa = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la unidad operativa
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public String UnidadOperativa
        {
            get
            {
                return _UnidadOperativa;
            }
            set
            {
                _UnidadOperativa = value;
            }
        }


        /// <summary>
        /// Obtiene o establece el identificador de la vertical
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public Int32 IdVertical
        {
            get
            {
                return _IdVertical;
            }
            set
            {
                _IdVertical = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la vertical
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Vertical")]
        public String Vertical
        {
            get
            {
                return _Vertical;
            }
            set
            {
                _Vertical = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la delegacion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public String Delegacion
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


        /// <summary>
        /// Obtiene o establece la fecha de cargo en cuenta
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaCargoCuenta")]
        public String FechaCargoCuenta
        {
            // Text, like the field of the same name on each message. Nothing here copies it
            // between the two or keeps them in sync.
            get
            {
                return _FechaCargoCuenta;
            }
            set
            {
                _FechaCargoCuenta = value;
            }
        }
        #endregion
    }
}
