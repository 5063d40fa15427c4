/*
 * Builds one Cuaderno 19 remittance in memory, writes it with Generar and reads the lines back to
 * check the record order, the fixed 162-character width and the value at each column. Remesa fills
 * the presenter header, then one creditor block with two debits, the second of which also carries
 * optional record 6, then the creditor and general totals. The totals come from the object's own
 * counters, so they must be set after every debit and block has been added. Each test runs under
 * es-ES through EsEs and writes into a scratch Carpeta; one test also compares the output across
 * cultures.
 */
using System.Globalization;
using System.Threading;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>Direct debits, Cuaderno 19 (162-character records).</summary>
    public class Cuaderno19Tests
    {
        /// <summary>
        /// Used as presenter and creditor code in every record; its 12 characters must exactly fill
        /// columns 4 to 15, which the first test reads back whole.
        /// </summary>
        private const string Presentador = "B12345678000";

        /// <summary>
        /// Builds a mandatory debtor record with fixed bank details, so only the reference, holder
        /// and amount differ between the two debits. Text fields are right-padded here to their
        /// column widths, 12 and 40, before the writer sees them.
        /// </summary>
        private static RegistrosOrdenante Adeudo(string referencia, string titular, decimal importe)
        {
            var adeudo = new RegistrosOrdenante();
            adeudo.RegistrosIndividualObligOrdenante_CodigoRegistro = "56";
            adeudo.RegistrosIndividualObligOrdenante_CodigoDato = "80";
            adeudo.RegistrosIndividualObligOrdenante_CodigoOrdenante = Presentador;
            adeudo.RegistrosIndividualObligOrdenante_CodigoReferencia = referencia.PadRight(12);
            adeudo.RegistrosIndividualObligOrdenante_NombreTitularDomici = titular.PadRight(40);
            adeudo.RegistrosIndividualObligOrdenante_EntidadCCC = "2100";
            adeudo.RegistrosIndividualObligOrdenante_OficinaCCC = "0418";
            adeudo.RegistrosIndividualObligOrdenante_DigitoControlCCC = "45";
            adeudo.RegistrosIndividualObligOrdenante_CCC = "0200051332";
            // The amount is given as a decimal and is expected back in cents with no separator:
            // 1234.5 becomes 0000123450 in columns 88 to 97.
            adeudo.RegistrosIndividualObligOrdenante_Importe = importe;
            adeudo.RegistrosIndividualObligOrdenante_DescripcionConcepto = "CUOTA DICIEMBRE";
            return adeudo;
        }

        /// <summary>
        /// The order of steps matters: the totals at the end count and sum the debits already added
        /// to the creditor block, and the blocks already added to the file.
        /// </summary>
        private static N19 Remesa()
        {
            var n19 = new N19();
            n19.RegistrosCabeceraPresentador_CodigoRegistro = "51";
            n19.RegistrosCabeceraPresentador_CodigoDato = "80";
            n19.RegistrosCabeceraPresentador_CodigoPresentador = Presentador;
            n19.RegistrosCabeceraPresentador_FechaConfeccion = "131226";
            n19.RegistrosCabeceraPresentador_NombreClientePresentador = "GESTORIA EJEMPLO SL".PadRight(40);
            n19.RegistrosCabeceraPresentador_Entidad = "0049";
            n19.RegistrosCabeceraPresentador_Oficina = "1500";

            var ordenante = new Ordenante();
            ordenante.RegistrosCabeceraOrdenante_CodigoRegistro = "53";
            ordenante.RegistrosCabeceraOrdenante_CodigoDato = "80";
            ordenante.RegistrosCabeceraOrdenante_CodigoOrdenante = Presentador;
            ordenante.RegistrosCabeceraOrdenante_FechaConfeccion = "131226";
            ordenante.RegistrosCabeceraOrdenante_FechaCargo = "201226";
            ordenante.RegistrosCabeceraOrdenante_NombreClienteOrdenante = "GESTORIA EJEMPLO SL".PadRight(40);
            ordenante.RegistrosCabeceraOrdenante_EntidadCCC = "0049";
            ordenante.RegistrosCabeceraOrdenante_OficinaCCC = "1500";
            ordenante.RegistrosCabeceraOrdenante_DigitoControlCCC = "05";
            ordenante.RegistrosCabeceraOrdenante_CCC = "1234567890";
            ordenante.RegistrosCabeceraOrdenante_Procedimiento = "01";

            ordenante.RegistrosOrdenante.Add(Adeudo("REF1", "PEREZ GARCIA JUAN", 1234.5m));
            RegistrosOrdenante segundo = Adeudo("REF2", "LOPEZ RUIZ ANA", 80.25m);
            // An optional record filled in: it counts as a line; the other optional ones stay blank.
            segundo.RegistrosOpcionalOrdenante_6_CodigoRegistro = "56";
            // Data code 86 makes this a 5686 line, expected fifth in the file after both 5680
            // debits; its plaza and postcode are read back at columns 108 and 143.
            segundo.RegistrosOpcionalOrdenante_6_CodigoDato = "86";
            segundo.RegistrosOpcionalOrdenante_6_CodigoOrdenante = Presentador;
            segundo.RegistrosOpcionalOrdenante_6_CodigoReferencia = "REF2".PadRight(12);
            segundo.RegistrosOpcionalOrdenante_6_NombreTitularCta = "LOPEZ RUIZ ANA".PadRight(40);
            segundo.RegistrosOpcionalOrdenante_6_DomicilioTitularCta = "CALLE MAYOR 1".PadRight(40);
            segundo.RegistrosOpcionalOrdenante_6_PlazaTitularCta = "MADRID".PadRight(35);
            segundo.RegistrosOpcionalOrdenante_6_CodigoPostalTitularCta = "28001";
            ordenante.RegistrosOrdenante.Add(segundo);

            ordenante.RegistrosTotalOrdenante_CodigoRegistro = "58";
            ordenante.RegistrosTotalOrdenante_CodigoDato = "80";
            ordenante.RegistrosTotalOrdenante_CodigoOrdenante = Presentador;
            // Sum of both debits: 1234.5 + 80.25 = 1314.75, expected as 0000131475 at column 88 of
            // the 58 record.
            ordenante.RegistrosTotalOrdenante_SumaImportesOrdenante = ordenante.getImporteTotalOrdenante();
            // Counts debits, not lines, so the optional record does not raise it: 2, written as
            // 0000000002.
            ordenante.RegistrosTotalOrdenante_NumeroDomicialiacionesOrdenante = ordenante.RegistrosOrdenante.Count.ToString();
            // Expected to come out as 5, so the counter must count the filled optional record as a
            // line.
            ordenante.RegistrosTotalOrdenante_NumeroTotalRegistrosCabeceraOrdenante = ordenante.getNumeroLineasOrdenante().ToString();
            n19.Ordenantes.Add(ordenante);

            n19.RegistrosTotalGeneral_CodigoRegistro = "59";
            n19.RegistrosTotalGeneral_CodigoDato = "80";
            n19.RegistrosTotalGeneral_CodigoPresentador = Presentador;
            n19.RegistrosTotalGeneral_NumeroOrdenantes = n19.Ordenantes.Count.ToString();
            n19.RegistrosTotalGeneral_SumaTotalImportes = n19.getImporteTotalFichero();
            // Set by hand to match the two debits rather than taken from a counter.
            n19.RegistrosTotalGeneral_NumeroTotalDomiciliaciones = "2";
            // Expected as 7: the presenter header and general total plus the five lines of the
            // creditor block.
            n19.RegistrosTotalGeneral_NumeroTotalRegistros = n19.getNumeroLineas().ToString();
            return n19;
        }

        [Fact, EsEs]
        public void Generar_WritesHeadersDebtorsAndTotalsAtTheirColumns()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("n19.txt");
                N19 n19 = Remesa();

                // Checks the computed total before writing; the third argument compares the double
                // to two decimal places.
                Assert.Equal(1314.75, n19.getImporteTotalFichero(), 2);
                n19.Generar(ruta);

                string[] lineas = Carpeta.Lineas(ruta);
                // Presenter header, creditor header, two debits, the optional record, creditor
                // total and general total.
                Assert.Equal(7, lineas.Length);
                Assert.All(lineas, l => Assert.Equal(162, l.Length));
                Assert.Equal(new[] { "5180", "5380", "5680", "5680", "5686", "5880", "5980" },
                    System.Array.ConvertAll(lineas, l => l.Substring(0, 4)));

                // Presenter header: code, date, name, entity and office at their columns.
                Assert.Equal(Presentador, lineas[0].Substring(4, 12));
                Assert.Equal("131226", lineas[0].Substring(16, 6));
                Assert.Equal("GESTORIA EJEMPLO SL", lineas[0].Substring(28, 40).TrimEnd());
                Assert.Equal("0049", lineas[0].Substring(88, 4));
                Assert.Equal("1500", lineas[0].Substring(92, 4));

                // Creditor header: charge date, account and procedure.
                Assert.Equal("201226", lineas[1].Substring(22, 6));
                // Entity, office, control digit and account run on with no gap, 20 characters from
                // column 68.
                Assert.Equal("0049150005" + "1234567890", lineas[1].Substring(68, 20));
                Assert.Equal("01", lineas[1].Substring(96, 2));

                // Debtor records: holder, account, amount in cents (comma decimal), concept.
                Assert.Equal("PEREZ GARCIA JUAN", lineas[2].Substring(28, 40).TrimEnd());
                Assert.Equal("21000418450200051332", lineas[2].Substring(68, 20));
                Assert.Equal("0000123450", lineas[2].Substring(88, 10));
                Assert.Equal("CUOTA DICIEMBRE", lineas[2].Substring(114, 40).TrimEnd());
                Assert.Equal("0000008025", lineas[3].Substring(88, 10));
                // The optional record keeps its own layout; the plaza is trimmed because it is
                // padded to 35.
                Assert.Equal("MADRID", lineas[4].Substring(108, 35).TrimEnd());
                Assert.Equal("28001", lineas[4].Substring(143, 5));

                // Creditor total: amount, debit count, records of the block (header, 3 records, total).
                Assert.Equal("0000131475", lineas[5].Substring(88, 10));
                Assert.Equal("0000000002", lineas[5].Substring(104, 10));
                Assert.Equal("0000000005", lineas[5].Substring(114, 10));

                // General total: creditors, amount, debits, lines of the file.
                Assert.Equal("0001", lineas[6].Substring(68, 4));
                Assert.Equal("0000131475", lineas[6].Substring(88, 10));
                Assert.Equal("0000000002", lineas[6].Substring(104, 10));
                Assert.Equal("0000000007", lineas[6].Substring(114, 10));
            }
        }

        [Fact, EsEs]
        public void PresenterHeader_FreeFieldsFilledToTheirWidths_KeepEntityAndOfficeInPlace()
        {
            // Libre 2 runs 68-87, Entidad 88-91, Oficina 92-95 and Libre 3 96-107 in the header's
            // own layout (the general-total record lays out the same columns).
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("n19-libres.txt");
                N19 n19 = Remesa();
                // Blanks of exactly the free fields' widths, 20 and 12; if either shifted the
                // later fields, the entity, office and length checks below would fail.
                n19.RegistrosCabeceraPresentador_Libre2Presentador = new string(' ', 20);
                n19.RegistrosCabeceraPresentador_Libre3Presentador = new string(' ', 12);

                n19.Generar(ruta);

                string cabecera = Carpeta.Lineas(ruta)[0];
                Assert.Equal(162, cabecera.Length);
                Assert.Equal("0049", cabecera.Substring(88, 4));
                Assert.Equal("1500", cabecera.Substring(92, 4));
            }
        }

        [Fact, EsEs]
        public void Generar_UnderDotDecimalCulture_WritesTheSameFileAsUnderEsEs()
        {
            using (var carpeta = new Carpeta())
            {
                // Writes the same remittance once under es-ES, set by EsEs, and once under en-US;
                // equal files show that amounts are written in cents whatever the culture's
                // decimal separator.
                Remesa().Generar(carpeta.Fichero("es.txt"));
                // This change lasts only for the rest of the test, because EsEs restores the
                // previous culture afterwards.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Remesa().Generar(carpeta.Fichero("en.txt"));
                Assert.Equal(Carpeta.Lineas(carpeta.Fichero("es.txt")), Carpeta.Lineas(carpeta.Fichero("en.txt")));
            }
        }
    }
}
