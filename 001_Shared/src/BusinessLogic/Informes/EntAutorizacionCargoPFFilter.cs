/*
 * Holds a nullable CodigoExpediente, a nullable Fecha and three bool flags for a report. Only
 * CodigoExpediente has DataMember, so DataContractSerializer carries only that value.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    [DataContract]
    [Serializable]
    public class EntAutorizacionCargoPFFilter
    {
        private int? _CodigoExpediente;
        private DateTime? _Fecha;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        /// Not a DataMember: after a data-contract round trip it is null, and the three flags are
        /// false.
        /// </summary>
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public bool MostrarNombreEntidad { get; set; }
        public bool MostrarADeudosSepa { get; set; }
        public bool MostrarImportesRedondeados { get; set; }
    }
}
