/*
 * Writes one spreadsheet row for each gestion of a property in the occupancy-visit service group:
 * 13 cells that follow the 13 headers set in LoadConfiguracion. LoadConfiguracion has to run
 * first, because it chooses the service-group code from the database environment and ExportRow
 * filters gestiones by that same field. Each row combines gestion parameters, property fields, two
 * fixed texts and the gestion's visits flattened into a single comment cell.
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
    /// Clase para gestionar la exportación a Excel de la plantilla Informe Visita Ocupacional
    /// </summary>
    public class EntExcelInformeVisitaOcupacional : ExportacionInmueblesBase
    {
        #region Constructor

            /// <summary>
            /// Default code. LoadConfiguracion overwrites it with 1503 in production and 1444 in
            /// any other environment, so until that method runs, ExportRow filters with 1503.
            /// </summary>
            public int GSP_VisitaOcupacional = 1503;

        #endregion

        #region Métodos

            /// <summary>
            /// Método para cargar la configuración de exportación con la que trabajará la clase
            /// </summary>
            public override void LoadConfiguracion()
            {
                if ((Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.Produccion))
                {
                    GSP_VisitaOcupacional = 1503;
                }
                else
                {
                    GSP_VisitaOcupacional = 1444;
                }
                // Gestiones_GSP takes the environment-specific code chosen just above, so the
                // gestiones requested match the ones ExportRow filters later.
                this.Configuracion = new EntExportacionInmueblesConfigModel()
                {
                    Procedencias = new List<TipoProcedencia>() { TipoProcedencia.MileroMediacion },
                    Gestiones_GSP = new List<int>() { GSP_VisitaOcupacional },
                    Gestion_Parametro_Referencias = new List<string>()
                    {
                        "IdOcupacion", "EMD", "TipologiaOcupante", "CCAA", "SituacionInmueble", "Solucion", "FechaUltimoContacto",  "Medio", "Recuperada", "SituacionActualizada"
                    },
                    LoadVisitasGestion = true,
                    CabeceraEstilo = new Dictionary<string, XLSStyle>()
                {
                    { "Id Ocupación", null},
                    { "EMD", null},
                    { "Proveedor", null},
                    { "% Propiedad WELTANIX", null},
                    { "CCAA", null},

                    { "Tipología del Ocupante", null},
                    { "Situación del Inmueble", null},
                    { "Solución", null},
                    { "Fecha Último Contacto", null},
                    { "Medio", null},
                    { "Situación Actualizada", null},
                    { "Recuperada", null},
                    { "Comentarios", null},
                }
                };
            }

            /// <summary>
            /// Método para exportar la fila que recibe como parámetro
            /// </summary>
            /// <param name="Row">Exportación por inmueble</param>
            public override void ExportRow(EntExportacionInmuebleRowModel Row)
            {
                List<EntGestionModel> gestionVisitasCivil = new List<EntGestionModel>();
                // Rows come out in ascending gestion Codigo, and a property with no matching
                // gestion gets no row.
                gestionVisitasCivil = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_VisitaOcupacional).OrderBy(c => c.Codigo).ToList();

                DateTime aux;
                // Both lists are captured before the loop because the loop reassigns
                // Row.GestionesParametro and Row.GestionesVisita for each gestion. Filtering from
                // these captured values means each gestion's subset is taken from the full data,
                // not from the previous gestion's subset.
                var GestionesParametro = Row.GestionesParametro.ToList();
                var GestionesVisita = Row.GestionesVisita;



                //Por cada gestion del listado nos creamos un registro en el excel.
                foreach (var item in gestionVisitasCivil)
                {
                    AddRow();
                    Row.GestionesParametro = GestionesParametro.Where(c=>item!=null && c.CodigoGestion == item.Codigo).ToList();
                    Row.GestionesVisita = GestionesVisita.Where(c => c.CodigoGestion == item.Codigo).ToList();

                    AddColumn(GetValorParametro(Row.GestionesParametro, "IdOcupacion"));
                    AddColumn(Row.Inmueble.EMD);
                    // The Proveedor and % Propiedad columns hold fixed text, identical on every
                    // row.
                    AddColumn("DIAGONAL");
                    AddColumn("Pleno dominio (100%)");
                    AddColumn(Row.Inmueble.ComunidadAutonoma);
                    AddColumn(GetValorParametro(Row.GestionesParametro, "TipologiaOcupante"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionInmueble"));
                    AddColumn(GetValorParametro(Row.GestionesParametro, "Solucion"));
                    // The last-contact date is reduced to its short date form; text that does not
                    // parse as a date gives an empty cell.
                    if (DateTime.TryParse(GetValorParametro(Row.GestionesParametro, "FechaUltimoContacto"), out aux))
                    {
                        AddColumn(aux.ToShortDateString());
                    }
                    else
                    {
                        AddColumn(string.Empty);
                    }
                    AddColumn( GetValorParametro(Row.GestionesParametro, "Medio"));
                    AddColumn( GetValorParametro(Row.GestionesParametro, "SituacionActualizada"));
                    AddColumn( GetValorParametro(Row.GestionesParametro, "Recuperada"));

                    // Comentarios cell: each visit of this gestion adds its short visit date, " -
                    // " and its observations, appended in list order with no separator between
                    // visits. No visits leave the cell empty.
                    string Visitas = "";
                    if (Row.GestionesVisita != null && Row.GestionesVisita.Count() > 0) {
                        foreach (EntGestionVisitaModel c in Row.GestionesVisita)
                        {
                            Visitas += c.FechaVisita.ToShortDateString() + " - " + c.Observaciones;
                        }
                    }
                    AddColumn(Visitas);

            }
        }
        #endregion
    }
}
