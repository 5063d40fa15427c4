/*
 * Codes kept as strings with a leading zero, so "0832" and "832" do not compare equal.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoInforme600
    {
        public const string Informe600 = "0832";
        public const string Informe600Madrid = "0833";
        public const string Informe601Madrid = "0834";
    }
}
