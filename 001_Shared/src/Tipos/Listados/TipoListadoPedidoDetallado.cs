namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The constant name orders its words differently from its value, so searches should be done by
    /// the value text.
    /// </summary>
    public class TipoListadoPedidoDetallado : TipoBaseString<TipoListadoPedidoDetallado>
    {
        /// <para>Listado Pedidos Detallado</para>
        public const string ListPedidosDetallado = "Listado Pedidos Detallado";

        /// <para>Listado DORNETEC - Agendas de Mantenimiento</para>
        public const string ListAgendaDORNETECMantenimiento = "Listado Agenda DORNETEC - Mantenimiento";
    }
}
