/*
 * Holds one row of a payment summary: an int status code, a service text, an int payment count and
 * a decimal amount, each a plain get/set pair over a private field. Every property is a DataMember
 * for data contract serialization, and each carries a DataTableColumnAssignation tag whose string
 * repeats the property name.
 */
using System;

using Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [DataContract]
    public class EntInformePagosModel
    {
        /// <summary>
        /// Fields start at 0 or an empty string, so a new instance returns no null until a caller
        /// assigns one.
        /// </summary>
        private int _CodigoEstadoPago = 0;
        private string _Servicio = "";
        private int _TotalPagos = 0;
        private decimal _ImportePagos = 0;

        public EntInformePagosModel()
            : base()
        {
        }

        [DataTableColumnAssignation("CodigoEstadoPago")]
        [DataMember]
        public int CodigoEstadoPago
        {
            get { return _CodigoEstadoPago; }
            set { _CodigoEstadoPago = value; }
        }

        [DataTableColumnAssignation("Servicio")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TotalPagos")]
        public int TotalPagos
        {
            get { return _TotalPagos; }
            set { _TotalPagos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ImportePagos")]
        public decimal ImportePagos
        {
            get { return _ImportePagos; }
            set { _ImportePagos = value; }
        }
    }
}
