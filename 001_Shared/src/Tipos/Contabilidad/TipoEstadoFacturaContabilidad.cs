/*
 * Invoice states 0 to 2; Emitida, 0, is the default value.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoEstadoFacturaContabilidad
    {
        Emitida = 0,
        Enviada = 1,
        Cobrada = 2
    }
}
