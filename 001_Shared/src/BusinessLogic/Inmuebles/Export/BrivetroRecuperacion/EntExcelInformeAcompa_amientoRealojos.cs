/*
 * Writes one spreadsheet row for each gestion of a property that belongs to the accompaniment
 * service group. LoadConfiguracion tells the shared export base which procedencia, service-group
 * code and gestion parameters to use, asks for follow-up records and sets 36 column headers.
 * ExportRow then reads the gestiones, parameters and follow-ups carried on each property row. For
 * every matching gestion it narrows the parameter list to that gestion and writes 36 cells through
 * AddRow and AddColumn, in the same order as the headers. Along the way it formats dates, joins
 * follow-up notes by type and computes three day-count SLA columns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Generic.Enumerados;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using Generic;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    /// <summary>
    /// Clase para gestionar la exportación a Excel de la plantilla Informe Acompañamiento Realojos
    /// </summary>
    public class EntExcelInformeAcompañamientoRealojos : ExportacionInmueblesBase
    {
        #region Constructor

            /// <summary>
            /// Service-group code that links the two methods. LoadConfiguracion puts it in
            /// Gestiones_GSP, and ExportRow keeps only gestiones whose
            /// CodigoGrupoServicioProcedencia equals it, so changing it changes both which
            /// gestiones are requested and which ones become rows.
            /// </summary>
            public int GSP_AcompañamientoRealojos = 1298;
        #endregion

        #region Métodos

            /// <summary>
            /// Método para cargar la configuración de exportación con la que trabajará la clase
            /// </summary>
            public override void LoadConfiguracion()
            {
                // Gestion_Parametro_Referencias names every parameter that ExportRow reads through
                // GetValorParametro, so a new parameter column needs its name added here as well.
                // CabeceraEstilo holds one header for each cell ExportRow writes, in the same
                // order, all with a null style.
                this.Configuracion = new EntExportacionInmueblesConfigModel()
                {
                    Procedencias = new List<TipoProcedencia>() { TipoProcedencia.MileroMediacion },
                    Gestiones_GSP = new List<int>() { GSP_AcompañamientoRealojos },
                    Gestion_Parametro_Referencias = new List<string>()
                    {
                        "MotivoRealojo", "MAcroOrigen", "LocalidadOrigen", "RentaMaxima", "Telefono", "Seguridad", "NombreMediador",
                        "Industrial",
                        "FechaContactoUtil", "FechaHoraPrevistaVisita", "FechaVisitaRealizada", "ResultadoVisita", "FechaComunicacionResultado", "MotivoRechazo", "MotivoCierreAcompañamiento",
                        "FechaCierre", "NumeroFicha", "TipoCaptacion", "NumeroVisita"
                    },
                    LoadSeguimientoGestion = true,
                    CabeceraEstilo = new Dictionary<string, XLSStyle>()
                {
                    { "Número de entrada", null},
                    { "Número de visita", null},
                    { "Origen expediente", null},
                    { "Núm Expediente", null},
                    { "Motivo realojo", null},
                    { "Oficina", null},
                    { "macro de origen", null},
                    { "Localidad", null},
                    { "macro destino", null},
                    { "Dirección", null},
                    { "Municipio", null},
                    { "Provincia", null},
                    { "Valor de Tasación", null},
                    { "Fecha Tasación", null},
                    { "Renta Máxima", null},
                    { "Observaciones", null},
                    { "Teléfono", null},
                    { "Seguridad", null},
                    { "Fecha solicitud", null},
                    { "Incidencia", null},
                    { "Mediador asignado", null},
                    { "Industrial", null},
                    { "Fecha contacto útil", null},
                    { "Fecha programada inicalmente", null},
                    { "Hora", null},
                    { "Fecha visita realizada", null},
                    { "Resultado visita (Acepta/No acepta)", null},
                    { "Fecha comunicación resultado", null},
                    { "Motivo", null},
                    { "Observaciones DC", null},
                    { "Llamada a la oficina", null},
                    { "SLA CONTACTO UTIL (10 días, 5 llamadas)", null},
                    { "SLA VISITA (10 dias)", null},
                    { "SLA RESPUESTA (3 dias)", null},
                    { "Fecha cierre", null},
                    { "Motivo cierre", null},

                }
                };
            }

            /// <summary>
            /// Método para exportar la fila que recibe como parámetro
            /// </summary>
            /// <param name="Row">Exportación por inmueble</param>
            public override void ExportRow(EntExportacionInmuebleRowModel Row)
            {
                // A null description is treated as empty before splitting.
                string[] Observaciones = (Row.Inmueble.Descripcion ?? string.Empty).Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                List<EntGestionModel> gestionAcompañamientoRealojos = new List<EntGestionModel>();
                // Sorting by ascending Codigo sets the order of the output rows. A property with
                // no gestion in this group produces no rows at all.
                gestionAcompañamientoRealojos = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_AcompañamientoRealojos).OrderBy(c => c.Codigo).ToList();

                DateTime ultModFecha;
                // Snapshot of the full parameter list, taken before the loop overwrites
                // Row.GestionesParametro. Without it, the second gestion would be filtered out of
                // the first gestion's subset and would find nothing.
                var GestionesParametro = Row.GestionesParametro.ToList();



                //Por cada gestion del listado nos creamos un registro en el excel.
                foreach (var item in gestionAcompañamientoRealojos)
                {
                    AddRow();
                    // From here on, Row.GestionesParametro holds only this gestion's parameters,
                    // so every GetValorParametro call below reads the current gestion's values and
                    // not those of a sibling gestion on the same property.
                    Row.GestionesParametro = GestionesParametro.Where(c=> item != null && c.CodigoGestion == item.Codigo).ToList();

                    AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroFicha"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroVisita"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "TipoCaptacion"));
                    // Property fields such as expediente, oficina, address and appraisal are mixed
                    // in with gestion parameters, so these values repeat on every row of the same
                    // property.
                    AddColumn(Row.Inmueble.NumeroExpediente);

                    AddColumn(GetValorParametro(Row.GestionesParametro, "MotivoRealojo"));
                    AddColumn(Row.Inmueble.Oficina);

                    AddColumn(GetValorParametro(Row.GestionesParametro, "MAcroOrigen"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "LocalidadOrigen"));
                    AddColumn(Row.Inmueble.EMD);
                    AddColumn(Row.Inmueble.Direccion);
                    AddColumn(Row.Inmueble.Municipio);
                    AddColumn(Row.Inmueble.Provincia);
                    AddColumn(Row.Inmueble.ImporteTasacion);
                    AddColumn(Row.Inmueble.FechaTasacion);
                    AddColumn(GetValorParametro(Row.GestionesParametro, "RentaMaxima"));
                    if (item != null)
                    {
                        // Observaciones column: descriptions of this gestion's follow-ups of type
                        // "Observaciones banco", oldest first, one per line. The cell is an empty
                        // string when there are none.
                        AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == item.Codigo && c.TipoSeguimiento == "Observaciones banco").OrderBy(c => c.Fecha).Select(c => c.Descripcion)));
                    }
                    else
                        AddColumn(string.Empty);
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Seguridad"));
                    // DateTime.MinValue stands for an unset start date and gives an empty cell
                    // instead of a year-one date.
                    AddColumn(item != null && item.FechaInicio != DateTime.MinValue ? item.FechaInicio.ToShortDateString() : string.Empty);

                    if (item != null)
                    {
                        // Incidencia column: each "Incidencias" follow-up becomes "short date:
                        // description", sorted by date and joined with line breaks.
                        AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == item.Codigo && c.TipoSeguimiento == "Incidencias").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                    }
                    else
                        AddColumn(string.Empty);

                    AddColumn(GetValorParametro(Row.GestionesParametro, "NombreMediador"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Industrial"));
                    // Parameters arrive as text. Any value that DateTime.TryParse rejects under
                    // the current culture leaves the cell empty instead of writing the raw text.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaContactoUtil"), out ultModFecha))
                        AddColumn(ultModFecha.ToShortDateString());
                    else
                        AddColumn(string.Empty);
                    // One parameter fills two headers, the scheduled date and "Hora". The else
                    // branch still writes two empty cells so that later columns keep their
                    // positions.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaHoraPrevistaVisita"), out ultModFecha))
                    {
                        AddColumn(ultModFecha.ToShortDateString());
                        AddColumn(ultModFecha.ToShortTimeString());
                    }
                    else
                    {
                        AddColumn(string.Empty);
                        AddColumn(string.Empty);
                    }
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaVisitaRealizada"), out ultModFecha))
                        AddColumn(ultModFecha.ToShortDateString());
                    else
                        AddColumn(string.Empty);


                    AddColumn(GetValorParametro(Row.GestionesParametro, "ResultadoVisita"));
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaComunicacionResultado"), out ultModFecha))
                        AddColumn(ultModFecha.ToShortDateString());
                    else
                        AddColumn(string.Empty);
                    AddColumn(GetValorParametro(Row.GestionesParametro, "MotivoRechazo"));
                    if (item != null)
                    {
                        // The Observaciones DC and Llamada a la oficina cells repeat the follow-up
                        // pattern used above, each filtered by its own TipoSeguimiento. Only
                        // Observaciones DC prefixes each entry with its date.
                        AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == item.Codigo && c.TipoSeguimiento == "Observaciones DC").OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                    }
                    else
                        AddColumn(string.Empty);
                    if (item != null)
                    {
                        AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == item.Codigo && c.TipoSeguimiento == "Llamada oficina").OrderBy(c => c.Fecha).Select(c => c.Descripcion)));
                    }
                    else
                        AddColumn(string.Empty);

                    // First SLA: days from gestion start to the useful-contact date, using only
                    // the date part. For example, a start on day 3 and a contact on day 13 of the
                    // same month writes the number 10. An unparseable contact date or an unset
                    // start writes PENDIENTE.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaContactoUtil"), out ultModFecha) && item != null && item.FechaInicio != DateTime.MinValue)
                        AddColumn((ultModFecha.Date - item.FechaInicio.Date).TotalDays);
                    else
                        AddColumn("PENDIENTE");


                    DateTime fecha;
                    // Second SLA: days from useful contact to the scheduled visit. The third SLA,
                    // below, counts days from the completed visit to the communication of the
                    // result. If either date fails to parse, the cell is PENDIENTE, and a later
                    // date falling before an earlier one gives a negative count.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaHoraPrevistaVisita"), out ultModFecha) && DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaContactoUtil"), out fecha))
                        AddColumn((ultModFecha.Date - fecha.Date).TotalDays);
                    else
                        AddColumn("PENDIENTE");
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaComunicacionResultado"), out ultModFecha) && DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaVisitaRealizada"), out fecha))
                        AddColumn((ultModFecha.Date - fecha.Date).TotalDays);
                    else
                        AddColumn("PENDIENTE");

                    // Closing date and closing reason are the last two of the 36 cells and match
                    // the final two headers.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaCierre"), out ultModFecha))
                        AddColumn(ultModFecha.ToShortDateString());
                    else
                        AddColumn(string.Empty);

                    AddColumn(GetValorParametro(Row.GestionesParametro, "MotivoCierreAcompañamiento"));

            }
        }
        #endregion
    }
}
