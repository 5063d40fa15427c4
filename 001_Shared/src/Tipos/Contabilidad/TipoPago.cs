/*
 * Payment kinds 0 to 8, matched name for name and number for number by TipoSubPago.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoPago
    {
        PagoNotario = 0,
        PagoHacienda = 1,
        PagoRegistro = 2,
        PagoOtros = 3,
        DevolucionRecibo = 4,
        TransferenciaLiquidacion = 5,
        TalonLiquidacion = 6,
        CualquierTipoPago = 7,
        PagoSaldoPendiente = 8
    }

}
