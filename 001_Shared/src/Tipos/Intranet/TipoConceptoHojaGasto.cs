/*
 * Expense sheet line kinds; Gasto is 0, so it is the default.
 */
namespace Shared.Tipos.Intranet
{
    public enum TipoConceptoHojaGasto
    {
        Gasto = 0,
        Anticipo = 1,
        PagoSaldo = 2
    }
}
