/*
 * Read-only member type, name and id; TipoObjeto here resolves to this namespace's enum, not the
 * Skynet one.
 */
namespace Shared.Tipos.Skynet.Direccion
{
    public interface IDireccionRel
    {
        TipoObjeto DireccionMemberType { get; }

        string DireccionMemberName { get; }

        string DireccionMemberId { get; }
    }
}
