using System.Runtime.Serialization;

namespace Generic.ExceptionFault
{
    // WCF fault types named by the service contracts' [FaultContract(typeof(...))].

    [DataContract]
    public partial class GenericFaultException
    {
    }

    [DataContract]
    public partial class PermissionNotFoundException
    {
    }

    [DataContract]
    public partial class TimeOutException
    {
    }

    [DataContract]
    public partial class TooManyResultsException
    {
    }

    [DataContract]
    public partial class UndefinedDataFaultException
    {
    }

    [DataContract]
    public partial class ServerUnavailableFaultException
    {
    }
}
