namespace Security.Tests.Contratos
{
    internal static class Pending
    {
        /// <summary>
        /// Generic.ModeledBusiness.GenericModel implements ISerializable while every request of the
        /// repository carries [DataContract]; DataContractSerializer (WCF's) refuses that pair with
        /// "ISerializable type '...' cannot have DataContract". Both tests pass once GenericModel drops
        /// ISerializable (framework part, issue 3); remove the Skip then.
        /// </summary>
        public const string GenericModelDataContract =
            "GenericModel is ISerializable and its requests are [DataContract]: DataContractSerializer refuses the pair (framework part)";
    }
}
