namespace Shared.Tipos {
    /// <summary>
    /// Holds enum types for sales; it has no members of its own.
    /// </summary>
    public class Venta {
        /// <summary>
        /// Tipos de descuento en la reserva
        /// </summary>
        public enum TipoDescuentoReserva {
            /// <summary>
            /// VPO is pinned to 0, so NOVPO is 1 and AMBOS is 2; stored or serialized values depend
            /// on this order.
            /// </summary>
            VPO = 0,
            NOVPO,
            AMBOS
        };
    }
}
