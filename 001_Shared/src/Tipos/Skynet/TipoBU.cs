/*
 * Business unit codes 1 to 4; the zero default names none.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoBU
    {
        LPO = 1,
        REALESTATE = 2,
        LPORE = 3,
        OTROS = 4
    }
}
