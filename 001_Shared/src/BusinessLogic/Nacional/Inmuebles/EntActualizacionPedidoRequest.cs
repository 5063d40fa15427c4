/*
 * Carries pedido values as Field objects on top of GenericModel, each built from a column name, a
 * DbType, an empty third argument and a display label. The column names and types line up with the
 * DataTableColumnAssignation names and property types of EntActualizacionPedidoModel, so a value
 * in one can be matched to the other by column name. The request stops at the promotion code and
 * has no Comunidad or Promocion description Fields.
 */
using Generic.ModeledBusiness;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Only the DataMember properties belong to the data contract, whereas Serializable-based
    /// serialization writes the private Field backing fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntActualizacionPedidoRequest : GenericModel
    {
        #region Properties
        /// <summary>
        /// The procedencia code here is bound to IPECODPRO, a pedido column, and is typed Int32 to
        /// match the model's int property.
        /// </summary>
        private Field _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, "", "Código Procedencia");
        [DataMember] public Field CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        private Field _CodigoProvincia = new Field("INMCODPRO", DbType.String, "", "Código Provincia");
        [DataMember] public Field CodigoProvincia { get { return this._CodigoProvincia; } set { this._CodigoProvincia = value; } }

        private Field _Provincia = new Field("PRONOMBRE", DbType.String, "", "Provincia");
        [DataMember] public Field Provincia { get { return this._Provincia; } set { this._Provincia = value; } }

        private Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, "", "Código Municipio");
        [DataMember] public Field CodigoMunicipio { get { return this._CodigoMunicipio; } set { this._CodigoMunicipio = value; } }

        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, "", "Municipio");
        [DataMember] public Field Municipio { get { return this._Municipio; } set { this._Municipio = value; } }

        private Field _CodigoTipoFinca = new Field("INMCODTIP", DbType.Int32, "", "Código Tipo Finca");
        [DataMember] public Field CodigoTipoFinca { get { return this._CodigoTipoFinca; } set { this._CodigoTipoFinca = value; } }

        private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, "", "Tipo Finca");
        [DataMember] public Field TipoFinca { get { return this._TipoFinca; } set { this._TipoFinca = value; } }

        /// <summary>
        /// CodigoPedido (Int32) and NumeroPedido (String) are two separate Fields bound to separate
        /// columns.
        /// </summary>
        private Field _CodigoPedido = new Field("IPECODIGO", DbType.Int32, "", "Código Pedido");
        [DataMember] public Field CodigoPedido { get { return this._CodigoPedido; } set { this._CodigoPedido = value; } }

        private Field _NumeroPedido = new Field("IPENUMERO", DbType.String, "", "Numero Pedido");
        [DataMember] public Field NumeroPedido { get { return this._NumeroPedido; } set { this._NumeroPedido = value; } }

        /// <summary>
        /// The external and internal states each pair an Int32 code Field with a String description
        /// Field, and each description sits under a different column prefix from its code.
        /// </summary>
        private Field _CodigoEstadoExterno = new Field("IPECODESE", DbType.Int32, "", "Código Estado Externo");
        [DataMember] public Field CodigoEstadoExterno { get { return this._CodigoEstadoExterno; } set { this._CodigoEstadoExterno = value; } }

        private Field _EstadoExterno = new Field("IEGDESCRI", DbType.String, "", "Estado Externo");
        [DataMember] public Field EstadoExterno { get { return this._EstadoExterno; } set { this._EstadoExterno = value; } }

        private Field _CodigoEstadoInterno = new Field("IPECODESI", DbType.Int32, "", "Código Estado Interno");
        [DataMember] public Field CodigoEstadoInterno { get { return this._CodigoEstadoInterno; } set { this._CodigoEstadoInterno = value; } }

        private Field _EstadoInterno = new Field("INENOMBRE", DbType.String, "", "Estado Interno");
        [DataMember] public Field EstadoInterno { get { return this._EstadoInterno; } set { this._EstadoInterno = value; } }

        private Field _CodigoRemesa = new Field("IPECODREM", DbType.Int32, "", "Código Remesa");
        [DataMember] public Field CodigoRemesa { get { return this._CodigoRemesa; } set { this._CodigoRemesa = value; } }

        private Field _Remesa = new Field("REMDESCRI", DbType.String, "", "Remesa");
        [DataMember] public Field Remesa { get { return this._Remesa; } set { this._Remesa = value; } }

        /// <summary>
        /// CodigoTipoPedido and TipoPedido follow the same code-and-description pairing as the
        /// states, with the description under the TPE prefix.
        /// </summary>
        private Field _CodigoTipoPedido = new Field("IPECODTPE", DbType.Int32, "", "Código Tipo Pedido");
        [DataMember] public Field CodigoTipoPedido { get { return this._CodigoTipoPedido; } set { this._CodigoTipoPedido = value; } }

        private Field _TipoPedido = new Field("TPENOMBRE", DbType.String, "", "Tipo Pedido");
        [DataMember] public Field TipoPedido { get { return this._TipoPedido; } set { this._TipoPedido = value; } }

        /// <summary>
        /// FechaPedido and FechaFin are the two DateTime Fields. The model's matching properties
        /// default to DateTime.MinValue.
        /// </summary>
        private Field _FechaPedido = new Field("IPEFECPED", DbType.DateTime, "", "Fecha Pedido");
        [DataMember] public Field FechaPedido { get { return this._FechaPedido; } set { this._FechaPedido = value; } }

        private Field _FechaFin = new Field("IPEFECFIN", DbType.DateTime, "", "Fecha Fin");
        [DataMember] public Field FechaFin { get { return this._FechaFin; } set { this._FechaFin = value; } }

        /// <summary>
        /// CodigoComunidad and CodigoPromocion are the last Fields, and unlike in the model, no
        /// description Field follows either code.
        /// </summary>
        private Field _CodigoComunidad = new Field("INMCODCOM", DbType.Int32, "", "Código Comunidad");
        [DataMember] public Field CodigoComunidad { get { return this._CodigoComunidad; } set { this._CodigoComunidad = value; } }

        private Field _CodigoPromocion = new Field("INMCODIPR", DbType.Int32, "", "Código Promoción");
        [DataMember] public Field CodigoPromocion { get { return this._CodigoPromocion; } set { this._CodigoPromocion = value; } }

        /// <summary>
        /// Seleccionado is a plain bool, false by default, and the one member not wrapped in a
        /// Field.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember] public bool Seleccionado { get { return this._Seleccionado; } set { this._Seleccionado = value; } }
        #endregion
    }
}
