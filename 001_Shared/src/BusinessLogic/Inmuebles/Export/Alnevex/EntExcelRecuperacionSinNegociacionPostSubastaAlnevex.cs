/*
 * Exports Alnevex post-auction cases with no negotiation. LoadConfiguracion asks for debtors,
 * follow-ups and three gestion parameters and sets 14 headers. ExportRow writes one row per
 * property that has a gestion of service group GSP_SinNegociacionPostSubasta. Debtor names,
 * document numbers and contacts are gathered from all debtors, while the address, tutor, company
 * and status come from the chosen gestion rather than the property record. ExportRow replaces
 * Row.GestionesParametro with that gestion's parameters before reading them.
 */
using Generic;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.Alnevex
{
    public class EntExcelRecuperacionSinNegociacionPostSubastaAlnevex : ExportacionInmueblesBase
    {
        /// <summary>
        /// This code is matched only in ExportRow, since the configuration sets no Gestiones_GSP
        /// filter.
        /// </summary>
        public int GSP_SinNegociacionPostSubasta = 1142; //SIN NEGOCIACION POST-SUBASTA

        public override void LoadConfiguracion()
        {
            // Gestion_Parametro_Referencias lists exactly the three names ExportRow reads with
            // GetValorParametro. LoadSeguimientoGestion supplies the follow-ups behind
            // OBSERVACIONES.
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                // --Filtros
                Procedencias = new System.Collections.Generic.List<TipoProcedencia>
                {
                    TipoProcedencia.AlnevexRecuperacionPosesion
                },

                LoadDeudoresInmueble = true,

                LoadSeguimientoGestion = true,

                Gestion_Parametro_Referencias = new System.Collections.Generic.List<string>
                {
                    "FechaFirma",
                    "AcuerdoRedactado",
                    "TipoPropuesta"
                },

                // --Estilos
                CabeceraEstilo = new System.Collections.Generic.Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>
                {
                    { "UF", null },
                    { "FECHA FIRMA", null },
                    { "TIPO PROPUESTA", null },
                    { "PRESTARIO", null },
                    { "DNI", null },
                    { "DIRECCIÓN", null },
                    { "POBLACIÓN", null },
                    { "PROVINCIA", null },
                    { "TELÉFONO", null },
                    { "ACUERDO REDACTADO", null },
                    { "OBSERVACIONES", Generic.Utiles.UtilesXls.XLSStyle.DefaultNoAjustarTexto },
                    { "TUTOR", null },
                    { "SOCIEDAD", null },
                    { "ESTADO", null }
                }
            };
        }

        /// <summary>
        /// Column order must follow CabeceraEstilo: one row of 14 cells per property.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // Picks the gestion with the earliest FechaInicio, because LastOrDefault takes the
            // tail of a descending order. With no match, no row is written.
            EntGestionModel gestionSinNegociacionPostSubasta = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_SinNegociacionPostSubasta).OrderByDescending(c => c.FechaInicio).LastOrDefault();

            if (gestionSinNegociacionPostSubasta != null)
            {
                // AÑADIMOS CADA LINEA
                AddRow();

                // FILTRACION DE PARAMETROS
                Row.GestionesParametro = Row.GestionesParametro.Where(c => c.CodigoGestion == gestionSinNegociacionPostSubasta.Codigo).ToList();

                // COLUMNAS
                AddColumn(Row.Inmueble.CodigoActivo != "" ? Row.Inmueble.CodigoActivo : string.Empty);
                // FECHA FIRMA is written as the parameter value stands, without the date parsing
                // that the post-auction occupancy report applies.
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirma"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoPropuesta"));

                // Names of all debtors with a non-empty Nombre are joined, each followed by a
                // space, so "ANA" and "LUIS" give "ANA LUIS " with a trailing space. No debtors
                // give an empty cell. DNI and TELÉFONO below are built the same way from
                // NumeroDocumento and DatosContacto.
                string nombres = "";
                foreach (EntInmuebleDeudorModel deudor in Row.Deudores)
                    if (!string.IsNullOrEmpty(deudor.Nombre))
                        nombres += deudor.Nombre + " ";
                AddColumn(nombres);

                string documento = "";
                foreach (EntInmuebleDeudorModel deudor in Row.Deudores)
                    if (!string.IsNullOrEmpty(deudor.NumeroDocumento))
                        documento += deudor.NumeroDocumento + " ";
                AddColumn(documento);

                // Address cells come from the gestion's own copy of the property location, not
                // from Row.Inmueble.
                AddColumn(gestionSinNegociacionPostSubasta.DireccionInmueble);
                AddColumn(gestionSinNegociacionPostSubasta.MunicipioInmueble);
                AddColumn(gestionSinNegociacionPostSubasta.ProvinciaInmueble);

                string telefono = "";
                foreach (EntInmuebleDeudorModel deudor in Row.Deudores)
                    if (!string.IsNullOrEmpty(deudor.DatosContacto))
                        telefono += deudor.DatosContacto + " ";
                AddColumn(telefono);

                AddColumn(GetValorParametro(Row.GestionesParametro, "AcuerdoRedactado"));
                AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionSinNegociacionPostSubasta.Codigo && c.TipoSeguimiento == "General" && c.TipoVisibilidad == TipoVisibilidad.Todos.GetHashCode()).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                AddColumn(gestionSinNegociacionPostSubasta.Tutor);
                // SOCIEDAD is the gestion's Cliente; of the two no-negotiation exports, only this
                // post-auction one has the column.
                AddColumn(gestionSinNegociacionPostSubasta.Cliente);
                AddColumn(gestionSinNegociacionPostSubasta.Estado);
            }
        }
    }
}
