/*
 * Holds one pedido row as plain typed properties, each tagged with DataTableColumnAssignation
 * naming the column it corresponds to, so code that reads that attribute can pair each property
 * with a DataTable column. The column names match those in EntActualizacionPedidoRequest, which
 * carries the same data as Field objects, and this model adds the Comunidad and Promocion
 * descriptions that the request lacks. Every property starts at 0, an empty string or
 * DateTime.MinValue, so a property that is never assigned reads as that default rather than null.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Unlike the request classes, this model does not inherit GenericModel and uses native int,
    /// string and DateTime types instead of Field objects.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntActualizacionPedidoModel
    {
        #region Properties
        /// <summary>
        /// CodigoProcedencia maps to IPECODPRO, the same column as the pedido request's
        /// CodigoProcedencia, while the property request uses INMCODPRC for its procedencia code.
        /// </summary>
        private int _CodigoProcedencia = 0;
        [DataMember][DataTableColumnAssignation("IPECODPRO")] public int CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        /// <summary>
        /// The province code is a string, matching the DbType.String Field in both requests, while
        /// the municipality code is an int.
        /// </summary>
        private string _CodigoProvincia = "";
        [DataMember][DataTableColumnAssignation("INMCODPRO")] public string CodigoProvincia { get { return this._CodigoProvincia; } set { this._CodigoProvincia = value; } }

        private string _Provincia = "";
        [DataMember][DataTableColumnAssignation("PRONOMBRE")] public string Provincia { get { return this._Provincia; } set { this._Provincia = value; } }

        private int _CodigoMunicipio = 0;
        [DataMember][DataTableColumnAssignation("INMCODMUN")] public int CodigoMunicipio { get { return this._CodigoMunicipio; } set { this._CodigoMunicipio = value; } }

        private string _Municipio = "";
        [DataMember][DataTableColumnAssignation("MUNNOMBRE")] public string Municipio { get { return this._Municipio; } set { this._Municipio = value; } }

        private int _CodigoTipoFinca = 0;
        [DataMember][DataTableColumnAssignation("INMCODTIP")] public int CodigoTipoFinca { get { return this._CodigoTipoFinca; } set { this._CodigoTipoFinca = value; } }

        private string _TipoFinca = "";
        [DataMember][DataTableColumnAssignation("RTFDESCRI")] public string TipoFinca { get { return this._TipoFinca; } set { this._TipoFinca = value; } }

        private int _CodigoPedido = 0;
        [DataMember][DataTableColumnAssignation("IPECODIGO")] public int CodigoPedido { get { return this._CodigoPedido; } set { this._CodigoPedido = value; } }

        private string _NumeroPedido = "";
        [DataMember][DataTableColumnAssignation("IPENUMERO")] public string NumeroPedido { get { return this._NumeroPedido; } set { this._NumeroPedido = value; } }

        /// <summary>
        /// Each state appears twice: a numeric code (IPECODESE, IPECODESI) and a description
        /// (IEGDESCRI, INENOMBRE). These are kept in separate properties, and nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
        private int _CodigoEstadoExterno = 0;
        [DataMember][DataTableColumnAssignation("IPECODESE")] public int CodigoEstadoExterno { get { return this._CodigoEstadoExterno; } set { this._CodigoEstadoExterno = value; } }

        private string _EstadoExterno = "";
        [DataMember][DataTableColumnAssignation("IEGDESCRI")] public string EstadoExterno { get { return this._EstadoExterno; } set { this._EstadoExterno = value; } }

        private int _CodigoEstadoInterno = 0;
        [DataMember][DataTableColumnAssignation("IPECODESI")] public int CodigoEstadoInterno { get { return this._CodigoEstadoInterno; } set { this._CodigoEstadoInterno = value; } }

        private string _EstadoInterno = "";
        [DataMember][DataTableColumnAssignation("INENOMBRE")] public string EstadoInterno { get { return this._EstadoInterno; } set { this._EstadoInterno = value; } }

        private int _CodigoRemesa = 0;
        [DataMember][DataTableColumnAssignation("IPECODREM")] public int CodigoRemesa { get { return this._CodigoRemesa; } set { this._CodigoRemesa = value; } }

        private string _Remesa = "";
        [DataMember][DataTableColumnAssignation("REMDESCRI")] public string Remesa { get { return this._Remesa; } set { this._Remesa = value; } }

        private int _CodigoTipoPedido = 0;
        [DataMember][DataTableColumnAssignation("IPECODTPE")] public int CodigoTipoPedido { get { return this._CodigoTipoPedido; } set { this._CodigoTipoPedido = value; } }

        private string _TipoPedido = "";
        [DataMember][DataTableColumnAssignation("TPENOMBRE")] public string TipoPedido { get { return this._TipoPedido; } set { this._TipoPedido = value; } }

        /// <summary>
        /// DateTime.MinValue is the unset value for both dates. Because DateTime is a value type,
        /// there is no null available to mark a missing date.
        /// </summary>
        private DateTime _FechaPedido = DateTime.MinValue;
        [DataMember][DataTableColumnAssignation("IPEFECPED")] public DateTime FechaPedido { get { return this._FechaPedido; } set { this._FechaPedido = value; } }

        private DateTime _FechaFin = DateTime.MinValue;
        [DataMember][DataTableColumnAssignation("IPEFECFIN")] public DateTime FechaFin { get { return this._FechaFin; } set { this._FechaFin = value; } }

        private int _CodigoComunidad = 0;
        [DataMember][DataTableColumnAssignation("INMCODCOM")] public int CodigoComunidad { get { return this._CodigoComunidad; } set { this._CodigoComunidad = value; } }

        private int _CodigoPromocion = 0;
        [DataMember][DataTableColumnAssignation("INMCODIPR")] public int CodigoPromocion { get { return this._CodigoPromocion; } set { this._CodigoPromocion = value; } }

        /// <summary>
        /// Comunidad and Promocion have no counterpart in EntActualizacionPedidoRequest, so these
        /// two descriptions exist only on the model side.
        /// </summary>
        private string _Comunidad = "";
        [DataMember][DataTableColumnAssignation("INCDESCRI")] public string Comunidad { get { return this._Comunidad; } set { this._Comunidad = value; } }

        private string _Promocion = "";
        [DataMember][DataTableColumnAssignation("PROMOCION")] public string Promocion { get { return this._Promocion; } set { this._Promocion = value; } }

        /// <summary>
        /// Seleccionado has DataMember but no DataTableColumnAssignation, so it is serialized but
        /// not tied to any column, and it starts as false.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember] public bool Seleccionado { get { return this._Seleccionado; } set { this._Seleccionado = value; } }
        #endregion
    }
}
