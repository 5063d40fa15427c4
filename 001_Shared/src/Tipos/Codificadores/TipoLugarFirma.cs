/*
 * Codes for the place of signing: office, notary, signing centre or other, as four-digit text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoLugarFirma : TipoBaseString<TipoLugarFirma>
    {
        public const string Oficina = "0043";
        public const string Notaria = "0044";
        public const string CentroFirmas = "0045";
        public const string Otros = "0046";
    }
}
