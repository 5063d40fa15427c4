/*
 * Lists every delegation code with a fixed integer. It is marked as a data contract, so with
 * DataContractSerializer each member is written by its name, while the integer is what the
 * existing comment ties to the database. Renaming a member therefore breaks serialized payloads,
 * and renumbering breaks stored rows. The set is wider than TipoDelegacionActual and is numbered
 * differently, so the two enums share member names but not values.
 */
using System.Runtime.Serialization;

namespace Shared.Tipos
{
    /// <summary>
    /// Esto no se debe de modificar. EL ORDEN NO PUEDE VARIAR SI NO HABRÁ INCOHERENCIAS EN LA BASE DE DATOS
    /// </summary>
    [DataContract]
    public enum TipoDelegacion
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
        /// ALG takes 9 here, while TipoDelegacionActual has no ALG and gives 9 to ALI. A plain cast
        /// between the two enums therefore shifts names. For example,
        /// (TipoDelegacionActual)TipoDelegacion.ALI has value 10 and yields ALM, so convert between
        /// them by name.
        /// </summary>
        [EnumMember]
        ALG = 9,
        [EnumMember]
        ALI = 10,
        [EnumMember]
        ALM = 11,
        [EnumMember]
        ARG = 12,
        [EnumMember]
        AST = 13,
        [EnumMember]
        AVI = 14,
        [EnumMember]
        BAD = 15,
        [EnumMember]
        BIL = 16,
        [EnumMember]
        BUR = 17,
        [EnumMember]
        CAD = 18,
        [EnumMember]
        CAS = 19,
        [EnumMember]
        CDR = 20,
        [EnumMember]
        CUE = 21,
        [EnumMember]
        DON = 22,
        [EnumMember]
        FUE = 23,
        [EnumMember]
        GIR = 24,
        [EnumMember]
        GRA = 25,
        [EnumMember]
        JAE = 26,
        [EnumMember]
        LPM = 27,
        [EnumMember]
        LEO = 28,
        [EnumMember]
        LLE = 29,
        [EnumMember]
        LUG = 30,
        [EnumMember]
        MAD = 31,
        [EnumMember]
        MA2 = 32,
        [EnumMember]
        MUR = 33,
        [EnumMember]
        OUR = 34,
        [EnumMember]
        PAL = 35,
        [EnumMember]
        PL2 = 36,
        [EnumMember]
        PAM = 37,
        [EnumMember]
        PON = 38,
        [EnumMember]
        SFE = 39,
        [EnumMember]
        SEV = 40,
        [EnumMember]
        SOR = 41,
        [EnumMember]
        TRR = 42,
        [EnumMember]
        TEN = 43,
        [EnumMember]
        TOL = 44,
        [EnumMember]
        TO2 = 45,
        [EnumMember]
        VAL = 46,
        [EnumMember]
        VLD = 47,
        [EnumMember]
        VL2 = 48,
        [EnumMember]
        VIG = 49,
        [EnumMember]
        VIT = 50,
        [EnumMember]
        CEU = 51,
        [EnumMember]
        MEL = 52,
        [EnumMember]
        LIS = 53,
        [EnumMember]
        CAC = 54,
        [EnumMember]
        CIE = 55,
        [EnumMember]
        CAR = 56,
        [EnumMember]
        DYN = 57,
        [EnumMember]
        MOL = 58,
        [EnumMember]
        ECO = 59,
        [EnumMember]
        INM = 60,
        [EnumMember]
        COR = 61,
        [EnumMember]
        BKI = 62,
        [EnumMember]
        SKYNET = 63,
        /// <summary>
        /// The last value, 64, has no counterpart in TipoDelegacionActual, so Enum.Parse of its
        /// name against that enum throws.
        /// </summary>
        [EnumMember]
        SAP = 64
    }
}
