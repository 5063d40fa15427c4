using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa.Catastro
{
    /// <summary>
    /// Información de expediente catastral
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExpedienteCatastroModel
    {
        /// <summary>
        /// Número del expediente
        /// </summary>
        private string _ExpedienteNumero = "";

        /// <summary>
        /// Text fields default to "" rather than null, so an unset value and an empty value look
        /// the same to callers.
        /// </summary>
        [DataMember]
        public string ExpedienteNumero
        {
            get
            {
                return _ExpedienteNumero;
            }
            set
            {
                _ExpedienteNumero = value;
            }
        }

        /// <summary>
        /// Tipo de expediente
        /// </summary>
        private string _TipoExpediente = "";

        [DataMember]
        public string TipoExpediente
        {
            get
            {
                return _TipoExpediente;
            }
            set
            {
                _TipoExpediente = value;
            }
        }

        /// <summary>
        /// Estado del expediente
        /// </summary>
        private string _Estado = "";

        [DataMember]
        public string Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
            }
        }

        /// <summary>
        /// Usuario tramitador del expediente
        /// </summary>
        private string _Tramitador = "";

        [DataMember]
        public string Tramitador
        {
            get
            {
                return _Tramitador;
            }
            set
            {
                _Tramitador = value;
            }
        }

        /// <summary>
        /// Delegación asociada al expediente
        /// </summary>
        private string _Delegacion = "";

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

        /// <summary>
        /// Municipio asociado al expediente
        /// </summary>
        private string _Municipio = "";

        [DataMember]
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

        /// <summary>
        /// Fecha de inicio del expediente (en el registro y en la sede)
        /// </summary>
        private DateTime? _FechaInicio = null;

        /// <summary>
        /// Dates are nullable: null means the event has not happened or was not reported, which
        /// keeps it apart from DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? FechaInicio
        {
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
        /// Fecha de entrada (en la delegación)
        /// </summary>
        private DateTime? _FechaEntrada;

        /// <summary>
        /// This field has no initializer, but a nullable DateTime already defaults to null, so it
        /// behaves the same as the other dates.
        /// </summary>
        [DataMember]
        public DateTime? FechaEntrada
        {
            get
            {
                return _FechaEntrada;
            }
            set
            {
                _FechaEntrada = value;
            }
        }

        /// <summary>
        /// Fecha del último traslado del expediente
        /// </summary>
        private DateTime? _FechaTraslado = null;

        /// <summary>
        /// Holds only the latest transfer; earlier transfer dates are not kept in this model.
        /// </summary>
        [DataMember]
        public DateTime? FechaTraslado
        {
            get
            {
                return _FechaTraslado;
            }
            set
            {
                _FechaTraslado = value;
            }
        }

        /// <summary>
        /// Fecha de cierre del expediente
        /// </summary>
        private DateTime? _FechaCierre = null;

        /// <summary>
        /// Null means the case is still open; nothing here links this date to the value of Estado.
        /// </summary>
        [DataMember]
        public DateTime? FechaCierre
        {
            get
            {
                return _FechaCierre;
            }
            set
            {
                _FechaCierre = value;
            }
        }

        /// <summary>
        /// Etapas asociadas al expediente
        /// </summary>
        private List<EntFaseExpedienteCatastroModel> _Etapas = new List<EntFaseExpedienteCatastroModel>();

        /// <summary>
        /// Starts empty so stages can be appended without a null check; the list order is whatever
        /// the caller adds, not sorted by Orden.
        /// </summary>
        [DataMember]
        public List<EntFaseExpedienteCatastroModel> Etapas
        {
            get
            {
                return _Etapas;
            }
            set
            {
                _Etapas = value;
            }
        }
    }
}
