/*
 * Same shape as the copy-request filter: a nullable CodigoExpediente and FechaInforme, both sent
 * by DataContractSerializer, with no checks, so a receiver may get either value as null.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    [DataContract]
    [Serializable]
    public class EntAutorizacionTramitacionPlusFilter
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
