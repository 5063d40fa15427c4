/*
 * Exports "informe ocupacional" gestiones for the LanmelinRecuperacionPosesion procedencia.
 * LoadConfiguracion declares which procedencia, gestion code and parameter references to load, and
 * a 35-column header. ExportRow writes one spreadsheet row per matching gestion of a property,
 * newest first. Its cells follow the same order as the header keys. A property with no matching
 * gestion yields no row.
 */
using Generic;
using Generic.Utiles;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.Lanmelin
{
    public class EntExcelOperacionesLanmelin : ExportacionInmueblesBase
    {
        /// <summary>
        /// ExportRow keeps only gestiones whose CodigoGrupoServicioProcedencia equals this value.
        /// It is also the only entry of Gestiones_GSP.
        /// </summary>
        public int GSP_InformeOcupacional = 1543;


        /// <summary>
        /// Runs from the base constructor. Both database environments assign the same code here.
        /// </summary>
        public override void LoadConfiguracion()
        {

            if (Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.Real)
            {
                GSP_InformeOcupacional = 1543;

            }
            else
            {
                GSP_InformeOcupacional = 1543;
            }

            // The header keys, whose styles are all null, are listed in exactly the order
            // ExportRow adds cells. Reordering one side without the other shifts every later
            // column, because AddColumn names cells by position.
            this.Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<Shared.Tipos.TipoProcedencia>
                {
                    Shared.Tipos.TipoProcedencia.LanmelinRecuperacionPosesion
                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_InformeOcupacional
                },
                Gestion_Parametro_Referencias = new List<string>()
                {
                    "ReclamacionClientePorNoContacto",
                    "NivelUrgencia"
                },
                LoadSeguimientoGestion = true,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,
                CabeceraEstilo = new Dictionary<string, UtilesXls.XLSStyle>()
                {
                 {"Gestor", null },
                { "Tutor", null },
                { "Procedencia", null },
                { "Servicio", null },
                { "Estado", null },
                { "Ref Banco", null },
                { "Activo", null },
                { "OT", null },
                { "EMD", null },
                { "Dirección Inmueble", null },
                { "Municipio", null },
                { "Provincia", null },
                { "Fecha Inicio", null },
                { "Fecha Límite", null },
                { "Fecha Límite Gestor", null },
                { "Fecha Fin", null }, 
                { "Ingreso", null },
                { "Factura", null},
                { "Fecha Factura", null },
                { "Cliente", null },
                { "Facturado", null },
                { "Cobrado", null },
                { "Cerrajero", null },
                { "Contraprestaciones EV", null },
                { "Honorarios externos", null },
                { "Otros", null },
                { "Sit. Posesoria", null },
                { "Fecha Prevista Posesión", null },
                { "Sit. Jurídica", null },
                { "Tipo Inmueble", null },
                { "Imp. Deuda alquiler", null },
                { "Descripción", null },
                { "Promoción UR", null },
                { "Nivel Urgencia", null },
                { "Delegación", null },
                }
            };
        }

        /// <summary>
        /// Writes no row when the property has no gestion with the configured code. Otherwise each
        /// such gestion becomes one row of 35 cells.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            List<EntGestionModel> gestionesInformeOcupacional = new List<EntGestionModel>();

                    // Sorting by descending FechaInicio makes the most recent gestion the first
                    // row written.
                    gestionesInformeOcupacional = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional)
                                            .OrderByDescending(c => c.FechaInicio)
                                            .ToList();

            // The full parameter list is copied before the loop because Row.GestionesParametro is
            // overwritten on each pass. Without the copy, a second gestion would filter an already
            // narrowed list and find none of its own parameters.
            List<EntGestionParametroModel> parametros = Row.GestionesParametro.ToList();
            foreach (var gestionInformeOcupacional in gestionesInformeOcupacional)
            {
                // Each gestion gets a fresh dictionary, so its first cell starts again at column
                // index 0.
                AddRow();

                // Narrows Row.Deudores in place to this gestion's property, and the narrowed list
                // stays on Row after the loop.
                Row.Deudores = Row.Deudores.Where(c => c.CodigoInmueble == gestionInformeOcupacional.CodigoInmueble).ToList();
                // Keeps only this gestion's parameters, so Nivel Urgencia below reflects that
                // gestion alone.
                Row.GestionesParametro = parametros.Where(c => gestionInformeOcupacional != null && c.CodigoGestion == gestionInformeOcupacional.Codigo).ToList();

                // Each gestion-sourced cell falls back to an empty string when the gestion is
                // null, so the cell count stays at 35.
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Gestor);

                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Tutor);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Procedencia);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Servicio);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Estado);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.ReferenciaBanco);
                AddColumn(Row.Inmueble.CodigoActivo);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.OT);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.EMD);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);
                // Dates are formatted here rather than passed as DateTime. MinValue still becomes
                // an empty cell, matching what AddColumn does for raw dates.
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaInicio != DateTime.MinValue ? gestionInformeOcupacional.FechaInicio.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaLimite != DateTime.MinValue ? gestionInformeOcupacional.FechaLimite.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaLimiteGestor != DateTime.MinValue ? gestionInformeOcupacional.FechaLimiteGestor.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFin != DateTime.MinValue ? gestionInformeOcupacional.FechaFin.ToShortDateString() : string.Empty);
                // Numeric amounts are written as ToString text, so their format follows the
                // current culture.
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.TotalIngreso.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.Factura.ToString());
                AddColumn(gestionInformeOcupacional != null && gestionInformeOcupacional.FechaFactura != DateTime.MinValue ? gestionInformeOcupacional.FechaFactura.ToShortDateString() : string.Empty);
                AddColumn(gestionInformeOcupacional == null ? "" : gestionInformeOcupacional.Cliente);
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.ValorFacturado.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.Cobrado.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.Cerrajero.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.ContraprestacionesEV.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.HonorariosExternos.ToString());
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.Otros.ToString());
                AddColumn(Row.Inmueble.SituacionPosesoria);
                // The "Fecha Prevista Posesión" column comes from the property's
                // FechaSeñaladaPosesion, and MinValue leaves it empty.
                AddColumn(Row.Inmueble.FechaSeñaladaPosesion != DateTime.MinValue ? Row.Inmueble.FechaSeñaladaPosesion.ToShortDateString() : string.Empty);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(Row.Inmueble.TipoInmueble);
                // No field of the model holds the rent debt; the empty cell keeps the columns in place.
                AddColumn(string.Empty);
                AddColumn(Row.Inmueble.Descripcion);
                AddColumn(Row.Inmueble.Promocion);
                // Gives "" when this gestion has no NivelUrgencia parameter.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NivelUrgencia"));
                // Delegacion fills the 35th and last column, matching the final header key.
                AddColumn(gestionInformeOcupacional == null ? string.Empty : gestionInformeOcupacional.Delegacion.ToString());
            }
        }
    }
}
