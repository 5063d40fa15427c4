/*
 * Holds a nullable CodigoExpediente and FechaInforme plus EsPorOrden, and all three are data
 * members. EsPorOrden is a plain bool, so it cannot be null and reads false unless it is set.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    [DataContract]
    [Serializable]
    public class EntAutorizacionTramitacionFilter
    {
        private int? _CodigoExpediente;
        private DateTime? _FechaInforme;
        private bool _EsPorOrden;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public DateTime? FechaInforme
        {
            get { return _FechaInforme; }
            set { _FechaInforme = value; }
        }
        [DataMember]
        public bool EsPorOrden
        {
            get { return _EsPorOrden; }
            set { _EsPorOrden = value; }
        }
    }
}
