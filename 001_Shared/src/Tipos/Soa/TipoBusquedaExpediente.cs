/*
 * File search keys: PorNumeroOrigen is 0 and PorExpedienteBanco is 1.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoBusquedaExpediente
    {
        PorNumeroOrigen,
        PorExpedienteBanco
    }
}
