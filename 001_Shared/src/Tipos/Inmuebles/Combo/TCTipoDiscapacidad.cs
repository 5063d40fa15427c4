/*
 * Disability kinds, serialized by data contract under their member names; SinValor is 0, the value
 * an unset field holds.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TCTipoDiscapacidad : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        Sensorial = 1L,

        [EnumMember]
        Motriz = 2L,

        [EnumMember]
        Psiquica = 3L,

        [EnumMember]
        Multiple = 4L
    }
}
