/*
 * Builds the Alnevex post-auction occupancy report as spreadsheet rows. LoadConfiguracion tells
 * the base export which properties, gestiones, parameters and follow-ups to load and declares the
 * 17 column headers. ExportRow then receives one property's data and writes at most one row. A row
 * is written only when the property has a gestion of the occupancy-report service group; the
 * possession-recovery gestion of the same property is optional and only feeds the parameter,
 * status, amount and observations cells. ExportRow narrows Row.GestionesParametro in place before
 * reading values, so the row object is changed by the export.
 */
using Generic;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.Alnevex
{
    public class EntExcelInformePostSubastaAlnevex : ExportacionInmueblesBase
    {
        /// <summary>
        /// These codes are matched against CodigoGrupoServicioProcedencia in ExportRow and are also
        /// copied into Gestiones_GSP when the configuration is built, so both uses read the same
        /// values.
        /// </summary>
        public int GSP_InformeOcupacionalPostSubasta = 817; //GSP ALNEVEX-Informe Ocupacional PostSubasta
        public int GSP_RecuperacionPosesionPostSubasta = 818; //GSP ALNEVEX-Recuperación Posesión PostSubasta

        public override void LoadConfiguracion()
        {
            // In the Explotacion database environment both codes are assigned here explicitly;
            // elsewhere the field initializers stand. This runs before the configuration object
            // below reads the fields into Gestiones_GSP.
            if (Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.Explotacion)
            {
                GSP_InformeOcupacionalPostSubasta = 817; //GSP ALNEVEX-Informe Ocupacional PostSubasta
                GSP_RecuperacionPosesionPostSubasta = 818; //GSP ALNEVEX-Recuperación Posesión PostSubasta
            }

            // Procedencias and Gestiones_GSP restrict what is loaded, and
            // Gestion_Parametro_Referencias lists the parameters later read with
            // GetValorParametro. LoadSeguimientoGestion feeds the OBSERVACIONES cell and
            // LoadDeudoresInmueble the defendant name. ExportRow writes its cells in the same
            // order as these header keys, and only OBSERVACIONES gets a non-wrapping style.
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                // --Filtros
                Procedencias = new System.Collections.Generic.List<TipoProcedencia>
                {
                    TipoProcedencia.AlnevexRecuperacionPosesion
                },
                Gestiones_GSP = new List<Int32>
                {
                    GSP_InformeOcupacionalPostSubasta,
                    GSP_RecuperacionPosesionPostSubasta
                },

                Gestion_Parametro_Referencias = new System.Collections.Generic.List<string>
                {
                    "EstadoPostSubasta",
                    "TipoOcupante",
                    "1peticion",
                    "2peticion",
                    "FechaFirma",
                    "CCC"
                },
                LoadSeguimientoGestion = true,
                LoadDeudoresInmueble = true,

                // --Estilos
                CabeceraEstilo = new System.Collections.Generic.Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>
                {
                    { "Asignación", null },
                    { "Estado", null },
                    { "Id Prinex (6 últimos dígitos)", null },
                    { "Id Hercules", null },
                    { "CCC", null },
                    { "Nombre demandado", null },
                    { "Dirección", null },
                    { "Población", null },
                    { "Provincia", null },
                    { "Sociedad", null },
                    { "Tipo ocupante", null },
                    { "Primera petición", null },
                    { "Segunda petición", null },
                    { "ESTADO", null },
                    { "CANTIDAD", null },
                    { "FECHA FIRMA", null },
                    { "OBSERVACIONES", Generic.Utiles.UtilesXls.XLSStyle.DefaultNoAjustarTexto }
                }
            };
        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // Descending by FechaInicio and then LastOrDefault yields the gestion with the
            // earliest start: March and January starts sort March, January, so the January one is
            // taken. Among equal dates the stable sort leaves the one appearing last in
            // Row.Gestiones. The result is null when nothing matches.
            EntGestionModel gestionInformeOcupacionalPostSubasta = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeOcupacionalPostSubasta).OrderByDescending(c => c.FechaInicio).LastOrDefault();
            EntGestionModel gestionRecuperacionPosesionPostSubasta = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_RecuperacionPosesionPostSubasta).OrderByDescending(c => c.FechaInicio).LastOrDefault();

            // Without an occupancy-report gestion nothing is written for this property, even when
            // a possession-recovery gestion exists.
            if (gestionInformeOcupacionalPostSubasta != null)
            {
                // AÑADIMOS CADA LINEA
                AddRow();

                // FILTRACION DE PARAMETROS
                Row.GestionesParametro = Row.GestionesParametro.Where(c => (gestionInformeOcupacionalPostSubasta != null && c.CodigoGestion == gestionInformeOcupacionalPostSubasta.Codigo)
                                                                   || (gestionRecuperacionPosesionPostSubasta != null && c.CodigoGestion == gestionRecuperacionPosesionPostSubasta.Codigo)).ToList();

                // COLUMNAS
                AddColumn(Row.Inmueble.Remesa);
                // Row.GestionesParametro now holds only parameters of the two selected gestiones,
                // so these lookups see no values from other gestiones of the property. Asignación
                // takes Remesa and Estado takes the EstadoPostSubasta parameter.
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoPostSubasta"));
                AddColumn(Row.Inmueble.CodigoActivo);
                AddColumn(Row.Inmueble.NumeroExpediente);

                AddColumn(GetValorParametro(Row.GestionesParametro, "CCC"));

                // The first debtor in Row.Deudores is the defendant; the cell is empty when the
                // property has none.
                EntInmuebleDeudorModel titular = Row.Deudores.FirstOrDefault();
                AddColumn(titular != null ? titular.Nombre : string.Empty);

                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);

                // The Sociedad cell is the Cliente of the occupancy-report gestion.
                AddColumn(gestionInformeOcupacionalPostSubasta != null ? gestionInformeOcupacionalPostSubasta.Cliente : string.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "1peticion"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "2peticion"));
                // ESTADO and CANTIDAD come from the possession-recovery gestion and stay empty
                // when it is absent. A ContraprestacionesEV of zero or less also leaves CANTIDAD
                // empty instead of writing 0.
                AddColumn(gestionRecuperacionPosesionPostSubasta != null ? gestionRecuperacionPosesionPostSubasta.Estado : string.Empty);
                AddColumn(gestionRecuperacionPosesionPostSubasta != null && gestionRecuperacionPosesionPostSubasta.ContraprestacionesEV > 0 ? gestionRecuperacionPosesionPostSubasta.ContraprestacionesEV.ToString() : string.Empty);

                // FECHA FIRMA CONTROLA FECHA
                string fechaFirma = GetValorParametro(Row.GestionesParametro, "FechaFirma");
                // FechaFirma is reparsed with the current culture. An unparsable value or
                // DateTime.MinValue gives an empty cell; otherwise only the short date is written,
                // dropping any time part.
                DateTime fechaFirmaValor;
                if (DateTime.TryParse(fechaFirma, out fechaFirmaValor) && fechaFirmaValor != DateTime.MinValue) AddColumn(fechaFirmaValor.ToShortDateString());
                else AddColumn(string.Empty);

                // OBSERVACIONES lists the possession-recovery follow-ups oldest first, one per
                // line as "short date: description". Follow-ups of the occupancy-report gestion
                // are not included, and the cell is empty without a recovery gestion.
                if (gestionRecuperacionPosesionPostSubasta != null)
                {
                    // CONCATENA SEGUIMIENTOS
                    AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionRecuperacionPosesionPostSubasta.Codigo).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                }
                else AddColumn(string.Empty);



            }
        }
    }
}
