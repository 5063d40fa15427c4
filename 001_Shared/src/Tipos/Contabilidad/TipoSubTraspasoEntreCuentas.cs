/*
 * Transfer subtypes 0 to 3, plus SinSubtipo at 99 after a gap.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoSubTraspasoEntreCuentas
    {
        Cobros = 0,
        Pagos = 1,
        Facturas = 2,
        Abonos = 3,
        SinSubtipo = 99
    }
}
