namespace Shared.BusinessLogic
{
    /// <summary>
    /// Data-contract namespaces that entities name explicitly. Each is the namespace WCF gives by
    /// default to a [DataContract] of that CLR namespace, so those entities keep the same contract
    /// as their siblings that name none.
    /// </summary>
    public static class GlobalNamespaces
    {
        public const string BusinessLogic_Skynet_Empresa = "http://schemas.datacontract.org/2004/07/Shared.BusinessLogic.Skynet.Empresa";
    }
}
