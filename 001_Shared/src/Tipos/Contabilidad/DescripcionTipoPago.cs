/*
 * Payment description texts for tax office, registry, notary and other payments, returned
 * receipts, settlement transfers and cheques, and outstanding balance. Base Enum maps a text back
 * to its field name only on an exact, accent-sensitive match.
 */
namespace Shared.Tipos.Contabilidad
{
    public class DescripcionTipoPago : TipoBaseString<DescripcionTipoPago>
    {
        public const string PagoHacienda = "Pago Hacienda";
        public const string PagoRegistro = "Pago Registro";
        public const string PagoOtros = "Pago Otros";
        public const string PagoNotario = "Pago Notario";
        public const string DevolucionRecibo = "Devolución Recibo";
        public const string TransferenciaLiquidacion = "Transferencia Liquidación";
        public const string TalonLiquidacion = "Talón Liquidación";
        public const string PagoSaldoPendiente = "Pago saldo pendiente";
    }
}
