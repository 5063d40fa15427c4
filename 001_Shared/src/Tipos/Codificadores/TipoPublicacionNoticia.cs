/*
 * Publication target codes 1120 to 1122, held as strings rather than numbers.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoPublicacionNoticia
    {
        public const string Intranet = "1120";
        public const string Web = "1121";
        public const string Ambos = "1122";
    }

}
