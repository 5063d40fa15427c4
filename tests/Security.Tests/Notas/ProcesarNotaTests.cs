using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Notas
{
    public class ProcesarNotaTests
    {
        public ProcesarNotaTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
        }

        private static NotaSimple Procesar(string texto)
        {
            return new UtilesProcesarNotas().ProcesarNota(new NotaSimple(texto));
        }

        // A note whose owner loop never ends fails the test instead of stalling the run.
        private static NotaSimple ProcesarSinColgarse(string texto)
        {
            Task<NotaSimple> proceso = Task.Run(() => Procesar(texto));
            Assert.True(proceso.Wait(TimeSpan.FromSeconds(20)), "the owners loop does not end");
            return proceso.Result;
        }

        [Fact]
        public void NotaDeOficinaSinParserPropio_SeExtraeConElProcesoGenerico()
        {
            NotaSimple nota = Procesar(Notas.Generica("TERUEL 1"));

            Assert.Equal("12345", nota.DatosFinca.NFinca);
            Assert.Equal("44001000123456", nota.DatosFinca.Idufir);
            Assert.Equal("1234567XK1234S0001AB", nota.DatosFinca.ReferenciaCatastral);
            Assert.Equal("calle Mayor número 12", nota.DatosFinca.Direccion);
            Assert.Equal("95,40 metros", nota.DatosFinca.Superficie);
            Assert.Equal("4,250 por ciento", nota.DatosFinca.Coeficiente);
            // A description found under the first dashed banner is kept (UtilesProcesarNotas.DescripcionFinca.cs).
            Assert.Contains("URBANA: VIVIENDA en calle Mayor", nota.DatosFinca.DescripcionFinca);

            Assert.Equal("GARCIA LOPEZ JUAN; MARTINEZ RUIZ ANA", nota.Titularidad.Titulares);
            Assert.Equal("COMPRAVENTA", nota.Titularidad.Titulo);
            Assert.Equal("10 de mayo de 2015", nota.Titularidad.Fecha);
            Assert.Equal("Pedro Sanz Gil", nota.Titularidad.Notario);
            // The holders table of the dashed TITULARIDADES block (UtilesProcesarNotas.Titularidades.cs).
            Assert.Equal("2345", nota.Titularidad.Tomo);
            Assert.Equal("678", nota.Titularidad.Libro);
            Assert.Equal("90", nota.Titularidad.Folio);

            Assert.Equal(2, nota.Cargas.Count);
            Cargas hipoteca = nota.Cargas[0];
            Assert.True(hipoteca.Hipoteca);
            Assert.Equal("HIPOTECA", hipoteca.Titulo);
            Assert.Equal("BANCO EJEMPLO", hipoteca.Entidad);
            Assert.Equal("120.000,00 euros", hipoteca.Capital);
            Assert.Equal("Pedro Sanz Gil", hipoteca.Notario);
            Assert.Equal("10 de mayo de 2015", hipoteca.FechaEscritura);
            Assert.Equal("4", hipoteca.NumeroInscripcion);
            Cargas servidumbre = nota.Cargas[1];
            Assert.False(servidumbre.Hipoteca);
            Assert.StartsWith("SERVIDUMBRE", servidumbre.Titulo);
            Assert.Equal("Luis Mora Paz", servidumbre.Notario);
            Assert.Equal("3 de marzo de 2001", servidumbre.FechaEscritura);
            Assert.Equal("2", servidumbre.NumeroInscripcion);

            Assert.Equal("Asiento 1234 del Diario 98, presentado el 20 de enero de 2025: CANCELACIÓN de la hipoteca.", nota.AsientosPendientesDiario.Trim());
        }

        [Fact]
        public void NotaDeManresa4_LaProcesaSuParser()
        {
            string texto =
                "Registrador de la Propiedad de MANRESA\n4\n" +
                "Finca de MANRESA Nº: 9876\n" +
                "TITULARES ACTUALES\n" +
                "Nombre: PUIG SOLER JORDI\n" +
                "Fecha del Título: 12/03/2010\n" +
                "Cargas\n" +
                "SIN ASIENTOS PENDIENTES\n";

            NotaSimple nota = Procesar(texto);

            Assert.Equal("PUIG SOLER JORDI", nota.Titularidad.Titulares);
            Assert.Equal("12/03/2010", nota.Titularidad.Fecha.Trim());
            Assert.Equal("No hay asientos pendientes", nota.AsientosPendientesDiario);
        }

        [Fact]
        public void NotaDeOficinaCuyaClaseFaltaba_SigueElProcesoGenerico()
        {
            // SUECA dispatches to IJSueca, which has no parser of its own.
            NotaSimple nota = Procesar(Notas.Generica("SUECA"));

            Assert.Equal("12345", nota.DatosFinca.NFinca);
            Assert.Equal("GARCIA LOPEZ JUAN; MARTINEZ RUIZ ANA", nota.Titularidad.Titulares);
            Assert.Equal(2, nota.Cargas.Count);
            Assert.Equal("BANCO EJEMPLO", nota.Cargas[0].Entidad);
        }

        [Theory]
        // The heading may stand at the very start of the note (UtilesProcesarNotas.cs).
        [InlineData("Registrador de la Propiedad de MANRESA\n4\nFinca\n", "MANRESA 4")]
        [InlineData("NOTA SIMPLE\nRegistrador de la Propiedad de\nMANRESA 4\nFinca\n", "MANRESA 4")]
        [InlineData("NOTA SIMPLE\nRegistrador de la Propiedad de TERUEL 1\n----------\nFinca\n", "TERUEL 1")]
        [InlineData("NOTA SIMPLE\nRegistrador de la Propiedad de\nVILLARREAL ( VILA - REAL ) 1\nFinca\n", "VILLARREAL ( VILA - REAL ) 1")]
        [InlineData("NOTA SIMPLE\nRegistrador de la Propiedad de PUNTA UMBRIA\nFinca 1234\n", "PUNTA UMBRIA")]
        [InlineData("NOTA SIMPLE\nFinca 1234\n", "")]
        public void ExtraerRegistro_LeeLaOficinaDeLaCabecera(string texto, string oficina)
        {
            Assert.Equal(oficina, new UtilesProcesarNotas().ExtraerRegistro(texto));
        }

        [Theory]
        // "Finca:" without the space after the colon (UtilesProcesarNotas.ExtraccionYDatosFinca.cs).
        [InlineData("Datos de la nota\nFinca:5678 de Teruel\n", "5678")]
        // "Datos Registrales Finca número" without "Tomo" after it (UtilesProcesarNotas.ExtraccionYDatosFinca.cs).
        [InlineData("Datos de la nota\nDatos Registrales Finca número 777\n", "")]
        public void NumeroDeFinca(string texto, string numero)
        {
            Assert.Equal(numero, Procesar(texto).DatosFinca.NFinca);
        }

        [Fact]
        public void FechaDeInscripcion_SeBuscaDesdeLaLineaDeInscripcion()
        {
            // "de fecha" stands before the registration line only (UtilesProcesarNotas.BancoYFechasCarga.cs).
            string texto =
                "Datos de la nota\n" +
                Notas.RayaApartado + "\nCARGAS\n" + Notas.RayaApartado + "\n" +
                Notas.RayaCarga + "\n" +
                "- SERVIDUMBRE de paso, constituida en escritura de fecha 3 de marzo de 2001 ante el Notario Don Luis Mora Paz,\n" +
                "Inscripción 3ª de 12 de abril de 2001.\n" +
                Notas.RayaApartado + "\n";

            NotaSimple nota = Procesar(texto);

            Assert.Single(nota.Cargas);
            Assert.Equal("12 de abril de 2001", nota.Cargas[0].FechaInscripcion.Trim());
            Assert.Equal("3", nota.Cargas[0].NumeroInscripcion);
        }

        [Theory]
        // Without "€", the costs after "de costas por" run to "euros" (ObtenerCostasCarga of each office).
        [InlineData("CALVIA 1", "Cargas\n", "SIN ASIENTOS\n")]
        [InlineData("VILLARREAL ( VILA - REAL ) 1", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        [InlineData("VILLARREAL ( VILA - REAL ) 2", "Cargas sobre la finca:\n", "Documentos relativos a la finca, ninguno\n")]
        [InlineData("VALENCIA 3", "\nCARGAS DE LA FINCA\n", "\nDOCUMENTOS\n")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        [InlineData("NULES 1", "Cargas sobre la finca:\n", "Documentos relativos a la finca, ninguno\n")]
        [InlineData("SITGES", "CARGAS\n", "SIN MAS CARGAS\n")]
        [InlineData("CASTELLO DE LA PLANA 2", "_____________________CARGAS ______________________\n", "__________________________________________________\n")]
        [InlineData("ALMORADI", "CARGAS VIGENTES\n", "SIN MAS CARGAS\n")]
        [InlineData("ALACANT 5", "Cargas sobre la finca:\n", "Documentos relativos a la finca, ninguno\n")]
        [InlineData("BRIVETRO 5", "_______________________ CARGAS _______________________\n", "__________________________________________\n")]
        [InlineData("ELDA 2", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        [InlineData("ORIHUELA 2", "CARGAS DE LA FINCA\n", "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO\n")]
        [InlineData("VINAROZ", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        public void CostasEnEuros_SeLeenHastaEuros(string oficina, string inicioCargas, string finCargas)
        {
            string texto =
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "EMBARGO a favor de BANCO EJEMPLO, S.A., en reclamación de 10.000,00 euros de principal y de costas por un importe de tres mil euros, con vencimiento el 1 de enero de 2030. Inscripción: 3ª Tomo: 1.100 Libro: 300 Folio: 12 Fecha: 20/04/2020\n" +
                finCargas;

            Assert.Equal("un importe de tres mil euros", Assert.Single(Procesar(texto).Cargas).Costas);
        }

        [Fact]
        public void NotarioAsientosYFechas_DeParsersPropios()
        {
            // MADRID 20: the owners' notary comes back without the "; " separator.
            NotaSimple madrid = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nMADRID 20\n" +
                "TITULARES\nDon JUAN GARCIA LOPEZ, con DNI 12345678Z, por compra ante el notario Don Luis Gomez Sanz, el 3 de mayo de 2010.\n" +
                "CARGAS DE LA FINCA\nNo hay cargas registradas\n");
            Assert.Equal("Luis Gomez Sanz", madrid.Titularidad.Notario);

            // TORRENT 2: the pending entries are joined on one line.
            NotaSimple torrent = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTORRENT 2\n" +
                "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO\nAsiento 12 del Diario 30,\npresentado el 2 de enero de 2025.\n--- FIN DE LA NOTA SIMPLE ---\n");
            Assert.Equal("Asiento 12 del Diario 30, presentado el 2 de enero de 2025.", torrent.AsientosPendientesDiario);

            // SANT CUGAT DEL VALLES 1: a date narrowed from "entre ellas el ... y" is added to those before it.
            NotaSimple santCugat = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nSANT CUGAT DEL VALLES 1\n" +
                "TITULARES ACTUALES\nNombre: PUIG SOLER JORDI\nFecha del Título: 12/03/2010\n" +
                "Nombre: PUIG SOLER MARTA\nFecha del Título: varias escrituras, entre ellas el 5/06/2015 y otra\n" +
                "RESUMEN DE CARGAS\n");
            Assert.Equal("12/03/2010; 5/06/2015", santCugat.Titularidad.Fecha.Trim());
        }

        [Fact]
        public void Barcelona16_SeparaLasCargasDelBloque()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 16\nFinca 1234\n" +
                "CARGAS\n1.-··· HIPOTECA a favor de BANCO EJEMPLO, S.A.\nASIENTOS VIGENTES\n");
            Assert.StartsWith("1.-", Assert.Single(nota.Cargas).Descripcion);
        }

        [Fact]
        public void Barcelona8_UnaSolaCargaEnElBloque()
        {
            // The only charge of the block runs to the end of the block (IJBarcelona8.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 8\nFinca 1234\n" +
                "_________________________________ CARGAS _____________________________________\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 120.000,00 euros de principal.\n" +
                new string('_', 81) + "\n");
            Assert.True(Assert.Single(nota.Cargas).Hipoteca);
        }

        [Fact]
        public void Barcelona7_TitularConNombreSinEspacioAntesDeLosDosPuntos()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 7\nFinca 1234\n" +
                "TITULARES ACTUALES\nNombre: PUIG SOLER JORDI DNI 12345678Z\nCARGAS\n");
            Assert.Equal("PUIG SOLER JORDI", nota.Titularidad.Titulares);
        }

        [Fact]
        public void Barcelona5_AsientosPendientesTrasSuEncabezado()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 5\nFinca 1234\n" +
                "ASIENTO/S PRESENTACIÓN PENDIENTE/S\nAsiento 12 del Diario 30,\npresentado el 2 de enero de 2025.\n");
            Assert.Equal("Asiento 12 del Diario 30, presentado el 2 de enero de 2025.", nota.AsientosPendientesDiario);
        }

        [Fact]
        public void Barcelona21_TituloDeCargaSeguidoDeMinusculas()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 21\nFinca 1234\nCARGAS:\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 120.000,00 euros de principal.\n" +
                "EMBARGO a favor de HACIENDA, por 3.000,00 euros.\n" +
                "DOCUMENTOS PENDIENTES DE DESPACHO:\nNinguno\n");
            Assert.Equal(2, nota.Cargas.Count);
        }

        [Theory]
        // With no charges block, one placeholder charge says the charges were not found
        // (ObtenerBloqueCargas of each office).
        [InlineData("CAMBRILS")]
        [InlineData("CASTELLO DE LA PLANA 1")]
        [InlineData("JEREZ DE LOS CABALLEROS")]
        [InlineData("L'ESCALA")]
        public void SinBloqueDeCargas_SeAnadeLaCargaNoHallada(string oficina)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\nDescripción de la finca.\n");
            Assert.Equal("Dato no hallado", Assert.Single(nota.Cargas).Titulo);
        }

        [Fact]
        public void Eivissa1_CuotasConPorcentaje()
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\nIBIZA ( EIVISSA ) 1\nFinca 1234\nCUOTAS: 2,50 por ciento.\n");
            Assert.Equal("2,50 por ciento", nota.DatosFinca.Coeficiente);
        }

        [Fact]
        public void Castellon1_ProcedenciaSinFechaDeDocumento_ConservaLasCargas()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nCASTELLO DE LA PLANA 1\nFinca 1234\n" +
                "CARGAS VIGENTES\nCARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567 de Castellón\nNO hay cargas registradas\n" +
                "CARGAS PROPIAS DE LA FINCA\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\nSIN MAS CARGAS\n");
            Cargas hipoteca = Assert.Single(nota.Cargas);
            Assert.Equal("BANCO EJEMPLO", hipoteca.Entidad);
        }

        [Fact]
        public void Felanitx2_TitularEnDosLineasYLineaEnBlanco()
        {
            // The holder's name wraps before ", N.I.F." and a blank line does not end the block.
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nFELANITX 2\n" +
                "---------- TITULAR ----------\nGARCIA LOPEZ JUAN\nANTONIO, N.I.F. 12345678Z\n\n" +
                "Fecha título: 10/05/2015\nAutoridad: Pedro Sanz Gil\n----------\nRESUMEN DE CARGAS\n");
            Assert.Equal("GARCIA LOPEZ JUAN ANTONIO", nota.Titularidad.Titulares.Replace("\n", " "));
            Assert.Equal("10/05/2015", nota.Titularidad.Fecha.Trim());
        }

        [Fact]
        public void ElPratDeLlobregat_TitularTrasNumIdentif()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nEL PRAT DE LLOBREGAT\nTITULARIDAD\n" +
                "GARCIA LOPEZ JUAN, con NUM. IDENTIF 12345678\nMARTINEZ RUIZ ANA, con N.I.F. 87654321X\nCARGAS\n");
            Assert.Equal("GARCIA LOPEZ JUAN; MARTINEZ RUIZ ANA", nota.Titularidad.Titulares.Replace("  ", " "));
        }

        [Fact]
        public void ElEjido2_NotarioSinTratamientoEHipotecaConEncabezado()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nEL EJIDO 2\nTITULARES REGISTRALES\n" +
                "Don JUAN GARCIA LOPEZ. TITULO: Adquirida por compra, otorgada ante el notario Pedro Sanz Gil, el día 10 de mayo de 2015\n" +
                "CARGAS VIGENTES SOBRE LA FINCA\nHIPOTECA:\nA favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 100.000,00 euros.\n" +
                "Documentos relativos a la finca\n");
            Assert.Equal("Pedro Sanz Gil", nota.Titularidad.Notario);
            Assert.True(Assert.Single(nota.Cargas).Hipoteca);
        }

        [Fact]
        public void Inca1_SinFraseDeCierre_ConservaLasCargas()
        {
            // With pending entries there is no "Sin asientos pendientes" to close the charges (IJInca1.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nINCA 1\n" +
                "TITULARES ACTUALES\nNombre: PUIG SOLER JORDI\n" +
                "Cargas\nHipoteca\nHipoteca a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo.\n" +
                "Asientos pendientes\nAsiento 12 del Diario 30.\n");
            Assert.StartsWith("Hipoteca", Assert.Single(nota.Cargas).Descripcion);
        }

        [Fact]
        public void JerezDeLosCaballeros_TituloConNotaFiscal_NoPierdeLasCargas()
        {
            // The title line loses its tax remark before the final dot is cut (IJJerezDeLosCaballeros.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nJEREZ DE LOS CABALLEROS\n" +
                "CARGAS " + new string('_', 30) + "\n" +
                "HIPOTECA.\nA favor de BANCO EJEMPLO, S.A.\n" +
                "AFECCIÓN: Transmisiones autoliquidada.\nAfecta durante cinco años al pago del impuesto.\n" +
                new string('_', 30) + "\n");
            Assert.Equal(2, nota.Cargas.Count);
        }

        [Fact]
        public void Lanvalin1_AfeccionesFiscalesSinAsientos_ConservaLasCargas()
        {
            // The fiscal-liens sentence closes the charges when "SIN ASIENTOS" is missing (IJLanvalin1.TomoLibroYBloqueCargas.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nLANVALIN 1\n" +
                "Cargas\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 90.000,00 euros de principal.\n" +
                "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES\n");
            Assert.Contains("BANCO EJEMPLO", Assert.Single(nota.Cargas).Descripcion);
        }

        [Fact]
        public void Lleida3_UnaFraseEnMinusculasNoParteLaCarga()
        {
            // A new line opening with a long lower-case word does not start a new charge.
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nLLEIDA 3\nESTADO DE CARGAS\n" +
                "GRAVADA con las siguientes cargas: HIPOTECA.\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, en garantía de un préstamo, constituida en escritura.\n" +
                "posteriormente modificada por otra escritura.\n" +
                "AFECCION fiscal por plazo de cinco años.\n" +
                "DOCUMENTOS PENDIENTES DE DESPACHO\n");

            Assert.Equal(2, nota.Cargas.Count);
            Assert.Contains("posteriormente modificada", nota.Cargas[0].Descripcion);
            Assert.StartsWith("AFECCION", nota.Cargas[1].Descripcion);
        }

        [Fact]
        public void Mahon_FechaDeInscripcionConUnos()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nMAHON\nCargas\n" +
                "Está afecta por hipoteca a favor de la BANCO EJEMPLO, que causó la inscripción 3ª de fecha 15 de enero de 2011.\n" +
                "SIN ASIENTOS PENDIENTES\n");

            Assert.Equal("15 de enero de 2011", Assert.Single(nota.Cargas).FechaInscripcion);
        }

        [Fact]
        public void Manilva_CargasHastaLaCabeceraSinTilde()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nMANILVA\nCARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, en garantía de un préstamo.\n" +
                "ASIENTO/S PRESENTACION PENDIENTE/S\nAVISO\n");

            Assert.Contains("HIPOTECA", Assert.Single(nota.Cargas).Descripcion);
        }

        [Fact]
        public void Madrid16_ElTitularConservaLasLetrasDon()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nMADRID 16\nTITULARES\n" +
                "Don JUAN MALDONADO RUIZ, N.I.F. 12345678Z, al Tomo 1, Libro 2, Folio 3.\n" +
                "CARGAS DE LA FINCA\n");

            Assert.Equal("JUAN MALDONADO RUIZ", nota.Titularidad.Titulares);
        }

        [Fact]
        public void CargasDeParsersPropios_NoSePierdenNiCambianDeTipo()
        {
            // MOLLET DEL VALLES: with pending entries the block ends at their heading, and the
            // inscription keeps both digits.
            NotaSimple mollet = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nMOLLET DEL VALLES\nCARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., según la inscripción 13ª.\n" +
                "ASIENTO/S PRESENTACIÓN PENDIENTE/S\nAsiento 5 del Diario 80.\nMOLLET DEL VALLÈS\n");
            Assert.Equal("13", Assert.Single(mollet.Cargas).NumeroInscripcion);

            // POBLA DE VALLBONA: a servitude after a mortgage is a charge of its own.
            NotaSimple pobla = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nPOBLA DE VALLBONA\n" +
                "______________________________ CARGAS ________________________________\n" +
                "- HIPOTECA. A favor de BANCO EJEMPLO, S.A.\n- SERVIDUMBRE. De paso a favor de la finca 1234.\n" +
                "___\nDocumentos relativos a la finca\n");
            Assert.Equal(2, pobla.Cargas.Count);
            Assert.False(pobla.Cargas[1].Hipoteca);

            // PALMA DE MALLORCA 11: the mortgage heading alone makes the charge a mortgage.
            NotaSimple palma = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nPALMA DE MALLORCA 11\nCARGAS ___________\n" +
                "HIPOTECA. A favor de BANCO EJEMPLO, S.A., en garantía de un préstamo.\nDocumentos relativos a la finca\n");
            Assert.True(Assert.Single(palma.Cargas).Hipoteca);
        }

        [Theory]
        // An area that ends in plain "metros" (IJHospitalet1.cs), in the second and the seventh pattern.
        [InlineData("Superficie construida de 85 metros, linda con calle.")]
        [InlineData("Mide 85 metros, linda con calle.")]
        public void Hospitalet1_SuperficieEnMetros(string descripcion)
        {
            string banda = new string('_', 20);
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nL'HOSPITALET DE LLOBREGAT 1\nFinca 1234\n" +
                banda + " DESCRIPCION DE LA FINCA " + banda + "\nURBANA: VIVIENDA. " + descripcion + "\n" + banda + " TITULARIDADES " + banda + "\n");
            Assert.Equal("85 metros", nota.DatosFinca.Superficie);
        }

        [Fact]
        public void Rubi2_PrestamoEnMayusculaYCostasEnLaUltimaLinea()
        {
            // "Préstamo de" with a capital letter, and the costs label on the last line of the
            // charge (IJRubi2.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nRUBI 2\nCargas sobre la finca:\n" +
                "1) HIPOTECA a favor de BANCO EJEMPLO, S.A.\nPréstamo de 100.000,00 euros.\nCostas / Gastos: 15.000,00 euros\n" +
                "Presentación: ninguna\n");
            Cargas hipoteca = Assert.Single(nota.Cargas);
            Assert.Equal("100.000,00 euros", hipoteca.Capital);
            Assert.Equal("15.000,00 euros", hipoteca.Costas);
        }

        [Fact]
        public void Sevilla3_ImportesConPuntoDeMiles()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nSEVILLA 3\n" +
                "CARGAS " + new string('_', 30) + "\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A. Principal: 120.000,00 euros. Costas/Gastos: 18.000,00 euros.\n" +
                new string('_', 30) + " ASIENTO/S PRESENTACIÓN PENDIENTE/S\n");
            Cargas hipoteca = Assert.Single(nota.Cargas);
            Assert.Equal("120.000,00 euros", hipoteca.Capital);
            Assert.Equal("18.000,00 euros", hipoteca.Costas);
        }

        [Fact]
        public void Torredembarra_SinCargas_NoAnadeUnaCargaVacia()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTORREDEMBARRA\n" +
                "TITULARIDADES\n---\nGARCIA LOPEZ JUAN 12345678Z 100 200 30 1\n" +
                "CARGAS\nNo hay cargas registradas.\nDocumentos Relativos a la finca: ninguno\n");
            Assert.Empty(nota.Cargas);
        }

        [Fact]
        public void Terrassa2_TitularesUnidosPorYYCargasAlFinalDeLaNota()
        {
            // Owners joined by "y" with no ", " after the first DNI/NIF, a charges section with no
            // closing underscore rule and costs with a decimal comma (IJTerrassa2.cs).
            string banda = new string('_', 23);
            NotaSimple nota = ProcesarSinColgarse(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTERRASSA 2\nFinca: 5678 de Terrassa\n" +
                new string('_', 17) + " TITULARIDADES " + new string('_', 18) + "\n" +
                "Don JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y Doña ANA MARTI PUIG DNI/NIF 87654321X\n" +
                banda + " CARGAS " + banda + "\n" + Notas.RayaCarga + "\n" +
                "- HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 100.000,00 euros de principal, intereses de demora, y de 15.000,50 euros para costas y gastos.\n");

            Assert.Equal("JUAN GARCIA LOPEZ; ANA MARTI PUIG", nota.Titularidad.Titulares.Replace("  ", " "));
            Assert.Equal("15.000,50 euros", Assert.Single(nota.Cargas).Costas);
        }

        [Fact]
        public void Terrassa5_TitularesUnidosPorYYCargasDeProcedenciaYPropias()
        {
            // Owners joined by "y" with no ", " after the first DNI/NIF, and a charges block with
            // inherited and own sections after an opening line (IJTerrassa5.cs).
            NotaSimple nota = ProcesarSinColgarse(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTERRASSA 5\nFinca: 5678 de Terrassa\n" +
                "Titular registral:\nDon JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y Doña ANA MARTI PUIG DNI/NIF 87654321X\n" +
                "Cargas sobre la finca:\nSituación registral de las cargas a la fecha de expedición:\n" +
                "CARGAS POR PROCEDENCIA:\nHIPOTECA a favor de BANCO EJEMPLO, en garantía de un préstamo de 90.000,00 euros.\n" +
                "CARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE de paso.\n" +
                "Documentos relativos a la finca, ninguno.\n");

            Assert.Equal("JUAN GARCIA LOPEZ; ANA MARTI PUIG", nota.Titularidad.Titulares.Replace("  ", " "));
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Fact]
        public void Valencia12_DosTitularesSinComaTrasElSegundoYTomoConDosPuntos()
        {
            // A "y " after the first DNI/NIF with no ", " later used to send the owner loop back
            // to the start forever (IJValencia12.DatosFincaYTitularidades.cs); "Tomo : " gave ":"
            // (IJValencia12.DatosTitularidadYBloqueCargas.cs).
            string texto =
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nVALENCIA 12\nFinca 1234\nTITULARES\n" +
                "JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y MARIA RUIZ PEREZ DNI/NIF 87654321X\nTomo : 1.234\n" +
                "CARGAS DE LA FINCA\nNo hay cargas registradas\nDOCUMENTOS\nNinguno\n";

            NotaSimple nota = ProcesarSinColgarse(texto);
            Assert.Equal("JUAN GARCIA LOPEZ; MARIA RUIZ PEREZ", nota.Titularidad.Titulares);
            Assert.Equal("1234", nota.Titularidad.Tomo);
        }

        [Fact]
        public void Valencia12_CargasPorProcedenciaMasLargasQueLasPropias_SeConservanTodas()
        {
            // The own-charges title scan went on from the offset reached in the longer origin
            // section, threw and lost every charge, and a rescan must not cut the charge at the
            // EMBARGO inside its title (IJValencia12.SepararBloqueCargas.cs); "Préstamo de" was looked up
            // case-sensitively, so the capital was cut from the wrong place (IJValencia12.DatosCarga.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nVALENCIA 12\nFinca 1234\nCARGAS DE LA FINCA\n" +
                "CARGAS POR PROCEDENCIA:\nANOTACIÓN PREVENTIVA DE EMBARGO a favor de HACIENDA, por 3.000,00 euros.\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía del Préstamo de 100.000,00 EUROS.\n" +
                "CARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE de paso a favor de la finca 12.\nDOCUMENTOS\nNinguno\n");

            Assert.Equal(3, nota.Cargas.Count);
            Assert.Equal("ANOTACIÓN PREVENTIVA DE EMBARGO", nota.Cargas[0].Titulo);
            Assert.Equal("100.000,00 EUROS", nota.Cargas[1].Capital);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[2].Descripcion);
        }

        [Fact]
        public void Vera_ConstitucionDeComplejoTrasOtraCarga_EsUnaCargaAparte()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nVERA\nFinca 1234\nCARGAS\n" +
                "- HIPOTECA: A favor de BANCO EJEMPLO, S.A.\n" +
                "-CONSTITUCION COMPLEJO: Inmobiliario formado por las fincas 1 y 2.\n" +
                "DOCUMENTOS PENDIENTES DE DESPACHO:\n");
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("-CONSTITUCION COMPLEJO", nota.Cargas[1].Descripcion);
        }

        [Fact]
        public void Villarreal3_NotaAlMargenYAfeccionesFiscalesSinAsientos_ConservaLaCarga()
        {
            // A margin note before the first charge is no charge, the block ends at the
            // fiscal-liens sentence and the capital follows "Préstamo de" (IJVillarreal3.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nVILLARREAL ( VILA - REAL ) 3\nFinca 1234\n" +
                "Cargas\nSegún nota al margen de la inscripción 3ª la hipoteca fue modificada.\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un Préstamo de 90.000,00 EUROS de principal.\n" +
                "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES\n");
            Cargas hipoteca = Assert.Single(nota.Cargas);
            Assert.Equal("BANCO EJEMPLO", hipoteca.Entidad);
            Assert.Equal("90.000,00 EUROS", hipoteca.Capital);
        }

        [Fact]
        public void Yecla_TablaDeTitularesSeguidaDelPorcentaje()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nYECLA\n" +
                "____________________TITULARIDADES____________________\n" +
                "NOMBRE TITULAR                  N.I.F.       TOMO  LIBRO FOLIO ALTA\n" +
                "------------------------------- ------------ ----- ----- ----- ----\n" +
                "GARCIA LOPEZ JUAN               12345678Z     2345   678    91    3\n" +
                "100,000000% del pleno dominio por título de compraventa.\n" +
                "_______________________CARGAS_______________________\n");
            Assert.Equal("GARCIA LOPEZ JUAN", nota.Titularidad.Titulares);
            Assert.Equal("2345/678/91", nota.Titularidad.Tomo + "/" + nota.Titularidad.Libro + "/" + nota.Titularidad.Folio);
        }

        [Fact]
        public void TablaDeTitularesConColumnasRellenas_LeeTomoLibroYFolio()
        {
            // The row is padded to the header's column widths (UtilesProcesarNotas.DatosTitularidad.cs, .TomoLibroYBloqueCargas.cs).
            NotaSimple nota = Procesar(Notas.Generica("TERUEL 1").Replace(
                "GARCIA LOPEZ JUAN 12345678Z 2345 678 90 3\n",
                "GARCIA LOPEZ JUAN                             12345678Z    2345   678   90    3   \n"));

            Assert.Equal("2345", nota.Titularidad.Tomo);
            Assert.Equal("678", nota.Titularidad.Libro);
            Assert.Equal("90", nota.Titularidad.Folio);
        }

        [Fact]
        public void CargasHastaLasAfeccionesFiscalesSinAsientos_ProcesoGenerico()
        {
            // Without "SIN ASIENTOS" the fiscal-liens sentence ends the block (UtilesProcesarNotas.TomoLibroYBloqueCargas.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTERUEL 1\nFinca 1234\n" +
                "Cargas\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 90.000,00 euros de principal.\n" +
                "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES\n");
            Assert.Equal("BANCO EJEMPLO", Assert.Single(nota.Cargas).Entidad);
        }

        [Theory]
        // A charge ending in ")" with no period.
        [InlineData("HIPOTECA a favor de BANCO EJEMPLO (sucursal de Teruel)-\nSERVIDUMBRE de paso a favor de la finca 12346, constituida en escritura pública.-\n")]
        // The first charge opens with a continuation phrase.
        [InlineData("Según nota al margen de la inscripción 3ª, la hipoteca ha sido ampliada en escritura pública-\nSERVIDUMBRE de paso a favor de la finca 12346, constituida en escritura pública.-\n")]
        // A "manera:" heading is the last one of the own-charges block.
        [InlineData("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\nNO hay cargas registradas\nCARGAS PROPIAS DE ESTA FINCA :\n" +
            "HIPOTECA: a favor de BANCO EJEMPLO, en garantía de un préstamo de 100.000,00 euros.\n" +
            "DISTRIBUCION: se distribuye de la siguiente manera:\nfinca 1, 50.000 euros.\n")]
        public void SepararBloqueCargas_NoPierdeLasCargas(string cargas)
        {
            // UtilesProcesarNotas.SepararBloqueCargas.cs: none of these loses every charge of the block.
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nTERUEL 1\nFinca 1234\nCARGAS VIGENTES\n" + cargas + "SIN MAS CARGAS\n");
            Assert.Equal(2, nota.Cargas.Count);
        }

        [Fact]
        public void CapitalTrasPrestamoConMayuscula()
        {
            // "Préstamo de" with a capital letter (UtilesProcesarNotas.DatosCarga.cs).
            NotaSimple nota = Procesar(Notas.Generica("TERUEL 1").Replace("un préstamo de 120.000,00", "un Préstamo de 120.000,00"));
            Assert.Equal("120.000,00 euros", nota.Cargas[0].Capital);
        }

        // ---- Cerdanyola 2, Barcelona 14 and Brivetro 1 ----

        [Fact]
        public void Cerdanyola2_TitularesSeparadosPorComas_ConservanLetrasDelNombre()
        {
            // "y", "con", "-" and "Don" are dropped as words only, not from inside a name
            // (IJCerdanyola2.TitularesFechaNotario.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nCERDANYOLA DEL VALLES 2\nFinca 1234\n" +
                "_________________ TITULARIDADES __________________\n" +
                "Don Juan Reyes-Bascones, DNI/NIF 12345678Z y Doña ANA MALDONADO PUIG, DNI/NIF 87654321X\n" +
                "__________________ CARGAS __________________\n");
            Assert.Equal("Juan Reyes-Bascones; ANA MALDONADO PUIG", nota.Titularidad.Titulares.Replace("  ", " "));
        }

        [Fact]
        public void Barcelona14_SinCargas_LeeLaReferenciaCatastral()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBARCELONA 14\nFinca 1234\nReferencia catastral: 1234567XK1234S0001AB\n");
            Assert.Equal("1234567XK1234S0001AB", nota.DatosFinca.ReferenciaCatastral);
        }

        [Fact]
        public void Brivetro1_TituloAlPrincipioDeUnaLinea_SeparaLaCargaSinPerderLasDemas()
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nBRIVETRO 1\nFinca 1234\n" +
                "_______________________ CARGAS _______________________\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\n" +
                "SERVIDUMBRE de paso a favor de la finca 12,\nEMBARGO a favor de HACIENDA, por 3.000,00 euros.\n" +
                "__________________________________________\n");
            Assert.Equal(3, nota.Cargas.Count);
            Assert.StartsWith("HIPOTECA", nota.Cargas[0].Descripcion);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
            Assert.StartsWith("EMBARGO", nota.Cargas[2].Descripcion);
        }

        // ---- Brivetro 5 and Brivetro 6 ----

        private static string NotaBrivetro(string oficina, string titularidad)
        {
            return "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" +
                "_________________ TITULARIDADES __________________\n" + titularidad + "\n" +
                "__________________ CARGAS __________________\n";
        }

        [Theory]
        // With no ", " after the first DNI/NIF the owner walk went back to the start forever (IJBrivetro5.cs).
        [InlineData("Don JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y Doña ANA MARTI PUIG DNI/NIF 87654321X", "JUAN GARCIA LOPEZ; ANA MARTI PUIG")]
        // "DON", "y", "con" and "-" inside names are kept (IJBrivetro5.cs).
        [InlineData("Don JUAN MALDONADO GARCIA-LOPEZ, con DNI/NIF 12345678Z, y Doña María Reyes Puig, con DNI/NIF 87654321X", "JUAN MALDONADO GARCIA-LOPEZ; María Reyes Puig")]
        public void Brivetro5_TitularesSeparadosPorComasYDni(string titularidad, string titulares)
        {
            NotaSimple nota = ProcesarSinColgarse(NotaBrivetro("BRIVETRO 5", titularidad));
            Assert.Equal(titulares, nota.Titularidad.Titulares.Replace("  ", " "));
        }

        [Theory]
        // A comma after the date and no full stop later (IJBrivetro5.cs, IJBrivetro6.DatosTitularidad.cs).
        [InlineData("BRIVETRO 5", "Don JUAN GARCIA LOPEZ, por compra en fecha 10 de mayo de 2015, ante el Notario Don Pedro Sanz Gil")]
        [InlineData("BRIVETRO 6", "Don JUAN GARCIA LOPEZ, por compra en fecha 10 de mayo de 2015, ante el Notario Don Pedro Sanz Gil")]
        // A full stop after "el día" and no comma later (IJBrivetro6.DatosTitularidad.cs).
        [InlineData("BRIVETRO 6", "Don JUAN GARCIA LOPEZ, por compra el día 10 de mayo de 2015.")]
        public void Brivetro_FechaDelTituloConUnSoloFinal(string oficina, string titularidad)
        {
            Assert.Equal("10 de mayo de 2015", Procesar(NotaBrivetro(oficina, titularidad)).Titularidad.Fecha);
        }

        // ---- Huelva 1, Mondoñedo, Santa Coloma de Gramanet 2 and Sitges ----

        [Fact]
        public void Huelva1_HipotecaSeguidaDeOtraPalabraEnMayusculas_NoPierdeSuTexto()
        {
            // "HIPOTECA UNILATERAL" opens no entry, so it does not end the one before (IJHuelva1.cs).
            string banda = new string('_', 30);
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nHUELVA 1\nFinca 1234\n" + banda + " CARGAS " + banda + "\n" +
                "Hipoteca a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 100.000,00 euros.\n" +
                "HIPOTECA UNILATERAL a favor de HACIENDA, en garantía de 5.000,00 euros.\n" + new string('_', 60) + "\n");
            Assert.Contains("HIPOTECA UNILATERAL a favor de HACIENDA", Assert.Single(nota.Cargas).Descripcion);
        }

        [Theory]
        // A line opening with an upper-case novation or subrogation ends the charge before it (IJMondonedo.cs).
        [InlineData("MONDOÑEDO", "CARGAS\n", "Documentos relativos a la finca\n", "NOVACIÓN de la hipoteca anterior, ampliando el plazo a 30 años.")]
        [InlineData("MONDOÑEDO", "CARGAS\n", "Documentos relativos a la finca\n", "SUBROGACIÓN a favor de CAJA EJEMPLO de la hipoteca anterior.")]
        // A line opening with "Hipoteca" ends the charge before it (IJSantaColoma2.cs).
        [InlineData("SANTA COLOMA DE GRAMANET 2", "CARGAS VIGENTES\n", "ASIENTOS VIGENTES\n", "Hipoteca a favor de CAJA EJEMPLO, en garantía de 20.000,00 euros.")]
        public void CargaQueEmpiezaEnUnaLineaNueva_NoSeUneALaAnterior(string oficina, string inicioCargas, string finCargas, string segunda)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 100.000,00 euros.\n" + segunda + "\n" + finCargas);
            Assert.Equal(2, nota.Cargas.Count);
            Assert.Equal(segunda, nota.Cargas[1].Descripcion.Trim());
        }

        [Theory]
        // The capital after "pasa a responder de" was found but never kept (IJSitges.cs).
        [InlineData("pasa a responder de 150.000,00 euros, intereses y costas.", "150.000,00 euros")]
        [InlineData("pasa a responder\nde 150.000,00 EUROS, intereses y costas.", "150.000,00 EUROS")]
        // "EUROS" in capitals after "pasa a ser de:" gave the error text (IJSitges.cs).
        [InlineData("pasa a ser de: 150.000,00 EUROS, intereses y costas.", "150.000,00 EUROS")]
        public void Sitges_CapitalTrasPasaAResponderOASerDe(string importe, string capital)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nSITGES\nFinca 1234\nCARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., ampliada en escritura de 2018, por la que la finca " + importe + " Inscripción: 4ª\n" +
                "SIN MAS CARGAS\n");
            Assert.Equal(capital, Assert.Single(nota.Cargas).Capital);
        }

        [Theory]
        // With no "CARGAS" heading, or no line closing the block, one placeholder charge says the
        // charges were not found (IJSitges.cs).
        [InlineData("Descripción de la finca.\n")]
        [InlineData("CARGAS\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        public void Sitges_SinBloqueDeCargasLegible_SeAnadeLaCargaNoHallada(string cargas)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\nSITGES\nFinca 1234\n" + cargas);
            Assert.Equal("Dato no hallado", Assert.Single(nota.Cargas).Titulo);
        }

        // ---- Elda 2, Nules 1, Almoradí, Brivetro 5 and Cazalla de la Sierra ----

        [Theory]
        // No charges heading, or a heading whose block has no end: one placeholder charge says the
        // charges were not read (ObtenerBloqueCargas of each office).
        [InlineData("ELDA 2", "")]
        [InlineData("ELDA 2", "\nCARGAS VIGENTES\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        [InlineData("NULES 1", "")]
        [InlineData("NULES 1", "Cargas\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        [InlineData("ALMORADI", "")]
        [InlineData("ALMORADI", "CARGAS VIGENTES\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        [InlineData("BRIVETRO 5", "")]
        [InlineData("BRIVETRO 5", "_______________________ CARGAS _______________________\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        public void CargasSinLeer_SeAnadeLaCargaNoHallada(string oficina, string cargas)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\nDescripción de la finca.\n" + cargas);
            Assert.Equal("Dato no hallado", Assert.Single(nota.Cargas).Titulo);
        }

        [Theory]
        // Owners, tomo, libro and folio with any identity number and any numbers (IJCazallaDeLaSierra.cs).
        [InlineData("GARCIA LOPEZ JUAN, 12345678Z 1020 150 77 2", "GARCIA LOPEZ JUAN")]
        [InlineData("EJEMPLO SL, B41234567 1020 150 77 2", "EJEMPLO SL")]
        public void CazallaDeLaSierra_TitularYDatosRegistrales(string fila, string titular)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nCAZALLA DE LA SIERRA\nFINCA DE CAZALLA Nº: 1234\n" +
                "NOMBRE TITULAR N.I.F. TOMO LIBRO FOLIO ALTA\n" + fila + "\n100,000000% del pleno dominio por título de compraventa.\n" +
                "___________________________________ CARGAS ____________________________________\nNO hay cargas registradas\nDocumentos\n");
            Assert.Equal(titular, nota.Titularidad.Titulares);
            Assert.Equal("1020/150/77", nota.Titularidad.Tomo + "/" + nota.Titularidad.Libro + "/" + nota.Titularidad.Folio);
        }

        // ---- Cerdanyola 2, Garbetix 1, Lanvalin 1 and Majadahonda 2 ----

        private const string HipotecaYServidumbre =
            "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 90.000,00 euros.\n" +
            "SERVIDUMBRE de paso a favor de la finca 12346, constituida en escritura pública.";

        // The four parsers read the charges between the underscored "CARGAS" heading and the next rule.
        private static NotaSimple NotaConCargas(string oficina, string cargas)
        {
            return Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" +
                new string('_', 30) + " CARGAS " + new string('_', 30) + "\n" + cargas + "\n" + new string('_', 50) + "\n");
        }

        [Theory]
        // A piece that continues an earlier charge, standing first, is kept as a charge of its own (SepararBloqueCargas).
        [InlineData("CERDANYOLA DEL VALLES 2", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("LANVALIN 1", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("MAJADAHONDA 2", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("CERDANYOLA DEL VALLES 2", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("LANVALIN 1", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("MAJADAHONDA 2", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("CERDANYOLA DEL VALLES 2", "formada por la finca registral 12 de Teruel.")]
        [InlineData("GARBETIX 1", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        [InlineData("LANVALIN 1", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        public void SepararBloqueCargas_ContinuacionAlPrincipio_NoPierdeLasCargas(string oficina, string primera)
        {
            NotaSimple nota = NotaConCargas(oficina, primera + "\n" + HipotecaYServidumbre);
            Assert.Equal(3, nota.Cargas.Count);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[2].Descripcion);
        }

        [Theory]
        // A last line with no line break, colon or full stop to end it (SepararBloqueCargas): the
        // origin references are cut to the end of the text, a final ")" charge is kept.
        [InlineData("CERDANYOLA DEL VALLES 2", "- Por razón de la matriz finca 987", 2)]
        [InlineData("LANVALIN 1", "- Por razón de la matriz finca 987", 2)]
        [InlineData("MAJADAHONDA 2", "- Por razón de la matriz finca 987", 2)]
        [InlineData("LANVALIN 1", "POR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("MAJADAHONDA 2", "POR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("CERDANYOLA DEL VALLES 2", "COMO PROCEDENTE DE LA REGISTRAL 987", 2)]
        [InlineData("MAJADAHONDA 2", "COMO PROCEDENTE DE LA REGISTRAL 987", 2)]
        [InlineData("CERDANYOLA DEL VALLES 2", "EMBARGO a favor de HACIENDA (expediente 12)", 3)]
        public void SepararBloqueCargas_UltimaLineaSinFinal_NoPierdeLasCargas(string oficina, string ultima, int cargas)
        {
            NotaSimple nota = NotaConCargas(oficina, HipotecaYServidumbre + "\n" + ultima);
            Assert.Equal(cargas, nota.Cargas.Count);
            Assert.Equal("SERVIDUMBRE de paso a favor de la finca 12346, constituida en escritura pública.", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // A title found in the text without "Una " cuts the piece at the same place (SepararBloqueCargas).
        [InlineData("GARBETIX 1")]
        [InlineData("LANVALIN 1")]
        public void SepararBloqueCargas_PiezaConUna_SeCortaEnElTitulo(string oficina)
        {
            NotaSimple nota = NotaConCargas(oficina, "Una servidumbre de paso grava esta finca según la inscripción 2ª\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 90.000,00 euros.");
            Assert.Equal(2, nota.Cargas.Count);
            Assert.Equal("Una servidumbre de paso grava esta finca según la inscripción 2ª", nota.Cargas[0].Descripcion);
        }

        // ---- Terrassa 1, Terrassa 3, Valencia 13, Brivetro 6 and the generic charge dates ----

        [Theory]
        // The origin section's length was its end position (IJTerrassa1.cs), and the own-charges
        // title scan went on from the offset reached in the origin section (IJTerrassa1.cs, IJTerrassa3.cs).
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n")]
        public void Terrassa_CargasPorProcedenciaYPropias_SeConservanTodas(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "CARGAS POR PROCEDENCIA:\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\n" +
                "CARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE DE PASO a favor de la finca 12.\n" + finCargas);

            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("HIPOTECA", nota.Cargas[0].Descripcion);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // With no ", " after the first DNI/NIF the owner walk went back to the start forever
        // (IJValencia13.cs, IJTerrassa1.cs, IJTerrassa3.cs).
        [InlineData("VALENCIA 13", "TITULARIDADES", "JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y MARIA RUIZ PEREZ DNI/NIF 87654321X", "JUAN GARCIA LOPEZ; MARIA RUIZ PEREZ")]
        [InlineData("TERRASSA 1", "Titular registral:", "JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y MARIA RUIZ PEREZ DNI/NIF 87654321X", "JUAN GARCIA LOPEZ; MARIA RUIZ PEREZ")]
        [InlineData("TERRASSA 3", "Titular registral:", "JUAN GARCIA LOPEZ, DNI/NIF 12345678Z y MARIA RUIZ PEREZ DNI/NIF 87654321X", "JUAN GARCIA LOPEZ; MARIA RUIZ PEREZ")]
        // "DON", "y", "con" and "-" inside names are kept.
        [InlineData("VALENCIA 13", "TITULARIDADES", "Don JUAN MALDONADO GARCIA-LOPEZ, con DNI/NIF 12345678Z, y Doña María Reyes Puig, con DNI/NIF 87654321X", "JUAN MALDONADO GARCIA-LOPEZ; María Reyes Puig")]
        [InlineData("TERRASSA 1", "Titular registral:", "Don JUAN MALDONADO GARCIA-LOPEZ, con DNI/NIF 12345678Z, y Doña María Reyes Puig, con DNI/NIF 87654321X", "JUAN MALDONADO GARCIA-LOPEZ; María Reyes Puig")]
        [InlineData("TERRASSA 3", "Titular registral:", "Don JUAN MALDONADO GARCIA-LOPEZ, con DNI/NIF 12345678Z", "JUAN MALDONADO GARCIA-LOPEZ")]
        public void TitularesSeparadosPorComasYDni(string oficina, string cabecera, string titularidad, string titulares)
        {
            NotaSimple nota = ProcesarSinColgarse(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + cabecera + "\n" + titularidad +
                "\nCargas vigentes sobre la finca:\nCargas sobre la finca:\n");
            Assert.Equal(titulares, nota.Titularidad.Titulares.Trim().Replace("  ", " "));
        }

        [Theory]
        // A full stop after "el día" and no comma later (IJTerrassa1.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Titular registral:", "JUAN GARCIA LOPEZ, por compra el día 10 de mayo de 2015.")]
        [InlineData("VALENCIA 13", "TITULARIDADES", "JUAN GARCIA LOPEZ, por compra el día 10 de mayo de 2015.")]
        // A comma after "fecha" and no full stop later (IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Titular registral:", "JUAN GARCIA LOPEZ, por compra en fecha 10 de mayo de 2015, ante el Notario Don Pedro Sanz Gil")]
        [InlineData("TERRASSA 3", "Titular registral:", "JUAN GARCIA LOPEZ, por compra en fecha 10 de mayo de 2015, ante el Notario Don Pedro Sanz Gil")]
        [InlineData("VALENCIA 13", "TITULARIDADES", "JUAN GARCIA LOPEZ, por compra en fecha 10 de mayo de 2015, ante el Notario Don Pedro Sanz Gil")]
        public void FechaDelTituloConUnSoloFinal(string oficina, string cabecera, string titularidad)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + cabecera + "\n" + titularidad +
                "\nCargas vigentes sobre la finca:\nCargas sobre la finca:\n");
            Assert.Equal("10 de mayo de 2015", nota.Titularidad.Fecha);
        }

        [Fact]
        public void FechaDeEscrituraFormalizadaSinComaDetras()
        {
            // The end of the date was the missing comma's -1 (UtilesProcesarNotas.BancoYFechasCarga.cs).
            NotaSimple nota = Procesar(
                "Datos de la nota\n" + Notas.RayaApartado + "\nCARGAS\n" + Notas.RayaApartado + "\n" + Notas.RayaCarga + "\n" +
                "- HIPOTECA a favor de BANCO EJEMPLO\n- FORMALIZADA en escritura de fecha 10 de mayo de 2015.\n" +
                Notas.RayaApartado + "\n");
            Assert.Equal("10 de mayo de 2015", Assert.Single(nota.Cargas).FechaEscritura);
        }

        [Theory]
        // A name over 35 characters with no " el " to cut at (IJBrivetro6.DatosCarga.cs,
        // IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("BRIVETRO 6", "CARGAS:\n", "SIN MAS CARGAS\n", "ante don Francisco Javier Fernandez-Gonzalez Martinez.", "Francisco Javier Fernandez-Gonzalez Martinez")]
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n", "ante don Francisco Javier Fernandez-Gonzalez Martinez.", "Francisco Javier Fernandez-Gonzalez Martinez")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n", "ante don Francisco Javier Fernandez-Gonzalez Martinez.", "Francisco Javier Fernandez-Gonzalez Martinez")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n", "ante don Francisco Javier Fernandez-Gonzalez Martinez.", "Francisco Javier Fernandez-Gonzalez Martinez")]
        // "Notario don" with no " de " after it.
        [InlineData("BRIVETRO 6", "CARGAS:\n", "SIN MAS CARGAS\n", "ante el Notario don Pedro Sanz Gil.", "Pedro Sanz Gil")]
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n", "ante el Notario don Pedro Sanz Gil.", "Pedro Sanz Gil")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n", "ante el Notario don Pedro Sanz Gil.", "Pedro Sanz Gil")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n", "ante el Notario don Pedro Sanz Gil.", "Pedro Sanz Gil")]
        public void NotarioDeLaCarga(string oficina, string inicioCargas, string finCargas, string ante, string notario)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros, constituida " + ante + "\n" + finCargas);
            Assert.Equal(notario, Assert.Single(nota.Cargas).Notario.Trim());
        }

        [Theory]
        // A carry-over note inside a charge removed its line end position as a count, cutting the
        // text after it (IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        public void CargaConAvisoDeArrastre_ConservaElTextoTrasElAviso(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "SERVIDUMBRE DE PASO a favor de la finca 12\n- Arrastra cargas\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\n" + finCargas);
            Assert.Contains("HIPOTECA a favor de BANCO EJEMPLO", Assert.Single(nota.Cargas).Descripcion);
        }

        [Theory]
        // An origin heading with no "Fecha de Documento" line threw and lost every charge
        // (IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n", "CARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567\n")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n", "CARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567\n")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n", "CARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567\n")]
        // An origin section not at the block start took the own-charges heading's position as its
        // length, and the own-charges title scan went on from the origin's offset (IJValencia13.cs).
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n", "Sobre esta finca:\nCARGAS POR PROCEDENCIA:\n")]
        public void CargasPorProcedenciaYPropias_SeConservanAmbas(string oficina, string inicioCargas, string finCargas, string procedencia)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas + procedencia +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\n" +
                "CARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE DE PASO a favor de la finca 12.\n" + finCargas);
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("HIPOTECA", nota.Cargas[0].Descripcion);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // An unlabelled "Libro " number ending at a space lost its end to a far full stop
        // (IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1")]
        [InlineData("TERRASSA 3")]
        [InlineData("VALENCIA 13")]
        public void LibroSinEtiquetaHastaElEspacio(string oficina)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\nTomo 2345, Libro 12 de Terrassa, folio 90.\n");
            Assert.Equal("12", nota.Titularidad.Libro);
        }

        [Theory]
        // "Préstamo de" capitalised was found by the check but not by the position search
        // (IJTerrassa1.cs, IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        public void CapitalDePrestamoEnMayuscula(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un Préstamo de 90.000,00 euros.\n" + finCargas);
            Assert.Equal("90.000,00 euros", Assert.Single(nota.Cargas).Capital.Trim());
        }

        [Theory]
        // The "y" line after an origin heading was searched from the text start, so an earlier
        // "y" line put the end before the start and every charge was lost (IJTerrassa1.cs,
        // IJTerrassa3.cs, IJValencia13.cs).
        [InlineData("TERRASSA 1", "Cargas vigentes sobre la finca:\n", "La finca de que se trata no tiene más cargas\n")]
        [InlineData("TERRASSA 3", "Cargas sobre la finca:\n", "La finca de que se trata no tiene más cargas.\n")]
        [InlineData("VALENCIA 13", "\nCARGAS VIGENTES\n", "\nSIN MAS CARGAS\n")]
        public void CabeceraDeProcedenciaConLineaY_ConservaLasCargas(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "SERVIDUMBRE DE PASO a favor de las fincas 12\ny 14.\n-\nPOR PROCEDENCIA DE LA FINCA 567\ny 568\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\n" + finCargas);
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("HIPOTECA", nota.Cargas[1].Descripcion);
        }

        // ---- Castellón 1, Nules 1, Orihuela 2 and Terrassa 2 ----

        // The charges block of each of the four parsers, between its heading and its end.
        private static NotaSimple NotaConBloqueDeCargas(string oficina, string cargas)
        {
            string inicio = oficina == "CASTELLO DE LA PLANA 1" ? "\nCARGAS VIGENTES\n"
                : oficina == "NULES 1" ? "Cargas sobre la finca:\n"
                : oficina == "ORIHUELA 2" ? "CARGAS DE LA FINCA\n"
                : new string('_', 23) + " CARGAS " + new string('_', 23) + "\n";
            string fin = oficina == "CASTELLO DE LA PLANA 1" ? "\nSIN MAS CARGAS\n"
                : oficina == "NULES 1" ? "\nDocumentos relativos a la finca, ninguno\n"
                : oficina == "ORIHUELA 2" ? "\nASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO\n"
                : "\n" + new string('_', 42) + "\n";
            return Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicio + cargas + fin);
        }

        [Theory]
        // A piece that continues an earlier charge, standing first, is kept as a charge of its own (SepararBloqueCargas).
        [InlineData("CASTELLO DE LA PLANA 1", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("NULES 1", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("ORIHUELA 2", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("TERRASSA 2", "Según nota al margen de la inscripción 3ª, la HIPOTECA ha sido ampliada.")]
        [InlineData("CASTELLO DE LA PLANA 1", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("NULES 1", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("ORIHUELA 2", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("TERRASSA 2", "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE en escritura pública.")]
        [InlineData("CASTELLO DE LA PLANA 1", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        [InlineData("NULES 1", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        [InlineData("ORIHUELA 2", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        [InlineData("TERRASSA 2", "Constituida en escritura de 1 de enero de 2010 ante el notario de Teruel")]
        [InlineData("CASTELLO DE LA PLANA 1", "Constituida la HIPOTECA en escritura de 1 de enero de 2010.")]
        [InlineData("NULES 1", "Constituida la HIPOTECA en escritura de 1 de enero de 2010.")]
        [InlineData("ORIHUELA 2", "Constituida la HIPOTECA en escritura de 1 de enero de 2010.")]
        [InlineData("TERRASSA 2", "Constituida la HIPOTECA en escritura de 1 de enero de 2010.")]
        [InlineData("ORIHUELA 2", "La mercantil EJEMPLO SL es acreedora de la HIPOTECA que sigue.")]
        [InlineData("ORIHUELA 2", "- FORMALIZADO en escritura de 1 de enero de 2010.")]
        [InlineData("ORIHUELA 2", "SOCIEDAD LIMITADA, con domicilio en Teruel.")]
        public void SepararBloqueCargas_ContinuacionComoPrimeraPieza_SeConserva(string oficina, string primera)
        {
            NotaSimple nota = NotaConBloqueDeCargas(oficina, primera + "\n" + HipotecaYServidumbre);
            Assert.Equal(3, nota.Cargas.Count);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[2].Descripcion);
        }

        [Theory]
        // A reference or marker line with nothing after it to end it (SepararBloqueCargas): the
        // matrix and origin references and the "Arrastra cargas" line are cut to the end of the
        // text or piece, an origin line with no "Fecha de Documento" to the end of its line, and
        // a last ")" charge with no full stop is kept.
        [InlineData("CASTELLO DE LA PLANA 1", HipotecaYServidumbre + "\n- Por razón de la matriz finca 987", 2)]
        [InlineData("NULES 1", HipotecaYServidumbre + "\n- Por razón de la matriz finca 987", 2)]
        [InlineData("TERRASSA 2", HipotecaYServidumbre + "\n- Por razón de la matriz finca 987", 2)]
        [InlineData("CASTELLO DE LA PLANA 1", HipotecaYServidumbre + "\nPOR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("NULES 1", HipotecaYServidumbre + "\nPOR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("ORIHUELA 2", HipotecaYServidumbre + "\nPOR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("TERRASSA 2", HipotecaYServidumbre + "\nPOR PROCEDENCIA DE LA FINCA 987 de Teruel", 2)]
        [InlineData("NULES 1", "CARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567 de Teruel\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\nCARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE de paso a favor de la finca 12346.", 2)]
        [InlineData("TERRASSA 2", "CARGAS POR PROCEDENCIA:\nPOR PROCEDENCIA DE LA FINCA 567 de Teruel\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\nCARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE de paso a favor de la finca 12346.", 2)]
        [InlineData("NULES 1", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n- Arrastra cargas de la finca 987.\nSERVIDUMBRE de paso a favor de la finca 12346.", 2)]
        [InlineData("TERRASSA 2", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n- Arrastra cargas de la finca 987.\nSERVIDUMBRE de paso a favor de la finca 12346.", 2)]
        [InlineData("CASTELLO DE LA PLANA 1", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n-\nSERVIDUMBRE de paso a favor de la finca 12346.\n-\nEMBARGO a favor de HACIENDA (expediente 12)", 3)]
        [InlineData("NULES 1", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n-\nSERVIDUMBRE de paso a favor de la finca 12346.\n-\nEMBARGO a favor de HACIENDA (expediente 12)", 3)]
        [InlineData("ORIHUELA 2", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n-\nSERVIDUMBRE de paso a favor de la finca 12346.\n-\nEMBARGO a favor de HACIENDA (expediente 12)", 3)]
        [InlineData("TERRASSA 2", "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 90.000,00 euros.\n-\nSERVIDUMBRE de paso a favor de la finca 12346.\n-\nEMBARGO a favor de HACIENDA (expediente 12)", 3)]
        public void SepararBloqueCargas_MarcaSinFinal_NoPierdeLasCargas(string oficina, string cargas, int cuantas)
        {
            NotaSimple nota = NotaConBloqueDeCargas(oficina, cargas);
            Assert.Equal(cuantas, nota.Cargas.Count);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // The end of an origin reference continued on a "y" line was looked for from the start of
        // the text, before an earlier "y" line (IJOrihuela2.cs, find 93, and IJNules.cs).
        [InlineData("NULES 1")]
        [InlineData("ORIHUELA 2")]
        public void SepararBloqueCargas_ProcedenciaSeguidaDeLineaY_NoPierdeLasCargas(string oficina)
        {
            NotaSimple nota = NotaConBloqueDeCargas(oficina,
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía\ny en seguridad de un préstamo de 90.000,00 euros.\n" +
                "POR PROCEDENCIA DE LA FINCA 987 de Teruel\ny de la finca 988\nSERVIDUMBRE de paso a favor de la finca 12346.");
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // A title found in the text without "Una " cuts the piece at the same place (SepararBloqueCargas).
        [InlineData("NULES 1")]
        [InlineData("ORIHUELA 2")]
        [InlineData("TERRASSA 2")]
        public void SepararBloqueCargas_PiezaQueEmpiezaPorUna_SeCortaEnElTitulo(string oficina)
        {
            NotaSimple nota = NotaConBloqueDeCargas(oficina, "Una servidumbre de paso grava esta finca según la inscripción 2ª\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 90.000,00 euros.");
            Assert.Equal(2, nota.Cargas.Count);
            Assert.Equal("Una servidumbre de paso grava esta finca según la inscripción 2ª", nota.Cargas[0].Descripcion);
        }

        [Theory]
        // A position passed as a length (IJNules.cs): the origin section ran into the own charges
        // (find 92), whose title scan then went on from the origin section's offset, and the
        // "Arrastra cargas" line took more text than its own.
        [InlineData("CARGAS POR PROCEDENCIA:\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.\nCARGAS PROPIAS DE LA FINCA\nSERVIDUMBRE DE PASO a favor de la finca 12.")]
        [InlineData("HIPOTECA a favor de BANCO EJEMPLO, S.A. - Arrastra cargas de la finca 987\nen garantía de 100.000,00 euros.\nSERVIDUMBRE DE PASO a favor de la finca 12.")]
        public void Nules1_PosicionUsadaComoLongitud_NoPierdeLasCargas(string cargas)
        {
            NotaSimple nota = NotaConBloqueDeCargas("NULES 1", cargas);
            Assert.Equal(2, nota.Cargas.Count);
            Assert.StartsWith("HIPOTECA", nota.Cargas[0].Descripcion);
            Assert.Contains("100.000", nota.Cargas[0].Descripcion);
            Assert.StartsWith("SERVIDUMBRE", nota.Cargas[1].Descripcion);
        }

        [Theory]
        // A block that cannot be split, here an origin section with no own-charges heading, is
        // kept as one charge instead of none (SepararBloqueCargas).
        [InlineData("CASTELLO DE LA PLANA 1")]
        [InlineData("NULES 1")]
        [InlineData("TERRASSA 2")]
        public void SepararBloqueCargas_BloqueQueNoSeSepara_QuedaComoUnaCarga(string oficina)
        {
            NotaSimple nota = NotaConBloqueDeCargas(oficina, "CARGAS POR PROCEDENCIA:\nHIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros.");
            Assert.Contains("HIPOTECA a favor de BANCO EJEMPLO", Assert.Single(nota.Cargas).Descripcion);
        }

        [Theory]
        // No "CARGAS DE LA FINCA" heading, or no pending-entries heading to end it: one placeholder
        // charge says the charges were not read (IJOrihuela2.cs).
        [InlineData("")]
        [InlineData("CARGAS DE LA FINCA\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        public void Orihuela2_CargasSinLeer_SeAnadeLaCargaNoHallada(string cargas)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\nORIHUELA 2\nFinca 1234\nDescripción de la finca.\n" + cargas);
            Assert.Equal("Dato no hallado", Assert.Single(nota.Cargas).Titulo);
        }

        // ---- Brivetro 1, Brivetro 6, Garbetix 1 and Lanvalin 1 ----

        [Theory]
        // No charges banner, or a banner whose block has no closing rule: one placeholder charge says
        // the charges were not read (ObtenerBloqueCargas of each office).
        [InlineData("BRIVETRO 1", "")]
        [InlineData("BRIVETRO 1", "_______________________ CARGAS _______________________\nHIPOTECA a favor de BANCO EJEMPLO, S.A.\n")]
        [InlineData("BRIVETRO 6", "")]
        [InlineData("GARBETIX 1", "")]
        [InlineData("LANVALIN 1", "")]
        public void SinBandaDeCargas_SeAnadeLaCargaNoHallada(string oficina, string cargas)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\nDescripción de la finca.\n" + cargas);
            Assert.Equal("Dato no hallado", Assert.Single(nota.Cargas).Titulo);
        }

        [Theory]
        // A "- CONSTITUIDA con fecha" date with a one-digit day keeps its first characters
        // (ObtenerFechaInscripcionCarga of IJLanvalin1, IJGarbetix1 and IJBrivetro6).
        [InlineData("LANVALIN 1", "______________________________ CARGAS ______________________________\n", "__________________________________________________\n")]
        [InlineData("GARBETIX 1", "______________________________ CARGAS ______________________________\n", "__________________________________________________\n")]
        [InlineData("BRIVETRO 6", "CARGAS:\n", "SIN MAS CARGAS\n")]
        public void FechaDeInscripcionConDiaDeUnaCifra(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "HIPOTECA a favor de BANCO EJEMPLO - CONSTITUIDA con fecha 1 de marzo de 2010.\n" + finCargas);
            Assert.Equal("1 de marzo de 2010", Assert.Single(nota.Cargas).FechaInscripcion.Trim());
        }

        [Fact]
        public void Garbetix1_LibroCortoTerminadoEnEspacio()
        {
            // The space after a short "Libro" number ends it even with no full stop close after it
            // (IJGarbetix1.DatosRegistralesYBloqueCargas.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nGARBETIX 1\nFinca 1234\nInscrita al Tomo 5, Libro 12 de Teruel, Folio 3.\n");
            Assert.Equal("12", nota.Titularidad.Libro);
        }

        [Fact]
        public void Oropesa2_DosHipotecasSeguidas_SonDosCargas()
        {
            // "Una HIPOTECA" did not end the charge before it (IJOropesa2.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nOROPESA DEL MAR/ORPESA 2\nFinca 1234\n-- CARGAS --\n" +
                "Una HIPOTECA a favor de BANCO UNO SAU para responder de 100.000,00 euros de principal.\n" +
                "Una HIPOTECA a favor de BANCO DOS SAU para responder de 50.000,00 euros de principal.\n" +
                "- DOCUMENTOS PENDIENTES --\n");
            Assert.Equal(2, nota.Cargas.Count);
            Assert.Equal("50.000,00 euros", nota.Cargas[1].Capital);
        }

        [Theory]
        // Every "a" was deleted from the costs amount (IJRoses2.cs, IJBrivetro1.cs, IJBrivetro2.cs).
        [InlineData("ROSES 2", "_______________________CARGAS_______________________\n------------------------------------------------------------------------------------\n", "__________________________________________\n")]
        [InlineData("BRIVETRO 1", "_______________________ CARGAS _______________________\n", "__________________________________________\n")]
        [InlineData("BRIVETRO 2", "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------\n", "\n-------------------------------------------------------------------------------\n")]
        public void CostasEnPesetas_NoPierdenLetras(string oficina, string inicioCargas, string finCargas)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" + inicioCargas +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 9.000.000 pesetas de principal, intereses de demora, y la cantidad de 900.000 pesetas para costas y gastos.\n" + finCargas);
            Assert.Equal("900.000 pesetas", Assert.Single(nota.Cargas).Costas);
        }

        [Fact]
        public void Sitges_CostasJudicialesTrasElPrincipalEnEuros()
        {
            // The end was the principal's "euros", before the start (IJSitges.cs).
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\nSITGES\nFinca 1234\nCARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de 100.000,00 euros de principal y por costas judiciales 5.000,00 euros. Inscripción: 4ª\n" +
                "SIN MAS CARGAS\n");
            Assert.Contains("5.000,00", Assert.Single(nota.Cargas).Costas);
        }

        [Theory]
        // With the location heading but no "Cuota de participación:", the text from a fixed offset
        // up to "Orden" was taken as the coefficient (UtilesProcesarNotas.DescripcionFinca.cs, IJSitges.cs).
        [InlineData("TERUEL 1")]
        [InlineData("SITGES")]
        public void SinCuotaDeParticipacion_NoSeLeeCoeficiente(string oficina)
        {
            NotaSimple nota = Procesar(
                "NOTA SIMPLE\nRegistrador de la Propiedad de\n" + oficina + "\nFinca 1234\n" +
                "------- L O C A L I Z A C I Ó N -------\nCalle Mayor 12\n-- D A T O S D E L A F I N C A --\nNúmero de Orden: 3\n");
            Assert.Equal("", nota.DatosFinca.Coeficiente.Trim());
        }

        [Fact]
        public void FechaDeInscripcionSinPuntoDetras()
        {
            // With no full stop after the registration line, the end was -1 (UtilesProcesarNotas.BancoYFechasCarga.cs).
            NotaSimple nota = Procesar(
                "Datos de la nota\n" + Notas.RayaApartado + "\nCARGAS\n" + Notas.RayaApartado + "\n" + Notas.RayaCarga + "\n" +
                "- SERVIDUMBRE de paso a favor de la finca 12346\nInscripción 3ª de 12 de abril de 2001\nTomo 1100, Libro 300, Folio 12\n" +
                Notas.RayaApartado + "\n");
            Assert.Equal("12 de abril de 2001", Assert.Single(nota.Cargas).FechaInscripcion.Trim());
        }

        [Theory]
        // No full stop after the registration line of a charge cut at the next title, or "de
        // fecha" only before that line (IJSitges.cs).
        [InlineData("HIPOTECA a favor de BANCO EJEMPLO\nInscripción 3ª de 12 de abril de 2001\nTomo 1100, Libro 300, Folio 12\nSERVIDUMBRE de paso a favor de la finca 12346")]
        [InlineData("HIPOTECA a favor de BANCO EJEMPLO, S.A., constituida en escritura de fecha 3 de marzo de 2001\nInscripción 3ª de 12 de abril de 2001.")]
        public void Sitges_FechaDeInscripcionDeSuLinea(string cargas)
        {
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\nSITGES\nFinca 1234\nCARGAS\n" + cargas + "\nSIN MAS CARGAS\n");
            Assert.Equal("12 de abril de 2001", nota.Cargas[0].FechaInscripcion.Trim());
        }

        [Fact]
        public void Sitges_NotarioDonSinDeDetras()
        {
            // With no " de " after "Notario don", the end was -1 (IJSitges.cs).
            NotaSimple nota = Procesar("NOTA SIMPLE\nRegistrador de la Propiedad de\nSITGES\nFinca 1234\nCARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., constituida ante el Notario don Pedro Sanz Gil.\nSIN MAS CARGAS\n");
            Assert.Equal("Pedro Sanz Gil", Assert.Single(nota.Cargas).Notario.Trim());
        }
    }
}
