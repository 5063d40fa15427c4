/*
 * Checks the fixed-width notification files written by the Shared.Utiles.Belrelix generators. Each
 * case fills one record through its properties, adds it to the owning file object's list, calls
 * Generar with a path inside a temporary Carpeta, and reads the lines back with Carpeta.Lineas.
 * The asserts read fields by Substring at fixed columns, which pins both the record width and each
 * field's start and length. Columns the test never sets are checked only where the generator
 * writes a fixed value or padding. Two further tests confirm that the end-of-record characters
 * land in the last two columns of the community and cadastral-reference lines.
 */
using Shared.Utiles.Belrelix;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>Belrelix client exchange files (fixed-width notifications, ASCII).</summary>
    public class BelrelixTests
    {
        [Fact, EsEs]
        public void Generar_WritesEachNotificationFileWithFieldsAtTheirColumns()
        {
            // Every file in this test is written into the same Carpeta, which the using block
            // disposes at the end.
            using (var carpeta = new Carpeta())
            {
                // Payments (NotificacionPagos): amounts without separator, zero-padded; constants kept.
                var pago = new Notificacion();
                pago.IdentificadorActivoEspecial = "123456789";
                pago.CodigoGrupoDeGasto = 3;
                pago.FechaDelPago = "20261213";
                pago.ImporteDelGasto = 1234.5;
                pago.SignoDeImporteRealGasto = "+";
                pago.NumeroDeConexion = 1234567;
                var pagos = new NotificacionPagos();
                pagos.Notificaciones.Add(pago);
                pagos.Generar(carpeta.Fichero("pagos.txt"));
                string l = Carpeta.Lineas(carpeta.Fichero("pagos.txt"))[0];
                // The nine-character identifier is followed by CodigoGrupoDeGasto 3, zero-padded
                // to two digits: "123456789" + "03".
                Assert.Equal("12345678903", l.Substring(0, 11));
                Assert.Equal("20261213", l.Substring(32, 8));
                // The amount is written in cents with no decimal separator. 1234.5 becomes 123450,
                // padded to 15 digits, and SignoDeImporteRealGasto fills the sixteenth column.
                Assert.Equal("000000000123450+", l.Substring(82, 16));
                // These columns are not set on pago, so both asserts check values the generator
                // writes on its own.
                Assert.Equal("281", l.Substring(167, 3));
                // NumeroDeConexion 1234567 is zero-padded to 13 digits.
                Assert.Equal("0000001234567", l.Substring(197, 13));
                Assert.Equal("168GA2332176485400", l.Substring(264, 18));

                // Communities (NotificacionComunidades), 700 wide.
                var comunidad = new NotificacionComunidad();
                comunidad.CodigoAccion = "A";
                // The test pads the name to 60 itself, and the assert below trims it back.
                comunidad.NombreComunidad = "CP CALLE MAYOR 1".PadRight(60);
                comunidad.NumeroCuentaEntidad = "2100";
                comunidad.NumeroCuentaOficina = "0418";
                comunidad.NumeroCuentaDC = "45";
                comunidad.NumeroCuenta = "0200051332";
                var comunidades = new NotificacionComunidades();
                comunidades.NotificacionesComunidades.Add(comunidad);
                comunidades.Generar(carpeta.Fichero("comunidades.txt"));
                l = Carpeta.Lineas(carpeta.Fichero("comunidades.txt"))[0];
                Assert.Equal(700, l.Length);
                Assert.Equal("EE41000132050220A", l.Substring(0, 17));
                Assert.Equal("CP CALLE MAYOR 1", l.Substring(44, 60).TrimEnd());
                // The four account parts are written back to back, 4 + 4 + 2 + 10 = 20 characters,
                // starting at column 369.
                Assert.Equal("21000418450200051332", l.Substring(369, 20));

                // Fees (NotificacionCuotas), 400 wide, amount at 67.
                var cuota = new NotificacionCuota();
                cuota.FechaPrimerPago = "20260101";
                cuota.ImporteCuotaComunidad = 85.4;
                var cuotas = new NotificacionCuotas();
                cuotas.NotificacionesCuotas.Add(cuota);
                cuotas.Generar(carpeta.Fichero("cuotas.txt"));
                l = Carpeta.Lineas(carpeta.Fichero("cuotas.txt"))[0];
                Assert.Equal(400, l.Length);
                Assert.Equal("EE42000", l.Substring(0, 7));
                Assert.Equal("20260101", l.Substring(49, 8));
                // 85.4 becomes 8540 cents, zero-padded to 15 digits at column 67.
                Assert.Equal("000000000008540", l.Substring(67, 15));
                // The last two columns are not set by the test and come out as "00".
                Assert.Equal("00", l.Substring(398, 2));

                // Tax appeals (NotificacionImpuestoRecursos), 400 wide.
                var recurso = new NotificacionImpRecurso();
                recurso.NumeroReferenciaCatastral = "9872023VH5797S0001WX";
                recurso.FechaResolucionRecurso = "20261201";
                var recursos = new NotificacionImpuestoRecursos();
                recursos.NotificacionesImpRecursos.Add(recurso);
                recursos.Generar(carpeta.Fichero("recursos.txt"));
                l = Carpeta.Lineas(carpeta.Fichero("recursos.txt"))[0];
                Assert.Equal(400, l.Length);
                // Both the appeals and the cadastral-reference layouts put the 20-character
                // reference at column 31.
                Assert.Equal("9872023VH5797S0001WX", l.Substring(31, 20));
                Assert.Equal("20261201", l.Substring(67, 8));

                // Cadastral references (NotificacionReferenciasCatastrales), 499 wide.
                var referencia = new NotificacionRefCatastral();
                referencia.NumeroReferenciaCatastral = "9872023VH5797S0001WX";
                referencia.TitularCatastral = "PEREZ GARCIA JUAN".PadRight(60);
                var referencias = new NotificacionReferenciasCatastrales();
                referencias.NotificacionesRefCatastrales.Add(referencia);
                referencias.Generar(carpeta.Fichero("referencias.txt"));
                l = Carpeta.Lineas(carpeta.Fichero("referencias.txt"))[0];
                Assert.Equal(499, l.Length);
                Assert.Equal("EE43000132050220", l.Substring(0, 16));
                Assert.Equal("9872023VH5797S0001WX", l.Substring(31, 20));
                // The owner's name has a 60-column slot starting right after the reference and one
                // more column.
                Assert.Equal("PEREZ GARCIA JUAN", l.Substring(52, 60).TrimEnd());

                // Closing of fund provisions (CierreNotificacionProvision), 48 wide; es-ES group
                // separators are stripped from the number.
                var cierre = new CierreNotificacion();
                cierre.NumeroDeProvisionDeFondos = 12345;
                cierre.FechaCierreProvision = "20261213";
                var cierres = new CierreNotificacionProvision();
                cierres.NotificacionesProvision.Add(cierre);
                cierres.Generar(carpeta.Fichero("cierres.txt"));
                l = Carpeta.Lineas(carpeta.Fichero("cierres.txt"))[0];
                // The whole line is compared. NumeroDeProvisionDeFondos 12345 is zero-padded to
                // nine digits, FechaCierreProvision follows directly, then 31 blanks: 9 + 8 + 31 =
                // 48 columns. The number must carry no es-ES group separator, which would turn it
                // into "12.345".
                Assert.Equal("00001234520261213" + new string(' ', 31), l);
            }
        }

        [Fact]
        public void Comunidad_EndOfRecordCharacters_CloseThe700CharacterLine()
        {
            // Filler runs 580-697, leaving 698-699 for the end-of-record characters.
            using (var carpeta = new Carpeta())
            {
                var comunidad = new NotificacionComunidad();
                comunidad.CaracteresFinRegistro = "00";
                var comunidades = new NotificacionComunidades();
                comunidades.NotificacionesComunidades.Add(comunidad);
                comunidades.Generar(carpeta.Fichero("comunidades.txt"));

                string l = Carpeta.Lineas(carpeta.Fichero("comunidades.txt"))[0];
                Assert.Equal(700, l.Length);
                // From column 580 to 699 there are 120 columns: 118 blanks of filler, then
                // CaracteresFinRegistro "00" in 698 and 699. Every other field is left unset.
                Assert.Equal(new string(' ', 118) + "00", l.Substring(580));
            }
        }

        [Fact]
        public void RefCatastral_EndOfRecordCharacters_GoToTheEndOfTheLine()
        {
            using (var carpeta = new Carpeta())
            {
                var referencia = new NotificacionRefCatastral();
                referencia.CaracteresFinRegistro = "00";
                var referencias = new NotificacionReferenciasCatastrales();
                referencias.NotificacionesRefCatastrales.Add(referencia);
                referencias.Generar(carpeta.Fichero("referencias.txt"));

                string l = Carpeta.Lineas(carpeta.Fichero("referencias.txt"))[0];
                Assert.Equal(499, l.Length);
                // From column 374 to 498 there are 125 columns: 123 blanks, then "00" as the last
                // two characters, at 497 and 498.
                Assert.Equal(new string(' ', 123) + "00", l.Substring(374));
            }
        }
    }
}
