using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa.Catastro
{
    /// <summary>
    /// Información de una etapa de un expediente catastral
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFaseExpedienteCatastroModel
    {
        /// <summary>
        /// Orden de la fase dentro del expediente
        /// </summary>
        private string _Orden = "";

        /// <summary>
        /// The order is a string; compare it numerically if stages must run in sequence, since "10"
        /// sorts before "2" as text.
        /// </summary>
        [DataMember]
        public string Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                _Orden = value;
            }
        }

        /// <summary>
        /// Código de la fase del expediente
        /// </summary>
        private string _Codigo = "";

        [DataMember]
        public string Codigo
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

        /// <summary>
        /// Nombre de la fase
        /// </summary>
        private string _Nombre = "";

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

        /// <summary>
        /// Fecha de inicio de la etapa
        /// </summary>
        private DateTime? _FechaInicio = null;

        /// <summary>
        /// Null means the stage has not started; nothing here checks that FechaInicio comes before
        /// FechaFin.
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
        /// Fecha de finalización de la etapa
        /// </summary>
        private DateTime? _FechaFin = null;

        /// <summary>
        /// Null means the stage is still open or its end is unknown.
        /// </summary>
        [DataMember]
        public DateTime? FechaFin
        {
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
        /// Documentación asociada a la etapa
        /// </summary>
        private List<EntDocumentacionExpedienteCatastroModel> _Documentacion = new List<EntDocumentacionExpedienteCatastroModel>();

        /// <summary>
        /// Initialised to an empty list so a stage with no documents serializes as an empty
        /// collection; assigning null removes that guarantee.
        /// </summary>
        [DataMember]
        public List<EntDocumentacionExpedienteCatastroModel> Documentacion
        {
            get
            {
                return _Documentacion;
            }
            set
            {
                _Documentacion = value;
            }
        }
    }
}
