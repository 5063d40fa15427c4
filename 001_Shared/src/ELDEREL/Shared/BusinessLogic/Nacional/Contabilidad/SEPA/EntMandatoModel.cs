/*
 * Holds one row with the MAN* columns that EntMandatoRequest describes, as plain values rather
 * than Field descriptors. DataTableColumnAssignation ties each property to its column.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using Generic.Validation;

using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
    [Serializable]
    [DataContract]
    public class EntMandatoModel
    {
        private int _Codigo = 0;
        [DataMember]
        [DataTableColumnAssignation("MANCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private string _CodigoDelegacion = "";
        [DataMember]
        [DataTableColumnAssignation("MANCODDEL")]
        public string CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset signing date reads as DateTime.MinValue rather
        /// than null; callers have to compare against that value to tell that no date was set.
        /// </summary>
        private DateTime _FechaFirmaMandato = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("MANFECFIR")]
        public DateTime FechaFirmaMandato
        {
            get { return _FechaFirmaMandato; }
            set { _FechaFirmaMandato = value; }
        }
        private int _CodigoExpediente = 0;
        [DataMember]
        [DataTableColumnAssignation("MANCODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        /// NumeroExpediente is text alongside the integer CodigoExpediente; the request passes 20
        /// to its length validator.
        /// </summary>
        private string _NumeroExpediente = "";
        [DataMember]
        [DataTableColumnAssignation("MANNUMEXP")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

    }
}
