/*
 * CTI communication modes with implicit values 0, 1 and 2 by order.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoComunicacionCTI
    {
        dll,
        dde,
        url
    }
}
