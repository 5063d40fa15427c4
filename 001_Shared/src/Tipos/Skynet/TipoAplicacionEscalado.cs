/*
 * Scaling application modes valued 0 to 2 by order; Directo is the default.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoAplicacionEscalado
    {
        Directo,
        Progresivo,
        TipoMedio
    }
}
