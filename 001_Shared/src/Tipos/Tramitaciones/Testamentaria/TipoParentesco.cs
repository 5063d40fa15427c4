/*
 * Kinship kinds backed by long, 1 to 16 in decimal and then mostly hex from 0x12 (18); no member
 * has 0, 17, 26, 27, 30, 31 or 33.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoParentesco : long
    {
        Abuelo = 1L,
        Conyuge = 2L,
        Hijo = 3L,
        Nieto = 4L,
        Primo = 5L,
        Sobrino = 6L,
        Tio = 7L,
        Suegro = 8L,
        Hermano = 9L,
        Padre = 10L,
        Yerno = 11L,
        DeHecho = 12L,
        AcogidoPreadoptivo = 13L,
        Bisnieto = 14L,
        Tataranieto = 15L,
        Bisabuelo = 16L,
        /// <summary>
        /// Hex starts here: 0x12 is 18, so 17 is skipped.
        /// </summary>
        AcogedorPreadoptivo = 0x12L,
        SobrinoNieto = 0x13L,
        OtraConsanguinidad = 20L,
        SobrinoPolitico = 0x15L,
        TioPolitico = 0x16L,
        HijoConyuge = 0x17L,
        Cuñado = 0x18L,
        NietoPolitico = 0x19L,
        AbueloPolitico = 0x1cL,
        BisabueloPolitico = 0x1dL,
        SinParentesco = 0x20L,
        HijoMenor21 = 0x22L,
        NietoMenor21 = 0x23L
    }
}
