/*
 * Tests the task model and its request form as thin wrappers: each builds a task that carries a
 * service group, then asks the task for its variable fee, its deadline or its manager's deadline
 * and checks what the group computed from the task's data. The fee row is chosen from the days
 * between start and end (1 Mar to 15 May 2024 is 75 days), the property type, capital and
 * promotion, and two parameters read for court key handover and emptiness. The request version
 * gets the same task as text fields and is read under es-ES, so "01/03/2024" is day first. Without
 * a group the wrappers return 0 or null, or throw when asked to.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles;
using EntGestionModel = Shared.BusinessLogic.Inmuebles.EntGestionModel;
using EntGestionParametroModel = Shared.BusinessLogic.Inmuebles.EntGestionParametroModel;
using EntGestionParametroRequest = Shared.BusinessLogic.Inmuebles.EntGestionParametroRequest;
using EntGestionRequest = Shared.BusinessLogic.Inmuebles.EntGestionRequest;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using ELDEREL.Shared.Tipos.Inmuebles;
using Xunit;

namespace Security.Tests.BusinessLogic
{
    /// <summary>
    /// The management-task wrappers over the service group's tariffs and deadlines: the task
    /// supplies days, property data and parameters, the group computes.
    /// </summary>
    public class GestionTarifasPlazosTests
    {
        /// <summary>
        /// One variable-rate row in force from 1 Jan 2024, with incentive from 0 and no possessory
        /// situation; the tests show dias acting as a lower bound, since 75 days reaches the 60
        /// rows and 19 days only the 0 row.
        /// </summary>
        private static EntGrupoServicioTarifaVariableModel Tarifa(int dias, int? tipoFinca, int capital, int promocion, int? cliente, int llaves, int vacia, decimal ingreso)
        {
            return new EntGrupoServicioTarifaVariableModel
            {
                VigenciaDesde = new DateTime(2024, 1, 1), DiasDesde = dias, CodigoTipoFinca = tipoFinca, CapitalProvincia = capital,
                Promocion = promocion, IncentivoDesde = 0m, CodigoCliente = cliente, CodigoSituacionPosesoria = null,
                EntregaLlaveJuzgado = llaves, SitOcupacionalVacia = vacia, Ingreso = ingreso
            };
        }

        /// <summary>
        /// The group measures income by variable tariff with a 10 natural-day term, which the
        /// deadline tests count from the start or back from the launch date.
        /// </summary>
        private static EntGrupoServicioProcedenciaModel Grupo()
        {
            var grupo = new EntGrupoServicioProcedenciaModel
            {
                TipoMedida = (int)TipoMedida.Ingreso_TarifaVariable,
                Servicio = "Informe ocupacional",
                Plazo = 10,
                TipoPlazo = (int)TipoPlazoGSP.Naturales,
            };
            // Rows run from most to least specific: 500 needs promotion, keys and emptiness, 400
            // needs promotion only, and 250 applies from day 0 without promotion; the fee tests
            // pick one row each.
            grupo.GrupoServicioTarifaVariable = new List<EntGrupoServicioTarifaVariableModel>
            {
                Tarifa(60, 1, 1, 1, null, 1, 1, 500m),
                Tarifa(60, 1, 1, 1, null, 0, 0, 400m),
                Tarifa(0, 1, 1, 0, null, 0, 0, 250m),
            };
            return grupo;
        }

        /// <summary>
        /// The tests show keys read from Valor and emptiness from ValorMostrado, so both are set
        /// even when only one matters.
        /// </summary>
        private static EntGestionParametroModel Parametro(string referencia, string valor, string mostrado)
        {
            return new EntGestionParametroModel { ReferenciaServicio = referencia, Valor = valor, ValorMostrado = mostrado };
        }

        /// <summary>
        /// A task of 75 days on property type 1 in a capital with a non-zero promotion code, whose
        /// two parameters say keys went to the court and the property is empty, which is the 500
        /// row.
        /// </summary>
        private static EntGestionModel Gestion()
        {
            return new EntGestionModel
            {
                GrupoServicioProcedencia = Grupo(),
                FechaInicio = new DateTime(2024, 3, 1),
                FechaFin = new DateTime(2024, 5, 15),
                CodigoTipoInmueble = 1,
                CapitalProvincia = 1,
                CodigoPromocion = 77,
                GestionParametro = new List<EntGestionParametroModel>
                {
                    Parametro("EntregaLlavesJuzgado", "true", "Sí"),
                    Parametro("SituacionOcupacionalInmueble", "3", "Vacía"),
                }
            };
        }

        [Fact]
        public void TaskFeeComesFromItsDaysPropertyAndParameters()
        {
            // 75 days, capital, in a promotion, keys handed to the court, empty: the 500 rate.
            Assert.Equal(500m, Gestion().GetIngresoVariable());
        }

        [Theory]
        // "true" in any case and the accented "Vacía" in any case count as yes.
        [InlineData("TRUE", "VACÍA", 500.0)]
        // Anything else is no: the rate without keys and not empty.
        [InlineData("false", "Ocupada", 400.0)]
        public void KeysAndEmptinessAreReadFromTheParameters(string llaves, string situacion, double esperado)
        {
            // Only the two read fields change: the keys flag is Valor of the first parameter, the
            // emptiness text is ValorMostrado of the second.
            EntGestionModel gestion = Gestion();
            gestion.GestionParametro[0].Valor = llaves;
            gestion.GestionParametro[1].ValorMostrado = situacion;

            Assert.Equal((decimal)esperado, gestion.GetIngresoVariable());
        }

        [Fact]
        public void NoPromotionCodeAndFewDaysGiveTheBaseRate()
        {
            EntGestionModel gestion = Gestion();
            // Three changes at once: no promotion, 1 to 20 Mar is 19 days, below the 60-day rows,
            // and no parameters, so only the 250 row fits.
            gestion.CodigoPromocion = 0;
            gestion.FechaFin = new DateTime(2024, 3, 20);
            gestion.GestionParametro = null;

            Assert.Equal(250m, gestion.GetIngresoVariable());
        }

        [Fact]
        public void WithoutServiceGroupNothingIsComputed()
        {
            EntGestionModel gestion = Gestion();
            gestion.GrupoServicioProcedencia = null;

            Assert.Equal(0m, gestion.GetIngresoVariable());
            Assert.Null(gestion.GetFechaLimite(null));
            Assert.Null(gestion.GetFechaLimiteGestor());
            // Passing throwException turns the silent 0 into an exception whose message names the
            // missing group.
            Exception ex = Assert.Throws<Exception>(() => gestion.GetIngresoVariable(throwException: true));
            Assert.Contains("GSP no cargado", ex.Message);
        }

        [Fact]
        public void TaskDeadlineIsTheGroupTermFromTheStart()
        {
            // 1 Mar 2024 plus the group's 10 natural days gives 11 Mar.
            Assert.Equal(new DateTime(2024, 3, 11), Gestion().GetFechaLimite(null));
        }

        [Fact]
        public void PreviousReportDeadlineCountsBackFromTheLaunchDate()
        {
            EntGestionModel gestion = Gestion();
            // Both the task and its group get the same origin code, together with the
            // previous-report service name, before the deadline counts backwards.
            gestion.CodigoProcedencia = (int)TipoProcedencia.AlriRioRecuperacionPosesion;
            gestion.GrupoServicioProcedencia.CodigoProcedencia = (int)TipoProcedencia.AlriRioRecuperacionPosesion;
            gestion.GrupoServicioProcedencia.Servicio = "Informe previo al lanzamiento";

            // Without a launch date the deadline is the start date.
            Assert.Equal(new DateTime(2024, 3, 1), gestion.GetFechaLimite(null));

            // With one, the group's 10 days are counted back from it.
            gestion.GestionParametro.Add(Parametro("FechaLanzamientoAsistencia", "", "30/04/2024"));
            // The launch date is text, so it is read under es-ES: 30/04/2024 is 30 April, and 30
            // April minus 10 days is 20 April.
            using (new EsCulture())
                Assert.Equal(new DateTime(2024, 4, 20), gestion.GetFechaLimite(null));
        }

        /// <summary>
        /// Request version of a tariff row, filled through each field's Value; property type and
        /// capital are always 1 and the client is left unset.
        /// </summary>
        private static EntGrupoServicioTarifaVariableRequest TarifaRequest(int dias, int promocion, int llaves, int vacia, decimal ingreso)
        {
            var t = new EntGrupoServicioTarifaVariableRequest();
            t.VigenciaDesde.Value = new DateTime(2024, 1, 1);
            t.DiasDesde.Value = dias;
            t.CodigoTipoFinca.Value = 1;
            t.CapitalProvincia.Value = 1;
            t.Promocion.Value = promocion;
            t.IncentivoDesde.Value = 0m;
            t.EntregaLlaveJuzgado.Value = llaves;
            t.SitOcupacionalVacia.Value = vacia;
            t.Ingreso.Value = ingreso;
            return t;
        }

        /// <summary>
        /// Request version of a parameter, with the same three fields as the model helper.
        /// </summary>
        private static EntGestionParametroRequest ParametroRequest(string referencia, string valor, string mostrado)
        {
            var p = new EntGestionParametroRequest();
            p.ReferenciaServicio.Value = referencia;
            p.Valor.Value = valor;
            p.ValorMostrado.Value = mostrado;
            return p;
        }

        [Fact]
        public void RequestFeeReadsTheTaskAsAFilledForm()
        {
            // Every request field is text and is parsed while es-ES is active, so the dates below
            // are day first.
            using (new EsCulture())
            {
                var grupo = new EntGrupoServicioProcedenciaRequest();
                grupo.TipoMedida.Value = (int)TipoMedida.Ingreso_TarifaVariable;
                grupo.GrupoServicioTarifaVariable.Add(TarifaRequest(60, 1, 1, 1, 500m));
                grupo.GrupoServicioTarifaVariable.Add(TarifaRequest(0, 0, 0, 0, 250m));

                // A task read back from its search form: dates as text, blanks as "".
                var gestion = new EntGestionRequest { GrupoServicioProcedencia = grupo };
                // 1 Mar to 15 May is 75 days, over the 60-day rows, and "77" gives a promotion, so
                // with the two parameters the 500 row applies.
                gestion.FechaInicio.Value = "01/03/2024";
                gestion.FechaFin.Value = "15/05/2024";
                gestion.CodigoTipoInmueble.Value = "1";
                gestion.CapitalProvincia.Value = "1";
                gestion.CodigoPromocion.Value = "77";
                // These blanks are "" where the model tests left null, and the fee must still
                // resolve.
                gestion.ContraprestacionesEV.Value = "";
                gestion.CodigoCliente.Value = "";
                gestion.CodigoProcedenciaSituacionPosesoria.Value = "";
                gestion.GestionParametro = new List<EntGestionParametroRequest>
                {
                    ParametroRequest("EntregaLlavesJuzgado", "True", "Sí"),
                    ParametroRequest("SituacionOcupacionalInmueble", "3", "vacía"),
                };

                Assert.Equal(500m, gestion.GetIngresoVariable());

                // No promotion code and fewer days: the base rate.
                gestion.CodigoPromocion.Value = "";
                // With no promotion code, 19 days and no parameters, only the 250 row is left.
                gestion.FechaFin.Value = "20/03/2024";
                gestion.GestionParametro = null;
                Assert.Equal(250m, gestion.GetIngresoVariable());
            }
        }

        [Fact]
        public void ManagerDeadlineNeedsAResolvableManager()
        {
            EntGestionModel gestion = Gestion();
            // A provider manager with code 0 cannot be resolved, so no manager deadline exists.
            gestion.TipoGestor = (int)TipoGestor.Proveedor;
            gestion.CodigoProveedor = 0;

            Assert.Null(gestion.GetFechaLimiteGestor());
            // The second argument makes the same failure throw with the unresolved-manager
            // message.
            Exception ex = Assert.Throws<Exception>(() => gestion.GetFechaLimiteGestor(null, true));
            Assert.Contains("No se ha podido obtener el gestor", ex.Message);
        }
    }
}
