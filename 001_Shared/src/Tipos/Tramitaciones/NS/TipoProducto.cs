/*
 * Product codes as string constants; Propiedad is the one-letter code P.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public static class TipoProducto
    {
        public const string Propiedad="P";
    }
}
