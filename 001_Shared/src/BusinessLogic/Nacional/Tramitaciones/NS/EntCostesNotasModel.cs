/*
 * Holds one cost row per provider as plain values: the row code, the provider code, five decimal
 * amounts and the provider name. Each property is tagged with its column code through
 * DataTableColumnAssignation and is a pass-through to a private field with no validation.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    [Serializable, DataContract]
    public class EntCostesNotasModel
    {
        #region Atributos

        private int _Codigo = 0;
        private int _CodigoProveedor = 0;
        /// <summary>
        /// Amounts are decimal and start at 0, so an unset amount reads the same as an explicit
        /// zero; nothing here keeps them non-negative.
        /// </summary>
        private decimal _ImporteUrgente = 0;
        private decimal _ImporteNoUrgente = 0;
        private decimal _ImporteDenegada = 0;
        private decimal _ImporteUrgenteCapital = 0;
        private decimal _ImporteNoUrgenteCapital = 0;

        /// <summary>
        /// Starts as "" so an instance without a provider name returns an empty string, not null.
        /// </summary>
        private string _Proveedor = "";

        #endregion

        #region Propiedades

        [DataMember, DataTableColumnAssignation("CONCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember, DataTableColumnAssignation("CONCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember, DataTableColumnAssignation("CONURGENT")]
        public decimal ImporteUrgente
        {
            get { return _ImporteUrgente; }
            set { _ImporteUrgente = value; }
        }

        [DataMember, DataTableColumnAssignation("CONNOURGE")]
        public decimal ImporteNoUrgente
        {
            get { return _ImporteNoUrgente; }
            set { _ImporteNoUrgente = value; }
        }

        [DataMember, DataTableColumnAssignation("CONDENEGA")]
        public decimal ImporteDenegada
        {
            get { return _ImporteDenegada; }
            set { _ImporteDenegada = value; }
        }

        [DataMember, DataTableColumnAssignation("CONURGPRV")]
        public decimal ImporteUrgenteCapital
        {
            get { return _ImporteUrgenteCapital; }
            set { _ImporteUrgenteCapital = value; }
        }

        [DataMember, DataTableColumnAssignation("CONNOURPR")]
        public decimal ImporteNoUrgenteCapital
        {
            get { return _ImporteNoUrgenteCapital; }
            set { _ImporteNoUrgenteCapital = value; }
        }

        /// <summary>
        /// Its column code PRVNOMBRE uses a different prefix from the CON codes of the other seven
        /// properties.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRVNOMBRE")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        } 

        #endregion
    }
}
