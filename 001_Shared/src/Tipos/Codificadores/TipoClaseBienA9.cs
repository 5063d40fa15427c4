/*
 * Two string codes; being const, their text is compiled into each caller that uses them.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoClaseBienA9
    {
        public const string BienInmueble_CL1 = "1071";
        public const string BienMueble_CL2 = "1072";

    }
}
