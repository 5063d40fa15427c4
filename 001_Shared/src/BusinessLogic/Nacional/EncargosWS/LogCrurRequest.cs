using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    /// <summary>
    /// Log entry of a registry call, the argument IServiceLogCrur.Serializar takes; nothing reads
    /// its members here.
    /// </summary>
    [DataContract()]
    public class LogCrurRequest
    {
    }
}
