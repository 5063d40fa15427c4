/*
 * Labour contract kinds, serialized by data contract under their member names; SinValor is 0, the
 * default of an unset field.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TCTipoContratoLaboral : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        Indefinido = 1L,

        [EnumMember]
        Temporal = 2L,

        [EnumMember]
        Autonomo = 3L
    }
}
