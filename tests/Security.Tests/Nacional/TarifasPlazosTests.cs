/*
 * Tests for the service-group rate and deadline calculations, run on request objects filled
 * through their Value wrappers. The rate tests build one group with four variable rates and query
 * it on 1 June 2024 with different criteria. The deadline tests build a group with a term and term
 * type, then add manager rows, an eviction date or a holiday list. Every test runs under the es-ES
 * culture, which the constructor sets and Dispose undoes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using ELDEREL.Shared.Tipos.Inmuebles;
using Xunit;

namespace Security.Tests.Nacional
{
    /// <summary>
    /// Service-group tariffs and deadlines of EntGrupoServicioProcedenciaModel, through the request
    /// wrappers that translate the request and its rows into the model before computing.
    /// </summary>
    public class TarifasPlazosTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes it. xUnit builds one instance per test and
        /// disposes it afterwards, so each test restores the culture it found.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Amount strings such as "1500,5" use a comma as the decimal separator, which is the es-ES
        /// convention.
        /// </summary>
        public TarifasPlazosTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES"); }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = _cultura; }

        /// <summary>
        /// Arguments are assigned to the request's wrapped fields in order. A null criterion leaves
        /// that field unset on the rate.
        /// </summary>
        private static EntGrupoServicioTarifaVariableRequest Tarifa(DateTime desde, int dias, int? tipoFinca, int? capital, int? promocion,
            decimal incentivo, int? cliente, int? situacion, int? llaves, int? vacia, decimal ingreso)
        {
            var t = new EntGrupoServicioTarifaVariableRequest();
            t.VigenciaDesde.Value = desde;
            t.DiasDesde.Value = dias;
            t.CodigoTipoFinca.Value = tipoFinca;
            t.CapitalProvincia.Value = capital;
            t.Promocion.Value = promocion;
            t.IncentivoDesde.Value = incentivo;
            t.CodigoCliente.Value = cliente;
            t.CodigoSituacionPosesoria.Value = situacion;
            t.EntregaLlaveJuzgado.Value = llaves;
            t.SitOcupacionalVacia.Value = vacia;
            t.Ingreso.Value = ingreso;
            return t;
        }

        /// <summary>
        /// The Ingreso_TarifaVariable measure is required:
        /// IngresoVariableSoloConMedidaDeTarifaVariable shows another measure yields 0. Rate 300
        /// needs 30 days and every criterion. Rate 200 is the 0-day rate for type 1 with capital 0.
        /// Rate 150 is for type 2, capital 1 and promotion 1.
        /// </summary>
        private static EntGrupoServicioProcedenciaRequest GrupoConTarifas()
        {
            var grupo = new EntGrupoServicioProcedenciaRequest();
            grupo.TipoMedida.Value = (int)TipoMedida.Ingreso_TarifaVariable;
            grupo.GrupoServicioTarifaVariable.Add(Tarifa(new DateTime(2024, 1, 1), 30, 1, 1, 0, 0m, null, 2, 0, 1, 300m));
            grupo.GrupoServicioTarifaVariable.Add(Tarifa(new DateTime(2024, 1, 1), 0, 1, 0, 0, 0m, null, null, null, null, 200m));
            grupo.GrupoServicioTarifaVariable.Add(Tarifa(new DateTime(2024, 1, 1), 0, 2, 1, 1, 0m, null, null, null, null, 150m));
            // Not in force yet at the dates asked below.
            grupo.GrupoServicioTarifaVariable.Add(Tarifa(new DateTime(2030, 1, 1), 0, 1, 1, 0, 0m, null, 2, 0, 1, 999m));
            return grupo;
        }

        [Theory]
        // Every criterion matches the first rate.
        [InlineData(45, 1, 1, 0, null, 2, 0, 1, 300.0)]
        // Another capital: the first rate sharing property type and capital.
        [InlineData(45, 1, 0, 0, null, 2, 0, 1, 200.0)]
        // Too few days for the first rate: the 0-day rate of the same type.
        [InlineData(10, 1, 1, 0, null, 2, 0, 1, 200.0)]
        // Only property type 2 left to match.
        [InlineData(45, 2, 0, 0, null, null, 0, 0, 150.0)]
        // A client no rate carries: nothing.
        [InlineData(45, 1, 1, 0, 5, 2, 0, 1, 0.0)]
        // No rate for the property type.
        [InlineData(45, 3, 1, 0, null, 2, 0, 1, 0.0)]
        public void IngresoVariablePorCriterios(int dias, int? tipoFinca, int capital, int promocion, int? cliente, int? situacion, int llaves, int vacia, double esperado)
        {
            // The query date lies between 2024 and 2030, so only the first three rates can apply.
            // The incentive is 0 and the final false means no associated report.
            decimal ingreso = GrupoConTarifas().GetIngresoVariable(new DateTime(2024, 6, 1), dias, tipoFinca, capital, promocion, 0m, cliente, situacion, llaves, vacia, false);

            // Attribute arguments cannot be decimal constants, so the expected value arrives as a
            // double and is converted here.
            Assert.Equal((decimal)esperado, ingreso);
        }

        [Theory]
        [InlineData(true, 260.0)]
        [InlineData(false, 300.0)]
        public void IngresoVariableDescuentaElDiferencialConInformeAsociado(bool informeAsociado, double esperado)
        {
            var grupo = GrupoConTarifas();
            grupo.CodigoProcedencia.Value = (int)TipoProcedencia.RennevanRecuperacionPosesion;
            grupo.Servicio.Value = "Recuperación Posesión";
            grupo.IngresoDiferencial.Value = 40m;

            // With a report, the 40 differential comes off the 300 rate, giving 260. Without one,
            // the full 300 is returned.
            Assert.Equal((decimal)esperado, grupo.GetIngresoVariable(new DateTime(2024, 6, 1), 45, 1, 1, 0, 0m, null, 2, 0, 1, informeAsociado));
        }

        [Fact]
        public void IngresoVariableSoloConMedidaDeTarifaVariable()
        {
            var grupo = GrupoConTarifas();
            grupo.TipoMedida.Value = (int)TipoMedida.Ingreso_ActivoPorPromocion;

            // These criteria select the 300 rate when the measure is Ingreso_TarifaVariable, yet
            // this measure yields 0.
            Assert.Equal(0m, grupo.GetIngresoVariable(new DateTime(2024, 6, 1), 45, 1, 1, 0, 0m, null, 2, 0, 1, false));
        }

        [Fact]
        public void TarifaPorGrupoServicioProcedenciaPrefiereLaPromocion()
        {
            var modelo = new EntGrupoServicioProcedenciaModel();
            // These are model rows, not request wrappers, so this test calls the model's own
            // lookup directly.
            Func<int?, int?, int?, decimal, EntGrupoServicioTarifaVariableModel> tarifa = (tipo, capital, promocion, ingreso) =>
                new EntGrupoServicioTarifaVariableModel { CodigoTipoFinca = tipo, CapitalProvincia = capital, Promocion = promocion, Ingreso = ingreso };
            modelo.GrupoServicioTarifaVariable = new List<EntGrupoServicioTarifaVariableModel>
            {
                tarifa(1, 1, null, 100m),
                tarifa(1, null, 1, 150m),
                tarifa(9, 1, null, 500m),
            };

            // Both type-1 rows have capital or promotion unset. Promotion 1 picks the 150 row;
            // Single() also proves only one row comes back.
            Assert.Equal(150m, modelo.obtenerTarifaPorGrupoServicioProcedencia(1, 1, 1, null, null, 0, 0).Single().Ingreso);
            // With promotion 0, the capital-1 row at 100 is the only match.
            Assert.Equal(100m, modelo.obtenerTarifaPorGrupoServicioProcedencia(1, 1, 0, null, null, 0, 0).Single().Ingreso);
            // No row has type 2, and the lookup returns null, not an empty list.
            Assert.Null(modelo.obtenerTarifaPorGrupoServicioProcedencia(2, 0, 0, null, null, 0, 0));
        }

        [Theory]
        [InlineData("1234567", "1,234,567 (un millón doscientos treinta y cuatro mil quinientos sesenta y siete EUROS)")]
        [InlineData("1500,5", "1,500 (mil quinientos CON 50/100 EUROS)")]
        [InlineData("1500,456", "1,500 (mil quinientos CON 45/100 EUROS)")]
        [InlineData("21000,00", "21,000 (veintiún mil EUROS)")]
        [InlineData("0", "0")]
        [InlineData("", "")]
        public void PrecioTasacionEnCifraYLetra(string valor, string esperado)
        {
            // The integer part gets comma thousands separators and its words. Cents are truncated,
            // so 1500,456 gives 45/100, not 46/100. "0" and the empty string come back unchanged.
            Assert.Equal(esperado, EntGrupoServicioProcedenciaModel.formatearPrecioTasacionInmueble(valor));
        }

        private static List<EntCalendarioModel> Festivos(params DateTime[] dias)
        {
            // Only the date is filled in. The test below shows the holiday's year is ignored.
            return dias.Select(d => new EntCalendarioModel { Fecha = d }).ToList();
        }

        /// <summary>
        /// VincularFechaLanzamiento is No, so these deadlines count from the start date only.
        /// </summary>
        private static EntGrupoServicioProcedenciaRequest GrupoConPlazo(int plazo, TipoPlazoGSP tipo)
        {
            var grupo = new EntGrupoServicioProcedenciaRequest();
            grupo.Plazo.Value = plazo;
            grupo.TipoPlazo.Value = (int)tipo;
            grupo.CodigoProcedencia.Value = 1;
            grupo.Servicio.Value = "Tasación";
            grupo.VincularFechaLanzamiento.Value = (int)TipoSiNo.No;
            return grupo;
        }

        [Fact]
        public void FechaLimiteEnDiasLaborablesSaltaFinDeSemanaYFestivos()
        {
            // Friday 15 March 2024, five working days, Tuesday 19 a holiday (of any year).
            DateTime? limite = GrupoConPlazo(5, TipoPlazoGSP.Laborables).GetFechaLimite(new DateTime(2024, 3, 15), Festivos(new DateTime(2000, 3, 19)));
            // Working days from Friday 15 March are: Mon 18 (1), Tue 19 skipped as a holiday, Wed
            // 20 (2), Thu 21 (3), Fri 22 (4), the weekend skipped, then Mon 25 (5).
            Assert.Equal(new DateTime(2024, 3, 25), limite);

            DateTime? naturales = GrupoConPlazo(5, TipoPlazoGSP.Naturales).GetFechaLimite(new DateTime(2024, 3, 15), Festivos(new DateTime(2000, 3, 19)));
            // Natural days ignore the holiday: 15 + 5 = 20.
            Assert.Equal(new DateTime(2024, 3, 20), naturales);

            // A term of 0 gives no date, and a null holiday list is accepted.
            Assert.Null(GrupoConPlazo(0, TipoPlazoGSP.Laborables).GetFechaLimite(new DateTime(2024, 3, 15), null));
        }

        [Fact]
        public void FechaLimiteDelInformePrevioAlLanzamiento()
        {
            var grupo = GrupoConPlazo(10, TipoPlazoGSP.Naturales);
            grupo.CodigoProcedencia.Value = (int)TipoProcedencia.AlriRioRecuperacionPosesion;
            grupo.Servicio.Value = "Informe previo al lanzamiento";

            // The report is due Plazo days before the eviction.
            Assert.Equal(new DateTime(2024, 4, 20), grupo.GetFechaLimite(new DateTime(2024, 3, 1), null, new DateTime(2024, 4, 30)));
            // Too close to the eviction: three working days from the start instead.
            Assert.Equal(new DateTime(2024, 3, 20), grupo.GetFechaLimite(new DateTime(2024, 3, 15), null, new DateTime(2024, 3, 20)));
        }

        [Fact]
        public void FechaLimiteGestorConElPlazoDeSuDelegacionOProveedor()
        {
            // The group's term of 99 never shows in the results. A matching row's PlazoServicio is
            // used instead, counted in the group's working days.
            var grupo = GrupoConPlazo(99, TipoPlazoGSP.Laborables);
            Func<int, int, int, EntGrupoServicioProcedenciaProveedorRequest> fila = (delegacion, proveedor, plazo) =>
            {
                var f = new EntGrupoServicioProcedenciaProveedorRequest();
                f.CodigoDelegacion.Value = delegacion;
                f.CodigoProveedor.Value = proveedor;
                f.PlazoServicio.Value = plazo;
                return f;
            };
            grupo.GrupoServicioProcedenciaProveedor.Add(fila(7, 0, 2));
            grupo.GrupoServicioProcedenciaProveedor.Add(fila(0, 40, 4));

            DateTime inicio = new DateTime(2024, 3, 15);
            // Two working days for delegation 7 are Mon 18 and Tue 19. Natural days would have
            // given Sunday 17.
            Assert.Equal(new DateTime(2024, 3, 19), grupo.GetFechaLimiteGestor(inicio, TipoGestor.Delegacion, 7, null));
            // Four working days for provider 40: 18, 19, 20 and 21 March.
            Assert.Equal(new DateTime(2024, 3, 21), grupo.GetFechaLimiteGestor(inicio, TipoGestor.Proveedor, 40, null));
            // Provider 41 has no row, and the result is null rather than the group's term of 99.
            Assert.Null(grupo.GetFechaLimiteGestor(inicio, TipoGestor.Proveedor, 41, null));
        }

        [Fact]
        public void FechaLimiteGestorLigadaAlLanzamientoSinFilaDelGestorQuedaSinFecha()
        {
            var grupo = GrupoConPlazo(99, TipoPlazoGSP.Laborables);
            grupo.VincularFechaLanzamiento.Value = (int)TipoSiNo.Si;
            var fila = new EntGrupoServicioProcedenciaProveedorRequest();
            fila.CodigoDelegacion.Value = 0;
            fila.CodigoProveedor.Value = 40;
            fila.PlazoServicio.Value = 4;
            grupo.GrupoServicioProcedenciaProveedor.Add(fila);

            // Even with the eviction link on and an eviction date given, a manager with no row of
            // its own gets no date.
            Assert.Null(grupo.GetFechaLimiteGestor(new DateTime(2024, 3, 15), TipoGestor.Proveedor, 41, null, new DateTime(2024, 4, 30)));
        }
    }
}
