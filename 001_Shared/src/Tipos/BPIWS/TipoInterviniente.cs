/*
 * Participant codes where 2 and 7 to 9 are unused, 10 is declared second and 99 comes last.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoInterviniente
    {
        Proponente = 1,
        Fiador = 10,
        Vendedor = 3,
        Inmobilidaria = 4,
        PessoaaMostrarInmoble=5,
        Cliente =6,
        Outro=99

    }
}
