/*
 * Enumerates autonomous communities; only Catalunya is defined, with value 9.
 */
namespace Shared.Tipos
{
    public enum TipoComunidadAutonoma
    {
        Catalunya = 9
    }
}
