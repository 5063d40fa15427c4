/*
 * Describes a queryable model of the DGTINMPCL rows that link a pedido to a persona, each exposed
 * as a Field that names its column, DbType, owning table and label. The constructor registers two
 * inner-join relations on the inherited RelationList. The Nombre, NIF, EMail, Numero and
 * FechaPedido fields point at the joined DGTPERSON and DGTINMPED tables rather than at DGTINMPCL.
 * Only CodigoPedido and CodigoPersona carry validation attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntPedidoClientesRequest : GenericModel
    {
        /// <summary>
        /// Both relations start from DGTINMPCL: the first matches IPCCODPER to DGTPERSON.PERCODIGO,
        /// the second matches IPCCODPED to DGTINMPED.IPECODIGO. Because both are inner joins, a
        /// link row with no matching persona or pedido drops out of any query built on them instead
        /// of showing empty person or order columns.
        /// </summary>
        public EntPedidoClientesRequest()
        {
            List<Condition> conditionsToPersona = new List<Condition>();
            conditionsToPersona.Add(new Condition(@TipoTablaBD.DGTINMPCL + "." + @"IPCCODPER", @TipoTablaBD.DGTPERSON + "." + @"PERCODIGO"));
            Relation relationToPersona = new Relation(@TipoTablaBD.DGTINMPCL, @TipoTablaBD.DGTPERSON, RelationType.InnerJoin, conditionsToPersona);
            this.RelationList.Add(relationToPersona);

            List<Condition> conditionsToPedido = new List<Condition>();
            conditionsToPedido.Add(new Condition(@TipoTablaBD.DGTINMPCL + "." + @"IPCCODPED", @TipoTablaBD.DGTINMPED + "." + @"IPECODIGO"));
            Relation relationToPedidos = new Relation(@TipoTablaBD.DGTINMPCL, @TipoTablaBD.DGTINMPED, RelationType.InnerJoin, conditionsToPedido);
            this.RelationList.Add(relationToPedidos);
        }

        /// <summary>
        /// The key column is declared as DbType.Int32, while the two link columns below are
        /// declared as strings.
        /// </summary>
        Field _Codigo = new Field("IPCCODIGO", DbType.Int32, TipoTablaBD.DGTINMPCL, "Código", true, true, true, true);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Declared as DbType.String yet marked IsNumericValidator and RequiredFieldValidator, so
        /// the value is held as text but must be present and numeric; it is the IPCCODPED side of
        /// the pedido join.
        /// </summary>
        private Field _CodigoPedido = new Field("IPCCODPED", DbType.String, TipoTablaBD.DGTINMPCL, "Código Pedido", false, false, false, true, false, false);
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        private Field _CodigoPersona = new Field("IPCCODPER", DbType.String, TipoTablaBD.DGTINMPCL, "Código Persona", false, false, true, false, false, false);
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoPersona
        {
            get { return _CodigoPersona; }
            set { _CodigoPersona = value; }
        }

        /// <summary>
        /// From here on the fields belong to DGTPERSON or DGTINMPED, the tables joined in the
        /// constructor, so they describe columns reached through those relations and not columns of
        /// DGTINMPCL itself.
        /// </summary>
        private Field _Nombre = new Field("PERNOMBRE", DbType.String, TipoTablaBD.DGTPERSON, "Nombre Persona", false, false, false, false);
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _NIF = new Field("PERNUMNIF", DbType.String, TipoTablaBD.DGTPERSON, "NIF Persona", false, false, false, false);
        [DataMember]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        private Field _Numero = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Número", false, false, false, false);
        [DataMember]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private Field _FechaPedido = new Field("IPEFECPED", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Pedido", false, false, false, false);
        [DataMember]
        public Field FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }

        private Field _EMail = new Field("PER_EMAIL", DbType.String, TipoTablaBD.DGTPERSON, "Email", false, false, false, false);
        [DataMember]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
    }
}
