/*
 * Builds one spreadsheet row for each case of service group 407 on each property passed to
 * ExportRow. LoadConfiguracion sets the origin, the service group, the case parameter references,
 * the related collections to load and 34 header cells. ExportRow writes 34 cells per row in that
 * same order, so a column added to one must go at the same position in the other. Inside the loop,
 * the row model's Deudores and GestionesParametro are overwritten for each case, which is why the
 * parameter list is copied before the loop starts.
 */
using static Generic.Utiles.UtilesXls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    /// <summary>
    /// Occupancy report for the Brivetro origin. It writes one spreadsheet row per occupancy-report
    /// case (service group 407) of a property, together with its parameters, follow-ups, pending
    /// tasks, debtors and property data.
    /// </summary>
    public class EntExcelInformeOcupacionalesBrivetro : Base.ExportacionInmueblesBase
    {
        /// <summary>
        /// Public and mutable, and read in two places: as the only entry of Gestiones_GSP in
        /// LoadConfiguracion, and by ExportRow's case filter. Changing it moves both together.
        /// </summary>
        public int GSP_InformeOcupacional = 407;
        public override void LoadConfiguracion()
        {
            // ExportRow reads Row.GestionesSeguimiento, Row.GestionesTarea and Row.Deudores, the
            // collections these Load flags are named after. It asks GetValorParametro for
            // parameters by the same reference strings listed here.
            Configuracion = new Base.EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<Shared.Tipos.TipoProcedencia> { Shared.Tipos.TipoProcedencia.BancoBrivetroRecuperacionPosesion },
                Gestiones_GSP = new List<int> { GSP_InformeOcupacional },
                Gestion_Parametro_Referencias = new List<string> { "NivelUrgencia", "SituacionOcupacional", "ResultadoNegociacion", "FechaLanzamientoAsistencia", "EntregaLlavesJuzgado" },
                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = true,
                LoadTareasGestion = true,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,
                CabeceraEstilo = new Dictionary<string, XLSStyle>
                {
                    { "Gestor", null},
                    { "Tutor", null},
                    { "Ref Banco", null},
                    { "Activo", null},
                    { "Servicio", null},
                    { "Estado", null},
                    { "Fecha Inicio", null},
                    { "Fecha Límite", null},
                    { "Fecha Fin", null},
                    { "Cliente", null},
                    { "Urgencia", null},
                    { "Seguimientos Importantes", null},
                    { "Tareas pendientes", null},

                    { "UR PROMO Conjunta", null},
                    { "UR PROMO Comercial", null},
                    { "DIRECCIÓN SAP",   XLSStyle.DefaultNoAjustarTexto},
                    { "POBLACIÓN", null},
                    { "C.P.", null},
                    { "Provincia", null},
                    { "Finca Registral", null},
                    { "TIPO Inmueble", null},
                    { "Situación POSESORIA", null},
                    { "DEMANDADO", null},
                    { "Fecha Lanzamiento", null},
                    { "Alquiler Mercado", null},
                    { "Alquiler Subv.", null},
                    { "Oficina Domicil.", null},
                    { "Ref. Catastral", null},
                    { "% Constr.", null},
                    { "Situación Jurídica", null},
                    { "Situación Ocupacional", null},
                    { "Resultado Negociación", null},
                    { "Ingreso Estimado", null},
                    { "Entrega Llaves Juzgado", null}
                }
            };
        }

        public override void ExportRow(Base.EntExportacionInmuebleRowModel Row)
        {
            // Cases are sorted newest first by FechaInicio, so the case that started later gets
            // the earlier spreadsheet row.
            List<EntGestionModel> GestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional).OrderByDescending(c => c.FechaInicio).ToList();
            // The snapshot is taken before the loop because the loop replaces
            // Row.GestionesParametro with each case's subset. Filtering the replaced list instead
            // would leave a later case only the previous case's parameters, which carry a
            // different CodigoGestion, so its parameter cells would come out empty.
            List<EntGestionParametroModel> GestionesParametros = Row.GestionesParametro.ToList();
            foreach (var gestionInformeOcupacional in GestionesInformeOcupacional)
            {
                // One row per case; the 34 AddColumn calls that follow belong to it.
                AddRow();
                // The filtered list replaces Row.Deudores, so the DEMANDADO cell lists only
                // debtors whose CodigoInmueble equals this case's property code. Any later case is
                // then filtered from this already narrowed list.
                Row.Deudores = Row.Deudores.Where(c => c.CodigoInmueble == gestionInformeOcupacional.CodigoInmueble).ToList();
                Row.GestionesParametro = GestionesParametros.Where(c => gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo).ToList();

                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Gestor);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Tutor);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.ReferenciaBanco);
                AddColumn(Row.Inmueble.CodigoActivo);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Servicio);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Estado);
                // DateTime.MinValue marks an unset date and gives an empty cell; other dates use
                // the current culture's short date format.
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio != DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaLimite != DateTime.MinValue ? gestionInformeOcupacional.FechaLimite.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFin != DateTime.MinValue ? gestionInformeOcupacional.FechaFin.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Cliente);
                // GetValorParametro reads from the per-case parameter list built above. The next
                // two cells join text with Environment.NewLine. Important follow-ups are sorted
                // ascending by Fecha and written as "date: text". Pending tasks (Realizada false)
                // are sorted ascending by FechaAgendada, and each already ends in a newline, so
                // tasks A and B give A, a blank line, B and a trailing newline.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NivelUrgencia"));

                
                //SeguimientoImportante
                AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && c.TipoSeguimiento == "Importante").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                //Tareas pendientes
                AddColumn(string.Join(Environment.NewLine, Row.GestionesTarea.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && !c.Realizada).OrderBy(c => c.FechaAgendada).Select(c => c.Descripcion + Environment.NewLine)));

                // Blank cell under "UR PROMO Conjunta"; Promocion on the next line fills "UR PROMO
                // Comercial".
                AddColumn(string.Empty);
                AddColumn(Row.Inmueble.Promocion);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.CodigoPostal);
                AddColumn(Row.Inmueble.Provincia);
                AddColumn(Row.Inmueble.FincaRegistral);
                AddColumn(Row.Inmueble.TipoInmueble);
                AddColumn(Row.Inmueble.SituacionPosesoria);
                // Non-empty names are concatenated, each followed by a space. For example, names
                // X, empty and Y give "X Y " with a trailing space, and no debtors give an empty
                // cell.
                string deudores = "";
                foreach (var deudoresItem in Row.Deudores)
                {
                    if (!string.IsNullOrEmpty(deudoresItem.Nombre))
                        deudores += deudoresItem.Nombre + " ";
                }
                AddColumn(deudores);
                AddColumn(Row.Inmueble.FechaLanzamiento != DateTime.MinValue ? Row.Inmueble.FechaLanzamiento.ToShortDateString() : string.Empty);
                // A zero or negative rent gives an empty cell rather than 0; the subsidised rent
                // below follows the same rule.
                AddColumn(Row.Inmueble.AlquilerMercado > 0.0m ? Row.Inmueble.AlquilerMercado.ToString() : "");
                AddColumn(Row.Inmueble.AlquilerSubvencionado > 0.0m ? Row.Inmueble.AlquilerSubvencionado.ToString() : "");
                AddColumn(Row.Inmueble.Oficina);
                AddColumn(Row.Inmueble.ReferenciaCatastral);
                // Blank cell under "% Constr.".
                AddColumn(string.Empty);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion"));
                // Unlike the rents, TotalIngreso is written even when it is 0; it fills "Ingreso
                // Estimado".
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.TotalIngreso.ToString());
                AddColumn(GetValorParametro(Row.GestionesParametro, "EntregaLlavesJuzgado"));

            }
        }
    }
}
