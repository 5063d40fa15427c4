/*
 * Holds a nullable CodigoExpediente and FechaInforme, and both travel through
 * DataContractSerializer. Nothing checks either one, so a receiver may get nulls and must handle
 * them.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    [DataContract]
    [Serializable]
    public class EntAutorizacionEnvioCopiaSimpleFilter
    {
        private int? _CodigoExpediente;
        private DateTime? _FechaInforme;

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
    }
}
