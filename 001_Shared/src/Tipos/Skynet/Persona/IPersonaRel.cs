/*
 * Read-only member type, name and id; TipoObjeto here is the Persona namespace enum.
 */
namespace Shared.Tipos.Skynet.Persona
{
    public interface IPersonaRel
    {
        TipoObjeto PersonaMemberType { get; }
        string PersonaMemberName { get; }
        string PersonaMemberId { get; }
    }
}
