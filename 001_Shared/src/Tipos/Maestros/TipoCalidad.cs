/*
 * Quality kinds numbered from 1; zero, the default, names none.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoCalidad
    {
        Cliente = 1,
        Legal = 2,
        ISO = 3
    }
}
