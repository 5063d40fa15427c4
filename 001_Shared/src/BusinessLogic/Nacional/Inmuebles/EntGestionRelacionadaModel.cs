/*
 * Holds one gestión relacionada row, linking a pedido and an expediente to another pedido. Each
 * property is tied by DataTableColumnAssignation to the column that supplies it. Integer codes
 * default to 0 and strings to empty.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Generic.Data;
using Generic.Definitions;
using Generic.ModeledBusiness;

using Shared.Tipos;

using Generic.Utils;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntGestionRelacionadaModel
    {
        #region Declaración de Variables
        private int _Codigo = 0;
        private int _CodigoPedido = 0;
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        private int _CodigoPedidoRelacionado = 0;
        private string _NumeroPedidoRelacionado = "";
        #endregion

        #region Ctor
        public EntGestionRelacionadaModel()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("IGRCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }
        [DataMember]
        [DataTableColumnAssignation("IGRCODPED")]
        public int CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }
        [DataMember]
        [DataTableColumnAssignation("IGRDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember]
        [DataTableColumnAssignation("IGRCODEXP")]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataMember]
        [DataTableColumnAssignation("IGRNUMEXP")]
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }
        /// <summary>
        /// CodigoPedidoRelacionado (IGRCODPER) is a second pedido code beside CodigoPedido
        /// (IGRCODPED). The two are stored separately, and nothing here requires them to differ.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IGRCODPER")]
        public int CodigoPedidoRelacionado { get { return _CodigoPedidoRelacionado; } set { _CodigoPedidoRelacionado = value; } }
        /// <summary>
        /// NumeroPedidoRelacionado maps to IPENUMERO, which is outside the IGR column set.
        /// IPENUMERO is the DGTINMPED pedido number column in EntEnvioPedidoRequest, so any table
        /// used to fill this model needs that column alongside the IGR ones.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPENUMERO")]
        public string NumeroPedidoRelacionado { get { return _NumeroPedidoRelacionado; } set { _NumeroPedidoRelacionado = value; } }
        #endregion
    }
}
