/*
 * Describes how DGTINMPPN rows are queried and checked. Each Field gives a column name or SQL
 * expression, its DbType, the table it belongs to, a display label and further flags; some also
 * name a lookup kind or an enum type. Six fields get a FilterOrder from 1 to 6. The constructor
 * adds five left outer joins to the inherited RelationList: penalty to order, order to provider,
 * penalty to penalty type, order to procedencia, and order to employee under an alias. Validator
 * attributes on the properties set which values are required, numeric, dates or length-limited.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.ModeledBusiness;
    using Generic.ModeledService;
    using Generic.Validation;

    [Serializable]
    [DataContract]
    public class EntPenalizacionPedidoRequest : GenericModel
    {
        /// <summary>
        /// The only field declared with true in its first three flags; the other fields pass false
        /// there.
        /// </summary>
        Field _Codigo = new Field("PPNCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMPPN, "Código", true, true, true, true, false, false);
        Field _CodigoPedido = new Field("PPNCODPED", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTINMPPN, "Código Pedido", false, false, false, true, false, false);
        /// <summary>
        /// Declares the TipoPenalizacion lookup with a null type argument, where _ACargode passes
        /// an enum type and null instead.
        /// </summary>
        Field _CodigoTipoPenalizacion = new Field("PPNCODTPN", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTINMPPN, "Código Tipo Penalización", false, false, false, true, null, Tipos.TipoBusqueda.TipoPenalizacion) { FilterOrder = 3 };
        Field _Fecha = new Field("PPN_FECHA", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTINMPPN, "Fecha", false, false, false, false, false, true) { FilterOrder = 4 };
        Field _Importe = new Field("PPNIMPORT", System.Data.DbType.Decimal, Tipos.TipoTablaBD.DGTINMPPN, "Importe", false, false, false, false, false, false);
        Field _ACargode = new Field("PPNACARGO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTINMPPN, "A Cargo de", false, false, false, true, typeof(Shared.Tipos.Inmuebles.TipoACargo), null) { FilterOrder = 5 };
        Field _Descripcion = new Field("PPNDESCRI", System.Data.DbType.String, Tipos.TipoTablaBD.DGTINMPPN, "Descripción", false, false, false, false, false, false);
        /// <summary>
        /// Read from DGTINMPED, so it needs the PPNCODPED join added first in the constructor.
        /// </summary>
        Field _NumeroPedido = new Field("IPENUMERO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTINMPED, "Número Pedido", false, false, false, false, false, true) { FilterOrder = 2 };
        Field _TipoPenalizacion = new Field("TPNNOMBRE", System.Data.DbType.String, Tipos.TipoTablaBD.DGTINMTPN, "Tipo Penalización", false, false, false, false, false, false);
        Field _CodigoProveedor = new Field("PRVCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.INTPROVEE, "Código Proveedor", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Proveedor) { FilterOrder = 6 };
        Field _Proveedor = new Field("PRVNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// FilterOrder 1 puts procedencia first among the ordered filters, ahead of NumeroPedido
        /// (2), type (3), date (4), A Cargo de (5) and provider (6).
        /// </summary>
        Field _CodigoProcedencia = new Field("PROCODIGO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTPROCED, "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        Field _CodigoTutor = new Field("IPECODUSU", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTINMPED, "Código Tutor", false, false, false, false, false, false);
        /// <summary>
        /// string.Format yields "INTEMPLEATUTOR.EMLNOMBRE + ' ' + INTEMPLEATUTOR.EMLAPELLI AS
        /// EMLTUTOR". That is one concatenated column named EMLTUTOR. It only resolves because the
        /// constructor joins the employee table under the INTEMPLEATUTOR alias.
        /// </summary>
        Field _Tutor = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEATUTOR.EMLNOMBRE", "INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false, false, false);

        /// <summary>
        /// Declared with an empty table string, and none of the constructor's relations reach it.
        /// </summary>
        Field _IngresoEstimado = new Field("NADA", System.Data.DbType.Decimal, "", "Total Ingreso", false, false, false, false, false, false);

        public EntPenalizacionPedidoRequest() : base()
        {
            // Joins DGTINMPPN.PPNCODPED to DGTINMPED.IPECODIGO as a left outer join, so penalty
            // rows keep their own columns even when no order row matches. This relation comes
            // first; the later joins whose conditions use DGTINMPED columns follow it.
            var PPNCODPED = new List<Condition> { new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMPPN, "PPNCODPED"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMPED, "IPECODIGO")) };
            var RelPPNCODPED = new Relation(Shared.Tipos.TipoTablaBD.DGTINMPPN, Shared.Tipos.TipoTablaBD.DGTINMPED, RelationType.LeftOuterJoin, PPNCODPED);
            RelationList.Add(RelPPNCODPED);

            // The provider is taken from the order's IPECODPRV, not from any column of the penalty
            // row.
            var IPECODPRV = new List<Condition> { new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMPED, "IPECODPRV"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTPROVEE, "PRVCODIGO")) };
            Relation RelPRVCODPRV = new Relation(Shared.Tipos.TipoTablaBD.DGTINMPED, Tipos.TipoTablaBD.INTPROVEE, RelationType.LeftOuterJoin, IPECODPRV);
            RelationList.Add(RelPRVCODPRV);

            // Joins the penalty type table directly from the penalty row through PPNCODTPN =
            // TPNCODIGO.
            var PPNCODTPN = new List<Condition> { new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMPPN, "PPNCODTPN"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMTPN, "TPNCODIGO")) };
            Relation RelPENCODTPN = new Relation(Shared.Tipos.TipoTablaBD.DGTINMPPN, Shared.Tipos.TipoTablaBD.DGTINMTPN, RelationType.LeftOuterJoin, PPNCODTPN);
            RelationList.Add(RelPENCODTPN);

            // The procedencia is taken from the order's IPECODPRO column.
            var IPECODPRO = new List<Condition> { new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMPED, "IPECODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")) };
            Relation RelIPECODPRO = new Relation(Tipos.TipoTablaBD.DGTINMPED, Tipos.TipoTablaBD.DGTPROCED, RelationType.LeftOuterJoin, IPECODPRO);
            RelationList.Add(RelIPECODPRO);

            // The employee table is joined under the alias INTEMPLEATUTOR, and both this condition
            // and the _Tutor expression must use that same prefix.
            string IPECODUSU = string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMPED, "IPECODUSU");
            string EMLCODUSU = string.Format("{0}.{1}", "INTEMPLEATUTOR", "EMLCODUSU");
            var RelIPECODUSU = new Relation(Tipos.TipoTablaBD.DGTINMPED, string.Format("{0} INTEMPLEATUTOR", Shared.Tipos.TipoTablaBD.INTEMPLEA), RelationType.LeftOuterJoin
                , new List<Condition> { new Condition(IPECODUSU, EMLCODUSU) });
            RelationList.Add(RelIPECODUSU);
        }

        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }
        /// <summary>
        /// A penalty must point to an order, so CodigoPedido is required.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field CodigoPedido { get => _CodigoPedido; set => _CodigoPedido = value; }
        [DataMember]
        public Field CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }
        [DataMember]
        public Field CodigoProveedor { get => _CodigoProveedor; set => _CodigoProveedor = value; }
        /// <summary>
        /// Required, even though its Field also carries a lookup kind for searching.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field CodigoTipoPenalizacion { get => _CodigoTipoPenalizacion; set => _CodigoTipoPenalizacion = value; }
        [DataMember]
        public Field Procedencia { get => _Procedencia; set => _Procedencia = value; }
        [DataMember]
        public Field TipoPenalizacion { get => _TipoPenalizacion; set => _TipoPenalizacion = value; }
        /// <summary>
        /// Only checks the date format; no range is enforced here.
        /// </summary>
        [DataMember]
        [DateFormatValidator()]
        public Field Fecha { get => _Fecha; set => _Fecha = value; }
        [IsNumericValidator()]
        [DataMember]
        public Field Importe { get => _Importe; set => _Importe = value; }
        /// <summary>
        /// Required and numeric; the Field also names TipoACargo as its type.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field ACargode { get => _ACargode; set => _ACargode = value; }
        /// <summary>
        /// Descripcion is limited to 500 characters.
        /// </summary>
        [StringLengthValidator(500)]
        [DataMember]
        public Field Descripcion { get => _Descripcion; set => _Descripcion = value; }
        [DataMember]
        public Field NumeroPedido { get => _NumeroPedido; set => _NumeroPedido = value; }
        [DataMember]
        public Field Proveedor { get => _Proveedor; set => _Proveedor = value; }
        [DataMember]
        public Field IngresoEstimado { get => _IngresoEstimado; set => _IngresoEstimado = value; }
        [DataMember]
        public Field CodigoTutor { get => _CodigoTutor; set => _CodigoTutor = value; }
        [DataMember]
        public Field Tutor { get => _Tutor; set => _Tutor = value; }
    }
}
#pragma warning restore CS0067
