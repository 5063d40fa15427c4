/*
 * Maps phase codes to numbers. Several names share a value, so ToString may return either alias.
 */
namespace ELDEREL.Shared.Tipos.BPIWS
{
    public enum TipoFaseGARLATOR
    {
        W4 = 0,
        W9 = 1,
        W10 = 2,W39 = 2,
        W12A = 3,W35A = 3,
        W12B = 3,W35B = 3,
        W13 = 4,
        W65 = 5,
        W17 = 6,W36 = 6,
        W66 = 7,
        W26 = 8,
        W18 = 9,
        W38 = 10
    }
}
