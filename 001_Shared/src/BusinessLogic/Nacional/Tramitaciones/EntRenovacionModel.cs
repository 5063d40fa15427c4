/*
 * Carries one row of four columns (REGDELEGA, REGCODINT, REGID, FECRENOVA) as plain values for
 * data contract transfer. EntRenovacionRequest describes the same columns as Field objects.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]	
    public class EntRenovacionModel
    {
		private string _Delegacion = "";
        /// <summary>
        /// Both identifiers are decimal, not int, unlike the integer codes of the other models
        /// here.
        /// </summary>
        private decimal _CodigoRegistroProtocolo = 0;
        private decimal _Codigo = 0;
        /// <summary>
        /// DateTime is a value type, so Fecha starts at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("REGDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGCODINT")]
        public decimal CodigoRegistroProtocolo
        {
            get { return _CodigoRegistroProtocolo; }
            set { _CodigoRegistroProtocolo = value; }
        }

        [DataTableColumnAssignation("REGID")]
        [DataMember]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("FECRENOVA")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

    }
}
