/*
 * Flattens one property record of the ConsultaMasiva service type `BIEType` into a flat model. The
 * model's `ExportXLS` attributes give each spreadsheet column its heading and cell style. The
 * static `From` method reads each optional section of the source (IBI, DT, LOCS, FIN, DEB, FR and
 * the lists) only when it is non-null, and converts each value through `MappingHelper`. When a
 * section is absent, the properties it would fill stay null. Nested lists are converted by the
 * `From` methods of the parcel, element and titular models, so this method relies on those for its
 * child rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Mapping.Catastro;

namespace Shared.BusinessLogic.Soa.Catastro
{
    /// <summary>
    /// Every property is a reference or nullable type, so null always means the source did not
    /// supply that value. Properties without an `ExportXLS` attribute are filled by `From` but
    /// carry no export heading.
    /// </summary>
    public class EntInmuebleCatastroModel
    {
        //BI
        [ExportXLS("Referencia Catastral", XLSStyleEnum.normal)] public string ReferenciaCatastral { get; set; }
        public string DelegacionMEH { get; set; }
        public string MunicipioCodigo { get; set; }
        /// <summary>
        /// The heading names the two expected classes, but the value is copied as text from IBI.TIP
        /// without any check against them.
        /// </summary>
        [ExportXLS("Clase (Urbano,Rústico)", XLSStyleEnum.normal)] public string TipoBien { get; set; }
        [ExportXLS("Uso", XLSStyleEnum.normal)] public string Uso { get; set; }
        /// <summary>
        /// This uses the `entero` style, so the column is meant for whole numbers, in line with the
        /// `int?` type.
        /// </summary>
        [ExportXLS("Superficie construida m2", XLSStyleEnum.entero)] public int? SuperficieConstruidaM2 { get; set; }
        //DIRECCIÓN INMUEBLE
        [ExportXLS("Localización", XLSStyleEnum.normal)] public string DireccionTributariaCompleta { get; set; }
        //DT
        public string INEProvincia { get; set; }
        public string INEMunicipio { get; set; }
        public string MunicipioCodigoMEH { get; set; }
        [ExportXLS("Provincia", XLSStyleEnum.normal)]  public string Provincia { get; set; }
        [ExportXLS("Municipio", XLSStyleEnum.normal)]  public string Municipio { get; set; }
        public string UnidadPoblacional { get; set; }
        public string TipoViaCodigo { get; set; }
        [ExportXLS("Tipo vía", XLSStyleEnum.normal)] public string TipoVia { get; set; }
        [ExportXLS("Nombre vía", XLSStyleEnum.normal)] public string NombreVia { get; set; }
        /// <summary>
        /// Both house numbers are nullable integers, and each letter sits in its own text column
        /// next to its number.
        /// </summary>
        [ExportXLS("Número 1º", XLSStyleEnum.entero)] public int? Numero1 { get; set; }
        [ExportXLS("Letra 1ª", XLSStyleEnum.normal)] public string Letra1 { get; set; }
        [ExportXLS("Numero 2º", XLSStyleEnum.entero)] public int? Numero2 { get; set; }
        [ExportXLS("Letra 2ª", XLSStyleEnum.normal)] public string Letra2 { get; set; }
        [ExportXLS("Kilometro", XLSStyleEnum.normal)] public string Kilometro { get; set; }
        [ExportXLS("Anexo dirección", XLSStyleEnum.normal)] public string AnexoDireccion { get; set; }
        /// <summary>
        /// The postal code is kept as a string and exported with the `texto` style, unlike the
        /// numeric columns around it that use `entero`.
        /// </summary>
        [ExportXLS("Código postal", XLSStyleEnum.texto)] public string CodigoPostal { get; set; }
        public string DistritoMunicipal { get; set; }
        //DIRECCIÓN INMUEBLE
        [ExportXLS("Bloque", XLSStyleEnum.normal)] public string Bloque { get; set; }
        [ExportXLS("Escalera", XLSStyleEnum.normal)] public string Escalera { get; set; }
        [ExportXLS("Planta", XLSStyleEnum.normal)] public string Planta { get; set; }
        [ExportXLS("Puerta", XLSStyleEnum.normal)] public string Puerta { get; set; }
        //DIRECCIÓN LOCALIZACIÓN PARCELA
        public string MunicipioAgregadoCodigo { get; set; }
        public string ZonaCodigo { get; set; }
        [ExportXLS("Poligono nº", XLSStyleEnum.normal)] public string PoligonoCodigo { get; set; }
        [ExportXLS("Parcela nº", XLSStyleEnum.normal)] public string ParcelaCodigo { get; set; }
        [ExportXLS("Paraje", XLSStyleEnum.normal)] public string ParajeNombre { get; set; }
        public string ParajeCodigo { get; set; }
        //FINCA
        [ExportXLS("Localización finca", XLSStyleEnum.normal)] public string FincaDireccionCompleta { get; set; }
        //n	B.FIN.LFI
        [ExportXLS("Superficie construida finca", XLSStyleEnum.entero)] public int? FincaSuperficieConstruida { get; set; }
        //n	B.FIN.SUCF
        [ExportXLS("Superficie gráfica", XLSStyleEnum.entero)] public Int32? FincaSuperficieSuelo { get; set; }
        //n	B.FIN.SUPF
        public string FincaTipo { get; set; }
        //n	B.FIN.TIF   Tipo de bien inmueble: Urbano, Rústico, Mixto 
        [ExportXLS("Subparcela", XLSStyleEnum.normal)] public List<EntParcelaCatastroModel> Subparcelas { get; set; }
        /// <summary>
        /// Each list-valued property is null, not empty, when its source list is absent.
        /// </summary>
        [ExportXLS("Elemento", XLSStyleEnum.normal)] public List<EntElementoCatastroModel> ElementosUso { get; set; }
        /// <summary>
        /// This is filled from BIEType.CPA through `ToPercentageNullable`, not through
        /// `ToDecimalNullable` like the DEB values.
        /// </summary>
        [ExportXLS("Coeficiente participación", XLSStyleEnum.@decimal)]  public decimal? CoeficienteParticipacion { get; set; }
        [ExportXLS("Errores", XLSStyleEnum.normal)] public List<string> Errores { get; set; }
        [ExportXLS("Titular", XLSStyleEnum.normal)] public List<EntTitularCatastroModel> Titulares { get; set; }
        //DEB
        [ExportXLS("Año del valor catastral", XLSStyleEnum.entero)] public int? DEBAnyo { get; set; }
        /// <summary>
        /// The three DEB amounts are exported with the `euros` style.
        /// </summary>
        [ExportXLS("Valor catastral", XLSStyleEnum.euros)] public decimal? DEBValorCatastralEuros { get; set; }
        [ExportXLS("Valor catastral suelo", XLSStyleEnum.euros)] public decimal? DEBValorCatastralSueloEuros { get; set; }
        [ExportXLS("Valor catastral construcción", XLSStyleEnum.euros)] public decimal? DEBValorCatastralConstruccionEuros { get; set; }
        //FR
        public string FincaRegistralProvincia { get; set; }
        public string FincaRegistralCodigo { get; set; }
        public string FincaRegistralNumero { get; set; }


        #region PARSING ConsultaMasiva

        /// <summary>
        /// `obj` must not be null, because the first step reads `obj.IBI`. Each nested section is
        /// checked for null before its fields are read, except `IBI.RCA`, which is read whenever
        /// IBI is present.
        /// </summary>
        public static EntInmuebleCatastroModel From(Soa.Catastro.ConsultaMasiva.BIEType obj)
        {
            var res = new EntInmuebleCatastroModel();
            if (obj.IBI != null)
            {
                // The cadastral reference is the four RCA parts joined in the order PCA, CAR,
                // CDC1, CDC2 with no separator. Each part goes through `MappingHelper.ToString`
                // first.
                res.ReferenciaCatastral = MappingHelper.ToString(obj.IBI.RCA.PCA) + MappingHelper.ToString(obj.IBI.RCA.CAR) + MappingHelper.ToString(obj.IBI.RCA.CDC1) + MappingHelper.ToString(obj.IBI.RCA.CDC2);
                res.DelegacionMEH = MappingHelper.ToString(obj.IBI.DEL);
                res.MunicipioCodigo = MappingHelper.ToString(obj.IBI.MUN);
                res.TipoBien = MappingHelper.ToString(obj.IBI.TIP);
                res.Uso = MappingHelper.ToString(obj.IBI.USO);
                res.SuperficieConstruidaM2 = MappingHelper.ToInt32Nullable(obj.IBI.SUP, true);
            }
            // DTR is read directly from `obj`, so the full address is set even when the DT section
            // is missing.
            res.DireccionTributariaCompleta = MappingHelper.ToString(obj.DTR);
            if (obj.DT != null)
            {
                if (obj.DT.LOINE != null)
                {
                    res.INEProvincia = MappingHelper.ToString(obj.DT.LOINE.CP);
                    res.INEMunicipio = MappingHelper.ToString(obj.DT.LOINE.CM);
                }
                res.MunicipioCodigoMEH = MappingHelper.ToString(obj.DT.CMC);
                res.Provincia = MappingHelper.ToString(obj.DT.NP);
                res.Municipio = MappingHelper.ToString(obj.DT.NM);
                res.UnidadPoblacional = MappingHelper.ToString(obj.DT.NEM);
                if (obj.DT.LOCS != null)
                {
                    // Both sub-locations start as null so that either LOCS shape can fill them.
                    // Any `Item` type other than `LOUS` or `LORS` leaves both null and skips all
                    // urban and rustic fields.
                    Soa.Catastro.ConsultaMasiva.LOURB loUrb = null;
                    Soa.Catastro.ConsultaMasiva.LORUS loRus = null;
                    //LOU
                    if (obj.DT.LOCS.Item is Soa.Catastro.ConsultaMasiva.LOUS)
                    {
                        // `LOUS` and `LORS` both expose `LOURB` and `LORUS`, so both branches copy
                        // both parts, and either part may still be null.
                        loUrb = ((Soa.Catastro.ConsultaMasiva.LOUS)obj.DT.LOCS.Item).LOURB;
                        loRus = ((Soa.Catastro.ConsultaMasiva.LOUS)obj.DT.LOCS.Item).LORUS;
                    }
                    //LOR
                    else if (obj.DT.LOCS.Item is Soa.Catastro.ConsultaMasiva.LORS)
                    {
                        loUrb = ((Soa.Catastro.ConsultaMasiva.LORS)obj.DT.LOCS.Item).LOURB;
                        loRus = ((Soa.Catastro.ConsultaMasiva.LORS)obj.DT.LOCS.Item).LORUS;
                    }
                    // This branch fills the urban address fields. The house numbers and letters
                    // come from DIR, and the interior position (block, stair, floor, door) comes
                    // from LOINT.
                    if (loUrb != null)
                    {
                        if (loUrb.DIR != null)
                        {
                            res.TipoViaCodigo = MappingHelper.ToString(loUrb.DIR.CV);
                            res.TipoVia = MappingHelper.ToString(loUrb.DIR.TV);
                            res.NombreVia = MappingHelper.ToString(loUrb.DIR.NV);
                            res.Numero1 = MappingHelper.ToInt32Nullable(loUrb.DIR.PNP, true);
                            res.Letra1 = MappingHelper.ToString(loUrb.DIR.PLP);
                            res.Numero2 = MappingHelper.ToInt32Nullable(loUrb.DIR.SNP, true);
                            res.Letra2 = MappingHelper.ToString(loUrb.DIR.SLP);
                            res.Kilometro = MappingHelper.ToString(loUrb.DIR.KM);
                            res.AnexoDireccion = MappingHelper.ToString(loUrb.DIR.TD);
                        }
                        // The postal code and municipal district are read from `loUrb` itself, so
                        // they are set even when DIR is null.
                        res.CodigoPostal = MappingHelper.ToString(loUrb.DP);
                        res.DistritoMunicipal = MappingHelper.ToString(loUrb.DM);
                        if (loUrb.LOINT != null)
                        {
                            res.Bloque = MappingHelper.ToString(loUrb.LOINT.BQ);
                            res.Escalera = MappingHelper.ToString(loUrb.LOINT.ES);
                            res.Planta = MappingHelper.ToString(loUrb.LOINT.PT);
                            res.Puerta = MappingHelper.ToString(loUrb.LOINT.PU);
                        }
                    }
                    // This block is independent of the urban one, so a record whose location
                    // carries both parts fills both sets of fields.
                    if (loRus != null)
                    {
                        res.MunicipioAgregadoCodigo = MappingHelper.ToString(loRus.CMA);
                        res.ZonaCodigo = MappingHelper.ToString(loRus.CZC);
                        if (loRus.CPP != null)
                        {
                            res.PoligonoCodigo = MappingHelper.ToString(loRus.CPP.CPO);
                            res.ParcelaCodigo = MappingHelper.ToString(loRus.CPP.CPA);
                        }
                        res.ParajeNombre = MappingHelper.ToString(loRus.NPA);
                        res.ParajeCodigo = MappingHelper.ToString(loRus.CPAJ);
                    }
                }
            }
            // Both FIN surfaces are converted with `false` as the second argument, where the IBI
            // surface and the house numbers pass `true`.
            if (obj.FIN != null)
            {
                res.FincaDireccionCompleta = MappingHelper.ToString(obj.FIN.LFI);
                res.FincaSuperficieConstruida = MappingHelper.ToInt32Nullable(obj.FIN.SUCF, false);
                res.FincaSuperficieSuelo = MappingHelper.ToInt32Nullable(obj.FIN.SUPF, false);
                res.FincaTipo = MappingHelper.ToString(obj.FIN.TIF);
            }
            // Each source list is converted element by element through the matching model's
            // `From`, and element order is kept.
            res.Subparcelas = obj.LSU != null ? obj.LSU.Select(c => EntParcelaCatastroModel.From(c)).ToList() : null;
            res.ElementosUso = obj.LEC != null ? obj.LEC.Select(c => EntElementoCatastroModel.From(c)).ToList() : null;
            res.CoeficienteParticipacion = MappingHelper.ToPercentageNullable(obj.CPA, true);
            // `Errores` is null when LER2 is null or has no entries. Otherwise it keeps only
            // non-null entries whose DE2 converts to a non-empty string. If every entry is
            // filtered out, the result is an empty list, not null.
            res.Errores = obj.LER2 != null && obj.LER2.Any() ? obj.LER2.Where(c => c != null && !string.IsNullOrEmpty(MappingHelper.ToString(c.DE2))).Select(c => MappingHelper.ToString(c.DE2)).ToList() : null;
            res.Titulares = obj.LIT != null ? obj.LIT.Select(c => EntTitularCatastroModel.From(c)).ToList() : null;
            //DEB
            if (obj.DEB != null)
            {
                // The year and the three cadastral values are set only when DEB is present, and
                // each may still be null after conversion.
                res.DEBAnyo = MappingHelper.ToInt32Nullable(obj.DEB.AAC, true);
                res.DEBValorCatastralEuros = MappingHelper.ToDecimalNullable(obj.DEB.VCA, true);
                res.DEBValorCatastralSueloEuros = MappingHelper.ToDecimalNullable(obj.DEB.VSU, true);
                res.DEBValorCatastralConstruccionEuros = MappingHelper.ToDecimalNullable(obj.DEB.VCO, true);
            }
            //FR
            if (obj.FR != null)
            {
                res.FincaRegistralProvincia = MappingHelper.ToString(obj.FR.PROVFR);
                res.FincaRegistralCodigo = MappingHelper.ToString(obj.FR.REGFR);
                res.FincaRegistralNumero = MappingHelper.ToString(obj.FR.FINFR);
            }

            // Any property whose section was absent, or whose `LOCS.Item` matched neither type,
            // stays null in the returned model.
            return res;
        }

        #endregion
    }
}
