using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>
    /// The Security library keeps its settings in the static Configuracion: its tests run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class SecurityLibCollection : ICollectionFixture<AspNetHostFixture>
    {
        public const string Name = "SecurityLib";
    }
}
