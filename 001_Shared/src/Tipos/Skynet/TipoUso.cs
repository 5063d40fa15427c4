/*
 * Use kinds: Infome600 is 0, the default, and Facturacion is 1.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoUso
    {
        Infome600,
        Facturacion
    }
}
