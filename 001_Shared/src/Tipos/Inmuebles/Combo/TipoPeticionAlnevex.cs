/*
 * Request kinds serialized by data contract under their member names, underscore included;
 * SinValor is 0, the default of an unset field.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TipoPeticionAlnevex : long
    {
        [EnumMember]
        SinValor = 0L,

        [EnumMember]
        Vacio = 1L,

        [EnumMember]
        EntregaPosesion_Incentivo = 2L,

        [EnumMember]
        InteresadoEnAlquiler = 3L,

        [EnumMember]
        SinNegociacion = 4L,

        [EnumMember]
        SinNegociacionContactado = 5L
    }
}
