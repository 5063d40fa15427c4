/*
 * Builds the rest-of-properties inspection export on the same two-step pattern as the base export.
 * LoadConfiguracion fixes the origin, the service group, the parameter keys to load and the
 * headers. ExportRow turns each finished inspection of a property into one sheet row. Values come
 * from the property itself and from the parameters tied to that inspection's code.
 * GSP_InformeResto feeds both the configuration and the filter, so the two agree only while the
 * field keeps its value.
 */
using Generic.Utiles;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.BusinessLogic.Inmuebles.Export.AlriRio
{
    /// <summary>
    /// Writes one spreadsheet row per finished inspection in service group GSP_InformeResto for
    /// each property of the AlriRioRecuperacionPosesion origin, newest inspection first.
    /// </summary>
    public class EntExcelInformeRestoSH : ExportacionInmueblesBase
    {
        /// <summary>
        /// Service group code for this report, read by LoadConfiguracion and again by the filter in
        /// ExportRow. Being a public mutable field, a change after configuration would make the two
        /// disagree.
        /// </summary>
        public int GSP_InformeResto = 1241;

        /// <summary>
        /// Builds a new configuration model each time it is called, replacing whatever
        /// Configuracion held.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // Every key that ExportRow reads is listed in Gestion_Parametro_Referencias, including
            // Telefono, TipoOcupante, NumFinca and PromocionConjunta at the end. Their list
            // position does not set their column. CabeceraEstilo defines 55 headers matching the
            // 55 AddColumn calls in ExportRow one to one and in order. Free-text columns use
            // XLSStyle.DefaultNoAjustarTexto and the rest use null. The Load* flags are off, and
            // ExportRow uses only Inmueble, Gestiones and GestionesParametro.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>()
                {
                    TipoProcedencia.AlriRioRecuperacionPosesion
                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_InformeResto
                },
                Gestion_Parametro_Referencias = new List<string>()
                {
                    "DireccionNotaRegistro",
                    "DireccionCatastro",
                    "DireccionTasacionInicial",
                    "DireccionTasacionSubasta",
                    "Catastro",
                    "Tasacion",
                    "Visitado",
                    "Registro",
                    "IIF",
                    "InmuebleOcupado",
                    "FincaconAnimales",
                    "MaterialAcopiadoMaquinaria",
                    "Vehiculos",
                    "Matricula",
                    "Bastidor",
                    "NombreApellidosOcupante",
                    "Edad",
                    "DNI",
                    "Familia",
                    "Mafia",
                    "Vulnerabilidad",
                    "Menores",
                    "NumeroMenores",
                    "DireccionVerificada",
                    "DebeModificarseSAP",
                    "FechaEnviomailIncidencias",
                    "ActivoDisponiblePosesion",
                    "RecomendacionVallado",
                    "InformeFotografico",
                    "InformeGeolocalizacion",
                    "CroquisEmplazamiento",
                    "FichaCatastral",
                    "DNIOcupantes",
                    "ContratoArrendamiento",
                    "Observaciones",
                    "Acta",
                    "ComentariosActa",
                    "Telefono",
                    "TipoOcupante",
                    "NumFinca",
                    "PromocionConjunta"
                },
                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = false,
                LoadTareasGestion = false,
                LoadVisitasGestion = false,
                LoadDeudoresInmueble = false,
                CabeceraEstilo = new Dictionary<string, XLSStyle>()
                {
                    {"Promoción Comercial", null},
                    {"Promoción Conjunta", null},
                    {"UR", null},
                    {"Nº de finca", null},
                    {"Fecha prevista posesión", null},
                    {"Fecha informe", null},
                    {"Tipo de Inmueble", null},
                    {"Ref. Catastral", null},
                    {"Dirección SAP", XLSStyle.DefaultNoAjustarTexto},
                    {"Dirección Nota Registro", XLSStyle.DefaultNoAjustarTexto},
                    {"Dirección Catastro", XLSStyle.DefaultNoAjustarTexto},
                    {"Dirección Tasación Inicial", XLSStyle.DefaultNoAjustarTexto},
                    {"Dirección Tasación Subasta", XLSStyle.DefaultNoAjustarTexto},
                    {"Población", null},
                    {"Provincia", null},
                    {"Catastro", null},
                    {"Tasación", null},
                    {"Visita", null},
                    {"Registro", null},
                    {"IIF", null},
                    {"Fecha título", null},
                    {"Situación Jurídica", null},
                    {"Activo disponible para posesión", null },
                    {"Finca Ocupada", null },
                    {"Finca con animales", null },
                    {"Observaciones", XLSStyle.DefaultNoAjustarTexto},
                    {"Tipo de ocupante", null },
                    {"Nombre y Apellidos", XLSStyle.DefaultNoAjustarTexto},
                    {"Edad", null},
                    {"DNI", null},
                    {"Familia", null},
                    {"Mafia", null},
                    {"Vulnerabilidad", null},
                    {"Menores", null},
                    {"Nº menores", null},
                    {"Nº teléfono", null},
                    {"Dirección Verificada", XLSStyle.DefaultNoAjustarTexto},
                    {"Población Verificada", null},
                    {"Provincia Verificada", null},
                    {"Debe modificarse SAP", null},
                    {"Fecha envío email a incidencias direcciones", null},
                    {"Informe Fotográfico", null},
                    {"Informe Geoloc.", null},
                    {"Croquis emplazamiento", null},
                    {"Ficha Catastral", null},
                    {"DNI Ocupantes", null},
                    {"Contrato Arrendamiento", null},
                    {"Gestoría", null},
                    {"Vehículos", null},
                    {"Matrícula", null},
                    {"Bastidor", null},
                    {"Recomendación de vallado", XLSStyle.DefaultNoAjustarTexto },
                    {"ACTA", null },
                    {"Comentarios ACTA", XLSStyle.DefaultNoAjustarTexto},
                    {"Material Acopiado /Maquinaria", null },
                }
            };
        }

        /// <summary>
        /// Produces one row per finished group-1241 inspection of the property, newest first, and
        /// none when there is no such inspection. For example, two finished 1241 inspections give
        /// two rows, the one with the later FechaInicio on top. An open one (FechaFin unset) or a
        /// 1240 inspection adds nothing. Row.GestionesParametro is left holding the last written
        /// inspection's parameters.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            List<EntGestionModel> GestionesInformeResto = new List<EntGestionModel>();
            // DateTime.MinValue in FechaFin means the inspection is still open, so it is excluded.
            // The descending sort on FechaInicio fixes the row order.
            GestionesInformeResto = (from c in Row.Gestiones where c.CodigoGrupoServicioProcedencia == GSP_InformeResto && c.FechaFin != DateTime.MinValue orderby c.FechaInicio descending select c).ToList();

            // Copies all parameters before the loop reassigns Row.GestionesParametro. Without the
            // copy, the second inspection would be filtered against the first one's subset and
            // find no matching parameters.
            var ListGestionParametros = Row.GestionesParametro.ToList();
            foreach (EntGestionModel gestionInformeResto in GestionesInformeResto)
            {
                // Opens a new sheet row so the following AddColumn calls fill this inspection's
                // line.
                AddRow();

                // Narrows the parameters to those whose CodigoGestion equals this inspection's
                // Codigo, so answers from other inspections of the same property never appear on
                // this row.
                Row.GestionesParametro = ListGestionParametros.Where(c => gestionInformeResto != null && c.CodigoGestion == gestionInformeResto.Codigo).ToList();

                // One AddColumn per header from here on, in CabeceraEstilo order. Property-level
                // values such as Promocion and CodigoActivo repeat on each row of the same
                // property.
                AddColumn(Row.Inmueble.Promocion);
                AddColumn(GetValorParametro(Row.GestionesParametro, "PromocionConjunta"));
                AddColumn(Row.Inmueble.CodigoActivo);
                // NumFinca fills the Nº de finca column right after UR, although it is read from
                // the inspection's parameters rather than the property.
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumFinca"));
                AddColumn(Row.Inmueble.FechaSeñaladaPosesion);
                // Fecha informe shows FechaInicio as a short date, or an empty string when it is
                // DateTime.MinValue.
                AddColumn(gestionInformeResto != null && gestionInformeResto.FechaInicio != DateTime.MinValue ?
                        gestionInformeResto.FechaInicio.ToShortDateString()
                        : string.Empty);
                AddColumn(Row.Inmueble.TipoInmueble);
                AddColumn(Row.Inmueble.ReferenciaCatastral);
                AddColumn(Row.Inmueble.Direccion);
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionNotaRegistro"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionCatastro"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionTasacionInicial"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionTasacionSubasta"));
                AddColumn(Row.Inmueble.Municipio);
                AddColumn(Row.Inmueble.Provincia);
                AddColumn(GetValorParametro(Row.GestionesParametro, "Catastro"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Tasacion"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Visitado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Registro"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "IIF"));
                AddColumn(Row.Inmueble.FechaInscripcionTitulo);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(GetValorParametro(Row.GestionesParametro, "ActivoDisponiblePosesion"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "InmuebleOcupado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FincaconAnimales"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones"));
                // TipoOcupante goes before the occupant's name to match the Tipo de ocupante
                // header, which sits between Observaciones and Nombre y Apellidos.
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NombreApellidosOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Edad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DNI"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Familia"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Mafia"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Vulnerabilidad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Menores"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroMenores"));
                // Telefono fills Nº teléfono, placed after the minors count and before the
                // verified address, as in the header list.
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionVerificada"));
                // The verified town and province repeat the property's Municipio and Provincia
                // only if DireccionVerificada is non-empty; otherwise both cells are left empty.
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionVerificada").Length > 0 ? Row.Inmueble.Municipio.ToString() : "");
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionVerificada").Length > 0 ? Row.Inmueble.Provincia.ToString() : "");
                AddColumn(GetValorParametro(Row.GestionesParametro, "DebeModificarseSAP"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaEnviomailIncidencias"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "InformeFotografico"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "InformeGeolocalizacion"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "CroquisEmplazamiento"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FichaCatastral"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DNIOcupantes"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ContratoArrendamiento"));
                // Gestoría is the same fixed text "Gestoría Ejemplo" on every row and does not
                // come from any parameter.
                AddColumn("Gestoría Ejemplo");
                AddColumn(GetValorParametro(Row.GestionesParametro, "Vehiculos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Matricula"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Bastidor"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "RecomendacionVallado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Acta"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ComentariosActa"));
                // Last of the 55 columns, matching the final header Material Acopiado /Maquinaria.
                // A column added after it needs a header appended at the end of CabeceraEstilo.
                AddColumn(GetValorParametro(Row.GestionesParametro, "MaterialAcopiadoMaquinaria"));
            }
        }
    }
}
