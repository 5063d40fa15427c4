/*
 * Occupant kinds serialized by data contract by name; SinValor is the zero default.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TipoOcupanteAlnevex : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        AntiguoDeudor = 1L,

        [EnumMember]
        Inquilino = 2L,

        [EnumMember]
        Okupas = 3L
    }
}
