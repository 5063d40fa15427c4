/*
 * Pricing kinds numbered 1 to 3; the zero default names none.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoPrecio
    {
        Directo = 1,
        NumUnidades = 2,
        Escalado = 3
    }
}
