/*
 * Holds one row of the detailed order listing as plain typed properties, each tagged with
 * DataTableColumnAssignation naming its column. The column names match the first arguments of the
 * Field definitions in EntListadoPedidoDetalladoRequest, so the request describes the columns and
 * this class carries their values. IPECODIGO, behind CodigoPedido, is the one column with no
 * matching Field there. Every property is a bare get/set over a private field with no validation,
 * so instances are filled and read only through these properties.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Two serialization paths apply: [Serializable] lets field-based serializers copy the private
    /// members, while [DataContract] makes DataContractSerializer send only the [DataMember]
    /// properties, so a new property needs [DataMember] to cross a data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntListadoPedidoDetalladoModel
    {
        #region Miembros

        /// <summary>
        /// Numeric, date and string members all start at neutral defaults (0, empty string,
        /// DateTime.MinValue), so a row never filled still returns non-null values, and a caller
        /// cannot tell a real 0 or empty value from an unset one.
        /// </summary>
        private Int32 _CodigoPedido = 0;
        private Int32 _CodigoProcedencia = 0;
        private Int32 _CodigoProveedor = 0;
        private Int32 _CodigoDelegacion = 0;
        /// <summary>
        /// Penalizacion is Decimal while Ingreso and Gasto are Double, so arithmetic mixing them
        /// needs an explicit cast in C#.
        /// </summary>
        private Decimal _Penalizacion = 0;
        /// <summary>
        /// An unset date reads as DateTime.MinValue, so comparisons against any real date treat it
        /// as the earlier one.
        /// </summary>
        private DateTime _FechaPedido = DateTime.MinValue;
        /// <summary>
        /// Text members default to an empty string rather than null, so string calls on a fresh
        /// instance do not throw; a setter still accepts null.
        /// </summary>
        private String _Delegacion = "";
        private Int32 _CodigoCliente = 0;
        private Int32 _CodigoProvincia = 0;
        private String _Pedido = "";
        private DateTime _FechaFin = DateTime.MinValue;
        private String _EstadoInterno = "";
        private String _EstadoExterno = "";
        private String _NIFCliente = "";
        private String _Cliente = "";
        private String _Proveedor = "";
        private String _Provincia = "";
        private String _Procedencia = "";
        private Int32 _CodigoMunicipio = 0;
        private String _Municipio = "";
        private Double _Ingreso = 0;
        private Double _Gasto = 0;
        private Int32 _CodigoTipoPedido = 0;
        private String _TipoPedido = "";
        private Int32 _CodigoTipoFinca = 0;
        private String _TipoFinca = "";
        private String _Entidad = "";
        private String _Activo = "";
        private String _LineaFactura = "";
        private String _Direccion = "";
        private String _Tutor = "";
        /// <summary>
        /// Second-client data mirrors the first client's code, NIF and name, under its own columns
        /// CODSEGCLI, NIFSEGCLI and SEGCLIENTE.
        /// </summary>
        private Int32 _CodigoSegundoCliente = 0;
        private String _NIFSegundoCliente = "";
        private String _SegundoCliente = "";

        #endregion Miembros

        #region Constructores

        /// <summary>
        /// Leaves every member at the defaults set above; it is the only constructor.
        /// </summary>
        public EntListadoPedidoDetalladoModel()
        {

        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Property order does not follow field order; DataContractSerializer sorts [DataMember]
        /// members that have no Order alphabetically, so reordering properties does not change the
        /// serialized layout.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODIGO")]
        public Int32 CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODPROC")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODPROVE")]
        public Int32 CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODDEL")]
        public Int32 CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PENALIZACION")]
        public Decimal Penalizacion
        {
            get { return _Penalizacion; }
            set { _Penalizacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FECHPED")]
        public DateTime FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELEG")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Most entities appear as a code and text pair (CodigoCliente with Cliente,
        /// CodigoProvincia with Provincia, and so on); each is set on its own, so nothing here
        /// keeps a pair consistent.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODCLIE")]
        public Int32 CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODPROV")]
        public Int32 CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PEDIDO")]
        public String Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FECHFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ESTADOINT")]
        public String EstadoInterno
        {
            get { return _EstadoInterno; }
            set { _EstadoInterno = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ESTADOEXT")]
        public String EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }
        /// <summary>
        /// EMLTUTOR is not a plain column: the request's Tutor Field builds it by joining the
        /// tutor's first name and surname with a space and naming the result EMLTUTOR.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMLTUTOR")]
        public String Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NIFCLIENTE")]
        public String NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CLIENTE")]
        public String Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODSEGCLI")]
        public Int32 CodigoSegundoCliente
        {
            get { return _CodigoSegundoCliente; }
            set { _CodigoSegundoCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NIFSEGCLI")]
        public String NIFSegundoCliente
        {
            get { return _NIFSegundoCliente; }
            set { _NIFSegundoCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SEGCLIENTE")]
        public String SegundoCliente
        {
            get { return _SegundoCliente; }
            set { _SegundoCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROVEEDOR")]
        public String Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROVINCIA")]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROCEDENCIA")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGRESO")]
        public Double Ingreso
        {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GASTO")]
        public Double Gasto
        {
            get { return _Gasto; }
            set { _Gasto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TIPOPEDIDO")]
        public String TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODMUN")]
        public Int32 CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODTIP")]
        public Int32 CodigoTipoFinca
        {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RTFDESCRI")]
        public String TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMENTIDA")]
        public String Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMREF")]
        public String Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMLINFAC")]
        public String LineaFactura
        {
            get { return _LineaFactura; }
            set { _LineaFactura = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMDIRECC")]
        public String Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// CODTIPOPEDIDO is the matching column in the request, where it is filter number 11.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODTIPOPEDIDO")]
        public Int32 CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }
        #endregion
    }
}
