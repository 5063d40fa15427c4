/*
 * Describes how pedido follow-up entries are queried and validated. Each Field gives a column, its
 * DbType, the table it belongs to and a display label. The constructor adds three inner joins from
 * DGTINMPSE to the employee, pedido and follow-up-type tables. Through these joins the user name,
 * the procedencia code and the type name are read alongside each follow-up row. Each property
 * exposes one Field and carries its validation attributes. RelationList comes from GenericModel
 * and is filled once per instance during construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable, DataContract]
    public class EntPedidoSeguimientoRequest : GenericModel
    {
        #region BUSINESS FIELD
        /// <summary>
        /// _Codigo is the only Field whose first boolean arguments are all true. Some Fields pass
        /// eight arguments and others ten.
        /// </summary>
        Field
        _Codigo = new Field("IPSCODIGO", DbType.Int32, TipoTablaBD.DGTINMPSE, "Código", true, true, true, true, false, false),
        _CodigoPedido = new Field("IPSCODPED", DbType.Int32, TipoTablaBD.DGTINMPSE, "Código Pedido", false, false, false, true),
        _Descripcion = new Field("IPSDESCRI", DbType.String, TipoTablaBD.DGTINMPSE, "Descripción", false, false, false, true),
        _TipoVisibilidad = new Field("IPSTIPVIS", DbType.Int32, TipoTablaBD.DGTINMPSE, "Tipo Visibilidad", false, false, false, false),
        _Fecha = new Field("IPS_FECHA", DbType.DateTime, TipoTablaBD.DGTINMPSE, "Fecha", false, false, false, true),
        _CodigoUsuario = new Field("IPSCODUSU", DbType.Int32, TipoTablaBD.DGTINMPSE, "Código Usuario", false, false, false, false),
        _EsIncidencia = new Field("IPSESINCI", DbType.Int16, TipoTablaBD.DGTINMPSE, "Es Incidencia", false, false, false, false),
        _CodigoTipoSeguimiento = new Field("IPSCODTIS", DbType.Int32, TipoTablaBD.DGTINMPSE, "Código Tipo Seguimiento", false, false, false, false, false, false),
        _Usuario = new Field("EMLNOMBRE" + " + ' '" + " + " + "EMLAPELLI AS EMLNOMAPE", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false),
        _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Procedencia", false, false, false, true, false, false),
        _TipoSeguimiento = new Field("TSINOMBRE", DbType.String, TipoTablaBD.DGTINMTIS, "Tipo Seguimiento", false, false, false, false, false, false);
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Every Relation pairs DGTINMPSE with another table on a single Condition. Because the
        /// joins are inner, a follow-up row with no matching employee, pedido or type has no joined
        /// row.
        /// </summary>
        public EntPedidoSeguimientoRequest()
            : base()
        {
            // Links the user code stored on the follow-up to the employee table, and this is what
            // supplies EMLNOMAPE.
            var rls = new List<Condition>();
            rls.Add(new Condition(TipoTablaBD.DGTINMPSE.ToString() + "." + "IPSCODUSU", TipoTablaBD.INTEMPLEA.ToString() + "." + "EMLCODUSU"));
            var rl = new Relation(TipoTablaBD.DGTINMPSE, TipoTablaBD.INTEMPLEA, RelationType.Inner, rls);
            RelationList.Add(rl);

            // A new list is created for each relation, so each Relation is built with only its own
            // condition.
            rls = new List<Condition>();
            // Links the follow-up to its pedido, and this is the source of IPECODPRO.
            rls.Add(new Condition(TipoTablaBD.DGTINMPSE.ToString() + "." + "IPSCODPED", TipoTablaBD.DGTINMPED.ToString() + "." + "IPECODIGO"));
            rl = new Relation(TipoTablaBD.DGTINMPSE, TipoTablaBD.DGTINMPED, RelationType.Inner, rls);
            RelationList.Add(rl);

            rls = new List<Condition>();
            // Links the follow-up to its type, and this is the source of TSINOMBRE.
            rls.Add(new Condition(TipoTablaBD.DGTINMPSE.ToString() + "." + "IPSCODTIS", TipoTablaBD.DGTINMTIS.ToString() + "." + "TSICODIGO"));
            rl = new Relation(TipoTablaBD.DGTINMPSE, TipoTablaBD.DGTINMTIS, RelationType.Inner, rls);
            RelationList.Add(rl);
        }


        #endregion

        #region PROPERTIES
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// The pedido code must be present and numeric.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        public Field CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }

        [DataMember()]
        public Field TipoSeguimiento { get { return _TipoSeguimiento; } set { _TipoSeguimiento = value; } }

        /// <summary>
        /// Descripcion is required and limited to 5000 characters.
        /// </summary>
        [Generic.Validation.StringLengthValidator(5000)]
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public Field TipoVisibilidad { get { return _TipoVisibilidad; } set { _TipoVisibilidad = value; } }

        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.DateFormatValidator()]
        public Field Fecha { get { return _Fecha; } set { _Fecha = value; } }

        /// <summary>
        /// The user code is required and must be numeric, even though its Field passes false in
        /// every boolean position.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public Field CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }

        [Generic.Validation.StringLengthValidator(101), DataMember()]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }

        [DataMember()]
        [Generic.Validation.IsNumericValidator()]
        public Field EsIncidencia { get { return _EsIncidencia; } set { _EsIncidencia = value; } }

        [Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        /// <summary>
        /// The follow-up type is required. Its column also drives the DGTINMTIS join.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        public Field CodigoTipoSeguimiento { get { return _CodigoTipoSeguimiento; } set { _CodigoTipoSeguimiento = value; } }
        #endregion
    }
}
