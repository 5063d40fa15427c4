/*
 * Platform and equivalence kinds exchanged through data contracts; DataContractSerializer writes
 * each member by name, so renaming a member changes the serialized data.
 */
using System.Runtime.Serialization;

namespace Shared.Tipos.Equivalencias
{
    /// <summary>
    /// JALTAVEX is 0 and Legatus_Brivetro is 6, by position.
    /// </summary>
    [DataContract]
    public enum TipoPlataforma
    {
        [EnumMember]
        JALTAVEX,
        [EnumMember]
        ValsaNix, 
        [EnumMember]
        ColegioGestores, 
        [EnumMember]
        Atacas,
        [EnumMember]
        Hercules,
        [EnumMember]
        Legatus_ING,
        [EnumMember]
        Legatus_Brivetro,
    }

    [DataContract]
    public enum TipoEquivalencia
    {
        [EnumMember]
        Registro,
        [EnumMember]
        Documento,
        [EnumMember]
        Producto,
        /// <summary>
        /// Municipio is pinned to 4, which leaves 3 unused; later members follow on from it, ending
        /// with TipoImagenFichero at 12.
        /// </summary>
        [EnumMember]
        Municipio = 4,
        [EnumMember]
        Provincia,
        [EnumMember]
        Oficina,
        [EnumMember]
        Procedencia,
        [EnumMember]
        TipologiaFichero,
        [EnumMember]
        EstadoOperacionTestamentaria,
        [EnumMember]
        GradoParentesco,
        [EnumMember]
        TipoDocumentoIdentidad,
        [EnumMember]
        TipoImagenFichero,
    }
}
