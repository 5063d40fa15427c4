/*
 * TipoPago's nine members at the same values 0 to 8, plus SinSubtipo at 99, which has no TipoPago
 * counterpart.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoSubPago
    {
        PagoNotario = 0,
        PagoHacienda = 1,
        PagoRegistro = 2,
        PagoOtros = 3,
        DevolucionRecibo = 4,
        TransferenciaLiquidacion = 5,
        TalonLiquidacion = 6,
        CualquierTipoPago = 7,
        PagoSaldoPendiente = 8,
        SinSubtipo = 99
    }

}
