/*
 * Builds the extrajudicial inspection export in two steps that the base export drives.
 * LoadConfiguracion declares which origin, service group and parameter references to fetch and
 * which headers to draw. ExportRow then takes one property's row model, picks its finished
 * inspections and writes one sheet row for each. Property data comes from Row.Inmueble, and
 * inspection answers come from the parameters tied to that inspection's code. Both methods read
 * GSP_InformeExtrajudicial, so the group that is fetched and the group that is filtered match only
 * while that field keeps its value.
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
    /// Writes one spreadsheet row per finished extrajudicial inspection in service group
    /// GSP_InformeExtrajudicial for AlriRioRecuperacionPosesion properties, newest first. Compared
    /// with the other inspections report, it adds the construction, closed-plot and crop flags, and
    /// it has no plot number, occupant type or phone columns.
    /// </summary>
    public class EntExcelInformeExtrajudicialSH : ExportacionInmueblesBase
    {
        /// <summary>
        /// Service group code for this inspection type. It is a public mutable field read by both
        /// LoadConfiguracion and ExportRow. If it is changed after the configuration is built, the
        /// filter in ExportRow no longer matches the group the configuration asked for.
        /// </summary>
        public int GSP_InformeExtrajudicial = 1240;

        /// <summary>
        /// Replaces Configuracion with a fresh model on every call and reads no earlier state apart
        /// from the group field.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // Every key that ExportRow reads through GetValorParametro appears in
            // Gestion_Parametro_Referencias, so a new column reading another key needs that key
            // added there too. CabeceraEstilo holds 55 headers, one per AddColumn call in
            // ExportRow and in the same order. Long free-text columns (addresses, name,
            // observations, fencing, ACTA comments) get XLSStyle.DefaultNoAjustarTexto and the
            // rest get null. The Load* flags are off, and ExportRow reads only Inmueble, Gestiones
            // and GestionesParametro.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>()
                {
                    TipoProcedencia.AlriRioRecuperacionPosesion
                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_InformeExtrajudicial
                },
                Gestion_Parametro_Referencias = new List<string>()
                {
                    "PromocionConjunta",
                    "DireccionNotaRegistro",
                    "DireccionCatastro",
                    "DireccionTasacionInicial",
                    "DireccionTasacionSubasta",
                    "Catastro",
                    "Tasacion",
                    "Visitado",
                    "Registro",
                    "IIF",
                    "FincaconConstrucciones",
                    "InmuebleOcupado",
                    "FincaCerrada",
                    "FincaconCultivos",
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
                    "ComentariosActa"          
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
                    {"Finca con construcciones", null },
                    {"Finca Ocupada", null },
                    {"Finca Cerrada", null },
                    {"Finca con cultivos", null },
                    {"Finca con animales", null },
                    {"Observaciones", XLSStyle.DefaultNoAjustarTexto},
                    {"Nombre y Apellidos", XLSStyle.DefaultNoAjustarTexto},
                    {"Edad", null},
                    {"DNI", null},
                    {"Familia", null},
                    {"Mafia", null},
                    {"Vulnerabilidad", null},
                    {"Menores", null},
                    {"Nº menores", null},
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
                    {"Matricula", null},
                    {"Bastidor", null},
                    {"Recomendación de vallado", XLSStyle.DefaultNoAjustarTexto },
                    {"ACTA", null },
                    {"Comentarios ACTA", XLSStyle.DefaultNoAjustarTexto},
                    {"Material Acopiado /Maquinaria", null },
                }
            };
        }

        /// <summary>
        /// Writes zero or more rows for one property. For example, with inspections A (group 1240,
        /// finished), B (group 1240, FechaFin unset) and C (group 1241), only A produces a row.
        /// With two finished 1240 inspections, the one with the later FechaInicio is written first.
        /// Row.GestionesParametro is overwritten along the way: afterwards it holds only the last
        /// written inspection's parameters, or stays untouched when nothing qualifies.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            List<EntGestionModel> GestionesInformeExtrajudicial = new List<EntGestionModel>();
            // A FechaFin of DateTime.MinValue marks an inspection that is not closed, so it is
            // skipped. Sorting by FechaInicio descending puts the newest inspection on the first
            // row.
            GestionesInformeExtrajudicial = (from c in Row.Gestiones where c.CodigoGrupoServicioProcedencia == GSP_InformeExtrajudicial && c.FechaFin != DateTime.MinValue orderby c.FechaInicio descending select c).ToList();

            // Takes a full copy of the parameters before the loop because the loop reassigns
            // Row.GestionesParametro. Filtering the reassigned property on a second pass would
            // search only the previous inspection's parameters and match nothing for the new code.
            var ListGestionParametros = Row.GestionesParametro.ToList();

            foreach (EntGestionModel gestionInformeExtrajudicial in GestionesInformeExtrajudicial)
            {
                // Starts a new sheet row before any AddColumn call, so each inspection's values
                // land on their own line.
                AddRow();

                // Keeps only the parameters whose CodigoGestion equals this inspection's Codigo.
                // Two inspections of the same property can share parameter names without their
                // answers mixing.
                Row.GestionesParametro = ListGestionParametros.Where(c => gestionInformeExtrajudicial != null && c.CodigoGestion == gestionInformeExtrajudicial.Codigo).ToList();
                
                // From here there is one AddColumn per CabeceraEstilo header, in the same order,
                // 55 calls in all. Inserting or moving a column means changing both lists at the
                // same position. Promocion, CodigoActivo and FechaSeñaladaPosesion come from the
                // property, so they repeat on every row for that property.
                AddColumn(Row.Inmueble.Promocion);
                AddColumn(GetValorParametro(Row.GestionesParametro, "PromocionConjunta"));
                AddColumn(Row.Inmueble.CodigoActivo);                
                AddColumn(Row.Inmueble.FechaSeñaladaPosesion);
                // Fecha informe is the inspection's start as a short date string, or empty when
                // FechaInicio is unset (DateTime.MinValue).
                AddColumn(gestionInformeExtrajudicial != null && gestionInformeExtrajudicial.FechaInicio != DateTime.MinValue ?
                        gestionInformeExtrajudicial.FechaInicio.ToShortDateString()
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
                // Title date and legal situation also come from the property rather than the
                // inspection, so all rows of one property share them.
                AddColumn(Row.Inmueble.FechaInscripcionTitulo);
                AddColumn(Row.Inmueble.SituacionJuridicaProcesal);
                AddColumn(GetValorParametro(Row.GestionesParametro, "ActivoDisponiblePosesion"));
                // The construction, occupied, closed-plot, crop and animal flags follow in the
                // header order, from Finca con construcciones through Finca con animales.
                AddColumn(GetValorParametro(Row.GestionesParametro, "FincaconConstrucciones"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "InmuebleOcupado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FincaCerrada"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FincaconCultivos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FincaconAnimales"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NombreApellidosOcupante"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Edad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DNI"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Familia"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Mafia"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Vulnerabilidad"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Menores"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroMenores"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionVerificada"));
                // Población Verificada and Provincia Verificada copy the property's Municipio and
                // Provincia only when DireccionVerificada has a non-empty value; otherwise both
                // cells are empty strings.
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
                // The Gestoría column always receives the fixed text "Gestoría Ejemplo" and reads
                // no parameter.
                AddColumn("Gestoría Ejemplo");
                AddColumn(GetValorParametro(Row.GestionesParametro, "Vehiculos"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Matricula"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Bastidor"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "RecomendacionVallado"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Acta"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ComentariosActa"));
                // MaterialAcopiadoMaquinaria is written last to match the last header. Its place
                // in Gestion_Parametro_Referencias plays no part, because column order comes only
                // from the order of these calls.
                AddColumn(GetValorParametro(Row.GestionesParametro, "MaterialAcopiadoMaquinaria"));
            }
        }
    }
}
