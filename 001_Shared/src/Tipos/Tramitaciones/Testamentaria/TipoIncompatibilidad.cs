/*
 * Incompatibility kinds backed by long, 1 and 2; zero matches neither.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoIncompatibilidad : long
    {
        Incompatible = 1L,
        Condicionante = 2L
    }
}
