/*
 * Long-backed expense sheet states 0 to 7 with 3 unused; PendienteSolicitar, 0, is the default.
 */
namespace Shared.Tipos.Contabilidad.HojasGasto
{
    public enum TipoEstadoHojasGasto : long
    {

        PendienteSolicitar = 0,
        PendienteValidacion1 = 1,
        PendienteValidacion2 = 2,
        Validada = 4,
        Rechazada = 5,
        Procesada = 6,
        Pagada = 7
    }

}
