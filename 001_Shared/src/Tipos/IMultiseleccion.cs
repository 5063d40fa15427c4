/*
 * Gives each implementer one read-write selection flag, IsSelected.
 */
namespace Shared.Tipos
{
    public interface IMultiseleccion
    {
        bool IsSelected { get; set; }
    }
}
