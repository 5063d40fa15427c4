/*
 * Describes a query over the DGTINMGRE link table, whose rows tie an order and an expediente to a
 * related order. Each property wraps a Field that gives its column, DbType, table and label, and
 * validator attributes add numeric or length checks. The constructor registers a left join to
 * DGTINMPED, so the related order's number is read together with the link row.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    [DataContract, Serializable]
    public class EntGestionRelacionadaRequest : GenericModel
    {
        /// <summary>
        /// The key field passes six flags with the first four true, while every other field here
        /// passes four false ones.
        /// </summary>
        private Field _Codigo = new Field("IGRCODIGO", DbType.Int32, TipoTablaBD.DGTINMGRE, "Código", true, true, true, true, false, false);
        private Field _CodigoPedido = new Field("IGRCODPED", DbType.Int32, TipoTablaBD.DGTINMGRE, "Código Pedido", false, false, false, false);
        private Field _Delegacion = new Field("IGRDELEGA", DbType.String, TipoTablaBD.DGTINMGRE, "Delegación", false, false, false, false);
        private Field _CodigoExpediente = new Field("IGRCODEXP", DbType.Int32, TipoTablaBD.DGTINMGRE, "Código Expediente", false, false, false, false);
        private Field _NumeroExpediente = new Field("IGRNUMEXP", DbType.String, TipoTablaBD.DGTINMGRE, "Número Expediente", false, false, false, false);
        private Field _CodigoPedidoRelacionado = new Field("IGRCODPER", DbType.Int32, TipoTablaBD.DGTINMGRE, "Código Pedido Relacionado", false, false, false, false);
        /// <summary>
        /// This is the only field on DGTINMPED rather than DGTINMGRE, so it depends on the relation
        /// built in the constructor.
        /// </summary>
        private Field _NumeroPedidoRelacionado = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Número Pedido Relacionado", false, false, false, false);

        /// <summary>
        /// Builds the single join this request uses: a link row with IGRCODPER 7 pairs with the
        /// DGTINMPED row whose IPECODIGO is 7.
        /// </summary>
        public EntGestionRelacionadaRequest()
        {
            var conditions = new System.Collections.Generic.List<Condition>();
            // Joins on the related order code; a link row with no related order still loads.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGRE, "IGRCODPER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODIGO")));
            // Left join between the link table and the orders table; NumeroPedidoRelacionado is
            // read from the joined orders table.
            var relation = new Relation(TipoTablaBD.DGTINMGRE, TipoTablaBD.DGTINMPED, RelationType.Left, conditions);
            RelationList.Add(relation);
        }

        #region Campos

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The three code fields carry IsNumericValidator, while Codigo, the key, carries no
        /// validator at all.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoPedidoRelacionado
        {
            get { return _CodigoPedidoRelacionado; }
            set { _CodigoPedidoRelacionado = value; }
        }

        [DataMember]
        public Field NumeroPedidoRelacionado
        {
            get { return _NumeroPedidoRelacionado; }
            set { _NumeroPedidoRelacionado = value; }
        }

        /// <summary>
        /// A string column, checked against a length of 3.
        /// </summary>
        [DataMember, StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Kept as text and checked against a length of 20, whereas CodigoExpediente is an Int32
        /// column.
        /// </summary>
        [DataMember, StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        #endregion
    }
}
