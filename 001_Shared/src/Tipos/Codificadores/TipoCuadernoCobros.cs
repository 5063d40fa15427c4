/*
 * Codes for the N19 and N58 collection formats, kept as text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoCuadernoCobros : TipoBaseString<TipoCuadernoCobros>
    {
        public const string N19 = "0835";
        public const string N58 = "0836";
    }
}
