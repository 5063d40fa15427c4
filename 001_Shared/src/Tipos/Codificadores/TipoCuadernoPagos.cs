/*
 * Codes for the N34 and N34_1 payment formats, kept as text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoCuadernoPagos : TipoBaseString<TipoCuadernoPagos>
    {
        public const string N34 = "1184";
        public const string N34_1 = "1215";
    }
}
