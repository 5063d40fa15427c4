/*
 * Data-contract yes/no where Si is -1, not 1 as in TipoSiNo.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Shared.Tipos
{
    [DataContract]
    public enum TipoSiNoDocumento : int
    {

        [EnumMember]
        Si = -1,
        [EnumMember]
        No = 0
    }

}
