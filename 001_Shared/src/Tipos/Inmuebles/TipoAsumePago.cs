/*
 * Marks which party bears a payment: the buyer is 0 and the seller is 1.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoAsumePago {Comprador, Vendedor }
}
