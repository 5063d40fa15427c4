/*
 * Builds a spreadsheet export of properties from the AlriRioRecuperacionPosesion source, one row
 * per gestion with service code 376. LoadConfiguracion sets the source, the gestion code, eleven
 * parameter references, seventeen header columns and a date window on FechaFin covering a single
 * calendar month. ExportRow then writes each matching gestion of a property, newest FechaInicio
 * first, with the parameter values that belong to that gestion.
 */
using Generic.Utiles;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.AlriRio
{
    public class EntExcelInformeIOcupacionalReocupadosSH : ExportacionInmueblesBase
    {
        /// <summary>
        /// Used both as the configured gestion filter and as the filter in ExportRow, so changing
        /// it moves both together.
        /// </summary>
        public int GSP_InformeOcupacional = 376;

        public override void LoadConfiguracion()
        {
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<TipoProcedencia> { TipoProcedencia.AlriRioRecuperacionPosesion },

                Gestiones_GSP =new List<int> {GSP_InformeOcupacional },
                Gestion_Parametro_Referencias = new List<string> {"NumAdultos", "NumMenores",  "NumEdadAvanzada",  "NumEnfermos",
                "OcupantesConflictivos",  "PersonasSitEspecial", "PartAsociaciones",  "CondicionesMinimas",  "Inseguridad",
                "Insalubridad", "SituacionOcupacional" },

                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = false,
                LoadTareasGestion = false,
                LoadVisitasGestion = false,
                LoadDeudoresInmueble = false,

                CabeceraEstilo =
                new Dictionary<string, UtilesXls.XLSStyle>
                    {
                        { "UR", null},
                        { "Fecha Informe", null},
                        { "Sociedad", null},
                        { "Tipo Inmueble", null},
                        { "Provincia", null},
                        { "Nº Adultos", null},
                        { "Nº Menores", null},
                        { "Nº Personas Edad Avanzada", null},
                        { "Nº Personas con Edad avanzada / discapacidad  ", null},
                        { "Ocupantes conflictivos", null},
                        { "Personas en situación de especial vulnerabilidad / Riesgo de exclusión social", null},
                        { "Participación de Plataformas y Asociaciones diversas", null},
                        { "Vivienda reúne las condiciones mínimas de habitabilidad", null},
                        { "Vivienda presenta condiciones de inseguridad", null},
                        { "Vivienda presenta condiciones de insalubridad", null},
                        { "Situación ocupacional", null},
                        { "Servicio", null},
                }
            };


            //Se busca el mes anterior, salvo el último día del mes, en que se toma el mes actual
            DateTime ValueFrom;
            // On the 15th of a month, range is the 1st of that month and ValueFrom is the last day
            // of the previous month. On the last day of a month, ValueFrom is today, so the
            // current month is used.
            if (DateTime.Today.Day != DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month))
            {
                var range = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                ValueFrom = range.AddDays(-1);
            }
            else
            {
                ValueFrom = DateTime.Today;
            }

            Configuracion.FilterGestion = new EntGestionRequest();
            Configuracion.FilterGestion.FechaFin.ValueFrom = new DateTime(ValueFrom.Year, ValueFrom.Month, 1);
            // The end is the first of the next month minus one second, so the whole last day up to
            // 23:59:59 is included.
            Configuracion.FilterGestion.FechaFin.ValueTo = new DateTime(ValueFrom.Year, ValueFrom.Month, 1).AddMonths(1).AddSeconds(-1);
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            var listaGestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional).OrderByDescending(x => x.FechaInicio).ToList();
            // A snapshot of all parameters is kept because Row.GestionesParametro is overwritten
            // on each pass. Filtering the already narrowed list would leave the second and later
            // gestiones with no values.
            var listaGestionParametro = Row.GestionesParametro.ToList();
            foreach (var gestionInformeOcupacional in listaGestionesInformeOcupacional)
            {
                AddRow();

                // Keeps only the parameters whose CodigoGestion matches this gestion. Row keeps
                // this narrowed list after the method returns.
                Row.GestionesParametro = listaGestionParametro.Where(c => gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo).ToList();

                AddColumn(Row.Inmueble.CodigoActivo);
                // A FechaInicio equal to DateTime.MinValue is written as an empty cell instead of
                // a date.
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio != DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Cliente : string.Empty);
                AddColumn(Row.Inmueble.TipoInmueble);
                AddColumn(Row.Inmueble.Provincia);
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumAdultos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumMenores"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumEnfermos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "OcupantesConflictivos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "PersonasSitEspecial"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "PartAsociaciones"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "CondicionesMinimas"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Inseguridad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Insalubridad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional"));
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Servicio);
            }
        }
    }
}
