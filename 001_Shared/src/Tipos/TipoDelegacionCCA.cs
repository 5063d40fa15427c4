using System.Runtime.Serialization;

namespace Shared.Tipos
{
    /// <summary>
    /// Esto no se debe de modificar. EL ORDEN NO PUEDE VARIAR SI NO HABRÁ INCOHERENCIAS EN LA BASE DE DATOS
    /// </summary>
    [DataContract]
    public enum TipoDelegacionCCA
    {
        /// <summary>
        /// This enum has only two offices, and ECO is 1 here but 59 in TipoDelegacion.
        /// </summary>
        [EnumMember]
        BCN = 0,

        [EnumMember]
        ECO = 1
    }
}
