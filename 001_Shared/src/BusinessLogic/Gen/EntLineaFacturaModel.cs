/*
 * Holds one invoice line as a plain, serializable data holder. The line links to its invoice only
 * through the IdFactura number, not through an object reference. Besides the ids for delegación,
 * provincia, producto and impuesto, it carries their names already resolved to text, plus its
 * quantity, unit price, tax percentage, amount and sales account. As in the invoice model, every
 * property simply stores or returns its field, so Importe and the tax figures are whatever the
 * filling code assigns.
 */
namespace Shared.BusinessLogic.Gen
{
    using System;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;

    /// <summary>
    /// Declares no constructor, so only the implicit parameterless one exists and each field takes
    /// its initializer value. Serialization follows the same rules as the invoice model: members
    /// marked DataMemberAttribute for data contracts, and private fields for field-based
    /// formatters.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntLineaFacturaModel
    {
        private int _Id = 0;
        /// <summary>
        /// IdFactura is the only tie back to the owning invoice. Adding a line to an invoice's
        /// LineasFactura does not set it, and changing it does not move the line between lists.
        /// </summary>
        private int _IdFactura = 0;
        private int _IdDelegacion = 0;
        private int _IdProvincia = 0;
        private int _IdProductoUnidadOperativa = 0;
        /// <summary>
        /// These three identifiers are strings, unlike the integer ids around them, and they
        /// default to "" rather than 0.
        /// </summary>
        private string _IdExpediente = "";
        private string _IdReferenciaCliente = "";
        private string _IdOperacion = "";
        private string _Concepto = "";
        /// <summary>
        /// Cantidad is an int, so a line cannot hold a fractional quantity.
        /// </summary>
        private int _Cantidad = 0;
        /// <summary>
        /// Null here means no unit price was given. C# lifted arithmetic carries that null through,
        /// so Cantidad 3 times a null PrecioUnitario yields null, not 0, and callers have to handle
        /// it before using the result as a decimal.
        /// </summary>
        private Nullable<decimal> _PrecioUnitario = null;
        private int _IdImpuestoAplicable = 0;
        private decimal _Importe = 0;
        private string _CodigoOportunidad = "";
        private int _IdProducto = 0;

        private string _Delegacion = "";
        private string _Provincia = "";
        private string _Producto = "";
        private string _ImpuestoAplicable = "";
        /// <summary>
        /// The percentage is stored as supplied; nothing in this class applies it to Importe or
        /// checks it against IdImpuestoAplicable.
        /// </summary>
        private decimal _PorcentajeImpuestoAplicable = 0;

        private int _IdServicioProducto = 0;
        private string _ServicioDescripcionAbreviada = "";

        private string _CuentaContableVentas = "";




        [DataMemberAttribute]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdFactura")]
        public int IdFactura
        {
            get { return _IdFactura; }
            set { _IdFactura = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdProductoUnidadOperativa")]
        public int IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdProducto")]
        public int IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdExpediente")]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdReferenciaCliente")]
        public string IdReferenciaCliente
        {
            get { return _IdReferenciaCliente; }
            set { _IdReferenciaCliente = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdOperacion")]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Concepto")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Cantidad")]
        public int Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("PrecioUnitario")]
        public Nullable<decimal> PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set { _PrecioUnitario = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdImpuestoAplicable")]
        public int IdImpuestoAplicable
        {
            get { return _IdImpuestoAplicable; }
            set { _IdImpuestoAplicable = value; }
        }

        /// <summary>
        /// The name properties in this group are tagged with "Nombre…" column names that differ
        /// from the property names, and they are not kept in step with the matching Id properties.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("NombreProvincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("NombreProducto")]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("NombreImpuestoAplicable")]
        public string ImpuestoAplicable
        {
            get { return _ImpuestoAplicable; }
            set { _ImpuestoAplicable = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("PorcentajeImpuestoAplicable")]
        public decimal PorcentajeImpuestoAplicable
        {
            get { return _PorcentajeImpuestoAplicable; }
            set { _PorcentajeImpuestoAplicable = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdServicioProducto")]
        public int IdServicioProducto
        {
            get { return _IdServicioProducto; }
            set { _IdServicioProducto = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("ServicioDescripcionAbreviada")]
        public string ServicioDescripcionAbreviada
        {
            get { return _ServicioDescripcionAbreviada; }
            set { _ServicioDescripcionAbreviada = value; }
        }

        /// <summary>
        /// Tagged "Numero1", the same tag the invoice model uses for CuentaContableClientes, so the
        /// column name alone does not show which account a value belongs to.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("Numero1")]
        public string CuentaContableVentas
        {
            get { return _CuentaContableVentas; }
            set { _CuentaContableVentas = value; }
        }

        /// <summary>
        /// Importe is stored, not derived, so for example Cantidad 2 and PrecioUnitario 50 still
        /// leave Importe at 0 until it is assigned.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("CodigoOportunidad")]
        public string CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }
    }
}
