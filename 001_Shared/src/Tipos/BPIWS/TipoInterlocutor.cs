/*
 * Interlocutor codes 1 to 7 with short names, equal in number to ContratoTipoInterlocutor.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoInterlocutor
    {
        Vendedor = 1,
        Mediadora = 2,
        CartNotarial = 3,
        ConsRegPredial = 4,
        Cliente = 5,
        OIC = 6,
        BancoGARLATOR = 7
    }
}
