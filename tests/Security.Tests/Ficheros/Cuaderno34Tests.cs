/*
 * Builds one Cuaderno 34 transfer file with two payees, writes it with Generar and checks the
 * 72-character records, their order and the value at each column. A second test checks that an
 * amount is formatted in cents under a dot-decimal culture. Each payee fills two records: the
 * amount-and-account record (data 010) and the name record (data 011). The totals are set from the
 * object's counters only after both payees are added.
 */
using System.Globalization;
using System.Threading;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>Transfers, Cuaderno 34 (72-character records).</summary>
    public class Cuaderno34Tests
    {
        /// <summary>
        /// Ordering-party code used in every record; its ten characters are read back at columns 4
        /// to 13.
        /// </summary>
        private const string Ordenante = "B123456780";

        /// <summary>
        /// Fills both records of one payee with the same padded reference; the name is left
        /// unpadded and is expected back, after trimming, from a 36-character field.
        /// </summary>
        private static Beneficiario Transferencia(string referencia, string nombre, decimal importe)
        {
            var b = new Beneficiario();
            b.Beneficiario_1_CodigoRegistro = "06";
            b.Beneficiario_1_CodigoOperacion = "56";
            b.Beneficiario_1_CodigoOrdenanteBeneficiario = Ordenante;
            b.Beneficiario_1_ReferenciaBeneficiario = referencia.PadRight(12);
            b.Beneficiario_1_NumeroDato = "010";
            // The decimal amount is expected in cents over 12 digits: 1500 becomes 000000150000
            // and 45.9 becomes 000000004590.
            b.Beneficiario_1_Importe = importe;
            b.Beneficiario_1_EntidadCCC = "2100";
            b.Beneficiario_1_OficinaCCC = "0418";
            b.Beneficiario_1_CCC = "0200051332";
            // Gastos and Concepto sit side by side and are read back together as 19 at column 59.
            b.Beneficiario_1_Gastos = "1";
            b.Beneficiario_1_Concepto = "9";
            // The control digit is written apart from the account, at column 63, not between the
            // office and the account.
            b.Beneficiario_1_DigitoControlCCC = "45";
            b.Beneficiario_2_CodigoRegistro = "06";
            b.Beneficiario_2_CodigoOperacion = "56";
            b.Beneficiario_2_CodigoOrdenanteBeneficiario = Ordenante;
            b.Beneficiario_2_ReferenciaBeneficiario = referencia.PadRight(12);
            b.Beneficiario_2_NumeroDato = "011";
            b.Beneficiario_2_NombreBeneficiario = nombre;
            return b;
        }

        [Fact, EsEs]
        public void Generar_WritesOrderingPartyPayeesAndTotalsAtTheirColumns()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("n34.txt");
                var n34 = new N34();
                n34.RegistrosCabecera_1_CodigoRegistro = "03";
                n34.RegistrosCabecera_1_CodigoOperacion = "56";
                n34.RegistrosCabecera_1_CodigoOrdenante = Ordenante;
                n34.RegistrosCabecera_1_NumeroDato = "001";
                n34.RegistrosCabecera_1_FechaEnvioFichero = "131226";
                n34.RegistrosCabecera_1_FechaEmisionOrdenes = "141226";
                n34.RegistrosCabecera_1_EntidadCCC = "0049";
                n34.RegistrosCabecera_1_OficinaCCC = "1500";
                n34.RegistrosCabecera_1_CCC = "1234567890";
                n34.RegistrosCabecera_1_DetalleCargo = "0";
                n34.RegistrosCabecera_1_DigitoControlCCC = "05";
                n34.RegistrosCabecera_2_CodigoRegistro = "03";
                n34.RegistrosCabecera_2_CodigoOperacion = "56";
                n34.RegistrosCabecera_2_CodigoOrdenante = Ordenante;
                n34.RegistrosCabecera_2_NumeroDato = "002";
                n34.RegistrosCabecera_2_NombreOrdenante = "GESTORIA EJEMPLO SL";

                n34.Beneficiarios.Add(Transferencia("PROV1", "NOTARIA GOMEZ", 1500m));
                n34.Beneficiarios.Add(Transferencia("PROV2", "REGISTRO PROPIEDAD 3", 45.9m));

                n34.RegistrosTotalesCodigoRegistro = "08";
                n34.RegistrosTotalesCodigoOperacion = "56";
                n34.RegistrosTotalesCodigoOrdenante = Ordenante;
                // Totals are taken after both payees are added: 1500 + 45.9 = 1545.9, expected as
                // 000000154590, with the 2 data records written as 00000002.
                n34.RegistrosTotalesSumaImportes = n34.getImporteTotalFichero();
                n34.RegistrosTotalesNumeroRegistrosDato010 = n34.Beneficiarios.Count.ToString();
                // Expected to give 7, counting the total record itself.
                n34.RegistrosTotalestNumeroTotalRegistros = n34.getNumeroLineas().ToString();

                n34.Generar(ruta);

                string[] lineas = Carpeta.Lineas(ruta);
                // 2 header records, 2 x 2 payee records, 1 total; the unused records are dropped.
                Assert.Equal(7, lineas.Length);
                Assert.All(lineas, l => Assert.Equal(72, l.Length));
                Assert.Equal(new[] { "0356", "0356", "0656", "0656", "0656", "0656", "0856" },
                    System.Array.ConvertAll(lineas, l => l.Substring(0, 4)));

                Assert.Equal(Ordenante, lineas[0].Substring(4, 10));
                Assert.Equal("001131226141226", lineas[0].Substring(26, 15));
                // Entity, office and account run together, followed by the charge-detail digit, 19
                // characters from column 41.
                Assert.Equal("004915001234567890" + "0", lineas[0].Substring(41, 19));
                Assert.Equal("05", lineas[0].Substring(63, 2));
                Assert.Equal("GESTORIA EJEMPLO SL", lineas[1].Substring(29, 36).TrimEnd());

                Assert.Equal("PROV1", lineas[2].Substring(14, 12).TrimEnd());
                Assert.Equal("010", lineas[2].Substring(26, 3));
                Assert.Equal("000000150000", lineas[2].Substring(29, 12));
                Assert.Equal("210004180200051332", lineas[2].Substring(41, 18));
                Assert.Equal("19", lineas[2].Substring(59, 2));
                Assert.Equal("45", lineas[2].Substring(63, 2));
                Assert.Equal("NOTARIA GOMEZ", lineas[3].Substring(29, 36).TrimEnd());
                // The second payee's amount record is the fifth line; 45.9 appears in cents.
                Assert.Equal("000000004590", lineas[4].Substring(29, 12));

                Assert.Equal("000000154590", lineas[6].Substring(29, 12));
                Assert.Equal("00000002", lineas[6].Substring(41, 8));
                Assert.Equal("0000000007", lineas[6].Substring(49, 10));
            }
        }

        [Fact, EsEs]
        public void Importe_UnderDotDecimalCulture_IsWrittenInCents()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Checks the formatting directly on the built record, without writing a file: the
            // sixth field of the first payee record already holds the amount in cents.
            Assert.Equal("000000004590", Transferencia("PROV2", "REGISTRO PROPIEDAD 3", 45.9m).RegistrosBeneficiario[0].Campos[5].Valor);
        }
    }
}
