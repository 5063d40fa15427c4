/*
 * Holds the one-letter string codes for the two person kinds: F for Fisica and J for Juridica.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public class TipoPersona : TipoBaseString<TipoPersona>
    {
        public const string Fisica = "F";

        public const string Juridica = "J";

        public TipoPersona()
        {
        }
    }
}
