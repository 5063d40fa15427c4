/*
 * Holds the one-letter string codes for the two response kinds: C for Certificacion and N for
 * NotaSimple.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public class TipoRespuesta : TipoBaseString<TipoRespuesta>
    {
        public const string Certificacion = "C";

        public const string NotaSimple = "N";

        public TipoRespuesta ()
        {
        }
    }
}
