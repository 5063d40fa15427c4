/*
 * Transfer kinds 0 to 4; the member named Traspasos438 holds 4, not 438.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoTraspasoEntreCuentas
    {
        TraspasoHonorarios = 0,
        TraspasoDescubierto = 1,
        TraspasoExternos = 2,
        OtrosTraspasos = 3,
        Traspasos438 = 4
    }
}
