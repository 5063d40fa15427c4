/*
 * Monitor activity kinds 0 to 3; Cobros, 0, is the default value.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoMonitorActividadXBE
    {
        Cobros = 0,
        Pagos = 1,
        Traspaso = 2,
        TraspasoEntreCuentas = 3
    }
}
