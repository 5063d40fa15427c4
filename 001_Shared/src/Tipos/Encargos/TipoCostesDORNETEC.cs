/*
 * Cost concept labels for novations with and without extension and for application and agency
 * fees. The spacing around the hyphen differs between entries.
 */
namespace Shared.Tipos.Encargos
{
    public class TipoCostesDORNETEC
    {
        public const string NovSinAmpl = "NOV SIN AMPL-COSTES DORNETEC";
        public const string MinutaAplicativo = "MINUTA APLICATIVO-COSTES DORNETEC";
        public const string MinutaGestoria = "MINUTA GESTORIA-COSTES DORNETEC";
        public const string NovConAmpl = "NOV CON AMPL - COSTES DORNETEC";

    }
}
