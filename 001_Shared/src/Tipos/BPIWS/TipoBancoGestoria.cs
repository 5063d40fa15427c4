/*
 * Long-backed choice between two values, where the first, 0, is what an unset field holds.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoBancoGestoria : long
    {
        GARLATOR=0,
        Gabinete=1
    }

}
