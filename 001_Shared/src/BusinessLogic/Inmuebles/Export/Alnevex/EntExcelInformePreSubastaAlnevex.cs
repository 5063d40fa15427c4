/*
 * Produces the Alnevex pre-auction report. LoadConfiguracion limits loading to the
 * AlnevexRecuperacionPosesion procedencia with debtors and declares 17 headers. ExportRow writes a
 * row for a property only when it has a gestion of service group GSP_InformeFichaPreSubasta. Most
 * cells come from the property record; the bank reference, send date and status come from that
 * gestion. No parameters or follow-ups are requested, and ExportRow reads none.
 */
using Generic;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.Alnevex
{
    public class EntExcelInformePreSubastaAlnevex : ExportacionInmueblesBase
    {
        /// <summary>
        /// Identifies the pre-auction report gestion. It is not added to a Gestiones_GSP filter, so
        /// selection happens only in ExportRow.
        /// </summary>
        public const int GSP_InformeFichaPreSubasta = 731;

        public override void LoadConfiguracion()
        {
            // ExportRow writes its cells in the order of these header keys, so adding a column
            // means changing both places.
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                // --Filtros
                Procedencias = new System.Collections.Generic.List<TipoProcedencia>
                {
                    TipoProcedencia.AlnevexRecuperacionPosesion
                },

                LoadDeudoresInmueble = true,

                // --Estilos
                CabeceraEstilo = new System.Collections.Generic.Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>
                {
                    { "Fecha asignación", null },
                    { "CCC Acumulados", null },
                    { "Código único Hercules", null },
                    { "Id Prinex", null },

                    { "Población contrastada", null },
                    { "Dirección contrastada", null },
                    { "Registro de la propiedad", null },
                    { "Finca registral", null },
                    { "# Libro", null },
                    { "# Tomo", null },
                    { "# Folio", null },
                    { "Titular", null },
                    { "Juzgado", null },
                    { "CCAA", null },
                    { "Gestor nuevo informe", null },
                    { "FECHA ENVIO", null },
                    { "ESTADO", null }
                }
            };
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // Descending by FechaInicio then LastOrDefault takes the gestion with the earliest
            // start date, or null when none matches.
            EntGestionModel gestionInformePreSubasta = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeFichaPreSubasta).OrderByDescending(c => c.FechaInicio).LastOrDefault();

            if (gestionInformePreSubasta != null)
            {
                // AÑADIMOS CADA LINEA
                AddRow();

                // Fecha asignación is the property's FechaAlta; DateTime.MinValue counts as no
                // date and leaves the cell empty.
                AddColumn(Row.Inmueble.FechaAlta != System.DateTime.MinValue ? Row.Inmueble.FechaAlta.ToShortDateString() : string.Empty);

                if (gestionInformePreSubasta != null)
                {
                    // For CCC Acumulados, a ReferenciaBanco holding "/" yields its last segment
                    // trimmed, so "X/ 123 " gives "123". Without a slash, the whole reference is
                    // written only when NumeroExpediente prints as empty; otherwise the cell stays
                    // blank.
                    if (gestionInformePreSubasta.ReferenciaBanco.Contains("/"))
                        AddColumn(gestionInformePreSubasta.ReferenciaBanco.Split('/').LastOrDefault().Trim());
                    else
                    {
                        if (Row.Inmueble.NumeroExpediente.ToString().Length == 0)
                            AddColumn(gestionInformePreSubasta.ReferenciaBanco);
                        else
                            AddColumn(string.Empty);
                    }
                }

                AddColumn(Row.Inmueble.NumeroExpediente);

                AddColumn(Row.Inmueble.CodigoActivo);

                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Direccion);

                // The registry name gets its number appended when NumRegistro is positive:
                // Registro "Madrid" with NumRegistro 3 gives "Madrid Nº 3". Otherwise only the
                // name is written.
                AddColumn(Row.Inmueble.NumRegistro > 0 ? string.Format("{0} Nº {1}", Row.Inmueble.Registro, Row.Inmueble.NumRegistro.ToString()) : Row.Inmueble.Registro);

                AddColumn(Row.Inmueble.FincaRegistral);
                AddColumn(Row.Inmueble.Libro);
                AddColumn(Row.Inmueble.Tomo);
                AddColumn(Row.Inmueble.Folio);
                // Titular is the first debtor, or an empty cell when no debtors were loaded.
                EntInmuebleDeudorModel titular = Row.Deudores.FirstOrDefault();
                if (titular != null)
                    AddColumn(titular.Nombre);
                else
                    AddColumn("");

                AddColumn(Row.Inmueble.Juzgado);
                AddColumn(Row.Inmueble.ComunidadAutonoma);

                // Gestor nuevo informe is the same fixed literal on every row.
                AddColumn("GESTORA ALFA");
                // FECHA ENVIO is the gestion's FechaFin as a short date, empty when it is
                // DateTime.MinValue.
                AddColumn(gestionInformePreSubasta != null && gestionInformePreSubasta.FechaFin != System.DateTime.MinValue ? gestionInformePreSubasta.FechaFin.ToShortDateString() : string.Empty);
                AddColumn(gestionInformePreSubasta != null ? gestionInformePreSubasta.Estado : string.Empty);
            }
        }
    }
}
