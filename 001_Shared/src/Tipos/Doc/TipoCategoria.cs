/*
 * Document category names for accounting and processing; the accent must match.
 */
namespace Shared.Tipos.Doc
{
    public class TipoCategoria
    {
        public const string CONTABILIDAD = "Contabilidad";
        public const string TRAMITACION = "Tramitación";
    }
}
