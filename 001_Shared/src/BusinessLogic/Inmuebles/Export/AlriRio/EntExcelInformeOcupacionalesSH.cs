/*
 * Turns one property row into spreadsheet rows for the AlriRio possession-recovery source, with
 * one row per occupancy-related work item. LoadConfiguracion tells the base exporter what to load:
 * the source, the work-item group codes, the parameter names, the related follow-ups, tasks,
 * visits and debtors, and the 34 header captions. ExportRow then splits the row's work items by
 * group code into three blocks. For each work item it calls AddRow and writes 34 columns in the
 * same order as the headers. Once a block runs, Row.Deudores and Row.GestionesParametro have been
 * overwritten with per-item subsets, so callers no longer see the full lists on that row
 * afterwards.
 */
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.AlriRio
{
    /// <summary>
    /// Exports one spreadsheet row per occupancy-type work item, in the AlriRio
    /// possession-recovery source. Each of the three report types gets its own block of rows.
    /// </summary>
    public class EntExcelInformeOcupacionalesSH : ExportacionInmueblesBase
    {
        /// <summary>
        /// Group codes compared against each work item's CodigoGrupoServicioProcedencia. The first
        /// three each drive one row block in ExportRow, and all four are placed in the load filter
        /// by LoadConfiguracion.
        /// </summary>
        public int GSP_InformeOcupacional = 376;
        public int GSP_InformeOcupacionalPrevioLanzamiento = 1605;
        public int GSP_InformeAcompañamientoLanzamiento = 1606;
        public int GSP_InformeIdentificacionFinca = 1865;

        /// <summary>
        /// Builds the configuration the base class reads before exporting.
        /// Gestion_Parametro_Referencias lists every parameter name that ExportRow later passes to
        /// GetValorParametro, so the two must be kept in step when a parameter column is added. The
        /// load flags switch on follow-ups, tasks and debtors, which feed the follow-up,
        /// pending-task and DEMANDADO columns; audit state is not loaded.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // The header dictionary holds 34 captions whose order matches the 34 AddColumn calls
            // in each block of ExportRow. Only DIRECCIÓN SAP gets an explicit style
            // (DefaultNoAjustarTexto); every other caption is given null.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>() { TipoProcedencia.AlriRioRecuperacionPosesion }
            ,
                Gestiones_GSP = new List<int>() { GSP_InformeOcupacional, GSP_InformeIdentificacionFinca, GSP_InformeOcupacionalPrevioLanzamiento, GSP_InformeAcompañamientoLanzamiento }
            ,
                Gestion_Parametro_Referencias = new List<string>() { "NivelUrgencia", "SituacionOcupacional", "ResultadoNegociacion", "FechaLanzamientoAsistencia", "EntregaLlavesJuzgado" }
            ,
                LoadAuditoriaEstado = false
            ,
                LoadSeguimientoGestion = true
            ,
                LoadTareasGestion = true
            ,
                LoadVisitasGestion = true
            ,
                LoadDeudoresInmueble = true
            ,
                CabeceraEstilo = new Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>()
                {
                { "Gestor", null }
                ,{ "Tutor", null }
                ,{ "Ref Banco", null }
                ,{ "Activo", null }
                ,{ "Servicio", null }
                ,{ "Estado", null }
                ,{ "Fecha Inicio", null }
                ,{ "Fecha Límite", null }
                ,{ "Fecha Fin", null }
                ,{ "Cliente", null }
                ,{ "Urgencia", null }
                ,{ "Seguimientos Importantes", null }
                ,{ "Tareas pendientes", null }
                ,{ "UR PROMO Conjunta", null }
                ,{ "UR PROMO Comercial", null }
                ,{ "DIRECCIÓN SAP", Generic.Utiles.UtilesXls.XLSStyle.DefaultNoAjustarTexto }
                ,{ "POBLACIÓN", null }
                ,{ "C.P.", null }
                ,{ "Provincia", null }
                ,{ "Finca Registral", null }
                ,{ "TIPO Inmueble", null }
                ,{ "Situación POSESORIA", null }
                ,{ "DEMANDADO", null }
                ,{ "Fecha Lanzamiento", null }
                ,{ "Alquiler Mercado", null }
                ,{ "Alquiler Subv.", null }
                ,{ "Oficina Domicil.", null }
                ,{ "Ref. Catastral", null }
                ,{ "% Constr.", null }
                ,{ "Situación Jurídica", null }
                ,{ "Situación Ocupacional", null }
                ,{ "Resultado Negociación", null }
                ,{ "Ingreso Estimado", null }
                ,{ "Entrega Llaves Juzgado", null }
                }
            };
        }
        /// <summary>
        /// Writes the rows for one property in three consecutive blocks: occupational reports, then
        /// pre-eviction reports, then eviction-accompaniment reports. Within each block the newest
        /// FechaInicio comes first. A property with no matching work items produces no rows at all.
        /// The three blocks share the same column layout, except for the Fecha Lanzamiento and
        /// Entrega Llaves Juzgado columns.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // Obtenemos las gestiones
            List<EntGestionModel> GestionesInformeOcupacional = new List<EntGestionModel>();
            // OrderByDescending is stable, so two work items with the same FechaInicio keep the
            // order they had in Row.Gestiones. The empty list created on the line before is
            // replaced straight away.
            GestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional).OrderByDescending(c => c.FechaInicio).ToList();

            List<EntGestionModel> GestionesInformePrevioALanzamiento = new List<EntGestionModel>();
            GestionesInformePrevioALanzamiento = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacionalPrevioLanzamiento).OrderByDescending(c => c.FechaInicio).ToList();

            List<EntGestionModel> GestionesInformeAcompañamientoALanzamiento = new List<EntGestionModel>();
            GestionesInformeAcompañamientoALanzamiento = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeAcompañamientoLanzamiento).OrderByDescending(c => c.FechaInicio).ToList();

            // Obtenemos los parámetros de las gestiones
            var GestionesParametro = Row.GestionesParametro.ToList();

            #region gestionInformeOcupacional (Conflicto)

            // Each iteration narrows Row.GestionesParametro from the GestionesParametro copy taken
            // before the loops, not from Row.GestionesParametro itself. That way every work item
            // is filtered against the full parameter set rather than against the previous item's
            // subset.
            foreach (var gestionInformeOcupacional in GestionesInformeOcupacional)
            {
                // A new row is opened before any column is written, so every following AddColumn
                // lands in this work item's row.
                AddRow();

                // Filtramos los clientes de la gestión
                Row.Deudores = Row.Deudores.Where(c => c.CodigoInmueble == gestionInformeOcupacional.CodigoInmueble).ToList();

                // Filtramos los parámetros de la gestión
                Row.GestionesParametro = GestionesParametro.Where(c => gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo).ToList();

                // From here each AddColumn fills the next header in CabeceraEstilo order.
                // Inserting, removing or reordering a call shifts every later value under the
                // wrong caption unless the header dictionary is changed to match.
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Gestor); //Gestor
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Tutor); //Tutor
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.ReferenciaBanco); //Ref Banco
                AddColumn(Row.Inmueble.CodigoActivo); //Cod Activo
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Servicio); //Servicio
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Estado); //Estado
                // DateTime.MinValue is treated as "not set" and rendered as an empty cell. Any
                // other date is written in the current culture's short date format.
                AddColumn(gestionInformeOcupacional == null ? "" : (gestionInformeOcupacional.FechaInicio != DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : string.Empty)); //Fecha Inicio
                AddColumn(gestionInformeOcupacional == null ? "" : (gestionInformeOcupacional.FechaLimite != DateTime.MinValue ? gestionInformeOcupacional.FechaLimite.ToShortDateString() : string.Empty)); //Fecha Limite
                AddColumn(gestionInformeOcupacional == null ? "" : (gestionInformeOcupacional.FechaFin != DateTime.MinValue ? gestionInformeOcupacional.FechaFin.ToShortDateString() : string.Empty)); //Fecha Fin
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Cliente); // Cliente
                // Reads from the parameter list just narrowed to this work item's Codigo, so
                // urgency, occupational situation, negotiation result and key delivery all come
                // from this work item only.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NivelUrgencia"));
                // Only follow-ups typed exactly "Importante" are kept, oldest first, each written
                // as "short date: description" and separated by line breaks. With none, the cell
                // is empty.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && c.TipoSeguimiento == "Importante").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                // Pending tasks are those with Realizada false, ordered by FechaAgendada. Each
                // description already ends in a line break and the join adds another. For tasks
                // "A" and "B", the cell is "A", a blank line, "B", then a trailing line break.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesTarea.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && !c.Realizada).OrderBy(c => c.FechaAgendada).Select(c => c.Descripcion + System.Environment.NewLine))); // Tareas Pendientes
                // Written empty so that every later column keeps its position under its header.
                AddColumn(string.Empty); //UR PROMO Conjunta
                AddColumn(Row.Inmueble.Promocion); //UR PROMO Comercial
                AddColumn(Row.Inmueble.Direccion); //DIRECCIÓN SAP
                AddColumn(Row.Inmueble.Municipio); //POBLACIÓN
                AddColumn(Row.Inmueble.CodigoPostal); //C.P.
                AddColumn(Row.Inmueble.Provincia); //Provincia
                AddColumn(Row.Inmueble.FincaRegistral); //Finca Registral
                AddColumn(Row.Inmueble.TipoInmueble); //TIPO Inmueble
                AddColumn(Row.Inmueble.SituacionPosesoria); //Situación POSESORIA
                // Concatenates the non-empty names of the debtors left after the property filter,
                // each followed by a space. For "Ana" and "Luis" this gives "Ana Luis " with a
                // trailing space; debtors with a null or empty name are skipped.
                string demandado = "";
                foreach (EntInmuebleDeudorModel Cliente in Row.Deudores)
                {
                    EntInmuebleDeudorModel c = Cliente;
                    if (!string.IsNullOrEmpty(c.Nombre)) 
                        demandado += c.Nombre + " ";
                }
                AddColumn(demandado); //DEMANDADO
                // In this block the eviction date comes from the property record, with
                // DateTime.MinValue shown as empty.
                AddColumn(Row.Inmueble.FechaLanzamiento != DateTime.MinValue ? Row.Inmueble.FechaLanzamiento.ToShortDateString() : string.Empty); //Fecha Lanzamiento
                // Rent values of zero or less are written as empty cells; positive values use
                // their default ToString formatting.
                AddColumn(Row.Inmueble.AlquilerMercado > 0 ? Row.Inmueble.AlquilerMercado.ToString() : ""); //Alquiler Mercado
                AddColumn(Row.Inmueble.AlquilerSubvencionado > 0 ? Row.Inmueble.AlquilerSubvencionado.ToString() : ""); //Alquiler Subvencionado
                AddColumn(Row.Inmueble.Oficina); //Oficina Domiciliación
                AddColumn(Row.Inmueble.ReferenciaCatastral); //Ref. Catastral
                // Empty placeholder kept so the remaining columns stay aligned with their headers.
                AddColumn(string.Empty); //% Construcción
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal); //Situación Jurídica
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional")); //Situación Ocupacional
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion")); //Resultado Negociación
                // Estimated income is the work item's TotalIngreso, formatted with its default
                // ToString.
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.TotalIngreso.ToString()); //Ingreso Estimado
                // Only the occupational block fills Entrega Llaves Juzgado from the work item's
                // parameters; the other two blocks leave this column empty.
                AddColumn(GetValorParametro(Row.GestionesParametro, "EntregaLlavesJuzgado")); //Entrega Llaves Juzgado
            }
            #endregion

            #region gestionInformePrevioAcompañamiento (Conflicto)

            // Same layout as the occupational block, with two differences. Fecha Lanzamiento comes
            // from the FechaLanzamientoAsistencia parameter instead of the property record, and
            // Entrega Llaves Juzgado is always empty.
            foreach (var gestionInformePrevioAcompañamiento in GestionesInformePrevioALanzamiento)
            {
                // Opens this work item's row before its columns are written.
                AddRow();

                // Filtramos los clientes de la gestión
                Row.Deudores = Row.Deudores.Where(c => c.CodigoInmueble == gestionInformePrevioAcompañamiento.CodigoInmueble).ToList();

                // Filtramos los parámetros de la gestión
                Row.GestionesParametro = GestionesParametro.Where(c => gestionInformePrevioAcompañamiento != null && c.CodigoGestion == gestionInformePrevioAcompañamiento.Codigo).ToList();

                // Columns follow the CabeceraEstilo header order, just as in the first block.
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.Gestor); //Gestor
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.Tutor); //Tutor
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.ReferenciaBanco); //Ref Banco
                AddColumn(Row.Inmueble.CodigoActivo); //Cod Activo
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.Servicio); //Servicio
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.Estado); //Estado
                // DateTime.MinValue dates are written as empty cells, the same as in the first
                // block.
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : (gestionInformePrevioAcompañamiento.FechaInicio != DateTime.MinValue ? gestionInformePrevioAcompañamiento.FechaInicio.ToShortDateString() : string.Empty)); //Fecha Inicio
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : (gestionInformePrevioAcompañamiento.FechaLimite != DateTime.MinValue ? gestionInformePrevioAcompañamiento.FechaLimite.ToShortDateString() : string.Empty)); //Fecha Limite
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : (gestionInformePrevioAcompañamiento.FechaFin != DateTime.MinValue ? gestionInformePrevioAcompañamiento.FechaFin.ToShortDateString() : string.Empty)); //Fecha Fin
                AddColumn(gestionInformePrevioAcompañamiento == null ? "" : gestionInformePrevioAcompañamiento.Cliente); // Cliente
                // Urgency is read from this work item's own parameters, narrowed from the saved
                // full copy.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NivelUrgencia"));
                // Important follow-ups are written oldest first, one "date: description" per line.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformePrevioAcompañamiento.Codigo && c.TipoSeguimiento == "Importante").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                // Pending tasks are ordered by FechaAgendada, with a blank line between
                // descriptions.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesTarea.Where(c => c.CodigoGestion == gestionInformePrevioAcompañamiento.Codigo && !c.Realizada).OrderBy(c => c.FechaAgendada).Select(c => c.Descripcion + System.Environment.NewLine))); // Tareas Pendientes
                AddColumn(string.Empty); //UR PROMO Conjunta
                AddColumn(Row.Inmueble.Promocion); //UR PROMO Comercial
                AddColumn(Row.Inmueble.Direccion); //DIRECCIÓN SAP
                AddColumn(Row.Inmueble.Municipio); //POBLACIÓN
                AddColumn(Row.Inmueble.CodigoPostal); //C.P.
                AddColumn(Row.Inmueble.Provincia); //Provincia
                AddColumn(Row.Inmueble.FincaRegistral); //Finca Registral
                AddColumn(Row.Inmueble.TipoInmueble); //TIPO Inmueble
                AddColumn(Row.Inmueble.SituacionPosesoria); //Situación POSESORIA
                // Builds the defendant text from the debtors that remain on Row.Deudores after
                // this work item's property filter.
                string demandado = "";
                foreach (EntInmuebleDeudorModel Cliente in Row.Deudores)
                {
                    EntInmuebleDeudorModel c = Cliente;
                    if (!string.IsNullOrEmpty(c.Nombre))
                        demandado += c.Nombre + " ";
                }
                AddColumn(demandado); //DEMANDADO
                // A non-empty FechaLanzamientoAsistencia value is parsed with Convert.ToDateTime,
                // which uses the current culture and throws FormatException for text it cannot
                // read as a date. It is then rewritten as a short date; an empty value gives an
                // empty cell.
                AddColumn(!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "FechaLanzamientoAsistencia")) ? Convert.ToDateTime(GetValorParametro(Row.GestionesParametro, "FechaLanzamientoAsistencia")).ToShortDateString() : ""); //Fecha Lanzamiento
                // Rents of zero or less are left blank.
                AddColumn(Row.Inmueble.AlquilerMercado > 0 ? Row.Inmueble.AlquilerMercado.ToString() : ""); //Alquiler Mercado
                AddColumn(Row.Inmueble.AlquilerSubvencionado > 0 ? Row.Inmueble.AlquilerSubvencionado.ToString() : ""); //Alquiler Subvencionado
                AddColumn(Row.Inmueble.Oficina); //Oficina Domiciliación
                AddColumn(Row.Inmueble.ReferenciaCatastral); //Ref. Catastral
                AddColumn(string.Empty); //% Construcción
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal); //Situación Jurídica
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional")); //Situación Ocupacional
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion")); //Resultado Negociación
                // Estimated income comes from this work item's TotalIngreso.
                AddColumn(gestionInformePrevioAcompañamiento == null ? string.Empty : gestionInformePrevioAcompañamiento.TotalIngreso.ToString()); //Ingreso Estimado
                // Key delivery is not reported for pre-eviction work items, so the column is
                // written empty to keep the layout.
                AddColumn(string.Empty); //Entrega Llaves Juzgado
            }
            #endregion

            #region gestionInformeAcompañamientoLanzamiento (Conflicto)

            // Eviction-accompaniment work items get the same columns and sources as the
            // pre-eviction block, newest FechaInicio first.
            foreach (var gestionInformeAcompañamientoLanzamiento in GestionesInformeAcompañamientoALanzamiento)
            {
                // Opens this work item's row before its columns are written.
                AddRow();

                // Filtramos los clientes de la gestión
                Row.Deudores = Row.Deudores.Where(c => c.CodigoInmueble == gestionInformeAcompañamientoLanzamiento.CodigoInmueble).ToList();

                // Filtramos los parámetros de la gestión
                Row.GestionesParametro = GestionesParametro.Where(c => gestionInformeAcompañamientoLanzamiento != null && c.CodigoGestion == gestionInformeAcompañamientoLanzamiento.Codigo).ToList();

                // Column order again follows the CabeceraEstilo headers.
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.Gestor); //Gestor
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.Tutor); //Tutor
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.ReferenciaBanco); //Ref Banco
                AddColumn(Row.Inmueble.CodigoActivo); //Cod Activo
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.Servicio); //Servicio
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.Estado); //Estado
                // Dates equal to DateTime.MinValue are written as empty cells.
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : (gestionInformeAcompañamientoLanzamiento.FechaInicio != DateTime.MinValue ? gestionInformeAcompañamientoLanzamiento.FechaInicio.ToShortDateString() : string.Empty)); //Fecha Inicio
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : (gestionInformeAcompañamientoLanzamiento.FechaLimite != DateTime.MinValue ? gestionInformeAcompañamientoLanzamiento.FechaLimite.ToShortDateString() : string.Empty)); //Fecha Limite
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : (gestionInformeAcompañamientoLanzamiento.FechaFin != DateTime.MinValue ? gestionInformeAcompañamientoLanzamiento.FechaFin.ToShortDateString() : string.Empty)); //Fecha Fin
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? "" : gestionInformeAcompañamientoLanzamiento.Cliente); // Cliente
                // Urgency comes from this work item's parameters only.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NivelUrgencia"));
                // Important follow-ups are written oldest first, one per line.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeAcompañamientoLanzamiento.Codigo && c.TipoSeguimiento == "Importante").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                // Pending tasks are ordered by their scheduled date.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesTarea.Where(c => c.CodigoGestion == gestionInformeAcompañamientoLanzamiento.Codigo && !c.Realizada).OrderBy(c => c.FechaAgendada).Select(c => c.Descripcion + System.Environment.NewLine))); // Tareas Pendientes
                AddColumn(string.Empty); //UR PROMO Conjunta
                AddColumn(Row.Inmueble.Promocion); //UR PROMO Comercial
                AddColumn(Row.Inmueble.Direccion); //DIRECCIÓN SAP
                AddColumn(Row.Inmueble.Municipio); //POBLACIÓN
                AddColumn(Row.Inmueble.CodigoPostal); //C.P.
                AddColumn(Row.Inmueble.Provincia); //Provincia
                AddColumn(Row.Inmueble.FincaRegistral); //Finca Registral
                AddColumn(Row.Inmueble.TipoInmueble); //TIPO Inmueble
                AddColumn(Row.Inmueble.SituacionPosesoria); //Situación POSESORIA
                // Non-empty debtor names are joined with a trailing space after each one.
                string demandado = "";
                foreach (EntInmuebleDeudorModel Cliente in Row.Deudores)
                {
                    EntInmuebleDeudorModel c = Cliente;
                    if (!string.IsNullOrEmpty(c.Nombre))
                        demandado += c.Nombre + " ";
                }
                AddColumn(demandado); //DEMANDADO
                // The eviction date is parsed from the FechaLanzamientoAsistencia parameter with
                // the current culture; text that is not a date throws. An empty value gives an
                // empty cell.
                AddColumn(!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "FechaLanzamientoAsistencia")) ? Convert.ToDateTime(GetValorParametro(Row.GestionesParametro, "FechaLanzamientoAsistencia")).ToShortDateString() : ""); //Fecha Lanzamiento
                // Non-positive rent values give empty cells.
                AddColumn(Row.Inmueble.AlquilerMercado > 0 ? Row.Inmueble.AlquilerMercado.ToString() : ""); //Alquiler Mercado
                AddColumn(Row.Inmueble.AlquilerSubvencionado > 0 ? Row.Inmueble.AlquilerSubvencionado.ToString() : ""); //Alquiler Subvencionado
                AddColumn(Row.Inmueble.Oficina); //Oficina Domiciliación
                AddColumn(Row.Inmueble.ReferenciaCatastral); //Ref. Catastral
                AddColumn(string.Empty); //% Construcción
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal); //Situación Jurídica
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional")); //Situación Ocupacional
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion")); //Resultado Negociación
                // Estimated income uses this work item's TotalIngreso.
                AddColumn(gestionInformeAcompañamientoLanzamiento == null ? string.Empty : gestionInformeAcompañamientoLanzamiento.TotalIngreso.ToString()); //Ingreso Estimado
                // Key delivery is written empty for this block, as in the pre-eviction block.
                AddColumn(string.Empty); //Entrega Llaves Juzgado
            }
            #endregion
        }
    }
}
