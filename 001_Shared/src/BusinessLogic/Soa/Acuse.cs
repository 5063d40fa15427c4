/*
 * Holds the outcome of an acuse as a plain mutable record: an integer state, a description and the
 * request and response XML paths, with no check on any setter.
 */
namespace Shared.BusinessLogic.Soa
{
    public class Acuse
    {
        private int _EstadoAcuse;
        public int EstadoAcuse
        {
            get => _EstadoAcuse;
            set => _EstadoAcuse = value;
        }

        /// <summary>
        /// Unlike the matching members of EntMensajeCorpmeModel, these string fields start as null
        /// rather than empty, so callers must handle null.
        /// </summary>
        private string _DescripcionAcuse;
        public string DescripcionAcuse
        {
            get => _DescripcionAcuse;
            set => _DescripcionAcuse = value;
        }

        private string _RutaXMLRequestAcuse;
        public string RutaXMLRequestAcuse
        {
            get => _RutaXMLRequestAcuse;
            set => _RutaXMLRequestAcuse = value;
        }

        private string _RutaXMLResponseAcuse;
        public string RutaXMLResponseAcuse
        {
            get => _RutaXMLResponseAcuse;
            set => _RutaXMLResponseAcuse = value;
        }
    }
}
