/*
 * Defines one spreadsheet export of properties and the cases attached to them, built on the shared
 * property export base. LoadConfiguracion fills Configuracion with the accepted origins, the
 * accepted case type codes, the ordered header titles and a filter on province and state.
 * ExportRow then turns each row model into one sheet line per case, adding cells through the base
 * AddRow and AddColumn calls. The integer fields below serve only as the source of the code list,
 * so the two must be kept in step.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles.Export
{
    /// <summary>
    /// Only the configuration and the cell layout are specific to this listing; row creation and
    /// cell writing come from the base class.
    /// </summary>
    public class EntExcelListadoZonaCentroAG : Shared.BusinessLogic.Inmuebles.Export.Base.ExportacionInmueblesBase
    {
        #region Constantes

        /// <summary>
        /// These are plain public instance fields, not constants. Their values are copied into
        /// Gestiones_GSP when LoadConfiguracion runs, so changing a field afterwards does not
        /// change the configured list until LoadConfiguracion is called again.
        /// </summary>
        public int GSP_ActaNotarial = 1547;
        public int GSP_AsistenciaLanzamientoDesahucios = 1546;
        public int GSP_RPMedidasSeguridad = 1809;
        public int GSP_RPEjecucionHipotecaria = 1545;

        public int GSP_ActaNotarialZenbero = 1719;
        public int GSP_AsistenciaLanzamientoWeltanix = 1791;
        public int GSP_ProteccionUrgenteWeltanix = 1790;
        public int GSP_RecuperacionPosesion = 1582;
        public int GSP_RecuperacionPosesionWeltanix = 1789;

        public int GSP_ActaNotarialAlnevex = 1533;
        public int GSP_ActaNotarialPromotores = 1781;
        public int GSP_AsistenciaLanzamientoDesahuciosAlnevex = 1438;
        public int GSP_AsistenciaLanzamientoDesahuciosArrendaticios = 1303;
        public int GSP_AsistenciaLanzamientoPromotores = 1779;
        public int GSP_RPMedidasSeguridadAlnevex = 1718;
        public int GSP_RPOcupacionIlegalII = 1524;
        public int GSP_RPDesahuciosArrendaticiosII = 1530;
        public int GSP_RPMedidasSeguridadPromotores = 1782;
        public int GSP_RecuperacionPosesionPromotores = 1783;

        /// <summary>
        /// Each field defined in this region appears exactly once in Gestiones_GSP below. A new
        /// code needs both a field here and an entry there, or it will not reach the configuration.
        /// </summary>
        public int GSP_RecuperacionPosesionBrivetro = 408;
        public int GSP_RecuperacionPosesionReocupados = 607;
        public int GSP_Rescision = 724;
        public int GSP_RescisionMilero = 1320;

        public int GSP_ActaNotarialElravio = 1825;

        public int GSP_RecuperacionPosesionCopernicus = 1603;

        public int GSP_RecuperacionPosesionRennevan = 1803;

        public int GSP_RecuperacionPosesionDalmemex = 1668;

        public int GSP_RecuperacionPosesionTalvanex = 1785;

        public int GSP_RecuperacionPosesionNPL = 1893;

        public int GSP_AcompañamientoGeneralTerceros = 1860;

        public int GSP_ActaNotarialDalmelia = 1818;
        public int GSP_RPAsistenciaEntrega = 1714;
        public int GSP_RPAsistenciaSinEntrega = 1715;
        public int GSP_AcompañamientoRetiradaEnseres = 1876;

        public int GSP_ActaRequerimiento = 1384;
        public int GSP_AsistenciaJuicio = 1512;
        public int GSP_InstalacionCEPOExtrajudicial = 1823;
        public int GSP_InterposicionDenuncia = 1462;
        public int GSP_ObtencionLlavesComunitarias = 1691;
        public int GSP_TomaPosesionPacificas =377;


        public int GSP_AsistenciaLanzamientoGA = 1773;
        public int GSP_AsistenciaLanzamientoSaneamiento = 642;
        public int GSP_DesalojoPactadoSaneamiento = 643;
        public int GSP_InterposicionDemanda = 641;
        public int GSP_ProteccionUrgenteGA = 1768;
        public int GSP_ProteccionUrgenteSaneamiento = 1767;
        public int GSP_RecuperacionPosesionGA = 1772;

        public int GSP_AsistenciaLanzamientoWeltanixZenrazo = 952;
        public int GSP_ProteccionUrgenteWeltanixZenrazo = 1769;
        public int GSP_RecuperacionPosesionWeltanixZenrazo = 951;

        public int GSP_RecuperacionPosesionIO = 1853;
        public int GSP_RecuperacionPosesionSinIO = 1854;
        public int GSP_ServicioAcompañamiento = 1855;

        #endregion

        /// <summary>
        /// Builds a new configuration object on every call, so any earlier Configuracion, including
        /// its filter, is discarded rather than merged.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // The header dictionary holds 25 titles, all with a null style, and ExportRow writes
            // exactly 25 cells per line in the same order. Adding, removing or moving a column
            // needs the same change in both places, or the values shift under the wrong titles.
            this.Configuracion = new Base.EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>()
                {
                    TipoProcedencia.LanmelinRecuperacionPosesion,
                    TipoProcedencia.ZenberoRecuperacionPosesion,
                    TipoProcedencia.AlnevexRecuperacionPosesion,
                    TipoProcedencia.BancoBrivetroRecuperacionPosesion,
                    TipoProcedencia.ElravioRecuperacionPosesion,
                    TipoProcedencia.CopernicusRecuperacionPosesion,
                    TipoProcedencia.RennevanRecuperacionPosesion,
                    TipoProcedencia.DalmemexRecuperacionPosesion,
                    TipoProcedencia.TalvanexRecuperacionPosesion,
                    TipoProcedencia.HayaRecuperacionPosesion,
                    TipoProcedencia.DalmeliaRecuperacionPosesion,
                    TipoProcedencia.AlriRioRecuperacionPosesion,                    
                    TipoProcedencia.MileroInformesYSaneamientos,
                    TipoProcedencia.MileroMediacion,
                    TipoProcedencia.CALNERELRecuperacionPosesion                  

                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_ActaNotarial,
                    GSP_AsistenciaLanzamientoDesahucios,
                    GSP_RPMedidasSeguridad,
                    GSP_RPEjecucionHipotecaria,
                    
                    GSP_ActaNotarialZenbero,
                    GSP_AsistenciaLanzamientoWeltanix,
                    GSP_ProteccionUrgenteWeltanix,
                    GSP_RecuperacionPosesion,
                    GSP_RecuperacionPosesionWeltanix,

                    GSP_ActaNotarialAlnevex,
                    GSP_ActaNotarialPromotores,
                    GSP_AsistenciaLanzamientoDesahuciosAlnevex,
                    GSP_AsistenciaLanzamientoDesahuciosArrendaticios,
                    GSP_AsistenciaLanzamientoPromotores,
                    GSP_RPMedidasSeguridadAlnevex,
                    GSP_RPOcupacionIlegalII,
                    GSP_RPDesahuciosArrendaticiosII,
                    GSP_RPMedidasSeguridadPromotores,
                    GSP_RecuperacionPosesionPromotores,
                    
                    GSP_RecuperacionPosesionBrivetro,
                    GSP_RecuperacionPosesionReocupados,
                    GSP_Rescision,
                    GSP_RescisionMilero,

                    GSP_ActaNotarialElravio,

                    GSP_RecuperacionPosesionCopernicus,

                    GSP_RecuperacionPosesionRennevan,

                    GSP_RecuperacionPosesionDalmemex,

                    GSP_RecuperacionPosesionTalvanex,

                    GSP_RecuperacionPosesionNPL,

                    GSP_AcompañamientoGeneralTerceros,

                    GSP_ActaNotarialDalmelia,
                    GSP_RPAsistenciaEntrega,
                    GSP_RPAsistenciaSinEntrega,
                    GSP_AcompañamientoRetiradaEnseres,

                    GSP_ActaRequerimiento,
                    GSP_AsistenciaJuicio,
                    GSP_InstalacionCEPOExtrajudicial,
                    GSP_InterposicionDenuncia,
                    GSP_ObtencionLlavesComunitarias,
                    GSP_TomaPosesionPacificas,

                    GSP_AsistenciaLanzamientoGA,
                    GSP_AsistenciaLanzamientoSaneamiento,
                    GSP_DesalojoPactadoSaneamiento,
                    GSP_InterposicionDemanda,
                    GSP_ProteccionUrgenteGA,
                    GSP_ProteccionUrgenteSaneamiento,
                    GSP_RecuperacionPosesionGA,

                    GSP_AsistenciaLanzamientoWeltanixZenrazo,
                    GSP_ProteccionUrgenteWeltanixZenrazo,
                    GSP_RecuperacionPosesionWeltanixZenrazo,

                    GSP_RecuperacionPosesionIO,
                    GSP_RecuperacionPosesionSinIO,
                    GSP_ServicioAcompañamiento

                },
                CabeceraEstilo = new Dictionary<string, Generic.Utiles.UtilesXls.XLSStyle>()
                {
                    
                    {"Gestor", null },
                    {"Tutor", null },
                    {"Procedencia", null },
                    {"Servicio", null },
                    {"Estado", null },
                    {"Ref Banco", null },
                    {"Activo", null},
                    {"OT",null },
                    {"EMD",null },
                    {"Dirección Inmueble",null },
                    {"Municipio",null },
                    {"Provincia",null},
                    {"Fecha Inicio",null },
                    {"Fecha Límite",null },
                    {"Fecha Límite Gestor",null },
                    {"Fecha Fin",null },
                    {"Fecha Asistencia",null },
                    {"Ingreso",null },
                    {"Cliente",null},
                    {"Sit. Posesoria",null },
                    {"Fecha Prevista Posesión",null },
                    {"Sit. Jurídica",null },
                    {"Tipo Inmueble",null },
                    {"Delegación",null},
                    {"Promoción",null}
                }
            };

            // The filter is set after the object initializer, on the new Configuracion, so it
            // starts from an empty request each time LoadConfiguracion runs.
            this.Configuracion.FilterGestion = new Shared.BusinessLogic.Inmuebles.EntGestionRequest();
            // Four province names are added to the ProvinciaInmueble field of the filter request.
            // They are literal text, accents included, written as the listing expects them.
            this.Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Madrid");
            this.Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Toledo");
            this.Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Ávila");
            this.Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Guadalajara");
            // Only one state value, "Agendado", is added to the filter, alongside the four
            // provinces above.
            this.Configuracion.FilterGestion.Estado.Values.Add("Agendado");


        }
        /// <summary>
        /// Writes one sheet line for each entry in Row.Gestiones. If the list is empty, this row
        /// model adds nothing to the sheet.
        /// </summary>
        public override void ExportRow(Base.EntExportacionInmuebleRowModel Row)
        {
            // Property cells come from Row.Inmueble and are repeated on every line of the same row
            // model. Case cells come from the current entry, and a null entry yields empty text.
            foreach (var Gestion in Row.Gestiones)
            {                
                // One row per case, as the other exports start theirs.
                AddRow();
                // Case text fields fall back to an empty string when the entry is null, which
                // keeps the column count at 25 so later cells stay under their headers.
                AddColumn(Gestion == null ? "" : Gestion.Gestor);
                AddColumn(Gestion == null ? "" : Gestion.Tutor);
                AddColumn(Gestion == null ? "" : Gestion.Procedencia);
                AddColumn(Gestion == null ? "" : Gestion.Servicio);
                AddColumn(Gestion == null ? "" : Gestion.Estado);
                AddColumn(Gestion == null ? "" : Gestion.ReferenciaBanco);
                // Property values are passed as they are, with no null check on Row.Inmueble
                // itself.
                AddColumn(Row.Inmueble.CodigoActivo);
                AddColumn(Gestion == null ? "" : Gestion.OT);
                AddColumn(Gestion == null ? "" : Gestion.EMD);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);
                // DateTime.MinValue marks an unset date and becomes an empty cell. For example, a
                // FechaInicio of DateTime.MinValue writes "", while any other value is written
                // with ToShortDateString in the current culture's short date pattern.
                AddColumn(Gestion != null && Gestion.FechaInicio != DateTime.MinValue ? Gestion.FechaInicio.ToShortDateString() : string.Empty);
                AddColumn(Gestion != null && Gestion.FechaLimite != DateTime.MinValue ? Gestion.FechaLimite.ToShortDateString() : string.Empty);
                AddColumn(Gestion != null && Gestion.FechaLimiteGestor != DateTime.MinValue ? Gestion.FechaLimiteGestor.ToShortDateString() : string.Empty);
                AddColumn(Gestion != null && Gestion.FechaFin != DateTime.MinValue ? Gestion.FechaFin.ToShortDateString() : string.Empty);
                // FechaAsistencia is nullable, so this cell checks HasValue instead of comparing
                // with DateTime.MinValue. A null value writes an empty cell.
                AddColumn(Gestion != null && Gestion.FechaAsistencia.HasValue ? Gestion.FechaAsistencia.Value.ToShortDateString() : string.Empty);                                
                // The total is written with the default ToString, so its number format follows the
                // current culture and a zero total still shows as "0".
                AddColumn(Gestion == null ? string.Empty : Gestion.TotalIngreso.ToString());
                AddColumn(Gestion == null ? "" : Gestion.Cliente);                
                AddColumn(Row.Inmueble.SituacionPosesoria);
                // The date cell under "Fecha Prevista Posesión" is read from FechaSeñaladaPosesion
                // and uses the same DateTime.MinValue rule as the case dates.
                AddColumn(Row.Inmueble.FechaSeñaladaPosesion != DateTime.MinValue ? Row.Inmueble.FechaSeñaladaPosesion.ToShortDateString() : string.Empty);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(Row.Inmueble.TipoInmueble);
                // Delegacion is converted with ToString, so whatever its type is, it reaches the
                // sheet as text. A null case entry writes string.Empty instead.
                AddColumn(Gestion == null ? string.Empty : Gestion.Delegacion.ToString());
                // This is the 25th and last cell, matching "Promoción", the final header key.
                AddColumn(Row.Inmueble.Promocion);

            }

            

        }
    }
}
