/*
 * Exports Alnevex pre-auction cases with no negotiation, with the same flow as the post-auction
 * variant. LoadConfiguracion loads debtors, follow-ups and three parameters. ExportRow writes one
 * 13-cell row per property holding a gestion of service group GSP_SinNegociacionPreSubasta. It has
 * no SOCIEDAD column, so TUTOR is followed directly by ESTADO. Row.GestionesParametro is cut down
 * to the chosen gestion's parameters before FECHA FIRMA, TIPO PROPUESTA and ACUERDO REDACTADO are
 * read.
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
    public class EntExcelRecuperacionSinNegociacionPreSubastaAlnevex : ExportacionInmueblesBase
    {
        /// <summary>
        /// This code is compared only in ExportRow; the configuration has no Gestiones_GSP list.
        /// </summary>
        public int GSP_SinNegociacionPreSubasta = 1143; //SIN NEGOCIACION PRE-SUBASTA

        public override void LoadConfiguracion()
        {
            // The 13 header keys fix the cell order that ExportRow follows.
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
                    { "ESTADO", null }
                }
            };
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // The earliest FechaInicio wins because LastOrDefault reads the end of a descending
            // sort. With equal start dates, the stable sort leaves the gestion appearing last in
            // Row.Gestiones.
            EntGestionModel gestionSinNegociacionPreSubasta = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_SinNegociacionPreSubasta).OrderByDescending(c => c.FechaInicio).LastOrDefault();

            if (gestionSinNegociacionPreSubasta != null)
            {
                // AÑADIMOS CADA LINEA
                AddRow();

                // FILTRACION DE PARAMETROS
                Row.GestionesParametro = Row.GestionesParametro.Where(c => c.CodigoGestion == gestionSinNegociacionPreSubasta.Codigo).ToList();

                // COLUMNAS
                AddColumn(Row.Inmueble.CodigoActivo != "" ? Row.Inmueble.CodigoActivo : string.Empty);
                // Parameter values are written as returned, with no date reformatting of FECHA
                // FIRMA.
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFirma"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoPropuesta"));

                // Each debtor with a non-empty value adds it plus a space, so a single debtor
                // "ANA" gives "ANA ". The DNI and TELÉFONO cells repeat this over NumeroDocumento
                // and DatosContacto.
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

                // Location cells read the gestion's DireccionInmueble, MunicipioInmueble and
                // ProvinciaInmueble rather than Row.Inmueble.
                AddColumn(gestionSinNegociacionPreSubasta.DireccionInmueble);
                AddColumn(gestionSinNegociacionPreSubasta.MunicipioInmueble);
                AddColumn(gestionSinNegociacionPreSubasta.ProvinciaInmueble);

                string telefono = "";
                foreach (EntInmuebleDeudorModel deudor in Row.Deudores)
                    if (!string.IsNullOrEmpty(deudor.DatosContacto))
                        telefono += deudor.DatosContacto + " ";
                AddColumn(telefono);

                AddColumn(GetValorParametro(Row.GestionesParametro, "AcuerdoRedactado"));
                AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionSinNegociacionPreSubasta.Codigo && c.TipoSeguimiento == "General" && c.TipoVisibilidad == TipoVisibilidad.Todos.GetHashCode()).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                AddColumn(gestionSinNegociacionPreSubasta.Tutor);
                // ESTADO is the last cell, with no SOCIEDAD cell before it, unlike the
                // post-auction export.
                AddColumn(gestionSinNegociacionPreSubasta.Estado);
            }
        }
    }
}
