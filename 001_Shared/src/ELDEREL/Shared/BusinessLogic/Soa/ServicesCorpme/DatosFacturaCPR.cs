/*
 * Invoice and payment data kept in public fields, not properties: header, document, payment date
 * and transfer, issuer, invoice identifiers and metadata.
 */
using System;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    public class DatosFacturaCPR
    {
        public DatosCabecera Cabecera;

        public DatosDocumento Documento;

        /// <summary>
        /// Left unassigned, this and FechaFactura hold DateTime.MinValue.
        /// </summary>
        public DateTime FechaDePago;

        public string IdentificadorTransferencia;

        public string CifEmisor;

        public string SerieFactura;

        public string EjercicioFactura;

        public string NumeroFactura;

        public DateTime FechaFactura;

        public string IDFactura;

        public string NumeroDeDiario;

        public string NumeroDeAsiento;

        public string MetadatosFactura;

        public string MetadatosPagoFactura;
    }
}
