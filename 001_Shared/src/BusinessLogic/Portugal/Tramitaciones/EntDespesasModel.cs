/*
 * Holds one expense record as plain serializable data. Each property is a DataMember tagged with a
 * column name: DPR-prefixed names plus CODDES_02 for the description. These are the same names
 * EntDespesasRequest uses as Field column names. Amounts and codes are decimals starting at 0,
 * dates start at DateTime.MinValue and strings start empty. A value never assigned or mapped
 * therefore reads as one of those defaults.
 */
using System;
using System.Runtime.Serialization;
using Generic.Model;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntDespesasModel
    {

        #region Variables de Entidad PdgDespesô

        /// <summary>
        /// Delegation code string. On the request side its property is limited to 3 characters and
        /// marked required.
        /// </summary>
        private string _Delegacion = "";

        /// <summary>
        /// Obtiene o establece la Delegacion.
        /// </summary>
        [DataTableColumnAssignation("DPRDELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Held as decimal, while the Field for the same DPRCODIGO column in EntDespesasRequest is
        /// typed DbType.Int32.
        /// </summary>
        private decimal _Codigo = 0;

        /// <summary>
        /// Obtiene o establece el Codigo de Despesas.
        /// </summary>
        [DataTableColumnAssignation("DPRCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required on the request side, where the matching DPRCODEXP Field is also typed Int32 and
        /// checked with IsNumericValidator.
        /// </summary>
        private decimal _CodigoExpediente = 0;

        /// <summary>
        /// Obtiene o establece el CódigoExpediente.
        /// </summary>
        [DataTableColumnAssignation("DPRCODEXP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }


        private decimal _Importe = 0;

        /// <summary>
        /// Obtiene o establece el Importe.
        /// </summary>
        [DataTableColumnAssignation("DPRIMPORT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// The request declares DPRIMPDEV as DbType.Decimal, which matches the decimal type of this
        /// property.
        /// </summary>
        private decimal _ImporteDivergencia = 0;

        /// <summary>
        /// Obtiene o establece la ImporteDivergencia.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DPRIMPDEV")]
        public decimal ImporteDivergencia
        {
            get { return _ImporteDivergencia; }
            set { _ImporteDivergencia = value; }
        }


        private decimal _ImportePagadoPorBanco = 0;

        /// <summary>
        /// Obtiene o establece la ImportePagadoPorBanco.
        /// </summary>
        [DataTableColumnAssignation("DPRVALPPB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImportePagadoPorBanco
        {
            get { return _ImportePagadoPorBanco; }
            set { _ImportePagadoPorBanco = value; }
        }

        /// <summary>
        /// DateTime is not nullable, so DateTime.MinValue is the value held until a collection date
        /// is assigned or mapped.
        /// </summary>
        private DateTime _FechaCobro = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la FechaCobro.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DPRDATCOB")]
        public DateTime FechaCobro
        {
            get { return _FechaCobro; }
            set { _FechaCobro = value; }
        }
        /// <summary>
        /// Both reimbursement dates share the MinValue default. On the request side they are
        /// checked with DateFormatValidator.
        /// </summary>
        private DateTime _FechaReembolsoAbogadoExterno = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la FechaReembolsoAbogadoExterno.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DPRDRAEXT")]
        public DateTime FechaReembolsoAbogadoExterno
        {
            get { return _FechaReembolsoAbogadoExterno; }
            set { _FechaReembolsoAbogadoExterno = value; }
        }
        private DateTime _FechaReembolsoAbogadoResponsable = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la FechaReembolsoAbogadoResponsable.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DPRDRARES")]
        public DateTime FechaReembolsoAbogadoResponsable
        {
            get { return _FechaReembolsoAbogadoResponsable; }
            set { _FechaReembolsoAbogadoResponsable = value; }
        }


        /// <summary>
        /// Numeric code that EntDespesasRequest joins against CODCODIGO in the code table, limited
        /// to the TipoDespesaProceso family, to obtain DescripcionProceso.
        /// </summary>
        private decimal _CodigoDescripcion= 0;

        /// <summary>
        /// Obtiene o establece el CodigoDescripcion.
        /// </summary>
        [DataTableColumnAssignation("DPRCODDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CodigoDescripcion
        {
            get { return _CodigoDescripcion; }
            set { _CodigoDescripcion = value; }
        }

        /// <summary>
        /// CODDES_02 is not a DPR column. The request's Field places it in the DGTCODIFI code
        /// table, so its value comes through the join on CodigoDescripcion.
        /// </summary>
        private string _DescripcionProceso = "";
        [DataTableColumnAssignation("CODDES_02")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionProceso
        {
            get { return _DescripcionProceso; }
            set { _DescripcionProceso = value; }
        }


        #endregion
    }
}
