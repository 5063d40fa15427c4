/*
 * Builds a spreadsheet export of properties in which each tracked management of one service group
 * becomes a block of rows, one row per debtor of the property. LoadConfiguracion picks the group
 * code for the current database environment and places it, with the wanted parameter references,
 * load flags and header list, in Configuracion. ExportRow then reads one property's data from the
 * row model and writes the cells. For each management it writes a main row for the first debtor
 * and one more row for every other debtor. Cells are appended in a fixed order that must follow
 * the header list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using Generic;
using Generic.Utiles;
using Generic.DataBase;
using Generic.Utiles.UtilesBbdd;
using Shared.Tipos;
using Shared;
using Shared.BusinessLogic.Inmuebles.Export.Base;

namespace Shared.BusinessLogic.Inmuebles.Export.Zenrazo
{
    /// <summary>
    /// Export definition for one report: LoadConfiguracion sets up what to load and which headers
    /// to show, and ExportRow turns one loaded property into spreadsheet rows. Both override
    /// members of ExportacionInmueblesBase, and ExportRow depends on the field set by
    /// LoadConfiguracion.
    /// </summary>
    public class EntExcelCuadroMandoDeudorHipotecario : ExportacionInmueblesBase
    {
        /// <summary>
        /// Service-group code used both to filter the loaded managements and to pick which of
        /// Row.Gestiones become rows. The initializer value is replaced in LoadConfiguracion, so
        /// ExportRow sees whichever value was set there last.
        /// </summary>
        public int GSP_InformeDeudorHipotecario = 1440;

        /// <summary>
        /// Has to run before ExportRow. It sets the group code that ExportRow filters on and
        /// replaces Configuracion completely, so nothing set on it beforehand survives.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // Identificadores de Grupos de Servicio de cada gestión
            if (Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.Desarrollo)
            {
                // Development databases use a different group code, so without this branch a
                // development run would match no managements and write no rows.
                GSP_InformeDeudorHipotecario = 1469;
            }
            else { 
                // Every other environment uses the same value as the field initializer. Assigning
                // it here again means that a later call in a different environment also resets the
                // field.
                GSP_InformeDeudorHipotecario = 1440;
            }

            // Loading is limited to one procedencia and to the single group code above. Only the
            // listed parameter references are loaded. Follow-up entries, visits and property
            // debtors are loaded as well, because ExportRow reads Row.GestionesSeguimiento,
            // Row.GestionesVisita and Row.Deudores. CabeceraEstilo holds the header texts, all
            // with a null style. Their order is the order ExportRow fills cells in, so adding,
            // removing or moving a header needs the same change to the AddColumn sequence in both
            // row blocks of ExportRow.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                // Filtrar por Procedencias y Grupos de Servicio seleccionados
                Procedencias = new List<TipoProcedencia>()
                {
                    TipoProcedencia.ZenrazoRecuperacionPosesion
                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_InformeDeudorHipotecario,
                },
                // Filtrar solo las señaladas (si no hay filtro todas)
                Gestion_Parametro_Referencias = new List<string>()
                {
                    "DireccionCorrecta",
                    "DirecciónVerificada",
                    "ContratoAlquiler",
                    "Vecinos",
                    "CCPP",
                    "Observaciones",
                    "Menores",
                    "NumMenores",
                    "Discapacitados",
                    "NumDiscapacitados",
                    "EdadAvanzada",
                    "NumEdadAvanzada",
                    "ViolenciaGenero",
                    "ServiciosSociales",
                    "PAH",
                    "Telefono1",
                    "Telefono2",
                    "Telefono3",
                    "Mail1",
                    "Mail2",
                    "EstadoExpedienteZenrazo",
                    "SolicitudTitular",
                    "EstadoViviendaZenrazo",
                    "SituacionOcupacionalZenrazo",
                    "TipoInformacionRecogida",
                    "FechaFirmaSolucion",
                    "EstadoLLamadas",
                    "EstadoDocumentacion",
                    "IncidenciaExpedienteZenrazo",
                    "EstadoExpedienteDia",
                    "Subtipo",
                    "DocumentacionCompleta",
                    "ObservacionesDocumentacion",
                    "NumeroOcupantes",
                    "NumeroVisitas",
                    "ResultadoNegociacion",
                },
                LoadSeguimientoGestion = true,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,

                CabeceraEstilo = new Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>()
                {
                    {"Expediente",null },
                    {"Id Bien",null },
                    {"Fecha inicio",null },
                    {"Fecha Fin ",null },
                    {"Tipo Vía",null },
                    {"Nombre_vía",null },
                    {"Número_portal",null },
                    {"Numero_escalera",null },
                    {"Piso",null },
                    {"Resto_direccion",null },
                    {"Localidad",null },
                    {"Codigo_Postal",null },
                    {"Provincia",null },
                    {"Fecha 1ª Visita",null },
                    {"Fecha 2ª visita",null },
                    {"Fecha 3ª visita",null },
                    {"Fecha Hora creación 1ª visita",null },
                    {"Fecha Hora creación 2ª visita",null },
                    {"Fecha Hora creación 3ª visita",null },
                    {"Nº visitas",null },
                    { "Nº visitas VOLCADO INICIAL",null },
                    {"Dirección existente",null },
                    {"Dirección correcta",null },
                    {"Tipo inmueble",null },
                    {"Estado inmueble",null },
                    {"Ocupación",null },
                    { "Cto. Alquiler",null },
                    { "Vecinos",null },
                    { "CCPP",null },
                    { "Tipo de información recogida",null },
                    {"Documentación completa",null },
                    {"Observaciones documentación",null },
                    {"Nº miembros UF",null },
                    { "Menores",null },
                    {"Nº Menores",null },
                    {"Discapacitados",null },
                    { "Nº Discapacitados",null },
                    { "> 65 años",null },
                    { "Nº > 65 años",null },
                    {"Violencia de género",null },
                    {"Tipo de Contacto",null },
                    {"Nombre",null },
                    { "Fecha de nacimiento",null },
                    { "Primer apellido o razón social",null },
                    {"Segundo apellido",null },
                    { "NIF/NIE/CIF",null },
                    { "Género",null },
                    { "Nacionalidad",null },
                    { "% discapacidad",null },
                    { "Tipo de discapacidad",null },
                    { "Tipo contrato laboral",null },
                    { "Tipo de prestación",null },
                    { "Fecha vencimiento prestación",null },
                    { "Trabajo ",null },
                    { "Prestaciones ",null },
                    { "No declarados ",null },
                    {"Ser. Soc.",null },
                    { "PAH",null },
                    {"Tlf 1",null },
                    {"Tlf 2",null },
                    {"Tlf 3",null },
                    {"Email 1",null },
                    {"Email 2",null },
                    { "Comentario",null },
                    { "Observaciones Internas",null },
                    { "Tutor",null },
                    { "Solicitud titular ",null },
                    { "Estado Llamadas ",null },
                    { "Estado Documentación ",null },
                    {"Incidencia No-gestionable- No objetivo",null },
                    {"Estado Banco",null },
                    { "Estado Expdte",null },
                    {"Precio",null },
                    { "Fecha firma Dación/Refin",null },
                    {"ENEAS (fecha)",null },
                    {"Subtipo",null },
                    {"Resultado Negociación",null },
                },
            };
        }

        /// <summary>
        /// Writes every row for one property. Only managements with the configured group code are
        /// used, newest start date first. Each one gives a main row for the first debtor and one
        /// extra row for each other debtor. Property address, visit data and parameter values are
        /// the same on all rows of a property, so they are repeated. The columns that differ
        /// between rows are the management's own dates, tutor, status, amount and follow-up, plus
        /// the debtor columns. If no management matches, nothing is written.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            #region Variables de la fila

            // Gestiones para datos generales comunes y debe tener una gestión
            var gestiones_InformeDeudorHipotecario = new List<EntGestionModel>();

            // Variables
            string aux_parametro = "";
            // Shared out target for the three int.TryParse calls. Its value only counts when the
            // matching TryParse returns true.
            int aux_int = 0;
            // Nullable so that a missing or non-numeric count gives an empty cell instead of a
            // zero. They are reassigned for every row before use, so no value carries over from a
            // previous row.
            int? numMenores = null;
            int? numDiscapacitados = null;
            int? numOver65 = null;


            #endregion

            #region Inicializar variables necesarias para la fila

            // Managements whose CodigoGrupoServicioProcedencia equals the configured code, newest
            // FechaInicio first. For example, three matching managements starting in March,
            // January and May are written in the order May, March, January. Managements of other
            // groups are ignored even if they were loaded.
            gestiones_InformeDeudorHipotecario = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeDeudorHipotecario).OrderByDescending(c => c.FechaInicio).ToList();

            #endregion

            #region Añadir filas en función de las condiciones

            // Rellenar filas por Situación ocupacional del deudor y por gestión
            foreach (EntGestionModel gestionInformeDeudorHipotecario in gestiones_InformeDeudorHipotecario)
            {
                // Opens the main row for this management, which carries the first debtor. Every
                // AddColumn call up to the debtor loop belongs to this row.
                AddRow();

                // The calls carry no header name, so only their position puts each value under its
                // header. The trailing comments name the header each call is meant to fill.
                AddColumn(Row.Inmueble.NumeroExpediente);
                // The ID Bien column shows EMD when it has text, otherwise CodigoActivo. An empty
                // or null EMD both fall back.
                if (!String.IsNullOrEmpty(Row.Inmueble.EMD))
                    AddColumn(Row.Inmueble.EMD); // ID Bien
                else
                    AddColumn(Row.Inmueble.CodigoActivo); // ID Bien

                // Fecha creación gestion
                AddColumn(gestionInformeDeudorHipotecario.FechaInicio.ToShortDateString() != DateTime.MinValue.ToShortDateString() ? gestionInformeDeudorHipotecario.FechaInicio.ToShortDateString() : string.Empty); // "Fecha inicio"
                // A date equal to DateTime.MinValue, the default of an unset DateTime, is written
                // as an empty cell. The test compares the short date strings, so any time on that
                // first day also counts as unset.
                AddColumn(gestionInformeDeudorHipotecario.FechaFin.ToShortDateString() != DateTime.MinValue.ToShortDateString() ? gestionInformeDeudorHipotecario.FechaFin.ToShortDateString() : string.Empty); // "Fecha Fin"
                // Tipo Vía is always empty: the whole street text goes into Nombre_vía on the next
                // line.
                AddColumn(string.Empty); // "Tipo Vía"
                AddColumn(Row.Inmueble.Direccion); // "Nombre_vía"
                AddColumn(Row.Inmueble.Portal); // "Número_portal"
                AddColumn(Row.Inmueble.Escalera); // "Numero_escalera"
                AddColumn(Row.Inmueble.Piso); // "Piso"
                // Resto_direccion is always written empty, but the call keeps the later columns in
                // place.
                AddColumn(string.Empty); // "Resto_direccion"
                AddColumn(Row.Inmueble.Municipio); // "Localidad"
                AddColumn(Row.Inmueble.CodigoPostal); // "Codigo_Postal"
                AddColumn(Row.Inmueble.Provincia); // "Provincia"

                #region Fechas visitas

                // Fills exactly three visit-date cells in the order of Row.GestionesVisita as
                // loaded. This list belongs to the property, not to the management, so every
                // management row shows the same dates. For example, with two visits the cells are
                // date 1, date 2 and one empty cell.
                if (Row.GestionesVisita.Count > 0)
                {
                    var i = 0;
                    foreach (var visita in Row.GestionesVisita)
                    {
                        i++;
                        // Each of the first three visits is written to its own slot. The counter
                        // tracks how many slots have been filled, and the padding below uses that
                        // count.
                        if (i == 1)
                            AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 1ª Visita"
                        if (i == 2)
                            AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 2ª Visita"
                        if (i == 3)
                        {
                            AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 3ª Visita"
                            // Stops after the third visit, so a fourth or later visit adds no cell
                            // and the column count stays fixed.
                            break;
                        }
                    }
                    if (i == 0)
                    {
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    // With one visit, two empty cells fill slots two and three.
                    if (i == 1)
                    {
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    if (i == 2)
                    {
                        AddColumn(string.Empty);
                    }
                }
                else
                {
                    // No visits: all three date slots are written empty.
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                }
                #endregion

                #region Creación visitas

                // Same three-slot pattern for the visits' creation timestamps. DateTime.ToString()
                // keeps the time of day, while the visit dates above are short dates only. After
                // the slots, one more cell holds the full visit count.
                if (Row.GestionesVisita.Count > 0)
                {
                    var i = 0;
                    foreach (var visita in Row.GestionesVisita)
                    {
                        i++;
                        if (i == 1)
                            AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 1ª Visita"
                        if (i == 2)
                            AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 2ª Visita"
                        if (i == 3)
                        {
                            AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 3ª Visita"
                            break;
                        }
                    }
                    if (i == 0)
                    {
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    if (i == 1)
                    {
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    if (i == 2)
                    {
                        AddColumn(string.Empty);
                    }
                    // Holds the total number of visits, not just those shown. For example, five
                    // visits fill three timestamp slots and then the number 5.
                    AddColumn(Row.GestionesVisita.Count);// "Número creadas visitas"
                }
                else
                {
                    // Four empty cells: three timestamp slots plus the count cell. A property
                    // without visits shows an empty count rather than 0.
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                    AddColumn(string.Empty);
                }
                #endregion

                // From here on, GetValorParametro reads Row.GestionesParametro by reference name.
                // That list belongs to the row, not to the current management, so each management
                // row of a property shows the same values. Each name must be in
                // Gestion_Parametro_Referencias, because only listed references are loaded.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroVisitas"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DirecciónVerificada")); // "Dirección existente"
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionCorrecta")); // "Dirección correcta"
                // Tipo inmueble comes from the property record itself, unlike its neighbours,
                // which are parameter values.
                AddColumn(Row.Inmueble.TipoInmueble); // "Tipo inmueble"
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoViviendaZenrazo")); // "Estado inmueble"
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacionalZenrazo")); // "Ocupacion"
                AddColumn(GetValorParametro(Row.GestionesParametro, "ContratoAlquiler")); // "Cto. Alquiler"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Vecinos")); // "Vecinos"
                AddColumn(GetValorParametro(Row.GestionesParametro, "CCPP")); // "CCPP"
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoInformacionRecogida")); // "Tipo de información recogida"
                AddColumn(GetValorParametro(Row.GestionesParametro, "DocumentacionCompleta")); // "Documentacion Completa"
                AddColumn(GetValorParametro(Row.GestionesParametro, "ObservacionesDocumentacion")); // "Observaciones documentación"

                // The three count parameters are parsed to numbers. For example, "3" becomes 3 and
                // is written back as "3". An empty value, text such as "tres", or a number too big
                // for an int makes TryParse fail, and the cell is left empty.
                aux_parametro = GetValorParametro(Row.GestionesParametro, "NumMenores");
                numMenores = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                aux_parametro = GetValorParametro(Row.GestionesParametro, "NumDiscapacitados");
                numDiscapacitados = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                aux_parametro = GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada");
                numOver65 = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                // Household size is written as stored, without the numeric check applied to the
                // three counts.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroOcupantes")); // "Numero de miembros"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Menores")); // "Menores"
                AddColumn(numMenores.HasValue ? numMenores.ToString() : string.Empty); // "Num Menores"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Discapacitados")); // "Discapacitados"
                AddColumn(numDiscapacitados.HasValue ? numDiscapacitados.ToString() : string.Empty); // "Num Discapacitados"
                AddColumn(GetValorParametro(Row.GestionesParametro, "EdadAvanzada")); // "65 o más"
                AddColumn(numOver65.HasValue ? numOver65.ToString() : string.Empty); // "Num de +65"
                AddColumn(GetValorParametro(Row.GestionesParametro, "ViolenciaGenero")); // "Victima violencia de genero"

                // Obtener unicamente 1º ocupante de la casa
                var primer_ocupante = Row.Deudores.FirstOrDefault();

                // Only the first element of Row.Deudores fills the debtor columns of the main row,
                // so the order the debtors were loaded in decides who appears here. The other
                // debtors get their own rows in the loop below.
                if (primer_ocupante != null)
                {
                    AddColumn(primer_ocupante.TipoContacto); // "Tipo de contacto"
                    AddColumn(primer_ocupante.Nombre); // "Nombre"
                    // An unset birth date (DateTime.MinValue) prints as an empty cell instead of
                    // the minimum date.
                    AddColumn(primer_ocupante.FechaNacimiento != DateTime.MinValue ? primer_ocupante.FechaNacimiento.ToShortDateString() : string.Empty); // "Fecha de nacimiento"
                    AddColumn(primer_ocupante.PrimerApellido); // "Primer Apellido"
                    AddColumn(primer_ocupante.SegundoApellido); // "Segundo Apellido"
                    AddColumn(primer_ocupante.NumeroDocumento); // "Numero documento"
                    AddColumn(primer_ocupante.Genero); // "Genero"
                    AddColumn(primer_ocupante.Nacionalidad); // "Nacionalidad"
                    // A disability percentage of 0 is written as an empty cell. Any other value,
                    // including a negative one, is written as is.
                    if (primer_ocupante.PorcentajeDiscapacidad != 0)
                        AddColumn(primer_ocupante.PorcentajeDiscapacidad); // "Porcentaje de discapacidad"
                    else
                        AddColumn(string.Empty);
                    var aux_tipoDiscapacidad = "";
                    // Looks for an entry in the disability-type combo whose Valor matches the
                    // debtor's stored text, ignoring case through ToUpper. When found, the combo's
                    // own Valor is written, so the cell follows the combo's spelling and casing.
                    // Text not in the combo gives an empty cell.
                    if (Shared.Tipos.Inmuebles.Combo.TCTipoDiscapacidadCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoDiscapacidad.ToUpper())) != null)
                    {
                        // Runs the same search again to fetch the entry. The FirstOrDefault check
                        // above ensures that First finds one.
                        ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoDiscapacidadCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoDiscapacidad.ToUpper())).First();
                        if (tipo != null)
                            aux_tipoDiscapacidad = tipo.Valor;
                    }
                    if (!String.IsNullOrEmpty(aux_tipoDiscapacidad))
                        AddColumn(aux_tipoDiscapacidad); // "Tipo Discapacidad"
                    else
                        AddColumn(string.Empty);
                    // Same lookup against the employment-contract combo. An unknown or differently
                    // spelled value gives an empty cell.
                    var aux_tipoContratoLaboral = "";
                    if (Shared.Tipos.Inmuebles.Combo.TCTipoContratoLaboralCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoContratoLaboral.ToUpper())) != null)
                    {
                        ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoContratoLaboralCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoContratoLaboral.ToUpper())).First();
                        if (tipo != null)
                            aux_tipoContratoLaboral = tipo.Valor;
                    }
                    if (!String.IsNullOrEmpty(aux_tipoContratoLaboral))
                        AddColumn(aux_tipoContratoLaboral); // "Tipo Contrato Laboral"
                    else
                        AddColumn(string.Empty);
                    // Same lookup against the benefit-type combo, with the same empty-cell result
                    // when there is no match.
                    var aux_tipoPrestacion = "";
                    if (Shared.Tipos.Inmuebles.Combo.TCTipoPrestacionCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoPrestacion.ToUpper())) != null)
                    {
                        ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoPrestacionCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(primer_ocupante.TipoPrestacion.ToUpper())).First();
                        if (tipo != null)
                            aux_tipoPrestacion = tipo.Valor;
                    }
                    if (!String.IsNullOrEmpty(aux_tipoPrestacion))
                        AddColumn(aux_tipoPrestacion); // "Tipo Prestacion"
                    else
                        AddColumn(string.Empty);
                    // An unset benefit end date (DateTime.MinValue) is left empty.
                    AddColumn(primer_ocupante.FechaVencimientoPrestacion != DateTime.MinValue ? primer_ocupante.FechaVencimientoPrestacion.ToShortDateString() : string.Empty); // "Fecha vencimiento prestacion"
                    // Income amounts are written only when they are above zero. Zero or a negative
                    // amount leaves the cell empty. The same rule applies to the two income fields
                    // below.
                    if (primer_ocupante.IngresosTrabajo > 0)
                        AddColumn(primer_ocupante.IngresosTrabajo); // "Ingresos por trabajo"
                    else
                        AddColumn(string.Empty);
                    if (primer_ocupante.IngresosPrestaciones > 0)
                        AddColumn(primer_ocupante.IngresosPrestaciones); // "Ingresos por prestaciones"
                    else
                        AddColumn(string.Empty);
                    if (primer_ocupante.IngresosNoDeclarados > 0)
                        AddColumn(primer_ocupante.IngresosNoDeclarados); // "Ingresos no declarados"
                    else
                        AddColumn(string.Empty);
                }
                else
                {
                    // Rellenar vacio si no hay ocupantes
                    for (int i = 0; i < 16; i++)
                    {
                        // Sixteen empty cells, one for each debtor column written in the branch
                        // above: contact type through undeclared income. Changing that branch
                        // means changing this count, or every later column shifts.
                        AddColumn(string.Empty);
                    }
                }

                // Contact and comment parameters follow the debtor columns in the header order.
                AddColumn(GetValorParametro(Row.GestionesParametro, "ServiciosSociales")); // "Va a Ser. Soc."
                AddColumn(GetValorParametro(Row.GestionesParametro, "PAH")); // "PAH"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono1")); // "Tlf 1"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono2")); // "Tlf 2"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono3")); // "Tlf 3"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Mail1")); // "Email 1"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Mail2")); // "Email 2"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones")); // "Comentario"

                // Text placed between follow-up entries when they are joined into one cell.
                var aux_seguimiento_separador = " *** ";
                // Collects this management's follow-up entries that have TipoVisibilidad 0, oldest
                // first, each as "short date: description", joined by the separator. For example,
                // two entries give "d1: A *** d2: B". No matching entries give an empty cell.
                // Unlike the parameter columns, this depends on the current management's Codigo.
                AddColumn(string.Join(aux_seguimiento_separador, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo && c.TipoVisibilidad == 0).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion))); // "Observaciones Internas"
                // Tutor, status and amount come from the management itself, so they differ between
                // the blocks of one property.
                AddColumn(gestionInformeDeudorHipotecario.Tutor); // "Tutor"
                AddColumn(GetValorParametro(Row.GestionesParametro, "SolicitudTitular")); // "Solitud Titular"
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoLlamadas")); // "Estado Llamadas"
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoDocumentacion")); // "Estado Documentación"
                AddColumn(GetValorParametro(Row.GestionesParametro, "IncidenciaExpedienteZenrazo")); // "INCIDENCIA NO-GESTIONABLE / NO OBJETIVO"
                // The management's Estado fills the "Estado Banco" column.
                AddColumn(gestionInformeDeudorHipotecario.Estado); // "Estado Banco"
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoExpedienteZenrazo")); // "Estado Expediente Zenrazo"
                // TotalIngreso of the management fills the "Precio" column.
                AddColumn(gestionInformeDeudorHipotecario.TotalIngreso); // "Coste"
                // The signing-date parameter fills the "Fecha firma Dación/Refin" header.
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirmaSolucion")); // "Precio y condiciones aceptadas" - Cambiado por Fecha firma Dación/Refin
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoExpedienteDia")); // "Estado Dia"
                AddColumn(GetValorParametro(Row.GestionesParametro, "Subtipo")); // "Subtipo"
                // Last cell of the main row. The header list ends with "Resultado Negociación", so
                // any new trailing column goes after this call and after its twin at the end of
                // the debtor loop.
                AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion")); // "Resultado negociacion"

                // Rellenar fila por cada ocupante del inmueble
                foreach (EntInmuebleDeudorModel ocupante in Row.Deudores.Where(d => d.Codigo != primer_ocupante.Codigo))
                {
                    // Extra row for each debtor whose Codigo differs from the first debtor's. For
                    // example, a property with three debtors and two matching managements gives
                    // six rows: two main rows and two extra rows under each. If another debtor
                    // shares the first debtor's Codigo, it is left out as well.
                    AddRow();

                    // The extra row repeats the main row's cell sequence. Only the debtor columns
                    // change, to this debtor's data. Both blocks must be kept in step with each
                    // other and with the header list.
                    AddColumn(Row.Inmueble.NumeroExpediente);
                    if (!String.IsNullOrEmpty(Row.Inmueble.EMD))
                        AddColumn(Row.Inmueble.EMD); // ID Bien
                    else
                        AddColumn(Row.Inmueble.CodigoActivo); // ID Bien

                    // Fecha creación gestion
                    AddColumn(gestionInformeDeudorHipotecario.FechaInicio.ToShortDateString() != DateTime.MinValue.ToShortDateString() ? gestionInformeDeudorHipotecario.FechaInicio.ToShortDateString() : string.Empty); // "Fecha inicio"
                    // Same unset-date rule as on the main row: DateTime.MinValue prints as an
                    // empty cell.
                    AddColumn(gestionInformeDeudorHipotecario.FechaFin.ToShortDateString() != DateTime.MinValue.ToShortDateString() ? gestionInformeDeudorHipotecario.FechaFin.ToShortDateString() : string.Empty); // "Fecha Fin"
                    AddColumn(string.Empty); // "Tipo Vía"
                    AddColumn(Row.Inmueble.Direccion); // "Nombre_vía"
                    AddColumn(Row.Inmueble.Portal); // "Número_portal"
                    AddColumn(Row.Inmueble.Escalera); // "Numero_escalera"
                    AddColumn(Row.Inmueble.Piso); // "Piso"
                    AddColumn(string.Empty); // "Resto_direccion"
                    AddColumn(Row.Inmueble.Municipio); // "Localidad"
                    AddColumn(Row.Inmueble.CodigoPostal); // "Codigo_Postal"
                    AddColumn(Row.Inmueble.Provincia); // "Provincia"

                    #region Fechas visitas

                    // Same three visit-date slots as on the main row. A filled row always has at
                    // least one visit here, because the Count check above guarantees the loop runs
                    // once.
                    if (Row.GestionesVisita.Count > 0)
                    {
                        var i = 0;
                        foreach (var visita in Row.GestionesVisita)
                        {
                            i++;
                            if (i == 1)
                                AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 1ª Visita"
                            if (i == 2)
                                AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 2ª Visita"
                            if (i == 3)
                            {
                                AddColumn(visita.FechaVisita.ToShortDateString());// "Fecha 3ª Visita"
                                break;
                            }
                        }
                        // Padding for one or two visits, so the creation-timestamp columns start
                        // at the same position as on the main row.
                        if (i == 1)
                        {
                            AddColumn(string.Empty);
                            AddColumn(string.Empty);
                        }
                        if (i == 2)
                        {
                            AddColumn(string.Empty);
                        }
                    }
                    else
                    {
                        // No visits: three empty date cells, as on the main row.
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    #endregion

                    #region Creación visitas

                    // Creation timestamps and total visit count, written the same way as on the
                    // main row.
                    if (Row.GestionesVisita.Count > 0)
                    {
                        var i = 0;
                        foreach (var visita in Row.GestionesVisita)
                        {
                            i++;
                            if (i == 1)
                                AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 1ª Visita"
                            if (i == 2)
                                AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 2ª Visita"
                            if (i == 3)
                            {
                                AddColumn(visita.FechaCreacion.ToString());// "Fecha Creación 3ª Visita"
                                break;
                            }
                        }
                        if (i == 0)
                        {
                            AddColumn(string.Empty);
                            AddColumn(string.Empty);
                            AddColumn(string.Empty);
                        }
                        if (i == 1)
                        {
                            AddColumn(string.Empty);
                            AddColumn(string.Empty);
                        }
                        if (i == 2)
                        {
                            AddColumn(string.Empty);
                        }
                        AddColumn(Row.GestionesVisita.Count);// "Número creadas visitas"
                    }
                    else
                    {
                        // No visits: four empty cells, covering the three timestamps and the
                        // count.
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    #endregion

                    // Parameter columns repeat the property-level values written on the main row,
                    // in the same order.
                    AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroVisitas"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "DirecciónVerificada")); // "Dirección existente"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionCorrecta")); // "Dirección correcta"
                    AddColumn(Row.Inmueble.TipoInmueble); // "Tipo inmueble"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoViviendaZenrazo")); // "Estado inmueble"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacionalZenrazo")); // "Ocupacion"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "ContratoAlquiler")); // "Cto. Alquiler"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Vecinos")); // "Vecinos"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "CCPP")); // "CCPP"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "TipoInformacionRecogida")); // "Tipo de información recogida"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "DocumentacionCompleta")); // "Documentacion Completa"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "ObservacionesDocumentacion")); // "Observaciones documentación"

                    // The counts are parsed again from the same parameters, so they come out the
                    // same as on the main row.
                    aux_parametro = GetValorParametro(Row.GestionesParametro, "NumMenores");
                    numMenores = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                    aux_parametro = GetValorParametro(Row.GestionesParametro, "NumDiscapacitados");
                    numDiscapacitados = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                    aux_parametro = GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada");
                    numOver65 = (int.TryParse(aux_parametro, out aux_int)) ? aux_int : (int?)null;

                    AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroOcupantes")); // "Numero de miembros"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Menores")); // "Menores"
                    AddColumn(numMenores.HasValue ? numMenores.ToString() : string.Empty); // "Num Menores"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Discapacitados")); // "Discapacitados"
                    AddColumn(numDiscapacitados.HasValue ? numDiscapacitados.ToString() : string.Empty); // "Num Discapacitados"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EdadAvanzada")); // "65 o más"
                    AddColumn(numOver65.HasValue ? numOver65.ToString() : string.Empty); // "Num de +65"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "ViolenciaGenero")); // "Victima violencia de genero"
                    // Each debtor's own data goes into the sixteen debtor columns. The formatting
                    // rules are those of the main row: unset dates and zero amounts become empty
                    // cells.
                    if (ocupante != null)
                    {
                        AddColumn(ocupante.TipoContacto); // "Tipo de contacto"
                        AddColumn(ocupante.Nombre); // "Nombre"
                        AddColumn(ocupante.FechaNacimiento != DateTime.MinValue ? ocupante.FechaNacimiento.ToShortDateString() : string.Empty); // "Fecha de nacimiento"
                        AddColumn(ocupante.PrimerApellido); // "Primer Apellido"
                        AddColumn(ocupante.SegundoApellido); // "Segundo Apellido"
                        AddColumn(ocupante.NumeroDocumento); // "Numero documento"
                        AddColumn(ocupante.Genero); // "Genero"
                        AddColumn(ocupante.Nacionalidad); // "Nacionalidad"
                        if (ocupante.PorcentajeDiscapacidad != 0)
                            AddColumn(ocupante.PorcentajeDiscapacidad); // "Porcentaje de discapacidad"
                        else
                            AddColumn(string.Empty);
                        var aux_tipoDiscapacidad = "";
                        // Case-insensitive combo lookup for this debtor, writing the combo's Valor
                        // or an empty cell, as on the main row.
                        if (Shared.Tipos.Inmuebles.Combo.TCTipoDiscapacidadCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoDiscapacidad.ToUpper())) != null)
                        {
                            ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoDiscapacidadCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoDiscapacidad.ToUpper())).First();
                            if (tipo != null)
                                aux_tipoDiscapacidad = tipo.Valor;
                        }
                        if (!String.IsNullOrEmpty(aux_tipoDiscapacidad))
                            AddColumn(aux_tipoDiscapacidad); // "Tipo Discapacidad"
                        else
                            AddColumn(string.Empty);
                        var aux_tipoContratoLaboral = "";
                        if (Shared.Tipos.Inmuebles.Combo.TCTipoContratoLaboralCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoContratoLaboral.ToUpper())) != null)
                        {
                            ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoContratoLaboralCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoContratoLaboral.ToUpper())).First();
                            if (tipo != null)
                                aux_tipoContratoLaboral = tipo.Valor;
                        }
                        if (!String.IsNullOrEmpty(aux_tipoContratoLaboral))
                            AddColumn(aux_tipoContratoLaboral); // "Tipo Contrato Laboral"
                        else
                            AddColumn(string.Empty);
                        var aux_tipoPrestacion = "";
                        if (Shared.Tipos.Inmuebles.Combo.TCTipoPrestacionCombo.Single.Data.FirstOrDefault(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoPrestacion.ToUpper())) != null)
                        {
                            ITipoClaveValor tipo = Shared.Tipos.Inmuebles.Combo.TCTipoPrestacionCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoPrestacion.ToUpper())).First();
                            if (tipo != null)
                                aux_tipoPrestacion = tipo.Valor;
                        }
                        if (!String.IsNullOrEmpty(aux_tipoPrestacion))
                            AddColumn(aux_tipoPrestacion); // "Tipo Prestacion"
                        else
                            AddColumn(string.Empty);
                        // An unset benefit end date is left empty. The income cells below are
                        // filled only for amounts above zero.
                        AddColumn(ocupante.FechaVencimientoPrestacion != DateTime.MinValue ? ocupante.FechaVencimientoPrestacion.ToShortDateString() : string.Empty); // "Fecha vencimiento prestacion"
                        if (ocupante.IngresosTrabajo > 0)
                            AddColumn(ocupante.IngresosTrabajo); // "Ingresos por trabajo"
                        else
                            AddColumn(string.Empty);
                        if (ocupante.IngresosPrestaciones > 0)
                            AddColumn(ocupante.IngresosPrestaciones); // "Ingresos por prestaciones"
                        else
                            AddColumn(string.Empty);
                        if (ocupante.IngresosNoDeclarados > 0)
                            AddColumn(ocupante.IngresosNoDeclarados); // "Ingresos no declarados"
                        else
                            AddColumn(string.Empty);
                    }
                    else
                    {
                        // Rellenar vacio si no hay ocupantes
                        for (int i = 0; i < 16; i++)
                        {
                            // Keeps the same sixteen-cell width as the filled branch.
                            AddColumn(string.Empty);
                        }
                    }

                    // Contact, comment and status columns follow, in the same order as on the main
                    // row.
                    AddColumn(GetValorParametro(Row.GestionesParametro, "ServiciosSociales")); // "Va a Ser. Soc."
                    AddColumn(GetValorParametro(Row.GestionesParametro, "PAH")); // "PAH"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono1")); // "Tlf 1"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono2")); // "Tlf 2"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono3")); // "Tlf 3"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Mail1")); // "Email 1"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Mail2")); // "Email 2"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones")); // "Comentario"
                    // Reassigns the same separator, so the joined text matches the main row.
                    aux_seguimiento_separador = " *** ";
                    // Same follow-up text as on the main row: entries of the current management
                    // with TipoVisibilidad 0, oldest first.
                    AddColumn(string.Join(aux_seguimiento_separador, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo && c.TipoVisibilidad == 0).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion))); // "Observaciones Internas"
                    AddColumn(gestionInformeDeudorHipotecario.Tutor); // "Tutor"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "SolicitudTitular")); // "Solitud Titular"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoLlamadas")); // "Estado Llamadas"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoDocumentacion")); // "Estado Documentación"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "IncidenciaExpedienteZenrazo")); // "INCIDENCIA NO-GESTIONABLE / NO OBJETIVO"
                    // The management's status fills "Estado Banco" and TotalIngreso fills "Precio",
                    // the same as on the main row.
                    AddColumn(gestionInformeDeudorHipotecario.Estado); // "Estado Expediente Banco"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoExpedienteZenrazo")); // "Estado Expediente Zenrazo"
                    // Same amount as the main row, so every row of a management repeats its
                    // TotalIngreso.
                    AddColumn(gestionInformeDeudorHipotecario.TotalIngreso); // "Coste"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirmaSolucion")); // "Precio y condiciones aceptadas" - Cambiado por Fecha firma Dación/Refin
                    AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoExpedienteDia")); // "Estado Dia"
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Subtipo")); // "Subtipo"
                    // Last cell of the extra row. It must stay in the same position as the last
                    // cell of the main row.
                    AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoNegociacion")); // "Resultado negociacion"
                }
            }
            #endregion
        }
    }
}
