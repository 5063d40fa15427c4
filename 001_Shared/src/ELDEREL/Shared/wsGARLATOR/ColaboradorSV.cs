using System.ServiceModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace ELDEREL.Shared.wsGARLATOR
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ColaboradorSV.EstadoColaboradorOptionsSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public enum ColaboradorSVEstadoColaboradorOptionsSV : int
    {

        [EnumMember]
        Activo = 1,

        [EnumMember]
        Ausente = 2,

        [EnumMember]
        Suspenso = 3,

        [EnumMember]
        Inactivo = 4

    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ColaboradorSV.FuncaoColaboradorOptionsSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public enum ColaboradorSVFuncaoColaboradorOptionsSV : int
    {

        [EnumMember]
        Advogado = 2,

        [EnumMember]
        Solicitador = 3

    }

}
