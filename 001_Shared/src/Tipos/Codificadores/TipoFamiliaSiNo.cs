/*
 * Yes and no as coded strings, not booleans, compared as text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoFamiliaSiNo : TipoBaseString<TipoFamiliaSiNo>
    {
        public const string Si = "0081";
        public const string No = "0082";
    }
}
