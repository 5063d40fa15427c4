/*
 * Notarial document data: a closing reason typed from ServiceCorpme, its detail, office and notary
 * codes, protocol year and number, and the document date as text.
 */
namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    public class DatosNotario
    {
        public ServiceCorpme.Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite Motivo_Cierre_Tramite { get; set; }
        public string Detalle_Cierre_Tramite { get; set; }
        public string Codigo_Notaria { get; set; }
        public string Codigo_Notario { get; set; }
        public string Anyo_Protocolo { get; set; }
        public string Protocolo { get; set; }
        public string Fecha_Documento { get; set; }
    }
}
