/*
 * Long-backed yes/no, where Si is 1 and No is 0, which is also the default.
 */
namespace Shared.Tipos
{
    public enum TipoSiNo : long
    {
        Si = 1,
        No = 0
    }
}
