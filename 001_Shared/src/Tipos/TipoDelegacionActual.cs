/*
 * Holds the subset of delegation codes that are still active, numbered from 0 with no gaps.
 * Members of TipoDelegacion that were left out here (ALG, AVI, CUE, DON, FUE and others) push
 * every later value down. Members are serialized as data contract names, so a rename breaks
 * payloads even if the number stays the same.
 */
using System.Runtime.Serialization;

namespace Shared.Tipos
{
    /// <summary>
    /// Delegaciones activas que no han sufrido fusión en sus delegaciones.
    /// IMPORTANTE: EL ORDEN DE INICIO NO PUEDE VARIAR EN NINGÚN CASO IMPORTANTE!!
    /// </summary>
    [DataContract]
    public enum TipoDelegacionActual
    {
        [EnumMember]
        BCN = 0,
        [EnumMember]
        GARLATOR = 1,
        [EnumMember]
        CENTRAL = 2,
        [EnumMember]
        PLM = 3,
        [EnumMember]
        HUE = 4,
        [EnumMember]
        MAL = 5,
        [EnumMember]
        ACO = 6,
        [EnumMember]
        AC2 = 7,
        [EnumMember]
        ALB = 8,
        /// <summary>
        /// From here on the values diverge from TipoDelegacion: ALI is 9 here but 10 there, and BAD
        /// is 13 against 15. The gap widens with each member left out.
        /// </summary>
        [EnumMember]
        ALI = 9,
        [EnumMember]
        ALM = 10,
        [EnumMember]
        ARG = 11,
        [EnumMember]
        AST = 12,
        [EnumMember]
        BAD = 13,
        [EnumMember]
        BIL = 14,
        [EnumMember]
        BUR = 15,
        [EnumMember]
        CAD = 16,
        [EnumMember]
        CAS = 17,
        [EnumMember]
        CDR = 18,
        [EnumMember]
        GIR = 19,
        [EnumMember]
        GRA = 20,
        [EnumMember]
        JAE = 21,
        [EnumMember]
        LPM = 22,
        [EnumMember]
        LEO = 23,
        [EnumMember]
        LLE = 24,
        [EnumMember]
        LUG = 25,
        [EnumMember]
        MAD = 26,
        [EnumMember]
        MA2 = 27,
        [EnumMember]
        MUR = 28,
        [EnumMember]
        OUR = 29,
        [EnumMember]
        PAL = 30,
        [EnumMember]
        PL2 = 31,
        [EnumMember]
        PAM = 32,
        [EnumMember]
        SFE = 33,
        [EnumMember]
        SEV = 34,
        [EnumMember]
        TRR = 35,
        [EnumMember]
        TEN = 36,
        [EnumMember]
        TOL = 37,
        [EnumMember]
        TO2 = 38,
        [EnumMember]
        VAL = 39,
        [EnumMember]
        VL2 = 40,
        [EnumMember]
        VIG = 41,
        [EnumMember]
        CEU = 42,
        [EnumMember]
        MEL = 43,
        [EnumMember]
        LIS = 44,
        [EnumMember]
        CAC = 45,
        [EnumMember]
        CIE = 46,
        [EnumMember]
        DYN = 47,
        [EnumMember]
        MOL = 48,
        [EnumMember]
        ECO = 49,
        [EnumMember]
        INM = 50,
        [EnumMember]
        COR = 51,
        [EnumMember]
        BKI = 52,
        /// <summary>
        /// SKYNET ends the enum at 53, against 63 in TipoDelegacion. A stored 53 read through
        /// TipoDelegacion would mean LIS.
        /// </summary>
        [EnumMember]
        SKYNET = 53
    }
}
