/*
 * Holds one follow-up entry of a pedido as plain data. Each property is a data-contract member and
 * is tagged with a column name. Those names match the columns that EntPedidoSeguimientoRequest
 * defines, including the EMLNOMAPE alias it builds for the user's name.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable, DataContract]
    public class EntPedidoSeguimientoModel
    {
        /// <summary>
        /// Backing fields start at 0, an empty string or DateTime.MinValue. A fresh instance
        /// therefore has no null strings until a setter is given null.
        /// </summary>
        long _Codigo = 0;
        long _CodigoPedido = 0;
        string _Descripcion = "";
        long _TipoVisibilidad = 0;
        /// <summary>
        /// DateTime is not nullable here, so DateTime.MinValue is the value an unset date reads as.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        long _CodigoUsuario = 0;
        /// <summary>
        /// The request declares IPSESINCI as DbType.Int16, and any Int16 value fits in this int.
        /// </summary>
        int _EsIncidencia = 0;
        string _Usuario = "";
        int _CodigoProcedencia = 0;
        int _CodigoTipoSeguimiento = 0;
        string _TipoSeguimiento = "";

        public EntPedidoSeguimientoModel() { }

        #region PROPERTIES

        [DataTableColumnAssignation("IPSCODIGO"), DataMember]
        public long Codigo { get { return _Codigo; } set { _Codigo = value; } }


        [DataTableColumnAssignation("IPSCODPED"), DataMember]
        public long CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }


        [DataTableColumnAssignation("IPSDESCRI"), DataMember]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }


        [DataTableColumnAssignation("IPSTIPVIS"), DataMember]
        public long TipoVisibilidad { get { return _TipoVisibilidad; } set { _TipoVisibilidad = value; } }


        [DataTableColumnAssignation("IPS_FECHA"), DataMember]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember, DataTableColumnAssignation("IPSCODUSU")]
        public long CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }


        [DataTableColumnAssignation("IPSESINCI"), DataMember]
        public int EsIncidencia { get { return _EsIncidencia; } set { _EsIncidencia = value; } }


        /// <summary>
        /// EMLNOMAPE is not a column of the follow-up table. It is the alias that
        /// EntPedidoSeguimientoRequest gives to the employee's first name and surname joined by a
        /// space.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMAPE"), DataMember]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }

        /// <summary>
        /// IPECODPRO belongs to DGTINMPED, the pedido table. The request reaches it through its
        /// join on IPSCODPED.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IPECODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }


        [DataTableColumnAssignation("IPSCODTIS"), DataMember]
        public int CodigoTipoSeguimiento { get { return _CodigoTipoSeguimiento; } set { _CodigoTipoSeguimiento = value; } }


        /// <summary>
        /// TSINOMBRE comes from DGTINMTIS, which the request joins on IPSCODTIS.
        /// </summary>
        [DataTableColumnAssignation("TSINOMBRE"), DataMember]
        public string TipoSeguimiento { get { return _TipoSeguimiento; } set { _TipoSeguimiento = value; } }


        #endregion
    }
}
