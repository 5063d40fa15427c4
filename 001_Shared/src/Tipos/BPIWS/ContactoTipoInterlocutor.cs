/*
 * Two interlocutor codes, 2 and 5, equal to the same-named members of ContratoTipoInterlocutor.
 */
namespace Shared.Tipos.BPIWS
{
    public enum ContactoTipoInterlocutor
    {
        Mediadora = 2,
        Cliente = 5
    }
}
