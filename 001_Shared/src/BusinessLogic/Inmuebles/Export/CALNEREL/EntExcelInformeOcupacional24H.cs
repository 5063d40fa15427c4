/*
 * Builds an Excel export with one row per occupancy-report service of a property.
 * LoadConfiguracion tells the base exporter which origin, service group and parameter to load, and
 * that visits are needed. ExportRow then expands each property row into one sheet row per matching
 * service, newest first. GetGestiones writes the cells through the base class's AddRow/AddColumn,
 * in the same order as the CabeceraEstilo headers.
 */
using Generic.Utiles;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.CALNEREL
{
    public class EntExcelInformeOcupacional24H : ExportacionInmueblesBase
    {
        /// <summary>
        /// Service-group code used in both the configuration and ExportRow's filter; it starts at
        /// 1442, and the 1497 value takes effect only after LoadConfiguracion has run.
        /// </summary>
        public int GSP_InformeOcupacional = 1442;

        /// <summary>
        /// Picks the code for the database environment (1497 on Pre, 1442 otherwise) before
        /// building the configuration, so Gestiones_GSP and the later row filter use the same code.
        /// </summary>
        public override void LoadConfiguracion()
        {
            if (Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.Pre)
            {
                GSP_InformeOcupacional = 1497;
            }
            else
            {
                GSP_InformeOcupacional = 1442;
            }
            // Besides services, only visits and the SituacionOcupacional parameter are loaded. The
            // 13 header keys must stay in the order GetGestiones emits its values, so adding a
            // column means changing both places.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>() { TipoProcedencia.CALNERELRecuperacionPosesion },
                Gestiones_GSP = new List<int> { GSP_InformeOcupacional },
                Gestion_Parametro_Referencias = new List<string>() { "SituacionOcupacional" },

                LoadSeguimientoGestion = false,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = false,

                CabeceraEstilo = new Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>()
               {
                    { "Informe" , null },
                    { "Referencia_Banco", null },
                    { "Activo", null },
                    { "Dirección", null },
                    { "Municipio", null },
                    { "Provincia", null },
                    { "Fecha_Límite_Cliente", null },
                    { "Fecha_Límite_Gestor", null },
                    { "Fecha_Inicio", null },
                    { "Situación_Ocupacional", null },
                    { "Número_Visitas", null },
                    { "Estado", null },
                    { "Fecha_Fin", null },
               },
            };
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            List<EntGestionModel> lGestiones = new List<EntGestionModel>();
            // Services from other groups are dropped, so a property with no matching service
            // produces no sheet rows.
            lGestiones = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacional).OrderByDescending(c => c.FechaInicio).ToList();

            // A copy is taken before the loop because GetGestiones replaces Row.GestionesParametro
            // with one service's subset; filtering this copy each time keeps the second service
            // from searching only the first service's parameters.
            List<EntGestionParametroModel> listaGestionParametros = Row.GestionesParametro.ToList();

            foreach (EntGestionModel gestion in lGestiones)
            {
                GetGestiones(Row, gestion, "Informe Ocupacional", listaGestionParametros);
            }

        }

        #region Gestiones
        private void GetGestiones(EntExportacionInmuebleRowModel Row, EntGestionModel gestion, string NombreInforme, List<EntGestionParametroModel> lstgestionparametros)
        {
            // Narrows the parameters to this service so GetValorParametro reads its own
            // SituacionOcupacional value; after ExportRow, Row.GestionesParametro holds the last
            // service's subset.
            Row.GestionesParametro = lstgestionparametros.Where(c => gestion != null && c.CodigoGestion == gestion.Codigo).ToList();
            // maestros
            AddRow();
            AddColumn(NombreInforme);
            AddColumn(gestion.ReferenciaBanco);
            AddColumn(Row.Inmueble.CodigoActivo);
            AddColumn(Row.Inmueble.Direccion);
            AddColumn(Row.Inmueble.Municipio);
            AddColumn(Row.Inmueble.Provincia);
            // A date equal to DateTime.MinValue is treated as unset and gives an empty cell; the
            // other three date columns follow the same rule.
            if (gestion.FechaLimite != null && gestion.FechaLimite != DateTime.MinValue)
                AddColumn(gestion.FechaLimite.ToShortDateString());
            else
                AddColumn(string.Empty);
            if (gestion.FechaLimiteGestor != null && gestion.FechaLimiteGestor != DateTime.MinValue)
                AddColumn(gestion.FechaLimiteGestor.ToShortDateString());
            else
                AddColumn(string.Empty);
            if (gestion.FechaInicio != null && gestion.FechaInicio != DateTime.MinValue)
                AddColumn(gestion.FechaInicio.ToShortDateString());
            else
                AddColumn(string.Empty);
            AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacional"));
            // A service with no visits, or a row with no loaded visit list, gives an empty cell
            // rather than 0.
            if (Row.GestionesVisita != null && Row.GestionesVisita.Where(x => x.CodigoGestion == gestion.Codigo).Count() > 0 )
                AddColumn(Row.GestionesVisita.Where(x => x.CodigoGestion == gestion.Codigo).Count());
            else
                AddColumn(string.Empty);
            AddColumn(gestion.Estado);
            if (gestion.FechaFin != null && gestion.FechaFin != DateTime.MinValue)
                AddColumn(gestion.FechaFin.ToShortDateString());
            else
                AddColumn(string.Empty);


        }

        #endregion
    }
}
