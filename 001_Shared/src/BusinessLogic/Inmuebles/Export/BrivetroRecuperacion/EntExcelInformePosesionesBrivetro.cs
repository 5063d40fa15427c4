/*
 * Builds the possession report spreadsheet for BancoBrivetroRecuperacionPosesion properties, with
 * one row per occupancy-report gestion. LoadConfiguracion lists two service group codes and
 * thirteen parameter references, asks for audit, follow-up and debtor data, and declares fifty-one
 * headers. ExportRow pairs each occupancy-report gestion with recovery gestiones and narrows the
 * row's parameters and audit entries to those gestiones. It then fills the columns from the
 * property, its first debtor, the narrowed parameters and follow-up notes. GetEstado reduces the
 * bank status text to an open or closed label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos;
using System.Data;
using Generic.Utiles;
using static Generic.Utiles.UtilesXls;
using System.ServiceModel;
using Generic.Configuration;
using Generic.Utiles.Auto;
using Generic.Utiles.Exportacion;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.BusinessLogic.Comun.Auditoria;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    public class EntExcelInformePosesionesBrivetro : ExportacionInmueblesBase
    {

        /// <summary>
        /// GSP_InformeOcupacional selects the gestiones that each produce one row;
        /// GSP_RecuperacionPosesion selects the gestiones paired with them.
        /// </summary>
        public const Int32 GSP_InformeOcupacional = 407;//BancoBrivetro Ocupacional
        public const Int32 GSP_RecuperacionPosesion = 408 ;//BancoBrivetro Recuperacion y Posesion
        public override void LoadConfiguracion()
        {
            
            // Each row adds one value per header, by position, so a column inserted in ExportRow
            // needs a header inserted at the same place here. Observaciones is the only header
            // given a style.
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<Shared.Tipos.TipoProcedencia> { Shared.Tipos.TipoProcedencia.BancoBrivetroRecuperacionPosesion },
                Gestiones_GSP = new List<int> { GSP_InformeOcupacional, GSP_RecuperacionPosesion },
                Gestion_Parametro_Referencias = new List<string>{"NumeroPrestamo", "FechaTestimonio", "EstadoBancoBrivetrorecuperacion",
                "FechaFirmaEV", "FechaAgendada", "EstadoOTEP", "EstadoOTE3", "CodigoPromo", "Ocupado", "PersonasSitEspecial", "TipoHabitante", 
                "FechaCambioEstadoOT", "RemesaGestion" }
                ,
                LoadAuditoriaEstado = true,
                LoadSeguimientoGestion = true,
                LoadDeudoresInmueble = true,
                CabeceraEstilo = new Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>
                {
                    {"Sociedad", null},
                    {"EMD", null},
                    {"Situación", null},
                    {"finca registral", null},
                    {"Ref catastral", null},
                    {"Dirección", null},
                    {"G_Tipo", null},
                    {"CP", null},
                    {"POBLACION", null},
                    {"PROVINCIA", null},
                    {"Tipo activo", null},
                    {"Superficie", null},
                    {"Valor contable", null},
                    {"Fecha posesión", null},
                    {"Población registro", null},
                    {"Num_Prestamo", null},
                    {"Tasación", null},
                    {"Fecha tasación", null},
                    {"CIF AD", null},
                    {"Antiguo deudor", null},
                    {"FechaTestimonio", null},
                    {"FechaAutoAdjud", null},
                    {"id_Bien( intervalo jobs)", null},
                    {"Exp recuperaciones/ Sedas", null},
                    {"SegmentoDWH", null},
                    {"Gestor", null},
                    {"Meses desde Decreto", null},
                    {"Intervalos", null},
                    {"Perimetro", null},
                    {"Fecha encargo gestión", null},
                    {"CIF", null},
                    {"Remesa", null},
                    {"Informe (sí/no)", null},
                    {"Vivienda ocupada (sí/no)", null},
                    {"Vulnerables sí/no", null},
                    {"Ocupantes", null},
                    {"Estado (Curso/cerrado)", null},
                    {"Estado banco", null},
                    {"Tipo EV", null},
                    {"Observaciones", XLSStyle.DefaultNoAjustarTexto},
                    {"Fecha firma EV", null},
                    {"Fecha Agendadas", null},
                    {"Fecha cambio estado", null},
                    {"Nª OT EP", null},
                    {"Estado OT EP", null},
                    {"Nº OT E3", null},
                    {"Estado OT E3", null},
                    {"Codigo promo", null},
                    {"Teléfono Deudor", null},
                    {"Tutor", null},
                    {"Estado Gestión", null}

                }
            };
            
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // A null description becomes empty and gives no lines, and blank lines are dropped;
            // the resulting lines are passed with a label to ExtraeDescripcion for several
            // columns.
            String[] Descripcion = (Row.Inmueble.Descripcion ?? string.Empty).Split(new string[1] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Newest first; a property with no occupancy-report gestion produces no rows at all,
            // whatever recovery gestiones it has.
            List<EntGestionModel> gestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional)
                .OrderByDescending(c => c.FechaInicio).ToList();
            // Row.GestionesParametro and Row.Auditorias are replaced with filtered subsets on
            // every pass, so the full lists are held here first. After the loop, Row keeps only
            // the subsets for the last gestion.
            List<EntGestionParametroModel> gestionesParametro = Row.GestionesParametro;
            List<EntAuditoriaModel> auditorias = Row.Auditorias;
            foreach (EntGestionModel gestionInformeOcupacional in gestionesInformeOcupacional) {
                EntGestionModel gestionRecuperacionSeg;
                EntGestionModel gestionRecuperacion;
                // This is the recovery gestion whose FechaInicio equals this report's FechaFin. It
                // is used only to choose whose follow-up notes fill the Observaciones column.
                gestionRecuperacionSeg = Row.Gestiones
                                .Where(c => c.CodigoGrupoServicioProcedencia == GSP_RecuperacionPosesion
                                    && c.FechaInicio == gestionInformeOcupacional.FechaFin).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
                // This is the most recent recovery gestion with the same EMD as the report,
                // whatever its dates. Its parameters and audit entries are kept alongside the
                // report's, and it supplies the E3 order reference.
                gestionRecuperacion = Row.Gestiones
                                .Where(c => c.CodigoGrupoServicioProcedencia == GSP_RecuperacionPosesion
                                    && c.EMD == gestionInformeOcupacional.EMD).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
                // Keeps only the parameters of the occupancy report and of gestionRecuperacion;
                // gestionRecuperacionSeg contributes none unless it is the same gestion.
                Row.GestionesParametro = gestionesParametro
                    .Where(c => (gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo) 
                        || (gestionRecuperacion != null && c.CodigoGestion == gestionRecuperacion.Codigo)).ToList();

                // Audit entries are matched by comparing IdentificadorFila with the gestion code
                // converted to a string.
                Row.Auditorias = auditorias
                        .Where(c => (gestionInformeOcupacional != null && c.IdentificadorFila == gestionInformeOcupacional.Codigo.ToString())
                            || (gestionRecuperacion != null && c.IdentificadorFila == gestionRecuperacion.Codigo.ToString())).ToList();

                AddRow();
                AddColumn(ExtraeDescripcion(Descripcion, "Sociedad: "));
                AddColumn(Row.Inmueble.EMD);
                AddColumn(ExtraeDescripcion(Descripcion, "Situación: "));
                AddColumn(Row.Inmueble.FincaRegistral);
                AddColumn(Row.Inmueble.ReferenciaCatastral);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Promocion);
                AddColumn(Row.Inmueble.CodigoPostal);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);
                AddColumn(Row.Inmueble.TipoInmueble);
                // Zero or negative values are written as empty cells rather than 0; contable value
                // and appraisal below follow the same rule.
                AddColumn(Row.Inmueble.SuperficieConstruida > 0 ? Row.Inmueble.SuperficieConstruida.ToString() : "");
                AddColumn(Row.Inmueble.ValorContable > 0 ? Row.Inmueble.ValorContable.ToString() : "");
                AddColumn(Row.Inmueble.FechaRealizadaPosesion);
                AddColumn(Row.Inmueble.MunRegistro);
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroPrestamo"));
                AddColumn(Row.Inmueble.ImporteTasacion > 0 ? Row.Inmueble.ImporteTasacion.ToString() : "");
                AddColumn(Row.Inmueble.FechaTasacion);
                // Only the first debtor is reported. With no debtor, both columns are still added
                // as empty strings so later columns keep their positions.
                EntInmuebleDeudorModel deudor = Row.Deudores.FirstOrDefault();
                if (deudor != null)
                {
                    AddColumn(deudor.NumeroDocumento);
                    AddColumn(deudor.Nombre);
                }
                else
                {
                    AddColumn("");
                    AddColumn("");
                }
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaTestimonio"));
                AddColumn(Row.Inmueble.FechaAdjudicacion);
                AddColumn(Row.Inmueble.CodigoActivo);
                // Empty only when both parts are empty; with one part missing the slash stays, so
                // office 12 with no file number gives "12/".
                AddColumn(String.IsNullOrEmpty(Row.Inmueble.Oficina)
                    && String.IsNullOrEmpty(Row.Inmueble.NumeroExpediente) ? "" :
                    Row.Inmueble.Oficina + "/" + Row.Inmueble.NumeroExpediente);
                AddColumn(ExtraeDescripcion(Descripcion, "SegmentoDWH: "));
                AddColumn(ExtraeDescripcion(Descripcion, "Gestor: "));
                AddColumn(ExtraeDescripcion(Descripcion, "Meses desde Decreto: "));
                AddColumn(ExtraeDescripcion(Descripcion, "Intervalos: "));
                AddColumn(ExtraeDescripcion(Descripcion, "Perímetro: "));
                DateTime? fechaAsignInfoOcup = null;
                // Occupancy reports that started before this cutoff take their assignment date
                // from the audit trail instead of from FechaInicio.
                DateTime fechaCorte = new DateTime(2017, 1, 1);
                if (gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio < fechaCorte)
                {
                    // Takes the latest audit entry for this gestion whose NuevoValor is "2". If
                    // there is none, the cell stays empty and does not fall back to FechaInicio.
                    EntAuditoriaModel auditoriaInformeOcupacional =
                        Row.Auditorias.Where(c => c.IdentificadorFila == gestionInformeOcupacional.Codigo.ToString()
                                && c.NuevoValor == "2")
                                .OrderByDescending(c => c.Fecha).FirstOrDefault();
                    if (auditoriaInformeOcupacional != null)
                        fechaAsignInfoOcup = auditoriaInformeOcupacional.Fecha;
                    AddColumn(fechaAsignInfoOcup != null ? fechaAsignInfoOcup.Value.ToShortDateString() : "");
                }
                else
                    AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.FechaInicio.ToShortDateString());
                AddColumn(Row.Inmueble.NIFPropietario);
                // The gestion's RemesaGestion parameter comes first; the property's Remesa is used
                // when that value is null or empty.
                var remesa = GetValorParametro(Row.GestionesParametro, "RemesaGestion");
                if (String.IsNullOrEmpty(remesa))
                    remesa = Row.Inmueble.Remesa;
                AddColumn(remesa);
                // "Sí" only when the report has a FechaFin later than DateTime.MinValue and an
                // Estado other than "Anulado"; otherwise "No".
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFin > DateTime.MinValue 
                    && gestionInformeOcupacional.Estado != "Anulado" ? "Sí" : "No");
                AddColumn(GetValorParametro(Row.GestionesParametro, "Ocupado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "PersonasSitEspecial"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoHabitante"));

                // Upper-cased with the invariant culture so GetEstado's match ignores case; the
                // next column writes the raw value unchanged.
                string estado = GetValorParametro(Row.GestionesParametro, "EstadoBancoBrivetrorecuperacion");
                AddColumn(GetEstado(estado.ToUpperInvariant()));

                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoBancoBrivetrorecuperacion"));
                AddColumn(Row.Inmueble.SituacionPosesoria);
                // Notes from gestionRecuperacionSeg are preferred, with gestionRecuperacion as the
                // fallback. Only notes visible to everyone are kept, oldest first, each as "date:
                // description" on its own line.
                if (gestionRecuperacionSeg != null)
                    AddColumn(String.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionRecuperacionSeg.Codigo
                        && c.TipoVisibilidad == (int)Shared.Tipos.Inmuebles.TipoVisibilidad.Todos).OrderBy(c => c.Fecha)
                            .Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                else if (gestionRecuperacionSeg == null && gestionRecuperacion != null)
                    AddColumn(String.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionRecuperacion.Codigo
                       && c.TipoVisibilidad == (int)Shared.Tipos.Inmuebles.TipoVisibilidad.Todos).OrderBy(c => c.Fecha)
                           .Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                else
                    AddColumn("");
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirmaEV"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaAgendada"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaCambioEstadoOT"));
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.ReferenciaBanco);
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoOTEP"));
                AddColumn(gestionRecuperacion == null ? "" : gestionRecuperacion.ReferenciaBanco);
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoOTE3"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "CodigoPromo"));
                // The same first debtor as above; its contact data fills the phone column, or an
                // empty cell when there is no debtor.
                deudor = Row.Deudores.FirstOrDefault();
                if (deudor != null)
                    AddColumn(deudor.DatosContacto);
                else
                    AddColumn("");
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Tutor);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Estado);
            }
        }

        /// <summary>
        /// Maps an upper-cased bank status to "Abierto" when it is empty or one of the listed
        /// in-progress states. For example, "en vías de implantación" becomes "EN VÍAS DE
        /// IMPLANTACIÓN" and gives "Abierto". Every other value, including unknown ones, gives
        /// "Cerrado".
        /// </summary>
        private string GetEstado(string pEstadoBanco)
        {
            switch(pEstadoBanco)
            {
                case "":
                case "AGENDADO":
                case "EN PROCESO LOCALIZACIÓN":
                case "LOCALIZADO/EN NEGOCIACIÓN":
                case "PENDIENTE APROBAR":
                case "AGENDADO ALQUILER":
                case "PENDIENTE CONTRATO ALQUILER":
                case "REALOJO":
                case "EN VÍAS DE IMPLANTACIÓN":
                case "PENDIENTE INFORME TÉCNICO PRECARISTA":
                case "PENDIENTE INFORME TÉCNICO CÉDULA":
                    return "Abierto";
                default:
                    return "Cerrado";
            }
        }
    }
}
