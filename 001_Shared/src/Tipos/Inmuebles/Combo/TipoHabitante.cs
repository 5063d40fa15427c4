/*
 * Occupant kinds backed by long and serialized by data contract under their member names, so
 * renaming a member changes the serialized form.
 */
namespace Shared.Tipos.Inmuebles.Combo
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TipoHabitante : long
    {
        [EnumMember]
        SinValor = 0L,

        /// <summary>
        /// Vacio is 1, so it stays distinct from SinValor, the zero default.
        /// </summary>
        [EnumMember]
        Vacio = 1L,

        [EnumMember]
        Demandado = 2L,

        [EnumMember]
        FamiliaDemandado = 3L,

        [EnumMember]
        Inquilino = 4L,

        [EnumMember]
        Precarista = 5L,

        [EnumMember]
        IgnoradoOcupante = 6L,

        [EnumMember]
        FrecuentadoEsporadicamente = 7L,

        [EnumMember]
        Comprador = 8L
    }
}
