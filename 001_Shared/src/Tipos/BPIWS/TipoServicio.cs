/*
 * Service scope codes 1 to 3; a default 0 matches none of them.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoServicio
    {
        Todos = 1,
        Parcial = 2,
        CasaPronta = 3
    }
}
