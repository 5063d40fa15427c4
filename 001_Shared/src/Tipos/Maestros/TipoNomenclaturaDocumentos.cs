/*
 * Document naming codes where members sharing a prefix have unrelated values: HP is 2 but HP_2 is
 * 0x5e (94), and INSDIS is 380 while DISRHP is 0x183 (387).
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoNomenclaturaDocumentos
    {
        HP = 2,
        HP_2 = 0x5e,
        HP_3 = 0x85,
        HP_4 = 0x91,
        HP_5 = 0xa3,
        HP_6 = 0xf7,
        HP_7 = 0x182,
        HP_8 = 0x194,
        SUB = 4,
        SUB_2 = 0xa9,
        SUB_3 = 0xb7,
        NOV = 5,
        NOV_2 = 0xa4,
        NOV_3 = 0xa5,
        NOV_4 = 0xa6,
        NOV_5 = 0xa7,
        MODHP = 0x2f,
        AMPL = 50,
        SUBRACR = 110,
        AMPLHP = 0x89,
        CVSUB = 140,
        CVSUB_2 = 0x8d,
        CVSUB_3 = 0xbb,
        INSDIS = 380,
        DISRHP = 0x183
    }
}
