using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Comun.Interfaces
{
    /// <summary>
    /// A management task model of either version: Nacional.Inmuebles.EntGestionModel is v1 and
    /// Inmuebles.EntGestionModel is v2; Version tells them apart.
    /// </summary>
    public interface IGestionModel
    {
        VersionGestion Version { get; }
    }
}
