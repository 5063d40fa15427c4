/*
 * Countries: Espana is 0, the default, and Portugal is 1.
 */
namespace Shared.Tipos.Web
{
    public enum TipoPais
    {
        Espana,
        Portugal
    }
}
