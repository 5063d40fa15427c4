using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Embargos;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;
using Shared.Tipos.RecuperacionPosesion;
using ELDEREL.Shared.Tipos.Inmuebles;
using Xunit;

namespace Security.Tests.BusinessLogic
{
    /// <summary>
    /// Deadlines of an attachment service group, asked for the way the services ask for them:
    /// through the request, which turns itself into its model.
    /// </summary>
    public class EmbargoPlazoTests
    {
        private static EntEmbargoGrupoServicioProcedenciaRequest Grupo(int plazo, TipoPlazoGSP tipoPlazo, int procedencia = 12)
        {
            var request = new EntEmbargoGrupoServicioProcedenciaRequest();
            request.PlazoServicio.Value = plazo;
            request.TipoPlazo.Value = (int)tipoPlazo;
            request.IdProcedencia.Value = procedencia;
            return request;
        }

        private static List<EntCalendarioModel> Festivos(params DateTime[] fechas)
        {
            var lista = new List<EntCalendarioModel>();
            foreach (DateTime fecha in fechas) lista.Add(new EntCalendarioModel { Fecha = fecha });
            return lista;
        }

        [Theory]
        // Friday 5 Dec 2025 + 5 natural days.
        [InlineData(TipoPlazoGSP.Naturales, 5, "2025-12-10")]
        // + 5 working days skips the weekend and the 8 Dec holiday.
        [InlineData(TipoPlazoGSP.Laborables, 5, "2025-12-15")]
        // Working days counting Saturdays.
        [InlineData(TipoPlazoGSP.LaborablesConSabados, 5, "2025-12-12")]
        public void DeadlineCountsTheTermFromTheStart(TipoPlazoGSP tipoPlazo, int plazo, string esperada)
        {
            DateTime? limite = Grupo(plazo, tipoPlazo).GetFechaLimite(new DateTime(2025, 12, 5), Festivos(new DateTime(2025, 12, 8)));

            Assert.Equal(DateTime.Parse(esperada), limite);
        }

        [Fact]
        public void HolidaysDatedLongBeforeTheStartAreNotCounted()
        {
            // The 8 Dec entry of a year before falls outside the 31 days before the start.
            DateTime? limite = Grupo(5, TipoPlazoGSP.Laborables).GetFechaLimite(new DateTime(2025, 12, 5), Festivos(new DateTime(2024, 12, 8)));

            Assert.Equal(new DateTime(2025, 12, 12), limite);
        }

        [Fact]
        public void VelviraDeadlineMovesToNextWorkingDay()
        {
            // 3 natural days from Thursday 4 Dec 2025 land on Sunday 7; VELVIRA moves it on to
            // Tuesday 9, as Monday 8 is a holiday.
            DateTime? limite = Grupo(3, TipoPlazoGSP.Naturales, (int)TipoProcedencia.VELVIRARecuperacionPosesion)
                .GetFechaLimite(new DateTime(2025, 12, 4), Festivos(new DateTime(2025, 12, 8)));

            Assert.Equal(new DateTime(2025, 12, 9), limite);
        }

        [Fact]
        public void DeadlineFromLaunchDateStepsBackToAWorkingDay()
        {
            var config = new ConfiguracionServicioFechaLimite.ServicioConfiguracion { ValidarFestivos = true };

            // Launch on Friday 12 Dec 2025 + 2 natural days is Sunday 14: back to Friday 12.
            DateTime? limite = Grupo(2, TipoPlazoGSP.Naturales).GetFechaLimite(new DateTime(2025, 12, 1), null, new DateTime(2025, 12, 12), config);
            Assert.Equal(new DateTime(2025, 12, 12), limite);

            // Without holiday checking the counted date stands.
            config.ValidarFestivos = false;
            limite = Grupo(2, TipoPlazoGSP.Naturales).GetFechaLimite(new DateTime(2025, 12, 1), null, new DateTime(2025, 12, 12), config);
            Assert.Equal(new DateTime(2025, 12, 14), limite);
        }

        [Fact]
        public void NoDeadlineWithoutStartOrTerm()
        {
            Assert.Null(Grupo(5, TipoPlazoGSP.Naturales).GetFechaLimite(DateTime.MinValue, null));
            Assert.Null(Grupo(0, TipoPlazoGSP.Naturales).GetFechaLimite(new DateTime(2025, 12, 5), null));
        }
    }
}
