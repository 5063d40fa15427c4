/*
 * Import granularity: Resumen is 0, the default, and Detalle is 1.
 */
namespace Shared.Tipos.RecuperacionPosesion
{
    public enum TipoImportacion
    {
        Resumen,
        Detalle
    }
}
