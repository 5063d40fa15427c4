/*
 * Building typologies backed by long and serialized by data contract by name; SinValor is 0, the
 * default of an unset field.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TipologiaEdificacion : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        Aislada = 1L,

        [EnumMember]
        EntreMedianeras = 2L,

        [EnumMember]
        Adosada = 3L,

        [EnumMember]
        Pareada = 4L,

        [EnumMember]
        NaveIndustrial = 5L
    }
}
