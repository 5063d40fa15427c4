namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The first three constant names spell "Unidaddes", so references must use that spelling. The
    /// values themselves read "Unidades".
    /// </summary>
    public class TipoListadoUnidadOperativa : TipoBaseString<TipoListadoUnidadOperativa>
    {
        /// <para>Listado Unidades Operativas</para>
        public const string ListUnidaddesOperativas = "Unidades Operativas";

        /// <para>Listado Unidades Operativas con Productos</para>
        public const string ListUnidaddesOperativasProductos = "Unidades Operativas con Productos";

        /// <para>Listado Unidades Operativas con Productos y su Precio</para>
        public const string ListUnidaddesOperativasProductosPrecio = "Unidades Operativas con Productos y Precios";

        /// <para>Listado Unidades Operativas con Cuentas Contables</para>
        public const string ListUnidadesOperativasCuentasContables = "Unidades Operativas con Cuentas Contables";

        /// <para>Listado Unidades Operativas  Tesoreria</para>
        public const string ListUnidadesOperativasTesoreria = "Unidades Operativas Tesorería";

        /// <para>Listado Unidades Operativas con oportunidad de venta y gestor sareb</para>
        public const string ListUnidadesOperativasOportunidadVenta = "Unidades Operativas con Oportunidad Venta";
    }
}
