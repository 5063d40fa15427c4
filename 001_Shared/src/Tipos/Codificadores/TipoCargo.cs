/*
 * String codes for the Director, Apoderado and Otros roles, kept as four-digit text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoCargo : TipoBaseString<TipoCargo>
    {
        public const string Director = "0040";
        public const string Apoderado = "0041";
        public const string Otros = "0042";
    }
}
