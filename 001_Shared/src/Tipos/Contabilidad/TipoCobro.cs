/*
 * Collection kinds 0 to 11. TipoSubCobro repeats each name at the same number, so a cast between
 * the two keeps the member, while 99 exists only there.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoCobro
    {
        ReciboProvision = 0,
        TransferenciaProvision = 1,
        SaldoLiquidacion = 2,
        Otros = 3,
        TalonProvision = 4,
        CualquierTipoCobro = 5,
        ReciboLiquidacion = 6,
        TransferenciaImpuestos = 7,
        IngresoSaldoPendiente = 8,
        IngresoIndebido = 9,
        Regularizacion = 10,
        PagoExterno = 11
    }
}
