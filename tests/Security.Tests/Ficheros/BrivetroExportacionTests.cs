using System;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using Shared.Utiles.Brivetro;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>Brivetro bulk document export: A02 case lines, A01 document lines, loan check digits.</summary>
    public class BrivetroExportacionTests
    {
        private static EntCargaMasivaDocumentacionModel Documento()
        {
            return new EntCargaMasivaDocumentacionModel
            {
                ExpBanco = "1234-5678-90",
                CodigoProcedenciaSegunProcedencia = "7",
                CodigoValorTipoExpediente = "H",
                TipoExpediente = "HIPOTECA",
                TipoDocumento = "ESCRITURA",
                Carpeta = "CARPETA1",
                Fichero = "escritura compra.pdf",
                ExtensionFichero = ".pdf",
            };
        }

        [Fact, EsEs]
        public void ExportacionMasiva_WritesCaseAndDocumentLinesAtTheirColumns()
        {
            var generador = new GeneracionExportacionMasiva();
            EntCargaMasivaDocumentacionModel documento = Documento();

            string a02 = generador.GetLineaTextFileExpediente(documento);
            string primera = generador.GetLineaTextFileDocumentoExpediente(documento, "");
            string orden1 = documento.OrdenEnvio;
            string a01 = generador.GetLineaTextFileDocumentoExpediente(documento, "lote.txt");
            string orden2 = documento.OrdenEnvio;

            // A02: code, ten zeros, source|type |loan (15, last two characters cut), case type,
            // "S" + the cleaned reference, blanks.
            Assert.Equal(174, a02.Length);
            Assert.Equal("A020000000000", a02.Substring(0, 13));
            Assert.Equal("7|H |000000012345678", a02.Substring(13, 30).TrimEnd());
            Assert.Equal("HIPOTECA", a02.Substring(43, 20).TrimEnd());
            Assert.Equal("S1234567890", a02.Substring(63, 80).TrimEnd());
            Assert.Equal(new string(' ', 31), a02.Substring(143));

            // A01: loan|date|time block, document type, zeros, loan, case type, "S", folder-file
            // (spaces as '-', other symbols removed), then the batch file name, or the file name with extension.
            Assert.Equal(903, a01.Length);
            Assert.Equal("A010000000000", a01.Substring(0, 13));
            Assert.StartsWith("7|H |000000012345678|", a01.Substring(13, 200));
            Assert.EndsWith(orden2, a01.Substring(13, 200).TrimEnd());
            Assert.Equal("ESCRITURA", a01.Substring(213, 20).TrimEnd());
            Assert.Equal("0000000000", a01.Substring(233, 10));
            Assert.Equal("7|H |000000012345678", a01.Substring(243, 30).TrimEnd());
            Assert.Equal("HIPOTECA", a01.Substring(273, 20).TrimEnd());
            Assert.Equal("SCARPETA1-escritura-comprapdf", a01.Substring(293, 81).TrimEnd());
            Assert.Equal("lote.txt", a01.Substring(403, 250).TrimEnd());
            Assert.Equal("escritura-comprapdf.pdf", primera.Substring(403, 250).TrimEnd());

            // Each document line is stamped one second after the previous one.
            Assert.Equal(DateTime.ParseExact(orden1, "HHmmss", null).AddSeconds(1).ToString("HHmmss"), orden2);
        }

        [Theory]
        [InlineData("1234567890", true, "2100", 62)]
        [InlineData("123456789", false, "", 24)]
        [InlineData("  ", false, "", 0)]
        [InlineData("12345", true, "2100", 0)]
        public void CKPrestec_ComputesTheLoanCheckValue(string prestamo, bool credito, string entidad, int esperado)
        {
            Assert.Equal(esperado, new GeneracionExportacionMasiva().CKPrestec(prestamo, credito, entidad));
        }
    }
}
