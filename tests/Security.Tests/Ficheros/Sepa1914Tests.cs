/*
 * Builds a SEPA direct-debit presentation with one creditor, one collection date and two debits,
 * writes it with Generar and checks the record order (01, 02, two 03, 04, 05, 99), the
 * 600-character width and the value at each column. Presentacion sets the totals of records 04, 05
 * and 99 from the object's own counters after both debits are added, and pads the counters'
 * results here to their field widths. Other tests check record 04's layout, that the debit counter
 * filters by record code, and that the output does not depend on the culture's decimal separator.
 */
using System.Globalization;
using System.Threading;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>SEPA direct debits, Cuaderno 19.14 (600-character records).</summary>
    public class Sepa1914Tests
    {
        /// <summary>
        /// Creditor identifier padded to 35 characters; it serves as both presenter and creditor id
        /// and is compared whole against several records.
        /// </summary>
        private static readonly string Acreedor = "ES12000B12345678".PadRight(35);

        /// <summary>
        /// Every text field is padded here to its column width: references and mandate 35, debtor
        /// name 70, account 34.
        /// </summary>
        private static IndividualAdeudos Adeudo(string referencia, string deudor, decimal importe)
        {
            var a = new IndividualAdeudos();
            a.IndividualAdeudos_ReferenciAdeudo = referencia.PadRight(35);
            // The mandate reference is derived from the debit reference, so ADEUDO1 gives
            // M-ADEUDO1, which is read back at column 45.
            a.IndividualAdeudos_ReferenciaMandato = ("M-" + referencia).PadRight(35);
            a.IndividualAdeudos_TipoAdeudo = "RCUR";
            a.IndividualAdeudos_CategoriaProposito = "OTHR";
            // The amount is expected in cents over 11 digits: 1234.5 becomes 00000123450 and 80.25
            // becomes 00000008025.
            a.IndividualAdeudos_Importe = importe;
            a.IndividualAdeudos_FechaFirmaMandato = "20260101";
            a.IndividualAdeudos_EntidadDeudor = "CAIXESBBXXX";
            a.IndividualAdeudos_NombreDeudor = deudor.PadRight(70);
            a.IndividualAdeudos_PaisDeudor = "ES";
            // The account-type letter is written just before the account, and the two are read
            // back together at column 402.
            a.IndividualAdeudos_IdCuentaDeudor = "A";
            a.IndividualAdeudos_CuentaDeudor = "ES9121000418450200051332".PadRight(34);
            a.IndividualAdeudos_Concepto = "CUOTA DICIEMBRE";
            return a;
        }

        private static PresentacionAdeudos Presentacion()
        {
            var p = new PresentacionAdeudos();
            p.RegistrosCabeceraPresentador_IdPresentador = Acreedor;
            p.RegistrosCabeceraPresentador_NombrePresentador = "GESTORIA EJEMPLO SL".PadRight(70);
            p.RegistrosCabeceraPresentador_FechaCreacionFichero = "20261213";
            p.RegistrosCabeceraPresentador_IdFichero = "PRE2026121310000000000000000000001".PadRight(35);
            p.RegistrosCabeceraPresentador_EntidadReceptora = "0049";
            p.RegistrosCabeceraPresentador_OficinaReceptora = "1500";

            p.RegistrosCabeceraAcreedor_IdAcreedor = Acreedor;
            p.RegistrosCabeceraAcreedor_FechaCobro = "20261220";
            p.RegistrosCabeceraAcreedor_NombreAcreedor = "GESTORIA EJEMPLO SL".PadRight(70);
            p.RegistrosCabeceraAcreedor_PaisAcrredor = "ES";
            p.RegistrosCabeceraAcreedor_CuentaAcreedor = "ES7600491500051234567890".PadRight(34);

            p.IndividualAdeudos.Add(Adeudo("ADEUDO1", "PEREZ GARCIA JUAN", 1234.5m));
            p.IndividualAdeudos.Add(Adeudo("ADEUDO2", "LOPEZ RUIZ ANA", 80.25m));

            // Converted to decimal once and reused for all three total records: 1234.5 + 80.25 =
            // 1314.75, written as 131475 cents over 17 digits.
            decimal total = (decimal)p.getImporteTotalFichero();
            // Counts the debit records with code 03, giving 2, which is padded to the 8-digit
            // debit-count field shared by records 04, 05 and 99.
            string adeudos = p.getNumeroLineasIndividualAdeudos("03").ToString().PadLeft(8, '0');
            p.RegistrosTotalesAcreedorFechaCobro_IdAcreedor = Acreedor;
            p.RegistrosTotalesAcreedorFechaCobro_FechaCobro = "20261220";
            p.RegistrosTotalesAcreedorFechaCobro_TotalImportes = total;
            p.RegistrosTotalesAcreedorFechaCobro_NumeroAdeudos = adeudos;
            // The record counts differ by level: 0000000004 is expected in record 04, 0000000005
            // in record 05, and 0000000007, every line of the file, in 99.
            p.RegistrosTotalesAcreedorFechaCobro_TotalRegistros = p.getNumeroLineasTotalesAcreedorFechaCobro().ToString().PadLeft(10, '0');
            p.RegistrosTotalesAcreedor_IdAcreedor = Acreedor;
            p.RegistrosTotalesAcreedor_TotalImportes = total;
            p.RegistrosTotalesAcreedor_NumeroAdeudos = adeudos;
            p.RegistrosTotalesAcreedor_TotalRegistros = p.getNumeroLineasTotalesAcreedor().ToString().PadLeft(10, '0');
            p.RegistrosTotalesFichero_TotalImportes = total;
            // The file totals reuse the debit count as their number of records.
            p.RegistrosTotalesFichero_NumeroRegistros = adeudos;
            p.RegistrosTotalesFichero_TotalRegistros = p.getNumeroLineasFichero().ToString().PadLeft(10, '0');
            return p;
        }

        [Fact, EsEs]
        public void Generar_WritesRecords01To05And99WithCountsAndTotal()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("sepa.txt");
                PresentacionAdeudos p = Presentacion();

                p.Generar(ruta);

                string[] l = Carpeta.Lineas(ruta);
                // The two 03 records stay in the order in which the debits were added.
                Assert.Equal(new[] { "01", "02", "03", "03", "04", "05", "99" }, System.Array.ConvertAll(l, x => x.Substring(0, 2)));
                Assert.All(l, x => Assert.Equal(600, x.Length));

                // 01 presenter: version, data number, id, name, date, file id, receiving bank.
                Assert.Equal("19143001", l[0].Substring(2, 8));
                Assert.Equal(Acreedor, l[0].Substring(10, 35));
                Assert.Equal("20261213", l[0].Substring(115, 8));
                Assert.Equal("00491500", l[0].Substring(158, 8));
                // 02 creditor: id, collection date, name, country, account.
                Assert.Equal("19143002", l[1].Substring(2, 8));
                Assert.Equal("20261220", l[1].Substring(45, 8));
                Assert.Equal("GESTORIA EJEMPLO SL", l[1].Substring(53, 70).TrimEnd());
                // Country code and account run together, 26 characters from column 263.
                Assert.Equal("ES" + "ES7600491500051234567890", l[1].Substring(263, 26));
                // 03 debits: references, type, amount in cents, mandate date, BIC, debtor, account, concept.
                Assert.Equal("19143003", l[2].Substring(2, 8));
                Assert.Equal("ADEUDO1", l[2].Substring(10, 35).TrimEnd());
                Assert.Equal("M-ADEUDO1", l[2].Substring(45, 35).TrimEnd());
                // Debit type and purpose category are adjacent, 8 characters from column 80.
                Assert.Equal("RCUROTHR", l[2].Substring(80, 8));
                Assert.Equal("00000123450", l[2].Substring(88, 11));
                Assert.Equal("20260101CAIXESBBXXX", l[2].Substring(99, 19));
                Assert.Equal("PEREZ GARCIA JUAN", l[2].Substring(118, 70).TrimEnd());
                Assert.Equal("AES9121000418450200051332", l[2].Substring(402, 25));
                Assert.Equal("CUOTA DICIEMBRE", l[2].Substring(441, 140).TrimEnd());
                Assert.Equal("00000008025", l[3].Substring(88, 11));
                // 05 creditor totals, 99 file totals: amount, debits, records.
                Assert.Equal(Acreedor, l[5].Substring(2, 35));
                // Amount (17 digits), debit count (8) and record count (10) follow the
                // 35-character id back to back; record 05 counts 5 records and record 99 counts
                // all 7.
                Assert.Equal("00000000000131475" + "00000002" + "0000000005", l[5].Substring(37, 35));
                Assert.Equal("00000000000131475" + "00000002" + "0000000007", l[6].Substring(2, 35));
            }
        }

        [Fact, EsEs]
        public void Record04_CarriesCreditorIdThenDateTotalsAndCounts()
        {
            // Record 04 lays out like 05 with the collection date after the 35-character id:
            // id 2-36, date 37-44, amount 45-61, debits 62-69, records 70-79.
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("sepa04.txt");
                Presentacion().Generar(ruta);

                // Record 04 is the fifth line of the file.
                string r04 = Carpeta.Lineas(ruta)[4];
                Assert.Equal(Acreedor, r04.Substring(2, 35));
                Assert.Equal("20261220", r04.Substring(37, 8));
                Assert.Equal("00000000000131475", r04.Substring(45, 17));
                Assert.Equal("00000002", r04.Substring(62, 8));
                // Record 04's own count is 4, one less than record 05's and three less than record
                // 99's.
                Assert.Equal("0000000004", r04.Substring(70, 10));
            }
        }

        [Fact]
        public void NumeroLineasIndividualAdeudos_CountsOnlyRecordsOfTheCodeAsked()
        {
            // Runs without EsEs because no amount is formatted. Two empty debits are enough, since
            // only the code argument decides the result: 03 counts both, 02 counts none, and null
            // counts every debit.
            var p = new PresentacionAdeudos();
            p.IndividualAdeudos.Add(new IndividualAdeudos());
            p.IndividualAdeudos.Add(new IndividualAdeudos());

            Assert.Equal(2, p.getNumeroLineasIndividualAdeudos("03"));
            Assert.Equal(0, p.getNumeroLineasIndividualAdeudos("02"));
            Assert.Equal(2, p.getNumeroLineasIndividualAdeudos(null));
        }

        [Fact, EsEs]
        public void Generar_UnderDotDecimalCulture_WritesTheSameFileAsUnderEsEs()
        {
            using (var carpeta = new Carpeta())
            {
                // Writes the same presentation under es-ES and then under en-US; equal files show
                // that amounts such as 131475 cents do not depend on the decimal separator, and
                // EsEs restores the culture afterwards.
                Presentacion().Generar(carpeta.Fichero("es.txt"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Presentacion().Generar(carpeta.Fichero("en.txt"));
                Assert.Equal(Carpeta.Lineas(carpeta.Fichero("es.txt")), Carpeta.Lineas(carpeta.Fichero("en.txt")));
            }
        }
    }
}
