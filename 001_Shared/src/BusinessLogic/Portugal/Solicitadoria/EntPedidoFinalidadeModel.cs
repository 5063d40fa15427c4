/*
 * Carries one PDGBPIFPE record, which pairs a pedido code with a finalidade code, along with the
 * FINNOMBRE and FINESCRCM values of the linked PDGBPIFIN row. Those two column names are the ones
 * EntFinalidadeModel uses, and EntPedidoFinalidadeRequest declares them against PDGBPIFIN, reached
 * through its join.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable]
    [DataContract]
    public class EntPedidoFinalidadeModel
    {
        private int _Codigo = 0;
        private int _CodigoPedido = 0;
        private int _CodigoFinalidade = 0;
        /// <summary>
        /// Unlike the other backing fields, these two are public, so they can be written directly
        /// as well as through their properties.
        /// </summary>
        public string _FinalidadeNombre = "";
        public int _FinalidadeEsCreditoComercial = 0;

        public EntPedidoFinalidadeModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("FPECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FPECODPED")]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FPECODFIN")]
        public int CodigoFinalidade
        {
            get { return _CodigoFinalidade; }
            set { _CodigoFinalidade = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FINNOMBRE")]
        public string FinalidadeNombre
        {
            get { return _FinalidadeNombre; }
            set { _FinalidadeNombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FINESCRCM")]
        public int FinalidadeEsCreditoComercial
        {
            get { return _FinalidadeEsCreditoComercial; }
            set { _FinalidadeEsCreditoComercial = value; }
        }

    }
}
