/*
 * Turns one property's case records into spreadsheet rows for an occupation-and-recovery report.
 * LoadConfiguracion declares what must be loaded for each property: the source, the five
 * service-group codes, the parameter names, the follow-ups, tasks and visits, and the column
 * headers. ExportRow then writes one row for each occupation-report record, newest first. Each row
 * joins that record with the single latest record of each of the other four groups. The columns
 * are written in exactly the order of the header entries, so adding, removing or moving a column
 * means changing both methods together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using static Generic.Utiles.UtilesXls;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    /// <summary>
    /// Export definition built on ExportacionInmueblesBase: it fills the inherited Configuracion
    /// and overrides ExportRow, using the inherited AddRow, AddColumn and GetValorParametro to emit
    /// cells.
    /// </summary>
    public class EntExcelInformeMileroBrivetro : ExportacionInmueblesBase
    {

        #region "CLASES INICIALIZACION"
        /// <summary>
        /// Service-group codes for the occupation report and the four follow-on processes. They are
        /// public and writable instance fields, read both by LoadConfiguracion to build
        /// Gestiones_GSP and by ExportRow to classify each record. Changing one therefore changes
        /// both what is loaded and how rows are split.
        /// </summary>
        public int GSP_InformeOcupacional = 637;
        public int GSP_InterposicionDemanda = 641;
        public int GSP_AsistenciaLanzamiento = 642;
        public int GSP_DesalojoPactado = 643;
        public int GSP_RecuperacionPosesion = 1333;

        /**
         * <summary>Carga las preferencias de los métodos de carga</summary>
         * */
        public override void LoadConfiguracion()
        {
            // Replaces the whole Configuracion object. Gestiones_GSP is built from the five fields
            // above, so the loaded records always match the groups that ExportRow filters on. The
            // six income-category names in the reference list are the same literals matched in
            // ExportRow for the income-origin column. Every header whose style is null uses the
            // default style, while the free-text columns (case information, observations,
            // follow-up, pending tasks, lawsuit observations) get XLSStyle.DefaultNoAjustarTexto.
            // The header entries are listed in the same sequence as the AddColumn calls in
            // ExportRow, one call per header.
            this.Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>(new[] { TipoProcedencia.MileroInformesYSaneamientos }),
                Gestiones_GSP = new List<int>(new[] { this.GSP_InformeOcupacional, this.GSP_InterposicionDemanda, this.GSP_AsistenciaLanzamiento, this.GSP_DesalojoPactado, this.GSP_RecuperacionPosesion }),
                Gestion_Parametro_Referencias = new List<string>(new[] { 
                    "Prioritario",
                    "NombreApellidosOcupante",
                    "TipologiaOcupante",
                    "Telefono",
                    "Nacionalidad",
                    "NumeroOcupantes",
                    "NumMenores",
                    "NumEnfermos",
                    "NumEdadAvanzada",
                    "ViolenciaGenero",
                    "NO DECLARADOS",
                    "NÓMINA",
                    "PRESTACIÓN",
                    "NÓMINA Y PRESTACIÓN",
                    "NÓMINA Y NO DECLARADOS",
                    "PRESTACIÓN Y NO DECLARADOS",
                    "CantidadIngresos",
                    "PartAsociaciones",
                    "OcupantesConflictivos",
                    "CartaComunidad",
                    "RepercusionMediatica",
                    "PersonasSitEspecial",
                    "Conclusiones",
                    "OcupacionDenunciadaDemandada",
                    "BufeteAsignado",
                    "EstadoDemanda",
                    "IncidenciaDemanda",
                    "TipoProcedimiento",
                    "EstadoProcedimiento",
                    "FechaLanzamiento",
                    "ResultadoLanzamiento",
                    "SuspendidoLanzamiento",
                    "Observaciones",
                    "UltimoContacto",
                    "FechaUltimoContacto",
                    "SituacionInmueble",
                    "Reocupado",
                    "SolucionPropuestaMilero",
                    "SolucionAprobadaBanco",
                    "EstadoBancoBrivetro",
                    "FechaPropuestaAprobacion",
                    "CompromisoFirmado",
                    "FechaDesalojoPactado",
                    "MotivodelCierre",
                    "SolucionAprobadaCliente",
                    "FechaCierreAsunto",
                    "FechaRecuperacionPosesion",
                    "NumeroOT",
                    "FechaPrevistaProximoContacto",
                    "RentaAlquiler",
                    "EMDRealojo",
                    "FechaPeticionContrato",
                    "FechaEnvioOficinaProveedor",
                    "FechaFirmaPlanificada",
                    "FechaFirma",
                    "ObservacionesDemanda",
                    "PromocionSingular",
                    "FechaTraspasoPSSA",
                    "FechaTraspasoSAPS",
                    "FechaAprobacion"
                }),
                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = true,
                LoadTareasGestion = true,
                LoadVisitasGestion = true,
                CabeceraEstilo = new Dictionary<string, XLSStyle>()
                {
                    { "Nº OT (GE-VU)", null },
                    { "Nº OT (GE-O0, O1, O4, O5)", null },
                    { "PROMOCIÓN SINGULAR (SI/NO)", null },
                    { "GRUPO / PROMOCIONES", null },
                    { "PRIORITARIO", null },
                    { "FECHA ENVÍO PROVEEDOR", null },
                    { "PROVEEDOR ASIGNADO", null },
                    { "EMD", null },
                    { "CCAA", null },
                    { "PROVINCIA", null }, 
                    { "MUNICIPIO", null }, 
                    { "DIRECCIÓN", null },
                    { "CP", null },
                    { "REF. CATASTRAL", null },
                    { "VALOR TASACIÓN", null },
                    { "FECHA TASACIÓN", null },
                    { "TASACIÓN ACTUALIZADA", null },
                    { "NOMBRE Y APELLIDOS OCUPANTE", null },
                    { "TIPOLOGÍA DEL OCUPANTE", null },
                    { "TLF CONTACTO", null },
                    { "NACIONALIDAD", null },
                    { "MIEMBROS UF", null },
                    { "HIJOS MENORES", null },
                    { "DISCAPACITADOS", null },
                    { "MAYORES 65", null },
                    { "VIOLENCIA GÉNERO", null },
                    { "ORIGEN DE LOS INGRESOS", null },
                    { "INGRESOS UF", null },
                    { "NOMBRE PAH O ASOCIACIÓN", null },
                    { "CONFLICTIVIDAD", null },
                    { "CARTA COMUNIDAD VECINOS", null },
                    { "REPERCUSIÓN MEDIÁTICA", null },
                    { "VULNERABILIDAD", null }, 
                    { "INFORMACIÓN DEL CASO", XLSStyle.DefaultNoAjustarTexto },
                    { "OCUPACIÓN DENUNCIADA/DEMANDADA", null }, 
                    { "BUFETE ASIGNADO", null }, 
                    { "FECHA DEMANDA/DENUNCIA", null }, 
                    { "ESTADO DE LA DEMANDA/DENUNCIA", null }, 
                    { "INCIDENCIA DEMANDA/DENUNCIA", null }, 
                    { "TIPO DE PROCEDIMIENTO", null }, 
                    { "ESTADO PROCEDIMIENTO", null }, 
                    { "COD. JURIDICO PROCEDIMIENTO", null }, 
                    { "Nº JUZGADO-LOCALIDAD", null }, 
                    { "LETRADO", null }, 
                    { "FECHA VISTA", null },
                    { "FECHA LANZAMIENTO", null }, 
                    { "RESULTADO LANZAMIENTO", null }, 
                    { "¿SE HA SUSPENDIDO ALGÚN LANZAMIENTO?", null }, 
                    { "FECHA RECUPERACIÓN POSESIÓN", null }, 
                    { "COMENTARIOS LANZAMIENTO", null }, 
                    { "ÚLTIMO CONTACTO", null }, 
                    { "FECHA ÚLTIMO CONTACTO", null }, 
                    { "FECHA PREVISTA PRÓXIMO CONTACTO", null }, 
                    { "SITUACIÓN DEL INMUEBLE", null }, 
                    { "REOCUPADO", null }, 
                    { "DESIGNACIÓN DE MEDIADOR", null }, 
                    { "NOMBRE DEL MEDIADOR", null }, 
                    { "SOLUCIÓN PROPUESTA", null }, 
                    { "ESTADO", null }, 
                    { "FECHA PROPUESTA", null }, 
                    { "FECHA APROBACIÓN", null }, 
                    { "FECHA TRASPASO DE PS A SA", null }, 
                    { "FECHA TRASPASO DE SA A PS", null }, 
                    { "VENCIMIENTO SLA", null }, 
                    { "OFERTA FIRMADA", null }, 
                    { "FECHA DESALOJO PACTADO", null }, 
                    { "RENTA ALQUILER", null }, 
                    { "EMD REALOJO", null }, 
                    { "FECHA PETICIÓN CONTRATO", null }, 
                    { "FECHA ENVÍO OFICINA/PROVEEDOR", null }, 
                    { "FECHA FIRMA PLANIFICADA", null }, 
                    { "FECHA FIRMA", null }, 
                    { "FECHA ESTIMADA CIERRE CASO", null }, 
                    { "FECHA CIERRE DEL CASO", null }, 
                    { "MOTIVO DEL CIERRE", null }, 
                    { "OBSERVACIONES", XLSStyle.DefaultNoAjustarTexto }, 
                    { "GESTOR", null }, 
                    { "TUTOR", null }, 
                    { "ESTADO INFORME", null }, 
                    { "SEGUIMIENTO", XLSStyle.DefaultNoAjustarTexto }, 
                    { "TAREAS PENDIENTE", XLSStyle.DefaultNoAjustarTexto }, 
                    { "FECHA FIN", null }, 
                    { "OBSERVACIONES DEMANDA", XLSStyle.DefaultNoAjustarTexto }
                }
            };
        }

        /**
         * <summary>Exporta los datos extra que provienen de las gestiones del inmueble</summary>
         * <param name="Row">Información a exportar</param>
         * */
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            string[] arrDescrip = (Row.Inmueble.Descripcion ?? string.Empty).Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            string valor;

            /**
             * Separación de las distintas gestiones de la familia de 
             * demandas en función de los distintos tipos con sus 
             * criterios de selección de información
             * */ 

            #region "Gestión Clasificada según GSP IO (FEC IN)"
            List<EntGestionModel> gestionesInformeOcupacional = new List<EntGestionModel>();
            // Each occupation-report record becomes its own output row, with the latest start date
            // first. For example, a property with two such records yields two rows, and the more
            // recent record comes first. If the property has none, the loop below never runs and
            // the property produces no rows at all.
            gestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == this.GSP_InformeOcupacional)
                .OrderByDescending(c => c.FechaInicio).ToList();
            #endregion
            #region "Información clasificada según GSP IDD (FEC IN)"
            // The lawsuit, eviction-assistance, negotiated-exit and recovery records each take the
            // one with the latest start date when there are several.
            EntGestionModel gestionInterposicionDemanda = (from c in Row.Gestiones
                                                           where c.CodigoGrupoServicioProcedencia == this.GSP_InterposicionDemanda
                                                           select c).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
            #endregion
            #region "Información clasificada según GSP AL (FEC IN)"
            EntGestionModel gestionAsistenciaLanzamiento = (from c in Row.Gestiones
                                                            where c.CodigoGrupoServicioProcedencia == this.GSP_AsistenciaLanzamiento
                                                            select c).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
            #endregion
            #region "Información clasificada según GSP DP (FEC IN)"
            EntGestionModel gestionDesalojoPactado = (from c in Row.Gestiones
                                                      where c.CodigoGrupoServicioProcedencia == this.GSP_DesalojoPactado
                                                      select c).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
            #endregion
            #region "Información clasificada según GSP RP (FEC IN)"
            // Any of these four single records is null when the property has no record in that
            // group. Every later use checks for null, so a missing process only leaves its own
            // cells blank.
            EntGestionModel gestionRecuperacionPosesion = (from c in Row.Gestiones
                                                           where c.CodigoGrupoServicioProcedencia == this.GSP_RecuperacionPosesion
                                                           select c).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
            #endregion
            #region "Solo utiliza los parámetros obtenidos en el anterior listado"
            // Takes a snapshot of the full parameter list before the loop. The reason is that
            // Row.GestionesParametro is overwritten on every pass. Without this copy, the second
            // pass would filter a list already narrowed to the first report's parameters, and its
            // own parameters would be gone. After ExportRow returns, Row.GestionesParametro holds
            // the list from the last pass.
            List<EntGestionParametroModel> gestionesParametroCasoCompleto = Row.GestionesParametro.ToList();
            #endregion
            #region "Acceso al listado de demandas en función de la información obtenida"
            foreach (EntGestionModel gestionInformeOcupacional in gestionesInformeOcupacional)
            {
                // Starts a new spreadsheet row, so it must come before this iteration's AddColumn
                // calls.
                AddRow();
                #region "Parámetros seleccionados solo de la gstión vigente"
                // Keeps the parameters of the current occupation report plus those of the latest
                // record in each of the other four groups. Parameters of other occupation reports
                // and of older follow-on records are dropped. Since the four follow-on records are
                // shared, every row for the same property repeats their values.
                Row.GestionesParametro = gestionesParametroCasoCompleto.Where(delegate(EntGestionParametroModel c) 
                {
                    return (gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo)
                    || (gestionInterposicionDemanda != null && c.CodigoGestion == gestionInterposicionDemanda.Codigo)
                    || (gestionAsistenciaLanzamiento != null && c.CodigoGestion == gestionAsistenciaLanzamiento.Codigo)
                    || (gestionDesalojoPactado != null && c.CodigoGestion == gestionDesalojoPactado.Codigo)
                    || (gestionRecuperacionPosesion != null && c.CodigoGestion == gestionRecuperacionPosesion.Codigo);
                }).ToList();
                #endregion
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroOT"));
                // Second work-order column, always written empty.
                AddColumn(String.Empty);
                string valorPROMOCIONSINGULAR = GetValorParametro(Row.GestionesParametro, "PromocionSingular");
                // The upper-cased value is compared with the accented "SÍ". So "sí" or "Sí" gives
                // "Sí", while an unaccented "si", an empty value or anything else gives "No". The
                // raw value is kept for the mediator columns further down.
                AddColumn(valorPROMOCIONSINGULAR.ToString().ToUpper() == "SÍ" ? "Sí" : "No");
                AddColumn(Row.Inmueble.DescripcionPromocion);
                AddColumn(GetValorParametro(Row.GestionesParametro, "Prioritario"));
                // A start date equal to DateTime.MinValue counts as unset and leaves the cell
                // blank. Otherwise the short date format of the current culture is used.
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio != DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : String.Empty);
                // Fixed literal text written in every row.
                AddColumn("PROVEEDOR EJEMPLO");
                AddColumn(Row.Inmueble.EMD);
                AddColumn(Row.Inmueble.ComunidadAutonoma);
                AddColumn(Row.Inmueble.Provincia);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.CodigoPostal);
                AddColumn(Row.Inmueble.ReferenciaCatastral);
                // Appraisal amounts of zero or less are written as blank cells rather than "0".
                // The updated appraisal two columns later follows the same rule.
                AddColumn(Row.Inmueble.ImporteTasacion > 0 ? Row.Inmueble.ImporteTasacion.ToString() : "");
                AddColumn(Row.Inmueble.FechaTasacion);
                AddColumn(Row.Inmueble.TasacionActualizada > 0 ? Row.Inmueble.TasacionActualizada.ToString() : "");
                AddColumn(GetValorParametro(Row.GestionesParametro, "NombreApellidosOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipologiaOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Nacionalidad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroOcupantes"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumMenores"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumEnfermos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ViolenciaGenero"));
                
                // Origen del ingreso
                List<EntGestionParametroModel> gestionIngresos = null;
                // The income origin comes only from the current occupation report's parameters.
                // Among the six category names, it takes those whose value equals "true" ignoring
                // case, and the first match in list order is written. For example, NÓMINA set to
                // "True" and PRESTACIÓN set to "False" gives "NÓMINA"; when nothing matches, the
                // cell is blank.
                if( gestionInformeOcupacional != null )
                    gestionIngresos = Row.GestionesParametro.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && (c.ReferenciaServicio == "NO DECLARADOS" || c.ReferenciaServicio == "NÓMINA" || c.ReferenciaServicio == "PRESTACIÓN" || c.ReferenciaServicio == "NÓMINA Y PRESTACIÓN" || c.ReferenciaServicio == "NÓMINA Y NO DECLARADOS" || c.ReferenciaServicio == "PRESTACIÓN Y NO DECLARADOS") && !String.IsNullOrEmpty(c.Valor) && c.Valor.ToUpper() == true.ToString().ToUpper()).ToList();
                if (gestionIngresos != null && gestionIngresos.Count > 0)
                    AddColumn(gestionIngresos.FirstOrDefault().ReferenciaServicio);
                else
                    AddColumn(String.Empty);
                // Cantidad de ingresos
                EntGestionParametroModel parametroCantidadIngreso = Row.GestionesParametro.Where(c => c.ReferenciaServicio == "CantidadIngresos").FirstOrDefault();
                if (parametroCantidadIngreso != null)
                    AddColumn(parametroCantidadIngreso.Valor);
                else
                    AddColumn(String.Empty);
                
                AddColumn(GetValorParametro(Row.GestionesParametro, "PartAsociaciones"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "OcupantesConflictivos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "CartaComunidad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "RepercusionMediatica"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "PersonasSitEspecial"));
                // The case information is the Conclusiones text followed directly by the lawsuit
                // record's visits. The visits are sorted by visit date, oldest first, each written
                // as "date: observations", and joined with line breaks. Nothing is appended when
                // there is no lawsuit record.
                string valorConclusiones = GetValorParametro(Row.GestionesParametro, "Conclusiones");
                valorConclusiones += gestionInterposicionDemanda == null ? String.Empty :
                        String.Join(Environment.NewLine, Row.GestionesVisita.Where(c => c.CodigoGestion == gestionInterposicionDemanda.Codigo).OrderBy(c => c.FechaVisita).Select(c => c.FechaVisita.ToShortDateString() + ": " + c.Observaciones));
                AddColumn(valorConclusiones);
                AddColumn(GetValorParametro(Row.GestionesParametro, "OcupacionDenunciadaDemandada"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "BufeteAsignado"));
                AddColumn(Row.Inmueble.FechaDemanda);
                valor = GetValorParametro(Row.GestionesParametro, "EstadoDemanda");
                // Lawsuit states that come before filing (prepared, pending drafting, sent to the
                // court agent) and an empty value leave the cell blank. For example, "PREPARADA"
                // yields an empty cell, while any other non-empty state is written as it is.
                if (valor == "PREPARADA" || valor == "PENDIENTE REDACTAR DEMANDA" || valor == "DEMANDA ENVIADA A PROCURADOR" || valor.Length == 0)
                    AddColumn(String.Empty);
                else
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoDemanda"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "IncidenciaDemanda"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoProcedimiento"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoProcedimiento"));
                AddColumn(Row.Inmueble.NumeroAuto);
                // Court number and court town are joined with a space. The cell is left blank only
                // when both are empty.
                if (String.IsNullOrEmpty(Row.Inmueble.NumJuzgado.ToString()) && String.IsNullOrEmpty(Row.Inmueble.MunJuzgado))
                    AddColumn(String.Empty);
                else
                    AddColumn(String.Format("{0} {1}", Row.Inmueble.NumJuzgado.ToString(), Row.Inmueble.MunJuzgado));
                AddColumn(Row.Inmueble.Letrado);
                AddColumn(Row.Inmueble.FechaVista);

                DateTime fechaLanzamiento;
                // A non-empty launch date is converted with Convert.ToDateTime under the current
                // culture and rewritten as a short date. The same local variable is reused later
                // for the case closing date.
                if (GetValorParametro(Row.GestionesParametro, "FechaLanzamiento").Length > 0)
                {
                    fechaLanzamiento = Convert.ToDateTime(GetValorParametro(Row.GestionesParametro, "FechaLanzamiento"));
                    AddColumn(fechaLanzamiento.ToShortDateString());
                }
                else
                    AddColumn(String.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoLanzamiento"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "SuspendidoLanzamiento"));
                // The possession-recovery date is shown only when an eviction-assistance record
                // exists. Otherwise the cell stays blank, even if the parameter is present in
                // another record.
                AddColumn(gestionAsistenciaLanzamiento != null ? GetValorParametro(Row.GestionesParametro, "FechaRecuperacionPosesion") : String.Empty);
                // The Observaciones parameter fills the header for launch comments, not the later
                // OBSERVACIONES column.
                AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "UltimoContacto"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaUltimoContacto"));
                DateTime fecha;
                // The next-contact date uses the planned date if it parses. If not, it falls back
                // to the last contact date plus 15 days, so a last contact on day 10 of a month
                // gives day 25. When neither parses, the cell is blank.
                if( DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaPrevistaProximoContacto"), out fecha ) )
                    AddColumn(fecha.ToShortDateString());
                else if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaUltimoContacto"), out fecha))
                {
                    fecha = fecha.AddDays(15);
                    AddColumn(fecha.ToShortDateString());
                }
                else
                    AddColumn(String.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionInmueble"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Reocupado"));

                #region "Columna que indica si tiene ROC o no"
                // Writes "SI" without an accent, unlike the "Sí" used in the single-promotion
                // column. This happens only when the property is a single promotion and the
                // occupation report's state is "ANULADO" ignoring case; every other case writes
                // "NO".
                AddColumn(gestionInformeOcupacional != null && valorPROMOCIONSINGULAR.ToString().ToUpper() == "SÍ" && gestionInformeOcupacional.Estado.ToUpper() == "ANULADO" ? "SI" : "NO");
                #endregion
                #region "Columna que indica el mediador"
                // Uses the same condition as the previous column and writes the report's Gestor as
                // the mediator name, or a blank cell.
                AddColumn(gestionInformeOcupacional != null && valorPROMOCIONSINGULAR.ToString().ToUpper() == "SÍ" && gestionInformeOcupacional.Estado.ToUpper() == "ANULADO" ? gestionInformeOcupacional.Gestor : String.Empty);
                #endregion

                // The bank-approved solution wins. The proposed solution is shown only when the
                // approved one is empty.
                if (GetValorParametro(Row.GestionesParametro, "SolucionAprobadaBanco").Length == 0)
                    AddColumn(GetValorParametro(Row.GestionesParametro, "SolucionPropuestaMilero"));
                else
                    AddColumn(GetValorParametro(Row.GestionesParametro, "SolucionAprobadaBanco"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoBancoBrivetro"));
                // Dates read with TryParse are reformatted as short dates. Text that does not
                // parse becomes a blank cell instead of raising an error. The next three columns
                // follow the same pattern.
                if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaPropuestaAprobacion"), out fecha))
                    AddColumn(fecha.ToShortDateString());
                else
                    AddColumn(String.Empty);                
                if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaAprobacion"), out fecha))
                    AddColumn(fecha.ToShortDateString());
                else
                    AddColumn(String.Empty);
                if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaTraspasoPSSA"), out fecha))
                    AddColumn(fecha.ToShortDateString());
                else
                    AddColumn(String.Empty);
                if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaTraspasoSAPS"), out fecha))
                    AddColumn(fecha.ToShortDateString());
                else
                    AddColumn(String.Empty);
                // SLA expiry column, always written empty.
                AddColumn(String.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "CompromisoFirmado"));
                if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaDesalojoPactado"), out fecha))
                    AddColumn(fecha.ToShortDateString());
                else
                    AddColumn(String.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "RentaAlquiler"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "EMDRealojo"));
                // These four date-like parameters are written as their raw stored text, without
                // being parsed or reformatted.
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaPeticionContrato"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaEnvioOficinaProveedor"));

                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirmaPlanificada")); 
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirma"));

                // The estimated closing date is the report start plus six months. AddMonths clamps
                // to the end of the month, so the 31st becomes the 28th or 29th when the target
                // month is February.
                AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.FechaInicio.AddMonths(6).ToShortDateString() : String.Empty);
                if (GetValorParametro(Row.GestionesParametro, "FechaCierreAsunto").Length > 0)
                {
                    fechaLanzamiento = Convert.ToDateTime(GetValorParametro(Row.GestionesParametro, "FechaCierreAsunto"));
                    AddColumn(fechaLanzamiento.ToShortDateString());
                }
                else
                    AddColumn(String.Empty);
                // The closing reason is read only from the current occupation report's parameters.
                // A parameter with the same name on a follow-on record is ignored.
                AddColumn(gestionInformeOcupacional != null ? GetValorParametro(Row.GestionesParametro.Where(p => p.CodigoGestion == gestionInformeOcupacional.Codigo).ToList(), "MotivodelCierre") : String.Empty);
                // The client-approved solution fills the column under the OBSERVACIONES header.
                AddColumn(GetValorParametro(Row.GestionesParametro, "SolucionAprobadaCliente"));
                AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Gestor : String.Empty);
                AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Tutor : String.Empty);
                AddColumn(gestionInformeOcupacional != null ? gestionInformeOcupacional.Estado : String.Empty);
                if (gestionInformeOcupacional != null)
                {
                    // Follow-up entries of the current report, oldest first, each written as
                    // "date: description" and joined with line breaks.
                    AddColumn(String.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                    // Only tasks not yet done, in scheduled-date order. Each description already
                    // ends with a line break before the join adds another, so the entries end up
                    // separated by blank lines.
                    AddColumn(String.Join(Environment.NewLine, Row.GestionesTarea.Where(c => c.CodigoGestion == gestionInformeOcupacional.Codigo && c.Realizada == false).OrderBy(c => c.FechaAgendada).Select(c => c.Descripcion + Environment.NewLine)));
                }
                else
                {
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                }

                // The end date is blank when it equals DateTime.MinValue, matching the start-date
                // rule used earlier in the row.
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFin != DateTime.MinValue ? gestionInformeOcupacional.FechaFin.ToShortDateString() : String.Empty);

                // Last cell of the row, matching the final header entry.
                AddColumn(GetValorParametro(Row.GestionesParametro, "ObservacionesDemanda"));
            }
            #endregion
        }

        #endregion
    }
}
