/*
 * Tests several request classes under the es-ES culture, which the constructor sets on the current
 * thread and Dispose restores. Dispose also puts back the global documentation path that two tests
 * overwrite and deletes any temp folder starting with this instance's unique name. Cases check the
 * defaults a request gets when built with its flag, the default breakdown of a protocol concept,
 * how EntFacturaRequest.ToModel converts loosely typed field values, how GetFilename builds an
 * archive path from the creation month, and the folders RecorrerDir creates per category.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.BusinessLogic.Nacional.Intranet;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Xunit;

namespace Security.Tests.Nacional
{
    /// <summary>
    /// The requests' own logic: defaults a new request takes, the protocol concept's default
    /// breakdown, the invoice request turned into its model, the archive file name of an intranet
    /// document and the folders a delegation creates for its file categories.
    /// </summary>
    public class PeticionesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these values are captured, and restored in
        /// Dispose, per test.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The documentation path is static state shared by all tests; it is saved here because two
        /// tests overwrite it.
        /// </summary>
        private readonly string _rutaDocumentacion = global::Generic.Configuracion.Path_Documentacion_NET;
        /// <summary>
        /// A unique temp folder name; only the folder test creates it.
        /// </summary>
        private readonly string _carpeta = Path.Combine(Path.GetTempPath(), "nacional-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// es-ES makes the comma the decimal separator and puts the day first in dates, which the
        /// invoice test relies on when it parses text values.
        /// </summary>
        public PeticionesTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES"); }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            global::Generic.Configuracion.Path_Documentacion_NET = _rutaDocumentacion;
            // The pattern matches the folder name followed by anything; with no such folder the
            // loop does nothing.
            foreach (string d in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(_carpeta) + "*"))
                Directory.Delete(d, true);
        }

        [Fact]
        public void ExpedienteNuevoAbiertoHoySinNotarioNiSolicitante()
        {
            // Taken before construction so that the dates set inside the constructor fall between
            // it and the later DateTime.Now.
            DateTime antes = DateTime.Now;
            var expediente = new EntExpedienteRequest(true);

            Assert.Equal("[ Abierto ]", expediente.Estado.Value);
            Assert.Equal(1, expediente.CodigoDivision.Value);
            Assert.InRange((DateTime)expediente.FechaApertura.Value, antes, DateTime.Now);
            Assert.InRange((DateTime)expediente.FechaEncargo.Value, antes, DateTime.Now);
            // Assert.Same checks for DBNull.Value itself, a database null, not a CLR null.
            Assert.Same(DBNull.Value, expediente.CodigoNotario.Value);
            Assert.Same(DBNull.Value, expediente.CodigoSolicitante.Value);
            Assert.Same(DBNull.Value, expediente.CodigoNotaria.Value);

            // Without the flag nothing is filled in.
            Assert.Null(new EntExpedienteRequest(false).Estado.Value);
        }

        [Fact]
        public void ProtocoloNuevoConTarifaGenericaYOperacionParticular()
        {
            var protocolo = new EntProtocoloRequest(true);

            Assert.Equal("XXX", protocolo.Tarifa.Value);
            Assert.Equal(Shared.Tipos.Codificadores.TipoOperacion.Particular, protocolo.TipoOperacion.Value);
            Assert.Same(DBNull.Value, protocolo.Juzgado.Value);
            Assert.Same(DBNull.Value, protocolo.CodigoNotario.Value);
        }

        [Fact]
        public void ConceptoConDesglosePorDefectoLlevaUnDesgloseDelCienPorCienAImporteCero()
        {
            // With both flags set the defaults are filled and one breakdown line is added, unlike
            // the parameterless request below.
            var concepto = new EntProtocoloConceptoRequest(true, true);

            Assert.Equal("600", concepto.CodigoTarifaImpuestos.Value);
            Assert.Equal(100, concepto.PorcentajeValor.Value);
            Assert.Equal("XXX", concepto.TarifaGlobal.Value);
            Assert.Same(DBNull.Value, concepto.CodigoExpediente.Value);
            // Assert.Single fails on an empty or multi-line breakdown; the one line covers 100
            // percent under the XXX tariff with zero notary and registry amounts.
            EntProtocoloConceptoDesgloseRequest desglose = Assert.Single(concepto.ProtocoloConceptoDesglose);
            Assert.Equal(100, desglose.Porcentaje.Value);
            Assert.Equal("XXX", desglose.CodigoTarifa.Value);
            Assert.Equal(0, desglose.ImporteNotario.Value);
            Assert.Equal(0, desglose.ImporteRegistro.Value);

            // The parameterless request neither defaults nor breaks down.
            var vacio = new EntProtocoloConceptoRequest();
            Assert.Empty(vacio.ProtocoloConceptoDesglose);
            Assert.Null(vacio.TarifaGlobal.Value);

            var soloDesglose = new EntProtocoloConceptoDesgloseRequest(true);
            Assert.Equal("XXX", soloDesglose.CodigoTarifa.Value);
            Assert.Equal(100, soloDesglose.Porcentaje.Value);
        }

        [Fact]
        public void FacturaRequestToModelConvierteLosValoresDeSusCampos()
        {
            // The fields receive ints, a double, strings, shorts and decimals, so ToModel has to
            // convert each to the model property's type.
            var factura = new EntFacturaRequest();
            factura.CodigoEmpresa.Value = 3;
            factura.CodigoExpediente.Value = 1234.0;
            factura.CodigoFacturaAgrupada.Value = "";
            factura.CodigoUsuarioCreacion.Value = 77;
            factura.CodigoUsuarioVolcado.Value = "no es un número";
            factura.Contabilizada.Value = 1;
            factura.CuentaContableCliente.Value = "43000001";
            factura.CuentaContableIngreso.Value = "70500000";
            factura.Delegacion.Value = "MAD";
            factura.FechaCreacion.Value = new DateTime(2024, 2, 29);
            factura.FechaEnvioBanco.Value = "";
            factura.FechaFactura.Value = "15/03/2024";
            factura.ImporteBase.Value = 100.5m;
            factura.ImporteIVA.Value = "21,11";
            factura.ImporteTotal.Value = 121.61m;
            factura.NumeroExpediente.Value = "EXP-1";
            factura.NumeroFactura.Value = "F-1";
            factura.NumeroFacturaAgrupada.Value = "FA-1";
            factura.PorcentajeIVA.Value = 21;
            factura.Estado.Value = (short)2;
            factura.FechaCobro.Value = "20/03/2024";
            factura.FacturaNoNavision.Value = (short)1;

            EntFacturaModel modelo = factura.ToModel();

            Assert.Equal(3, modelo.CodigoEmpresa);
            // The double 1234.0 becomes the integer 1234.
            Assert.Equal(1234, modelo.CodigoExpediente);
            Assert.Equal(77, modelo.CodigoUsuarioCreacion);
            // Values that don't parse leave the model's own default.
            Assert.Equal(new EntFacturaModel().CodigiUsuarioVolcado, modelo.CodigiUsuarioVolcado);
            Assert.Equal(new EntFacturaModel().FechaEnvioBanco, modelo.FechaEnvioBanco);
            // The text date is read day first under es-ES, so its first number becomes the day.
            Assert.Equal(new DateTime(2024, 3, 15), modelo.FechaFactura);
            Assert.Equal(new DateTime(2024, 2, 29), modelo.FechaCreacion);
            // The text 21,11 parses as 21.11 only because the comma is the culture's decimal
            // separator.
            Assert.Equal(21.11m, modelo.ImporteIVA);
            Assert.Equal(121.61m, modelo.ImporteTotal);
            Assert.Equal(21m, modelo.PorcentajeIVA);
            Assert.Equal("MAD", modelo.Delegacion);
            Assert.Equal("FA-1", modelo.NumeroFacturaAgrupada);
            Assert.Equal(2, modelo.Estado);
            Assert.Equal(new DateTime(2024, 3, 20), modelo.FechaCobro);
            Assert.Equal(1, modelo.FacturaNoNavision);
        }

        /// <summary>
        /// The root is given with and without a trailing backslash and both yield one separator;
        /// the file goes in a year-month folder taken from AltaBD and is named
        /// entity_entitycode_code, keeping the document's extension before .zip, or none if the
        /// name has none.
        /// </summary>
        [Theory]
        [InlineData(@"D:\Docs", "acta.pdf", @"D:\Docs\2019-03\CLI_42_7.pdf.zip")]
        [InlineData(@"D:\Docs\", "sin_extension", @"D:\Docs\2019-03\CLI_42_7.zip")]
        public void DocumentacionIntranetGetFilenameEnLaCarpetaDelMesDeAlta(string raiz, string nombre, string esperado)
        {
            global::Generic.Configuracion.Path_Documentacion_NET = raiz;

            var request = new EntDocumentacionIntranetRequest();
            request.AltaBD.Value = new DateTime(2019, 3, 14, 10, 30, 0);
            request.Entidad.Value = "CLI";
            request.CodigoEntidad.Value = 42;
            request.Codigo.Value = 7;
            request.NombreDocumento.Value = nombre;
            Assert.Equal(esperado, request.GetFilename());

            // The model gives the same path though its AltaBD has no time part, since only the
            // year and month reach the path.
            var modelo = new EntDocumentacionIntranetModel { AltaBD = new DateTime(2019, 3, 14), Entidad = "CLI", CodigoEntidad = 42, Codigo = 7, NombreDocumento = nombre };
            Assert.Equal(esperado, modelo.GetFilename());
        }

        [Fact]
        public void DocumentacionIntranetSinRutaConfiguradaFalla()
        {
            // With the path null, GetFilename throws a plain Exception before any of the request's
            // unset fields matter.
            global::Generic.Configuracion.Path_Documentacion_NET = null;

            Exception ex = Assert.Throws<Exception>(() => new EntDocumentacionIntranetRequest().GetFilename());
            Assert.Contains("path de documentación", ex.Message);
        }

        [Fact]
        public void DelegacionRecorrerDirCreaUnaCarpetaPorCategoria()
        {
            Directory.CreateDirectory(_carpeta);
            // Builds a category request with only its code and name set.
            Func<int, string, EntFicheroCarpetaRequest> categoria = (codigo, nombre) =>
            {
                var c = new EntFicheroCarpetaRequest();
                c.Codigo.Value = codigo;
                c.NombreLisboa.Value = nombre;
                return c;
            };

            // Category 12 Facturas is passed twice; the repeat does not make RecorrerDir throw.
            new EntDelegacionRequest().RecorrerDir(_carpeta, new List<EntFicheroCarpetaRequest> { categoria(12, "Facturas"), categoria(3, "Notas"), categoria(12, "Facturas") });

            // The folder is joined with a backslash, as the code writes it.
            string carpeta = new DirectoryInfo(_carpeta).FullName + "\\";
            // Each folder name is the code, a dash and the name.
            Assert.True(Directory.Exists(carpeta + "12-Facturas"));
            Assert.True(Directory.Exists(carpeta + "3-Notas"));
        }
    }
}
