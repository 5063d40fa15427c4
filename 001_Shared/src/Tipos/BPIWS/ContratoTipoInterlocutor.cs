/*
 * Contract interlocutor codes 1 to 7, numbered member for member like TipoInterlocutor, so a cast
 * between the two lands on the matching member.
 */
namespace Shared.Tipos.BPIWS
{
    public enum ContratoTipoInterlocutor
    {
        Vendedor = 1,
        Mediadora = 2,
        CartorioNotarial = 3,
        ConservatoriaRegistoPredial = 4,
        Cliente = 5,
        OutraInstituicaoCredito = 6,
        BancoGARLATOR = 7


    }
}
