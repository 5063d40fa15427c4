/*
 * Tests that drive property exports the way their runner does: task parameters are filtered to the
 * references the export asks for, the data is assigned, and each property goes through FillDataRow
 * and then ExportRow. Cells are then read back by header name through Celda. Celda finds the
 * header's position among the export's CabeceraEstilo keys and turns it into a column letter. Two
 * data builders supply properties with tasks both inside and outside the export's service group,
 * along with parameters, follow-ups and visits. Tests that switch the global database environment
 * get it back from Dispose, so no test leaks its choice to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using global::Generic.Utiles;
using Shared.BusinessLogic.Comun.Auditoria;
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Inmuebles.Export.Alnevex;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion;
using Shared.BusinessLogic.Inmuebles.Export.Lanmelin;
using Shared.BusinessLogic.Inmuebles.Export.Zenrazo;
using Shared.Tipos;
using Xunit;
using EntGestionModel = Shared.BusinessLogic.Inmuebles.EntGestionModel;
using EntGestionParametroModel = Shared.BusinessLogic.Inmuebles.EntGestionParametroModel;

namespace Security.Tests.BusinessLogic
{
    /// <summary>
    /// Property exports driven as their runner drives them: the export's configuration is read,
    /// the data it asked for is handed over, and every property goes through FillDataRow and
    /// ExportRow; the sheet is what Filas holds, one dictionary per row keyed by column letter.
    /// </summary>
    public class ExportacionInmueblesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this object lives for one test and is
        /// disposed by Dispose afterwards.
        /// </summary>
        private readonly EsCulture _culture = new EsCulture();
        /// <summary>
        /// Captured before any test changes the global environment; Dispose writes this value back.
        /// </summary>
        private readonly global::Generic.Tipos.TipoEntornoBD _entorno = global::Generic.Configuracion.EntornoBD;

        public void Dispose()
        {
            // Restoring matters because the cuadro mando export takes a different service group
            // under Real (1440) than under Desarrollo (1469).
            global::Generic.Configuracion.EntornoBD = _entorno;
            _culture.Dispose();
        }

        /// <summary>
        /// Builds one task parameter from a task code, a service reference and a display value; the
        /// value is kept as given, so "03" stays "03" here and only the export normalises it.
        /// </summary>
        private static EntGestionParametroModel Parametro(int gestion, string referencia, string mostrado)
        {
            return new EntGestionParametroModel { CodigoGestion = gestion, ReferenciaServicio = referencia, ValorMostrado = mostrado };
        }

        /// <summary>
        /// Returns the sheet as written, with one dictionary per row, keyed by column letter.
        /// </summary>
        private static List<Dictionary<string, object>> Exportar(ExportacionInmueblesBase export, EntExportacionInmuebleDataModel data)
        {
            // The runner loads only the task parameters that the export names.
            data.GestionesParametro = data.GestionesParametro.Where(p => export.Configuracion.Gestion_Parametro_Referencias == null || export.Configuracion.Gestion_Parametro_Referencias.Contains(p.ReferenciaServicio)).ToList();
            // Data must be set before FillDataRow, because FillDataRow gathers a property's
            // debtors, tasks and other records from it.
            export.Data = data;
            // Properties are exported in list order, so rows from property 1 come before rows from
            // property 2.
            foreach (EntInmuebleModel inmueble in data.Inmuebles)
                export.ExportRow(export.FillDataRow(inmueble));
            // Filas can come back null when no row was written; the empty list lets tests such as
            // the development-group one use Assert.Empty.
            return export.Filas ?? new List<Dictionary<string, object>>();
        }

        private static object Celda(ExportacionInmueblesBase export, Dictionary<string, object> fila, string cabecera)
        {
            // The column is the header's index among the CabeceraEstilo keys; a header at index 2
            // reads the third entry of NombresDeColumna.
            int columna = export.Configuracion.CabeceraEstilo.Keys.ToList().IndexOf(cabecera);
            // A missing or misspelt header fails here and names itself, instead of failing with an
            // index error on the next line.
            Assert.True(columna >= 0, cabecera);
            return fila[UtilesXls.NombresDeColumna[columna]];
        }

        /// <summary>
        /// Tasks 100 and 101 of property 1 carry the requested group code, while tasks 102 and 200
        /// use group 5. Parameters sit on tasks 100 and 200, three follow-ups on task 100 (two with
        /// visibility 0), and visits on tasks 100 and 101.
        /// </summary>
        private static EntExportacionInmuebleDataModel DatosZenrazo(int gsp)
        {
            return new EntExportacionInmuebleDataModel
            {
                Inmuebles = new List<EntInmuebleModel>
                {
                    new EntInmuebleModel { Codigo = 1, NumeroExpediente = "EXP-1", EMD = "", CodigoActivo = "ACT-1", Direccion = "Mayor", Portal = "5", Municipio = "Valencia", CodigoPostal = "46001", Provincia = "Valencia" },
                    new EntInmuebleModel { Codigo = 2, NumeroExpediente = "EXP-2", EMD = "EMD-2" },
                },
                Deudores = new List<EntInmuebleDeudorModel>
                {
                    new EntInmuebleDeudorModel { Codigo = 11, CodigoInmueble = 1, Nombre = "Juan", NumeroDocumento = "12345678Z", TipoDiscapacidad = "motriz" },
                    new EntInmuebleDeudorModel { Codigo = 12, CodigoInmueble = 1, Nombre = "Ana", NumeroDocumento = "87654321X" },
                    new EntInmuebleDeudorModel { Codigo = 13, CodigoInmueble = 2, Nombre = "Otro" },
                },
                Gestiones = new List<EntGestionModel>
                {
                    new EntGestionModel { Codigo = 100, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = gsp, FechaInicio = new DateTime(2025, 1, 10), Estado = "En trámite", TotalIngreso = 120m, Tutor = "Pedro" },
                    new EntGestionModel { Codigo = 101, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = gsp, FechaInicio = new DateTime(2025, 3, 1), FechaFin = new DateTime(2025, 4, 2), Estado = "Cerrada" },
                    // Another service group: not exported.
                    new EntGestionModel { Codigo = 102, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = 5, FechaInicio = new DateTime(2025, 5, 1) },
                    new EntGestionModel { Codigo = 200, CodigoInmueble = 2, CodigoGrupoServicioProcedencia = 5 },
                },
                GestionesParametro = new List<EntGestionParametroModel>
                {
                    Parametro(100, "NumMenores", "03"),
                    Parametro(100, "Telefono1", "600000000"),
                    Parametro(100, "DirecciónVerificada", "Calle verificada"),
                    Parametro(100, "EstadoExpedienteZenrazo", "Negociando"),
                    Parametro(200, "Telefono1", "611111111"),
                },
                GestionesSeguimiento = new List<EntGestionSeguimientoModel>
                {
                    new EntGestionSeguimientoModel { CodigoGestion = 100, TipoVisibilidad = 0, Fecha = new DateTime(2025, 2, 1), Descripcion = "Segunda" },
                    new EntGestionSeguimientoModel { CodigoGestion = 100, TipoVisibilidad = 0, Fecha = new DateTime(2025, 1, 15), Descripcion = "Primera" },
                    new EntGestionSeguimientoModel { CodigoGestion = 100, TipoVisibilidad = 1, Fecha = new DateTime(2025, 1, 20), Descripcion = "Visible" },
                },
                GestionesVisita = new List<EntGestionVisitaModel>
                {
                    new EntGestionVisitaModel { CodigoGestion = 100, FechaVisita = new DateTime(2025, 1, 12), FechaCreacion = new DateTime(2025, 1, 11, 9, 30, 0) },
                    new EntGestionVisitaModel { CodigoGestion = 101, FechaVisita = new DateTime(2025, 3, 5), FechaCreacion = new DateTime(2025, 3, 4, 10, 0, 0) },
                },
                GestionesTarea = new List<EntTareasModel>(),
                Auditorias = new List<EntAuditoriaModel>(),
            };
        }

        [Fact]
        public void CuadroMandoWritesARowPerTaskAndOccupant()
        {
            // Under Real the export reads service group 1440, which matches the data built below.
            global::Generic.Configuracion.EntornoBD = global::Generic.Tipos.TipoEntornoBD.Real;
            var export = new EntExcelCuadroMandoDeudorHipotecario();
            Assert.Equal(1440, export.GSP_InformeDeudorHipotecario);
            Assert.Equal(new List<TipoProcedencia> { TipoProcedencia.ZenrazoRecuperacionPosesion }, export.Configuracion.Procedencias);
            // Read before exporting, so that every row can be checked to fill every column, blank
            // ones included.
            int columnas = export.Configuracion.CabeceraEstilo.Count;

            EntExportacionInmuebleDataModel datos = DatosZenrazo(1440);
            // Added to task 100 only; it is still found on that task's row through its task code.
            datos.GestionesParametro.Add(Parametro(100, "IncidenciaExpedienteZenrazo", "No objetivo"));
            List<Dictionary<string, object>> filas = Exportar(export, datos);

            // Two tasks of the group on property 1, each with its first occupant on the main
            // row and one more row for the second occupant; property 2 has none.
            Assert.Equal(4, filas.Count);
            // Blank cells are still written, so each row has exactly one entry per header.
            Assert.All(filas, f => Assert.Equal(columnas, f.Count));

            // Row 0 belongs to task 101, which starts later than task 100 and so comes first.
            Dictionary<string, object> principal = filas[0];
            Assert.Equal("EXP-1", Celda(export, principal, "Expediente"));
            Assert.Equal("ACT-1", Celda(export, principal, "Id Bien"));
            // Newest task first; an unset end date is a blank cell.
            Assert.Equal("01/03/2025", Celda(export, principal, "Fecha inicio"));
            // The header text ends in a space; Celda matches keys exactly, so the space must stay.
            Assert.Equal("02/04/2025", Celda(export, principal, "Fecha Fin "));
            Assert.Equal("Cerrada", Celda(export, principal, "Estado Banco"));
            // Task 101 has no parameters of its own, yet its row shows the verified address held
            // on task 100 of the same property.
            Assert.Equal("Calle verificada", Celda(export, principal, "Dirección existente"));
            Assert.Equal("Juan", Celda(export, principal, "Nombre"));
            Assert.Equal("Ana", Celda(export, filas[1], "Nombre"));
            // A row for an extra occupant repeats the property's file number.
            Assert.Equal("EXP-1", Celda(export, filas[1], "Expediente"));

            // Rows 2 and 3 belong to task 100: its first occupant, then the second one.
            Dictionary<string, object> antigua = filas[2];
            Assert.Equal("", Celda(export, antigua, "Fecha Fin "));
            Assert.Equal("En trámite", Celda(export, antigua, "Estado Banco"));
            // The state parameter of task 100 shows both on its main row and on the second
            // occupant's row.
            Assert.Equal("Negociando", Celda(export, antigua, "Estado Expdte"));
            Assert.Equal("Negociando", Celda(export, filas[3], "Estado Expdte"));
            Assert.Equal("No objetivo", Celda(export, antigua, "Incidencia No-gestionable- No objetivo"));
            Assert.Equal("En trámite", Celda(export, filas[3], "Estado Banco"));
            // The price stays a decimal in the cell; it is not turned into text.
            Assert.Equal(120m, Celda(export, antigua, "Precio"));
            Assert.Equal("Pedro", Celda(export, antigua, "Tutor"));
            // Follow-ups of the task with visibility 0, oldest first.
            Assert.Equal("15/01/2025: Primera *** 01/02/2025: Segunda", Celda(export, antigua, "Observaciones Internas"));
            // Visits are taken for the property, three date columns padded with blanks.
            Assert.Equal("12/01/2025", Celda(export, antigua, "Fecha 1ª Visita"));
            // Visit dates from both tasks 100 and 101 fill the visit columns in date order, and
            // the third slot stays blank.
            Assert.Equal("05/03/2025", Celda(export, antigua, "Fecha 2ª visita"));
            Assert.Equal("", Celda(export, antigua, "Fecha 3ª visita"));
            // The visit count is an int, so comparing it with the string "2" would fail.
            Assert.Equal(2, Celda(export, antigua, "Nº visitas"));
            // Parameters of the property's tasks; counts are normalised.
            Assert.Equal("3", Celda(export, antigua, "Nº Menores"));
            // Task 200 also has a Telefono1, but it belongs to property 2 and never reaches
            // property 1's rows.
            Assert.Equal("600000000", Celda(export, antigua, "Tlf 1"));
            Assert.Equal("", Celda(export, antigua, "Email 1"));
            // Taken from the first occupant's record, where it is stored in lower case.
            Assert.Equal("Motriz", Celda(export, antigua, "Tipo de discapacidad"));
        }

        [Fact]
        public void CuadroMandoTakesTheDevelopmentServiceGroup()
        {
            // Under Desarrollo the export asks for group 1469, so none of the tasks below (group
            // 1440 or 5) qualify.
            global::Generic.Configuracion.EntornoBD = global::Generic.Tipos.TipoEntornoBD.Desarrollo;
            var export = new EntExcelCuadroMandoDeudorHipotecario();

            Assert.Equal(new List<int> { 1469 }, export.Configuracion.Gestiones_GSP);
            // With no matching task, no row is written for either property.
            Assert.Empty(Exportar(export, DatosZenrazo(1440)));
        }

        [Fact]
        public void AcuerdoPagoListsEachAgreementWithItsScheduledDate()
        {
            var export = new EntExceListadoControlAcuerdoPago();
            // Tasks 100 and 101 get group 1321, the group this export lists.
            var data = DatosZenrazo(1321);
            // Set on task 100 only; the second expected row shows it in column 2.
            data.Gestiones[0].Servicio = "Acuerdo de pago";
            // The three agreement parameters sit on task 101, the newer task, so only row 0 shows
            // them.
            data.GestionesParametro.Add(Parametro(101, "TipoAcuerdoPago", "Fraccionado"));
            data.GestionesParametro.Add(Parametro(101, "FechaAcuerdoPago", "31/01/2025"));
            data.GestionesParametro.Add(Parametro(101, "ImporteAcuerdoPago", "1.500,00"));

            List<Dictionary<string, object>> filas = Exportar(export, data);

            // One row per group task on property 1; property 2 has no task of this group.
            Assert.Equal(2, filas.Count);
            Assert.All(filas, f => Assert.Equal(export.Configuracion.CabeceraEstilo.Count, f.Count));
            // Newest agreement first, with only its own parameters; the day after the
            // agreement is the scheduled date.
            Assert.Equal(new object[] { "", "", "Fraccionado", "31/01/2025", "1.500,00", "", "Cerrada", "01/02/2025" }, filas[0].Values.ToArray());
            // Task 100 has no agreement parameters and no end state beyond its own, so those cells
            // and the scheduled date stay blank.
            Assert.Equal(new object[] { "", "Acuerdo de pago", "", "", "", "", "En trámite", "" }, filas[1].Values.ToArray());
        }

        [Fact]
        public void ZonaCentroListsEachTaskOnItsOwnRow()
        {
            var export = new Shared.BusinessLogic.Inmuebles.Export.EntExcelListadoZonaCentro();
            var data = DatosZenrazo(1440);

            // No environment is set here, so this export's rows do not depend on the group
            // setting.
            List<Dictionary<string, object>> filas = Exportar(export, data);

            // Property 1 has three tasks and property 2 one: a row of 24 cells for each.
            Assert.Equal(4, filas.Count);
            // Rows follow the tasks' list order (100, 101, 102, 200), and include tasks outside
            // the 1440 group; a task with no Estado gives an empty cell.
            Assert.Equal(new object[] { "En trámite", "Cerrada", "", "" }, filas.Select(f => Celda(export, f, "Estado")));
            // Property 2 has no CodigoActivo, and its cell is written as an empty string.
            Assert.Equal(new object[] { "ACT-1", "ACT-1", "ACT-1", "" }, filas.Select(f => Celda(export, f, "Activo")));
            Assert.All(filas, f => Assert.Equal(export.Configuracion.CabeceraEstilo.Count, f.Count));
        }

        /// <summary>
        /// Property 1 has two cases of the export's group (the newest first on the sheet) and two
        /// eviction-assistance records; property 2 has one case.
        /// </summary>
        private static EntExportacionInmuebleDataModel DatosExportacion(int gsp)
        {
            // Tasks 110 and 111 (group 642) hold the eviction results; 111 starts later, so an
            // export that takes the latest result shows "Reciente".
            return new EntExportacionInmuebleDataModel
            {
                Inmuebles = new List<EntInmuebleModel>
                {
                    new EntInmuebleModel { Codigo = 1, CodigoActivo = "ACT-1", Descripcion = "Piso exterior" },
                    new EntInmuebleModel { Codigo = 2, CodigoActivo = "ACT-2" },
                },
                Deudores = new List<EntInmuebleDeudorModel>(),
                Gestiones = new List<EntGestionModel>
                {
                    new EntGestionModel { Codigo = 100, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = gsp, FechaInicio = new DateTime(2025, 3, 1), Estado = "En trámite", Cliente = "Sociedad A" },
                    new EntGestionModel { Codigo = 101, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = gsp, FechaInicio = new DateTime(2025, 1, 10), Estado = "En trámite", Cliente = "Sociedad A" },
                    new EntGestionModel { Codigo = 110, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = 642, FechaInicio = new DateTime(2025, 1, 1) },
                    new EntGestionModel { Codigo = 111, CodigoInmueble = 1, CodigoGrupoServicioProcedencia = 642, FechaInicio = new DateTime(2025, 2, 1) },
                    new EntGestionModel { Codigo = 200, CodigoInmueble = 2, CodigoGrupoServicioProcedencia = gsp, Estado = "En trámite" },
                },
                GestionesParametro = new List<EntGestionParametroModel>
                {
                    Parametro(100, "Visitado", "No"),
                    Parametro(100, "DirecciónVerificada", "Calle verificada"),
                    Parametro(110, "ResultadoLanzamiento", "Antiguo"),
                    Parametro(111, "ResultadoLanzamiento", "Reciente"),
                },
                GestionesSeguimiento = new List<EntGestionSeguimientoModel>(),
                GestionesVisita = new List<EntGestionVisitaModel>
                {
                    new EntGestionVisitaModel { CodigoGestion = 100, FechaVisita = new DateTime(2025, 3, 5) },
                    new EntGestionVisitaModel { CodigoGestion = 101, FechaVisita = new DateTime(2025, 1, 12) },
                },
                GestionesTarea = new List<EntTareasModel>(),
                Auditorias = new List<EntAuditoriaModel>(),
            };
        }

        /// <summary>
        /// filasEsperadas is 3 for exports that give each of the three group cases its own row, and
        /// 2 for those that write one row per property; fila picks the row that is checked.
        /// </summary>
        [Theory]
        [InlineData(typeof(EntExcelOperacionesLanmelin), 1543, 3, 0, "Descripción", "Piso exterior")]
        [InlineData(typeof(EntExcelRecuperacionSinNegociacionPostSubastaAlnevex), 1142, 2, 0, "SOCIEDAD", "Sociedad A")]
        [InlineData(typeof(EntExcelRecuperacionSinNegociacionPreSubastaAlnevex), 1143, 2, 0, "ESTADO", "En trámite")]
        [InlineData(typeof(EntExcelInformePreSubastaAlnevex), 731, 2, 0, "ESTADO", "En trámite")]
        [InlineData(typeof(EntExcelInformePreSubastaAlnevex), 731, 2, 0, "Id Prinex", "ACT-1")]
        [InlineData(typeof(EntExcelInformeMorosidadBrivetro), 723, 2, 0, "Visitado Sí/no", "No")]
        [InlineData(typeof(EntExcelInformeMileroBrivetro), 637, 3, 0, "RESULTADO LANZAMIENTO", "Reciente")]
        [InlineData(typeof(Shared.BusinessLogic.Inmuebles.Export.VELVIRARecuperacion.EntExcelInformeDeudorHipotecario), 1026, 3, 1, "VISITADO", "Si")]
        [InlineData(typeof(EntExcelInformeDeudorHipotecario), 1440, 3, 0, "Direccion_existente", "Calle verificada")]
        public void ExportsWriteEachCellUnderItsHeader(Type tipo, int gsp, int filasEsperadas, int fila, string cabecera, string esperado)
        {
            // Pins the environment so the result does not depend on what an earlier test left
            // behind.
            global::Generic.Configuracion.EntornoBD = global::Generic.Tipos.TipoEntornoBD.Real;
            // Each type needs a public parameterless constructor and must derive from
            // ExportacionInmueblesBase, or this line throws.
            var export = (ExportacionInmueblesBase)Activator.CreateInstance(tipo);

            List<Dictionary<string, object>> filas = Exportar(export, DatosExportacion(gsp));

            // Each property, or each case where the export lists them all, starts its own row
            // of one cell per header.
            Assert.Equal(filasEsperadas, filas.Count);
            // Every row, however the export groups its rows, carries one cell per header.
            Assert.All(filas, f => Assert.Equal(export.Configuracion.CabeceraEstilo.Count, f.Count));
            Assert.Equal(esperado, Celda(export, filas[fila], cabecera));
        }

        [Fact]
        public void AcompañamientoRealojosExportsAPropertyWithoutDescription()
        {
            var export = new EntExcelInformeAcompañamientoRealojos();
            // The group comes from the export itself, so the data always matches what it lists.
            var data = DatosExportacion(export.GSP_AcompañamientoRealojos);
            // A null description must still give full rows rather than throw during FillDataRow or
            // ExportRow.
            data.Inmuebles[0].Descripcion = null;

            List<Dictionary<string, object>> filas = Exportar(export, data);

            Assert.Equal(3, filas.Count);
            Assert.All(filas, f => Assert.Equal(export.Configuracion.CabeceraEstilo.Count, f.Count));
        }

        [Fact]
        public void RowsGatherOnlyTheRecordsOfTheirPropertyAndTasks()
        {
            var export = new EntExceListadoControlAcuerdoPago();
            var data = DatosZenrazo(1321);
            // Audit entries are tied by task code written as text; only "100" is a task of
            // property 1.
            data.Auditorias.Add(new EntAuditoriaModel { IdentificadorFila = "100" });
            data.Auditorias.Add(new EntAuditoriaModel { IdentificadorFila = "200" });
            // Data is assigned directly, skipping Exportar's parameter filter, so all five
            // parameters are available to FillDataRow.
            export.Data = data;

            EntExportacionInmuebleRowModel row = export.FillDataRow(data.Inmuebles[0]);

            // Debtor 13 is left out because it belongs to property 2.
            Assert.Equal(new[] { 11, 12 }, row.Deudores.Select(d => d.Codigo));
            // FillDataRow keeps every task of the property whatever its group, including task 102
            // of group 5.
            Assert.Equal(new[] { 100, 101, 102 }, row.Gestiones.Select(g => g.Codigo));
            // The four parameters of task 100 are kept; the one on task 200 is dropped.
            Assert.Equal(4, row.GestionesParametro.Count);
            // Follow-ups are not filtered by visibility at this stage; all three of task 100's are
            // kept.
            Assert.Equal(3, row.GestionesSeguimiento.Count);
            Assert.Equal("100", row.Auditorias.Single().IdentificadorFila);

            // A property without tasks gets empty related lists.
            EntExportacionInmuebleRowModel vacio = export.FillDataRow(new EntInmuebleModel { Codigo = 9 });
            // Assert.Empty throws on null, so this also checks that the related lists are created
            // empty rather than left null.
            Assert.Empty(vacio.GestionesVisita);
            Assert.Empty(vacio.Auditorias);
        }
    }
}
