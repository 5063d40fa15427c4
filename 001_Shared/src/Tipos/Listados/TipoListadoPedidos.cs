namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The last constant's value is plural ("Proveedores") while its name is singular, so matching
    /// must use the value.
    /// </summary>
    public class TipoListadoPedidos : TipoBaseString<TipoListadoPedidos>
    {
        /// <para>Listado Pedidos</para>
        public const string ListPedidos = "Listado Pedidos";

        /// <para>Listado Pedidos con Gestiones</para>
        public const string ListPedidosGestion = "Listado Pedidos con Gestiones";

        /// <para>Listado Pedidos con Proveedor</para>
        public const string ListPedidosProveedor = "Listado Pedidos con Proveedores";
    }
}
