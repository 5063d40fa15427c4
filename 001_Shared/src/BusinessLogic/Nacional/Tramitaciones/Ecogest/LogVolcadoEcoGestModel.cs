/*
 * Row model for one log entry, with six properties each mapped to a column of the same name. Unset
 * values default to empty strings, 0 or DateTime.MinValue, so a consumer can tell a value that was
 * never filled from a real one. The expediente appears twice: once as a text identifier and once
 * as an EldeRel integer id with its own text number.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest
{
    [Serializable]
    [DataContract]
    public class LogVolcadoEcoGestModel
    {
        private string _Codigo = "";
        /// <summary>
        /// DateTime.MinValue marks "not set", because DateTime cannot be null.
        /// </summary>
        private DateTime _FechaEjecucion = DateTime.MinValue;
        /// <summary>
        /// Kept as a string, while IdExpedienteEldeRel is an int, so the two identifiers cannot be
        /// compared without converting one of them.
        /// </summary>
        private string _IdExpediente = "";
        private int _IdExpedienteEldeRel = 0;
        private string _NumeroExpedienteEldeRel = "";
        /// <summary>
        /// Free text column, which defaults to an empty string rather than null.
        /// </summary>
        private string _Descripcion = "";

        public LogVolcadoEcoGestModel()
        {
        }

        // Propiedades
        [DataTableColumnAssignation("Codigo")]
        [DataMember]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("FechaEjecucion")]
        [DataMember]
        public DateTime FechaEjecucion
        {
            get { return _FechaEjecucion; }
            set { _FechaEjecucion = value; }
        }
        [DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }
        [DataTableColumnAssignation("IdExpedienteEldeRel")]
        [DataMember]
        public int IdExpedienteEldeRel
        {
            get { return _IdExpedienteEldeRel; }
            set { _IdExpedienteEldeRel = value; }
        }
        [DataTableColumnAssignation("NumeroExpedienteEldeRel")]
        [DataMember]
        public string NumeroExpedienteEldeRel
        {
            get { return _NumeroExpedienteEldeRel; }
            set { _NumeroExpedienteEldeRel = value; }
        }
        [DataTableColumnAssignation("Descripcion")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
