/*
 * Holds the string codes for generic tracking observations on payments, collections, invoices,
 * credit notes, transfers and compensations. Each code is zero-padded text, so it must be compared
 * as a string and not as a number.
 */
namespace ELDEREL.Shared.Tipos.Codificadores
{
    /// <summary>
    /// These are static fields, not constants, and the class has no TipoBaseString base, so its
    /// reflection lookups don't cover these codes.
    /// </summary>
    public static class TipoObservacionesGenericas
    {
        /// <summary>
        /// 0479
        /// </summary>
        public static string SeguimientoPagos = @"0479";
        /// <summary>
        /// 0480
        /// </summary>
        public static string SeguimientoCobros = @"0480";
        /// <summary>
        /// 0481
        /// </summary>
        public static string SeguimientoFacturas = @"0481";
        /// <summary>
        /// 0482
        /// </summary>
        public static string SeguimientoAbonos = @"0482";
        /// <summary>
        /// 0483
        /// </summary>
        public static string SeguimientoTraspasosEntreExpedientes = @"0483";
        /// <summary>
        /// 0484
        /// </summary>
        public static string SeguimientoTraspasosBancarios = @"0484";
        /// <summary>
        /// 0668
        /// </summary>
        public static string SeguimientoFacturasAgrupadas = @"0668";
        /// <summary>
        /// 0850
        /// </summary>
        public static string SeguimientoTraspasoCompensación = @"0850";
    }
} 
