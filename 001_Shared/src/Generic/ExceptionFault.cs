/*
 * Declares six empty data-contract classes used only as typed fault details. With no members, a
 * fault tells its kind only through which of these types it carries.
 */
using System.Runtime.Serialization;

namespace Generic.ExceptionFault
{
    // WCF fault types named by the service contracts' [FaultContract(typeof(...))].

    [DataContract]
    public class GenericFaultException
    {
    }

    [DataContract]
    public class PermissionNotFoundException
    {
    }

    [DataContract]
    public class TimeOutException
    {
    }

    [DataContract]
    public class TooManyResultsException
    {
    }

    [DataContract]
    public class UndefinedDataFaultException
    {
    }

    /// <summary>
    /// Like the others, it has no data members, so it serializes as an empty element.
    /// </summary>
    [DataContract]
    public class ServerUnavailableFaultException
    {
    }
}
