/*
 * Four application kinds marked for data contract serialization, where each EnumMember is written
 * by its name.
 */
using System.Runtime.Serialization;

namespace Shared.Tipos
{
    
    [DataContract()]
    public enum TipoAplicacion
    {
        [EnumMember]
        Intranet=0,
        [EnumMember]
        GestionNacional=1,
        [EnumMember]
        GestionPortugal=2,
        [EnumMember]
        Web=3
        
    }
}
