/*
 * Builds small PDFs from text lines with the PdfFiles helpers, writes each into a fresh folder,
 * and checks which rows UtilesLanrario.LeerFactura returns and how it splits their fixed-width
 * columns. The data rows sit under a dashed separator line, and the tests assert where the table
 * starts and where it stops.
 */
using System.Globalization;
using System.Threading;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesLanrarioTests
    {
        [Fact]
        public void LeerFactura_ReadsTheRowsUnderTheSeparatorUntilFacturaNumero()
        {
            // The current culture is saved so the finally block can restore it. es-ES is set
            // because the amounts use dots for thousands and commas for decimals, so "1.050,00" is
            // expected to become 1050.00.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                string folder = PdfFiles.NewFolder();
                string pdf = PdfFiles.Write(folder, "factura.pdf", PdfFiles.Make(new[]
                {
                    "LANRARIO S.A.                 RELACION DE EXPEDIENTES",
                    "  EXPEDIENTE C   TIPO NOMBRE     SU REF  IMPORTE",
                    "  ---------- --- ---- ---------- ------- ---------",
                    "  1234567890 1   ABC  NOMBRE X   98765   123,45",
                    "  2000000001 12  XY   OTRO       11111   1.050,00  FACTURA NUMERO: 77",
                    "  TOTAL                                  1.173,45",
                }));

                var filas = new UtilesLanrario().LeerFactura(pdf);

                // Two rows, not three: the TOTAL line after the row that carries FACTURA NUMERO is
                // expected to be left out.
                Assert.Equal(2, filas.Count);
                Assert.Equal(1234567890L, filas[0].Expediente);
                Assert.Equal(1, filas[0].C);
                Assert.Equal("ABC", filas[0].Tipo);
                Assert.Equal("NOMBRE X", filas[0].Nombre);
                Assert.Equal(98765L, filas[0].Su_ref);
                Assert.Equal(123.45m, filas[0].Importe);
                Assert.Equal(2000000001L, filas[1].Expediente);
                Assert.Equal(12, filas[1].C);
                Assert.Equal("OTRO", filas[1].Nombre);
                Assert.Equal(1050.00m, filas[1].Importe);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("          ")]
        [InlineData("  Vencimiento a 30 dias")]
        public void LeerFactura_EndsTheTableAtABlankOrTextLineAfterTheRows(string linea)
        {
            string pdf = PdfFiles.Write(PdfFiles.NewFolder(), "factura.pdf", PdfFiles.Make(new[]
            {
                "  EXPEDIENTE C   TIPO NOMBRE     SU REF  IMPORTE",
                "  ---------- --- ---- ---------- ------- ---------",
                "  1234567890 1   ABC  NOMBRE X   98765   123",
                linea,
            }));

            var filas = new UtilesLanrario().LeerFactura(pdf);

            // Either a blank line or a plain text line must end the table, leaving only the single
            // data row. An amount with no decimals, such as 123, still parses.
            Assert.Equal(1234567890L, Assert.Single(filas).Expediente);
            Assert.Equal(123m, filas[0].Importe);
        }
    }
}
