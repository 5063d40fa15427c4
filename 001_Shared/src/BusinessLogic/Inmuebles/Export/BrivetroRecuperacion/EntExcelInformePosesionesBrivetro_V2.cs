/*
 * Builds the possession report rows for the same recovery origin by pairing each occupational
 * report management with recovery-of-possession managements of the same property. For each report,
 * ExportRow looks for a recovery starting exactly when the report ended and for the newest
 * recovery sharing its EMD. It merges the parameters of the report and of the EMD-matched
 * recovery, then derives a summary status from states and parameters. A row is written only when
 * the remittance value starts with "8", so a property can produce several rows or none. Each
 * written row has 21 columns, matching the header list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using Generic.Utiles;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    public class EntExcelInformePosesionesBrivetro_V2 : ExportacionInmueblesBase
    {
        /// <summary>
        /// Report and recovery managements are told apart by these two group codes. Both are listed
        /// in Gestiones_GSP so that both kinds are loaded.
        /// </summary>
        public const int GSP_InformeOcupacional = 407;
        public const int GSP_RecuperacionPosesion = 408;

        /// <summary>
        /// Each header maps to one AddColumn call in ExportRow, in the same order. Deudores are not
        /// requested because this export never reads them.
        /// </summary>
        public override void LoadConfiguracion()
        {
            this.Configuracion = new EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<TipoProcedencia>()
                        {
                            TipoProcedencia.BancoBrivetroRecuperacionPosesion

                        },
                Gestiones_GSP = new List<int>()
                        {
                            (int)GSP_InformeOcupacional,
                            (int)GSP_RecuperacionPosesion,
                        },
                Gestion_Parametro_Referencias = new List<string>()
                        {
                            "EstadoPosesion",
                            "EstadoMacro",
                            "SubEstado",
                            "SubEstado2",
                            "FechaAgendada",
                            "Ocupado",
                            "PersonasSitEspecial",
                            "TipoHabitante",
                            "RemesaGestion"
                        },
                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = true,
                LoadDeudoresInmueble = false,
                CabeceraEstilo = new Dictionary<string, UtilesXls.XLSStyle>()
                        {
                            { "EMD", null },
                            { "Proveedor", null },
                            { "Fecha envío", null},
                            { "Tipo inmueble", null},
                            { "Estado posesión", null},
                            { "Estado macro", null},
                            { "Subestado", null},
                            { "SubEstado 2", null},
                            { "Estado proveedor", null},
                            { "Vivienda ocupada (sí/no)", null},
                            { "Vulnerables (sí/no)", null},
                            { "Ocupantes", null},
                            { "Fecha Agendada firma", null},
                            { "Comentarios", UtilesXls.XLSStyle.DefaultNoAjustarTexto },
                            { "Estado Informe", null },
                            { "Estado Recuperación", null },
                            { "Tutor Informe", null },
                            { "Tutor Recuperación", null },
                            { "Fecha Fin Informe", null },
                            { "Fecha Fin Recuperación", null },
                            { "Remesa", null },
                        }
            };

        }
        /// <summary>
        /// This is the upper bound accepted by ValidarFechaEnRango.
        /// </summary>
        DateTime dtFECHA_MAXIMA = new DateTime(9998, 12, 31);
        /// <summary>
        /// Returns true only for dates between SqlDateTime.MinValue, the lowest value SQL Server's
        /// datetime type accepts, and dtFECHA_MAXIMA, both inclusive. A parsed date below that
        /// minimum makes the scheduled-date cell blank instead of printing it. Any exception also
        /// yields false.
        /// </summary>
        private bool ValidarFechaEnRango(DateTime pFecha)
        {
            try
            {
                System.Data.SqlTypes.SqlDateTime valorMinimo = System.Data.SqlTypes.SqlDateTime.MinValue;

                if ((pFecha.CompareTo(valorMinimo.Value) < 0) || (pFecha.CompareTo(dtFECHA_MAXIMA) > 0))
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one row per qualifying occupational report, newest report first.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // Reports whose GestionOrigen is 1 are skipped and produce no row.
            List<EntGestionModel> gestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional && c.GestionOrigen != 1).OrderByDescending(c => c.FechaInicio).ToList();
            // The full parameter list is kept aside because Row.GestionesParametro is overwritten
            // on each pass. Without this copy, the second report would filter an already filtered
            // list and find nothing.
            List<EntGestionParametroModel> lParametrosTodos = Row.GestionesParametro;

            foreach (EntGestionModel gestionInformeOcupacional in gestionesInformeOcupacional)
            {
                EntGestionModel gestionRecuperacion = null;
                EntGestionModel gestionRecuperacionFecha = null;

                // This match uses exact DateTime equality, including the time part, between the
                // recovery's start and the report's end. A report with no end date only matches
                // recoveries whose start is also DateTime.MinValue.
                gestionRecuperacionFecha = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_RecuperacionPosesion && c.FechaInicio == gestionInformeOcupacional.FechaFin).OrderByDescending(c => c.FechaInicio).FirstOrDefault();

                // This can be the same management found above, a different one, or null. Its
                // parameters, state, tutor and end date feed the recovery columns.
                gestionRecuperacion = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_RecuperacionPosesion && c.EMD == gestionInformeOcupacional.EMD).OrderByDescending(c => c.FechaInicio).FirstOrDefault();

                // Only the report's parameters and those of the EMD-matched recovery are merged.
                // The date-matched recovery contributes its state and comments but no parameters.
                Row.GestionesParametro = lParametrosTodos.Where(c => (gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo) || (gestionRecuperacion != null && c.CodigoGestion == gestionRecuperacion.Codigo)).ToList();

                // The RemesaGestion parameter takes precedence, and the property's Remesa is used
                // only when the parameter is null or empty.
                string loRemesa = GetValorParametro(Row.GestionesParametro, "RemesaGestion");
                if (string.IsNullOrEmpty(loRemesa)) loRemesa = Row.Inmueble.Remesa;

                if (!string.IsNullOrEmpty(loRemesa))
                {
                    // For example, "8123" writes a row, while "7123" or an empty value writes
                    // nothing for this report.
                    if (loRemesa.StartsWith("8"))
                    {
                        AddRow();
                        AddColumn(Row.Inmueble.EMD);
                        AddColumn("DIAGONAL");
                        // DateTime.MinValue stands for an unset date here and in the end-date
                        // columns, and gives a blank cell.
                        AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio > DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : "");
                        AddColumn(Row.Inmueble.TipoInmueble);
                        AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoPosesion"));
                        AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoMacro"));
                        AddColumn(GetValorParametro(Row.GestionesParametro, "Subestado"));
                        AddColumn(GetValorParametro(Row.GestionesParametro, "SubEstado2"));

                        string Estado = ""; string lValor = "";

                        // The state prefers the date-matched recovery, then the EMD-matched one,
                        // and stays empty when neither exists.
                        if (gestionRecuperacionFecha != null)
                        {
                            Estado = gestionRecuperacionFecha.Estado;
                        }
                        else if (gestionRecuperacionFecha == null && gestionRecuperacion != null)
                        {
                            Estado = gestionRecuperacion.Estado;
                        }

                        // "En curso" applies when the report has started but has no end, or when
                        // it has ended and some recovery was found. A finished report with no
                        // recovery leaves the status blank unless a rule below applies.
                        if ((gestionInformeOcupacional.FechaInicio > DateTime.MinValue && gestionInformeOcupacional.FechaFin == DateTime.MinValue)
                            || (gestionInformeOcupacional.FechaFin > DateTime.MinValue && gestionInformeOcupacional.FechaFin > DateTime.MinValue && (gestionRecuperacionFecha != null
                            || (gestionRecuperacionFecha == null && gestionRecuperacion != null))))
                            lValor = "En curso";


                        // The later checks override the earlier ones, and they compare in upper
                        // case. A finished report whose recovery state is "Facturable" goes from
                        // "En curso" to "Pdte. Finalizar". If its EstadoMacro is also "5.
                        // Fallido", it ends as "Cerrado".
                        if (Estado.ToUpper() == "FINALIZADO" || Estado.ToUpper() == "FACTURABLE")
                            lValor = "Pdte. Finalizar";
                        if (Estado.ToUpper() == "FACTURADO" || GetValorParametro(Row.GestionesParametro, "EstadoMacro").ToUpper() == "5. FALLIDO" || GetValorParametro(Row.GestionesParametro, "EstadoMacro").ToUpper() == "6. NO GESTIONABLE" || GetValorParametro(Row.GestionesParametro, "Subestado").ToUpper() == "2. RECUPERACIÓN JUDICIAL")
                            lValor = "Cerrado";

                        AddColumn(lValor);
                        AddColumn(GetValorParametro(Row.GestionesParametro, "Ocupado"));
                        AddColumn(GetValorParametro(Row.GestionesParametro, "PersonasSitEspecial"));
                        AddColumn(GetValorParametro(Row.GestionesParametro, "TipoHabitante"));

                        // The scheduled date is parsed with the current culture and range-checked.
                        // An unparsable or out-of-range value gives a blank cell, as a missing one
                        // does.
                        string lFecha = GetValorParametro(Row.GestionesParametro, "FechaAgendada");
                        if (!string.IsNullOrEmpty(lFecha))
                        {
                            DateTime pFecha;
                            if ((DateTime.TryParse(lFecha, out pFecha)) && (ValidarFechaEnRango(pFecha)))
                            {
                                AddColumn(pFecha.ToShortDateString());
                            }
                            else
                                AddColumn("");
                        }
                        else
                            AddColumn("");

                        if (gestionRecuperacionFecha != null)
                        {
                            AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionRecuperacionFecha.Codigo && c.TipoVisibilidad == Shared.Tipos.Inmuebles.TipoVisibilidad.Todos.GetHashCode()).OrderByDescending(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                        }
                        else if ((gestionRecuperacionFecha == null) && (gestionRecuperacion != null))
                        {
                            AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionRecuperacion.Codigo && c.TipoVisibilidad == Shared.Tipos.Inmuebles.TipoVisibilidad.Todos.GetHashCode()).OrderByDescending(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                        }
                        else
                            AddColumn("");
                        // The report and recovery columns always describe the EMD-matched
                        // recovery, even when the status and comments came from the date-matched
                        // one.
                        AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Estado : "");
                        AddColumn(gestionRecuperacion != null ? gestionRecuperacion.Estado : "");
                        AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Tutor : "");
                        AddColumn(gestionRecuperacion != null ? gestionRecuperacion.Tutor : "");
                        AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFin > DateTime.MinValue ? gestionInformeOcupacional.FechaFin.ToShortDateString() : "");
                        AddColumn(gestionRecuperacion != null && gestionRecuperacion.FechaFin > DateTime.MinValue ? gestionRecuperacion.FechaFin.ToShortDateString() : "");
                        // The last column shows the remittance value that passed the "8" check,
                        // whether it came from the parameter or from the property.
                        AddColumn(loRemesa);
                    }

                }
            }
        }

    }

}
