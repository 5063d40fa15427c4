/*
 * TipoCobro's twelve members at their same values 0 to 11, plus SinSubtipo at 99. A TipoCobro
 * value cast here keeps its name, but 99 cast back to TipoCobro has none.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoSubCobro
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
        PagoExterno = 11,
        SinSubtipo = 99
    }
}
