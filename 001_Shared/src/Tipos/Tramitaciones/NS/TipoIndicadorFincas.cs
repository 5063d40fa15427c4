/*
 * Holds the one-letter string codes, M for Limitado and T for Todas, for the fincas indicator.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public class TipoIndicadorFincas : TipoBaseString<TipoIndicadorFincas>
    {
        public const string Limitado = "M";

        public const string Todas = "T";

        public TipoIndicadorFincas()
        {
        }
    }

}
