/*
 * Int enum exposed through a data contract with members 0, 2 and 3. The value 1 has no member, and
 * DataContractSerializer rejects an enum value that carries no EnumMember.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Shared.Tipos.Contabilidad.Dynamics
{
    [DataContract]
    public enum TipoDocumento : int
    {

 
        [EnumMember]
        PagoCobro = 0,
        [EnumMember]
        Factura=2,
        [EnumMember]
        Abono=3


    }

}
