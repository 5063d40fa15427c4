/*
 * Benefit kinds backed by long and serialized by data contract under their member names, so
 * renaming a member changes the serialized form.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TCTipoPrestacion : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        Jubilacion = 1L,

        [EnumMember]
        Desempleo = 2L,

        [EnumMember]
        IncapacidadTemporal = 3L,

        [EnumMember]
        IncapacidadPermanente = 4L,

        [EnumMember]
        OtrasTemporales = 5L,

        [EnumMember]
        OtrasPermanentes = 6L,

        /// <summary>
        /// NoAplicaNoConsta is 7 and stays a separate value from SinValor, which is 0.
        /// </summary>
        [EnumMember]
        NoAplicaNoConsta = 7L
    }
}
