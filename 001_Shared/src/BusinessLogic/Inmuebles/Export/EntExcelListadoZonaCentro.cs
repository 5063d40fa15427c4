/*
 * Configures and writes a listing of cases for properties in four central provinces whose case
 * state is one of two listed values, across 18 client origins and a long list of service groups.
 * LoadConfiguracion fills the origin and service-group lists and the 24 header cells, then
 * attaches a FilterGestion holding the province and state values. ExportRow writes one 24-cell row
 * per case in Row.Gestiones and repeats the property's columns on each row, so header order and
 * AddColumn order must stay aligned.
 */
using static Generic.Utiles.UtilesXls;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Inmuebles.Export
{
    /// <summary>
    /// Export of open repossession cases for the central-region provinces. It covers many client
    /// origins and service groups, with one row per case (gestión) that repeats the property's
    /// columns.
    /// </summary>
    public class EntExcelListadoZonaCentro : Base.ExportacionInmueblesBase
    {
        /// <summary>
        /// Each GSP_ field in this class is listed in Gestiones_GSP, in declaration order. The list
        /// receives the int values current when LoadConfiguracion runs, so assigning a field after
        /// that call leaves Configuracion unchanged. To add a service group, declare a field here
        /// and also add it to the list.
        /// </summary>
        public int GSP_InformeOcupacionalEjecucionHipotecaria = 1543;
        public int GSP_ActualizacionInformeEjecucionHipotecaria = 1544;
        public int GSP_AvisoOcupacion = 1798;
        public int GSP_InformeOcupacional48H = 1882;
        public int GSP_InformeOcupacional72H = 1690;
        public int GSP_InformePrevioActaNotarial = 1766;
        public int GSP_VisitaOcupacional = 1875;



        public int GSP_ActualizacionInformeOcupacional = 1604;
        public int GSP_ActualizacionInformeOcupacionalWeltanix = 1800;
        public int GSP_InformeMorosidad = 1571;
        public int GSP_InformeOcupacional = 1570;
        public int GSP_InformeOcupacionalWeltanix = 1788;
        public int GSP_InformePrevioActaNotarialZenbero = 1721;
        public int GSP_VisitaOcupacionalZenbero = 1896;

        public int GSP_ActualizacionInformeOcupacionIlegalII = 1523;
        public int GSP_ActualizacionInformeOcupacionalDesahuciosArrendaticiosII = 1529;
        public int GSP_ActualizacionInformePromotores = 1778;
        public int GSP_Informe72HorasPromotores = 1777;
        public int GSP_InformeMediacionSocial = 1827;
        public int GSP_InformeOcupacionalOcupacionIlegalII = 1522;
        public int GSP_InformeOcupacional48HAlnevex = 1689;
        public int GSP_InformeOcupacionalDesahuciosArrendaticiosII = 1528;
        public int GSP_InformeOcupacionalPromotoresI = 1763;
        public int GSP_InformePrevioActaNotarialAlnevex = 1764;
        public int GSP_InformeVisitaValtezoII = 1531;
        public int GSP_VisitaOcupacionalAlnevex = 1703;
        public int GSP_VisitaOcupacionalPromotores = 1780;

        /// <summary>
        /// 407 is also the single service group exported by EntExcelInformeOcupacionalesBrivetro,
        /// so both reports include these cases.
        /// </summary>
        public int GSP_InformeOcupacionalBrivetro = 407;
        /// <summary>
        /// 723 and 1319 have Brivetro in their names but are not in
        /// EntExcelInformeOcupacionalesBrivetro, whose only service group is 407. Of the two
        /// exports, only this one includes them.
        /// </summary>
        public int GSP_InformeMorosidadBrivetro = 723;
        public int GSP_InformeMorosidadMileroBrivetro = 1319;
        public int GSP_InformeOcupacionalReocupados = 606;

        public int GSP_InformeDeudorHipotecario = 1026;
        public int GSP_InformeDeudorHipotecarioJudicializado = 1563;

        public int GSP_InformeOcupacionalElravio = 1828;
        public int GSP_InformePrevioActaNotarialElravio = 1826;
        public int GSP_VisitaOcupacionalElravio = 1897;

        public int GSP_InformeOcupacionalVeltetor = 1592;
        public int GSP_VisitaOcupacionalVeltetor = 1898;

        public int GSP_InformeOcupacionalRennevan = 1787;
        public int GSP_InformeOcupacionalEncargoEspecial = 1885;
        public int GSP_InformeOcupacionalNegociacion = 1804;
        public int GSP_InformePrevioLanzamientoRennevan = 1851;
        public int GSP_VisitaOcupacionalRennevan = 1899;

        public int GSP_InformeOcupacionalDalmemex = 1669;
        public int GSP_VisitaOcupacionalDalmemex = 1900;

        public int GSP_InformeOcupacionalTalvanex = 1786;
        public int GSP_VisitaOcupacionalTalvanex = 1901;

        public int GSP_InformeComunidadesLanmelin = 1919;
        public int GSP_InformeComunidadesAlnevex = 1920;
        public int GSP_InformeLocalizacionNPL = 1894;
        public int GSP_InformeOcupacionalNPL = 1892;
        public int GSP_InformePrevioLanzamientoNPL = 1891;

        public int GSP_IOEjecucionHipotecariaDalmelia = 1749;
        public int GSP_InformeOcupacionalDalmelia = 1713;
        public int GSP_InformePrevioActaNotarialDalmelia = 1817;
        public int GSP_VisitaOcupacionalDalmelia = 1903;

        public int GSP_InformeAsistenciaLanzamiento = 1606;
        public int GSP_InformeDesocupacion = 1873;
        public int GSP_InformeEntregaJuzgado = 1776;
        public int GSP_InformeExtrajudicial = 1240;
        public int GSP_InformeOcupacionalSH = 376;
        public int GSP_InformeOkupacion = 1872;
        public int GSP_InformePresubasta = 1864;
        public int GSP_InformePrevioLanzamientoSH = 1605;
        public int GSP_InformePrevioLanzamientoREO = 1874;
        public int GSP_InformeIdentificacionFinca = 1865;
        public int GSP_VisitaOcupacionalSH = 1775;

        public int GSP_ActivosSNTituloPosesion = 1451;
        public int GSP_InformeOcupacionalGA = 1771;
        public int GSP_InformeOcupacionalSaneamiento = 637;
        public int GSP_VisitaOcupacionalZenrazoIS = 1904;
        public int GSP_IOWeltanixZenrazo = 950;
        public int GSP_VisitaOcupacionalZenrazo = 1503;
        public int GSP_InformeDeudorHipotecarioZenrazo = 1469;

        public int GSP_InformeOcupacionalCALNEREL = 1497;
        public int GSP_IOViviendasOcupadas = 1852;
        public int GSP_InformePrevioLanzamientoCALNEREL = 1861;
        public int GSP_VisitaOcupacionalCALNEREL = 1905;

        /// <summary>
        /// Unlike the Brivetro export, no Load flags or parameter references are set here, and
        /// ExportRow reads only Row.Gestiones and Row.Inmueble.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // The 18 origins include BancoBrivetroRecuperacionPosesion, which is the Brivetro
            // export's only origin.
            Configuracion = new Base.EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<Shared.Tipos.TipoProcedencia> {Shared.Tipos.TipoProcedencia.LanmelinRecuperacionPosesion, Shared.Tipos.TipoProcedencia.ZenberoRecuperacionPosesion, Shared.Tipos.TipoProcedencia.AlnevexRecuperacionPosesion, Shared.Tipos.TipoProcedencia.BancoBrivetroRecuperacionPosesion,Shared.Tipos.TipoProcedencia.VELVIRARecuperacionPosesion, Shared.Tipos.TipoProcedencia.ElravioRecuperacionPosesion, Shared.Tipos.TipoProcedencia.VeltetorRecuperacionPosesion, Shared.Tipos.TipoProcedencia.RennevanRecuperacionPosesion, Shared.Tipos.TipoProcedencia.DalmemexRecuperacionPosesion, Shared.Tipos.TipoProcedencia.TalvanexRecuperacionPosesion, Shared.Tipos.TipoProcedencia.IxrorioIITaskForceGenerica, Shared.Tipos.TipoProcedencia.HayaRecuperacionPosesion, Shared.Tipos.TipoProcedencia.DalmeliaRecuperacionPosesion, Shared.Tipos.TipoProcedencia.AlriRioRecuperacionPosesion, Shared.Tipos.TipoProcedencia.MileroInformesYSaneamientos, Shared.Tipos.TipoProcedencia.MileroMediacion, Shared.Tipos.TipoProcedencia.ZenrazoRecuperacionPosesion, Shared.Tipos.TipoProcedencia.CALNERELRecuperacionPosesion},
                Gestiones_GSP = new List<int> { GSP_InformeOcupacionalEjecucionHipotecaria, GSP_ActualizacionInformeEjecucionHipotecaria, GSP_AvisoOcupacion, GSP_InformeOcupacional48H, GSP_InformeOcupacional72H, GSP_InformePrevioActaNotarial,GSP_VisitaOcupacional, GSP_ActualizacionInformeOcupacional, GSP_ActualizacionInformeOcupacionalWeltanix, GSP_InformeMorosidad, GSP_InformeOcupacional, GSP_InformeOcupacionalWeltanix, GSP_InformePrevioActaNotarialZenbero, GSP_VisitaOcupacionalZenbero, GSP_ActualizacionInformeOcupacionIlegalII, GSP_ActualizacionInformeOcupacionalDesahuciosArrendaticiosII, GSP_ActualizacionInformePromotores, GSP_Informe72HorasPromotores, GSP_InformeMediacionSocial, GSP_InformeOcupacionalOcupacionIlegalII, GSP_InformeOcupacional48HAlnevex, GSP_InformeOcupacionalDesahuciosArrendaticiosII, GSP_InformeOcupacionalPromotoresI, GSP_InformePrevioActaNotarialAlnevex, GSP_InformeVisitaValtezoII, GSP_VisitaOcupacionalAlnevex, GSP_VisitaOcupacionalPromotores, GSP_InformeOcupacionalBrivetro, GSP_InformeMorosidadBrivetro, GSP_InformeMorosidadMileroBrivetro, GSP_InformeOcupacionalReocupados, GSP_InformeDeudorHipotecario, GSP_InformeDeudorHipotecarioJudicializado, GSP_InformeOcupacionalElravio, GSP_InformePrevioActaNotarialElravio, GSP_VisitaOcupacionalElravio, GSP_InformeOcupacionalVeltetor, GSP_VisitaOcupacionalVeltetor, GSP_InformeOcupacionalRennevan, GSP_InformeOcupacionalEncargoEspecial, GSP_InformeOcupacionalNegociacion, GSP_InformePrevioLanzamientoRennevan, GSP_VisitaOcupacionalRennevan, GSP_InformeOcupacionalDalmemex, GSP_VisitaOcupacionalDalmemex, GSP_InformeOcupacionalTalvanex, GSP_VisitaOcupacionalTalvanex, GSP_InformeComunidadesLanmelin, GSP_InformeComunidadesAlnevex, GSP_InformeLocalizacionNPL, GSP_InformeOcupacionalNPL, GSP_InformePrevioLanzamientoNPL, GSP_IOEjecucionHipotecariaDalmelia, GSP_InformeOcupacionalDalmelia, GSP_InformePrevioActaNotarialDalmelia, GSP_VisitaOcupacionalDalmelia, GSP_InformeAsistenciaLanzamiento, GSP_InformeDesocupacion, GSP_InformeEntregaJuzgado, GSP_InformeExtrajudicial, GSP_InformeOcupacionalSH, GSP_InformeOkupacion, GSP_InformePresubasta, GSP_InformePrevioLanzamientoSH, GSP_InformePrevioLanzamientoREO, GSP_InformeIdentificacionFinca, GSP_VisitaOcupacionalSH, GSP_ActivosSNTituloPosesion, GSP_InformeOcupacionalGA, GSP_InformeOcupacionalSaneamiento, GSP_VisitaOcupacionalZenrazoIS, GSP_IOWeltanixZenrazo, GSP_VisitaOcupacionalZenrazo, GSP_InformeDeudorHipotecarioZenrazo, GSP_InformeOcupacionalCALNEREL, GSP_IOViviendasOcupadas, GSP_InformePrevioLanzamientoCALNEREL, GSP_VisitaOcupacionalCALNEREL },
                CabeceraEstilo = new Dictionary<string, XLSStyle>
                {
                    { "Gestor", null},
                    { "Tutor", null},
                    { "Procedencia", null},
                    { "Servicio", null},
                    { "Estado", null},
                    { "Ref Banco", null},
                    { "Activo", null},
                    { "OT", null},
                    { "EMD", null},
                    { "Dirección Inmueble", null},
                    { "Municipio", null},
                    { "Provincia", null},
                    { "Fecha Inicio", null},
                    { "Fecha Límite", null},
                    { "Fecha Límite Gestor", null},
                    { "Fecha Fin", null},
                    { "Ingreso", null},   

                    { "Cliente", null},
                    
                    { "Sit. Posesoria", null},
                    {"Fecha Prevista Posesión", null },
                    { "Sit. Jurídica", null},
                    { "Tipo Inmueble", null},
                    { "Delegación", null},
                    { "Promoción", null},
                }
            };



            // This must follow the initializer, because the initializer assigns a new
            // Configuracion object; a filter set before it would stay on the discarded object.
            Configuracion.FilterGestion = new EntGestionRequest();
            // Province names are added exactly as written, accents included (Ávila), so a stored
            // province spelled differently would not equal these strings.
            Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Madrid");
            Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Toledo");
            Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Ávila");
            Configuracion.FilterGestion.ProvinciaInmueble.Values.Add("Guadalajara");

            Configuracion.FilterGestion.Estado.Values.Add("Devuelto a la delegación");
            Configuracion.FilterGestion.Estado.Values.Add("En trámite");

        }

        /// <summary>
        /// Writes every entry of Row.Gestiones with no service-group check of its own. The Brivetro
        /// export, by contrast, filters by 407 and sorts by start date; here rows keep the order
        /// Row.Gestiones already has.
        /// </summary>
        public override void ExportRow(Base.EntExportacionInmuebleRowModel Row)
        {
            foreach (var g in Row.Gestiones)
            {
                // One row per case, as the other exports start theirs.
                AddRow();
                // A null entry still yields a full row: its case cells are empty while the
                // property cells are filled.
                AddColumn(g == null ? "" : g.Gestor);
                AddColumn(g == null ? "" : g.Tutor);
                AddColumn(g == null ? "" : g.Procedencia);
                AddColumn(g == null ? "" : g.Servicio);
                AddColumn(g == null ? "" : g.Estado);
                AddColumn(g == null ? "" : g.ReferenciaBanco);
                // Property cells repeat on every case row, so a property with three cases gives
                // three rows with the same Activo, address, municipality and province.
                AddColumn(Row.Inmueble.CodigoActivo);
                AddColumn(g == null ? "" : g.OT);
                AddColumn(g == null ? "" : g.EMD);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);
                // DateTime.MinValue stands for no date and produces an empty cell; the four date
                // cells use the current culture's short date format.
                AddColumn(g != null && g.FechaInicio != DateTime.MinValue ? g.FechaInicio.ToShortDateString() : string.Empty);
                AddColumn(g != null && g.FechaLimite != DateTime.MinValue ? g.FechaLimite.ToShortDateString() : string.Empty);
                // FechaLimiteGestor is not written by the Brivetro export; here it sits between
                // the case deadline and the end date.
                AddColumn(g != null && g.FechaLimiteGestor != DateTime.MinValue ? g.FechaLimiteGestor.ToShortDateString() : string.Empty);
                AddColumn(g != null && g.FechaFin != DateTime.MinValue ? g.FechaFin.ToShortDateString() : string.Empty); 
                // TotalIngreso is written with ToString even when it is zero, so a zero total
                // shows as 0 rather than as a blank cell like an unset date.
                AddColumn(g == null ? string.Empty : g.TotalIngreso.ToString());
                AddColumn(g == null ? "" : g.Cliente);
                AddColumn(Row.Inmueble.SituacionPosesoria);
                // FechaSeñaladaPosesion fills the header "Fecha Prevista Posesión", and an unset
                // date gives an empty cell.
                AddColumn(Row.Inmueble.FechaSeñaladaPosesion != DateTime.MinValue ? Row.Inmueble.FechaSeñaladaPosesion.ToShortDateString() : string.Empty);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(Row.Inmueble.TipoInmueble);
                // Delegacion is converted with ToString under "Delegación"; Promocion on the next
                // line closes the 24 cells.
                AddColumn(g == null ? string.Empty : g.Delegacion.ToString());
                AddColumn(Row.Inmueble.Promocion);

            }
        }
    }
}
