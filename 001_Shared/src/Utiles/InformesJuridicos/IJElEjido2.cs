/*
 * Parses the full text of a Spanish land-registry simple note (NotaSimple) into structured fields
 * using regular expressions. Procesar is the entry point. It first removes page-footer noise from
 * TextoCompleto. It then fills, in order, the pending diary entries, the property data, the
 * ownership and the charges. Each stage reads TextoCompleto, or a block cut from it, and writes
 * its own object onto the note. The charges stage runs last because it reads the ownership notary,
 * which only exists after ExtraerTitularidades. Most extractors catch their own exceptions and
 * return an error text or an empty string, so one failed pattern yields a field value instead of
 * stopping the whole parse.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Holds no state of its own; markers such as DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and the DefinicionTitulos list come from UtilesProcesarNotas, so each
    /// Procesar call works only on the note passed in.
    /// </summary>
    public class IJElEjido2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the note in place and returns the same instance. TextoCompleto must not be null,
        /// because Regex.Replace throws ArgumentNullException on null input before any extractor
        /// runs.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {   // Hago esta sustitucion para que no me aparezcan matchs de copy/paste en asientos resumidos. 
            // Hay algunas notas que te meten un copy/past + paginacion.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto,
                                                "http://www.registradores.org (P[aá]gina|P[aá]g\\.) \\d+", "");
            // Order matters here: ExtraerTitularidades creates pNota.Titularidad, and
            // ExtraerCargas dereferences pNota.Titularidad.Notario, so swapping those two calls
            // would throw a NullReferenceException.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #region Titularidades

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // An empty string comes back when either heading is missing; the sub-extractors then
            // run on "" and the Folio, Tomo and Libro fallbacks below go to the full text.
            string blqTit = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Only Bloque is flattened. Titulares, Folio, Tomo and Libro get the raw blqTit
            // because their patterns anchor on "^" or "\n" and need the original line breaks.
            pNota.Titularidad.Bloque = blqTit.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = this.ObtenerTitulares(blqTit);
            // Fecha, Notario and Titulo read the flattened block, so their terminators never see a
            // newline and a value may run across what were separate lines.
            pNota.Titularidad.Fecha = this.ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = this.ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = this.ObtenerFolio(blqTit);
            // The search is repeated over the whole note when the block result is the
            // DatoNoHallado marker or empty. An error text is non-empty, so a value that came from
            // an exception is kept and not retried.
            if (pNota.Titularidad.Folio == DatoNoHallado ||
                (pNota.Titularidad.Folio != null && pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(blqTit);
            if (pNota.Titularidad.Tomo == DatoNoHallado ||
                (pNota.Titularidad.Tomo != null && pNota.Titularidad.Tomo.Length == 0))
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(blqTit);
            if (pNota.Titularidad.Libro == DatoNoHallado ||
                (pNota.Titularidad.Libro != null && pNota.Titularidad.Libro.Length == 0))
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        #endregion

        #region Datos de Finca

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A fresh DatosFinca replaces any earlier one, so calling Procesar twice on the same
            // note overwrites the property data rather than merging it.
            pNota.DatosFinca = new DatosFinca();

            // ObtenerDescripcionFinca already turns "\n" and "\r" into spaces and trims, so
            // DescripcionFinca is a single line by the time the narrower extractors read it.
            string datosFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = datosFinca.Replace("\n", " ").Replace("\r", "");
            // Superficie and Coeficiente are searched only inside the description. Direccion,
            // Idufir and ReferenciaCatastral are searched there first and, when empty, across the
            // full text. NFinca and Seccion always read the full text.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // This Length check relies on ObtenerDireccionFinca never returning null; it returns
            // "" when nothing matched, or an error text that is not retried.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        #endregion

        #region Cargas

        /// <summary>
        /// Builds one Cargas entry per fragment returned by SepararBloqueCargas, in fragment order.
        /// An absent or "free of charges" block gives an empty list, not null.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the single-field extractors, any exception here is passed on to the caller of
            // Procesar, so a failure while building charges aborts the whole parse.
            try
            {
                pNota.Cargas = new System.Collections.Generic.List<Cargas>();
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                System.Collections.Generic.List<string> cargas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (string text in cargas)
                {
                    carga = new Cargas();
                    // si lo ponemos en ObtenerDescripcion y depues ObtenerTituloCarga haciendo Trim, la carga puede quedar mal
                    // en el caso de que falte un dato o algo, ejemplo la 3ª en el informe 160
                    carga.Titulo = this.ObtenerTituloCarga(text);
                    // The anchored pattern recognises a leading heading: an optional newline and
                    // dash, then two or more letters, spaces or punctuation, then a colon. Because
                    // IgnoreCase is set, the class also matches lowercase prose, so "Hipoteca a
                    // favor de: ..." is treated as a heading as well.
                    if (Regex.IsMatch(text, "(^(\\n|)(\\-|)(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\- ]{2,}(\\s+|)\\:(\\s+|)(\\n|))",
                                      RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        // The same heading pattern is removed, so "- HIPOTECA:\nA favor de X"
                        // gives the description "A favor de X". The result is then trimmed and
                        // flattened to one line.
                        carga.Descripcion = Regex.Replace(text, "(^(\\n|)(\\-|)(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\- ]{2,}(\\s+|)\\:(\\s+|)(\\n|))",
                                                          "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        carga.Descripcion = text.Replace("\n", " ").Replace("\r", "");
                    // Capital, costs, entity, dates and inscription number are all read from the
                    // raw fragment, because several of their patterns stop at "\n" or at a
                    // following label line.
                    carga.Capital = this.ObtenerCapitalCarga(text);
                    carga.Costas = this.ObtenerCostasCarga(text);
                    carga.Entidad = this.ObtenerBancoCarga(text); 
                    // The mortgage flag is tested on the cleaned description and on the raw text,
                    // so a "TITLE:" heading cut from the description still counts.
                    carga.Hipoteca = this.CargaEsHipoteca(carga.Descripcion) || this.CargaEsHipoteca(text);
                    // The second argument carries the ownership notary produced earlier by
                    // ExtraerTitularidades.
                    carga.Notario = this.ObtenerNotarioCarga(text, pNotarioTitular);
                    carga.FechaEscritura = this.ObtenerFechaEscrituraCarga(text);
                    carga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(text);
                    carga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(text);
                    carga.NumeroInscripcion = this.ObtenerNumInscripcion(text);
                    // Entries are appended even when every extractor came back empty, so the list
                    // length equals the number of fragments.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ResumenAsientosPendientes
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Delegates the whole job; the result is the DatoNoHallado marker, a fixed "no pending
            // documents" sentence, the captured paragraph, or an error text.
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Funciones de Extraccion

        #region Datos de la Finca
        private string ObtenerDescripcionFinca(string pText)
        {
            string ret = "";
            try
            {
                // Captures everything after the "DESCRIPCIÓN DE LA FINCA Y DATOS REGISTRALES:"
                // line, up to the first newline followed by "TITULARES REGISTRALES". The colon and
                // the newline after it are required, and the lazy match stops at the first
                // ownership heading.
                Match datosFinca = Regex.Match(pText,
                        @"(?<=DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA\s+Y\s+DATOS\s+REGISTRALES(\s+|)(\:)(\s+|)\n).*?(?=\nTITULARES\s+REGISTRALES)",
                       RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match does not return null on failure; it returns an unsuccessful Match
                // whose Value is "", which the Length test catches.
                if (datosFinca != null && datosFinca.Value.Length > 0)
                    ret = datosFinca.Value;
                // Here "\r" becomes a space rather than being dropped, so a "\r\n" pair leaves two
                // spaces inside the text; only the ends are trimmed.
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", " ");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Descripción"; }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string ret = "";
            try
            {
                // The lookbehind (.NET allows variable length) needs a property word such as
                // VIVIENDA or PLAZA followed by at most 120 letters, digits or punctuation. The
                // match then starts at a street keyword and runs lazily to the first period plus
                // space not followed by "... en", a semicolon, "con fachada", or a comma before
                // words such as "destinada", "superficie" or "que linda". Example: "VIVIENDA en
                // CALLE MAYOR 5, que linda" gives "CALLE MAYOR 5".
                Match direccionFinca = Regex.Match(pText,
                        @"(?<=(VIVIENDA|PARCELA|CASA|PISO|EDIFICIO|PLAZA)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \,\-\.]{0,120})(HUERTA|N[UÚ]MERO|CALLE|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio|\s+HOY\s+|paraje).*?(?=\.\s+(?![0-9A-Z., ]{0,10}\s+en\s+)|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|que\s+linda|procedente|susceptible|esquina|sobre\s+un|con\s+(una\s+|(?!una\s+))superf)|con\s+fachada)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (direccionFinca != null && direccionFinca.Value.Length > 0)
                    ret = direccionFinca.Value;
                else
                {
                    // The fallback needs "sito", "sita", "situado" or "situada" anywhere before
                    // it. It then needs a street keyword, 1 to 220 characters, and "ciudad de" or
                    // "término (municipal) de" plus up to 120 characters. It ends before a period,
                    // semicolon, "con fachada" or a comma followed by a descriptive word.
                    direccionFinca = Regex.Match(pText,
                        @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|paraje)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.-]{1,220}\s+(ciudad|t[eé]rmino(\s+municipal|(?!\s+municipal)))\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|dentro)|con\s+fachada)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (direccionFinca != null && direccionFinca.Value.Length > 0)
                        ret = direccionFinca.Value;
                }
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                // Returns "" when neither pattern matched; ExtraerDatosFinca uses that empty value
                // to retry on the full note.
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Dirección de la Finca"; }
            
        }

        private string ObtenerSuperficieConstruida(string pText)
        {
            string ret = "";
            try
            {
                // Nine patterns are tried in order, and the first one that yields any match
                // decides. A single match gives its text, several matches give the DatoMultiple
                // marker, and none gives "". This first pattern needs "superficie total
                // construida/edificada" or "superficie construida/edificada total", optionally up
                // to 70 letters, then "es de" or "de".
                var superficie = Regex.Matches(pText,
                @"(?<=(superf[ií]cie\s+total\s+(constru[ií]da|edificada)|superf[ií]cie\s+(constru[ií]da|edificada)\s+total)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (superficie != null && superficie.Count > 0)
                {
                    if (superficie.Count == 1)
                        ret = superficie[0].Value;
                    else
                        ret = DatoMultiple;
                }
                else
                {
                    // Second choice: a useful area stated together with the built one ("superficie
                    // útil ... y construida de"); only the text after the built part is captured.
                    superficie = Regex.Matches(pText,
                        @"(?<=(superf[ií]cie\s+(total\s+|(?!total\s+)))[uú]til.*?y\s+constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (superficie != null && superficie.Count > 0)
                    {
                        if (superficie.Count == 1)
                            ret = superficie[0].Value;
                        else
                            ret = DatoMultiple;
                    }
                    else
                    {
                        // Third choice: "cabida útil", optionally followed by "es de" or "de"; a
                        // "del" is never accepted as the connector.
                        superficie = Regex.Matches(pText,
                        @"(?<=(cabida\s+[uú]til\s+)(es\s+de(?!l)|de(?!l)(?!es)|(?!de)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (superficie != null && superficie.Count > 0)
                        {
                            if (superficie.Count == 1)
                                ret = superficie[0].Value;
                            else
                                ret = DatoMultiple;
                        }
                        else
                        {
                            // Fourth choice: "superficie construida/edificada ... de" not directly
                            // preceded by "útil". For "superficie construida de 85 metros
                            // cuadrados (85 m2)." the value is "85 metros cuadrados (85 m2)".
                            superficie = Regex.Matches(pText,
                            @"(?<=(superf[ií]cie\s+(constru[ií]da|edificada))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(?<![uú]til\s+)(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (superficie != null && superficie.Count > 0)
                            {
                                if (superficie.Count == 1)
                                    ret = superficie[0].Value;
                                else
                                    ret = DatoMultiple;
                            }
                            else
                            {
                                // Fifth choice: "superficie útil", with an optional "aproximada"
                                // and an optional "de".
                                superficie = Regex.Matches(pText,
                                @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (superficie != null && superficie.Count > 0)
                                {
                                    if (superficie.Count == 1)
                                        ret = superficie[0].Value;
                                    else
                                        ret = DatoMultiple;
                                }
                                else 
                                {
                                    // Sixth choice: "Mide un área superficial de", "de cabida de"
                                    // or "con una cabida de", cut at a period or comma not
                                    // followed by digits, or at a semicolon. A comma is not a cut
                                    // when "áreas" comes later.
                                    superficie = Regex.Matches(pText,
                                    @"(?<=(Mide\s+un\s+[aá]rea\s+superficial|(de|con\s+una)\s+cabida)\s+de).*?(?=\.(?!\d+)|\,(?!\d+|.*?[aá]reas)|\;)",
                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (superficie != null && superficie.Count > 0)
                                    {
                                        if (superficie.Count == 1)
                                            ret = superficie[0].Value;
                                        else
                                            ret = DatoMultiple;
                                    }
                                    else
                                    {
                                        // En las construcciones
                                        superficie = Regex.Matches(pText,
                                        @"(?<=constru[ií]dos)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,40}(cuadrados(?=\.|\;|\,)|(CUADRADOS(?=\.|\;|\,)|CUADRADOS(?!.*?(m2(\)|)|m²(\)|)))|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|DEC[IÍ]?(METROS)(?!.*?(M2(\)|)|M²(\)|)))|m2(\)|)|m²(\)|)))",
                                        RegexOptions.Singleline | RegexOptions.RightToLeft);
                                        // The seventh search has no IgnoreCase and runs
                                        // RightToLeft. The lowercase "construidos" must appear
                                        // exactly as written, the unit words are listed in both
                                        // cases explicitly, and the value keeps at most 40 letters
                                        // or commas between the word and the unit.
                                        if (superficie != null && superficie.Count > 0)
                                        {
                                            if (superficie.Count == 1)
                                                ret = superficie[0].Value;
                                            else
                                                ret = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Eighth choice: "superficie de parcela de", or
                                            // "superficie" followed by up to 30 letters and then
                                            // "de".
                                            superficie = Regex.Matches(pText,
                                            @"(?<=superf[ií]cie(\s+de\s+parcela|(?!\s+de\s+parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,30})\s+de)(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (superficie != null && superficie.Count > 0)
                                            {
                                                if (superficie.Count == 1)
                                                    ret = superficie[0].Value;
                                                else
                                                    ret = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Last choice: after "Tiene", optionally "edificado"
                                                // or "construido", up to 120 letters, digits or
                                                // commas that must be followed by whitespace and
                                                // "cuadrados"; the unit word itself is not captured.
                                                superficie = Regex.Matches(pText,
                                                @"(?<=Tiene\s+(edificad[oa]|constru[ií]d[oa]|(?!edificad[oa]|constru[ií]d[oa])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)",
                                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (superficie != null && superficie.Count > 0)
                                                {
                                                    if (superficie.Count == 1)
                                                        ret = superficie[0].Value;
                                                    else
                                                        ret = DatoMultiple;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Whatever pattern won, text up to and including the first "es de" is dropped, so
                // "total es de 90 m2" becomes " 90 m2" and then "90 m2" after trimming.
                if (ret.IndexOf(@"es de ", System.StringComparison.CurrentCultureIgnoreCase) >= 0)
                    ret = ret.Substring(ret.IndexOf(@"es de ", System.StringComparison.CurrentCultureIgnoreCase) + @"es de".Length);
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la superficie de la finca"; }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string ret = "";
            try
            {
                // Reads the number after "FINCA DE <anything> Nº: ". The literal space before Nº
                // is required. The number is 1 to 9 digits or dots, an optional "/" part with up
                // to 9 more and one letter. It must end before a period not followed by a digit, a
                // newline, or " IDUFIR". Example: "FINCA DE X Nº: 12.345/2\n" gives "12.345/2".
                Match nFinca = Regex.Match(pText,
                        @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (nFinca != null && nFinca.Value.Length > 0)
                    ret = nFinca.Value;
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Numero de Finca"; }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string ret = "";
            try
            {
                // Five patterns are tried in order with the same one, several (DatoMultiple) or
                // none rule as the area search. The first runs from "participación indivisa de" to
                // the first "%" or "por ciento", so "participación indivisa de 2,5%" gives "2,5%".
                var cuota = Regex.Matches(pText,
                        @"(?<=participaci[oó]n\s+indivisa\s+de).*?(?<=(%|por\s+ciento))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (cuota != null && cuota.Count > 0)
                {
                    if (cuota.Count == 1)
                        ret = cuota[0].Value;
                    else
                        ret = DatoMultiple;
                }
                else
                {
                    // Second choice: a "CUOTAS:" label followed by a second colon and an optional
                    // "... de(l)", read RightToLeft so each match is found from the end of the
                    // text backwards; it accepts "%", "%)", "por ciento" or "por 100" as the end.
                    cuota = Regex.Matches(pText,
                        @"(?<=CUOTAS(\s+|)\:(\s+|).*?\:(.*?\s+de(l|(?!l))|)).*?(?<=%(\)|)|por\s+ciento|por\s+100)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (cuota != null && cuota.Count > 0)
                    {
                        if (cuota.Count == 1)
                            ret = cuota[0].Value;
                        else
                            ret = DatoMultiple;
                    }
                    else
                    {
                        // Third choice: "CUOTA" or "COEFICIENTE", an optional "DE PARTICIPACIÓN",
                        // then ":" or ".-" and anything up to a further colon; the value starts
                        // after that second colon.
                        cuota = Regex.Matches(pText,
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-|\.|\:)))(.*?\:)).*?(?<=%(\)|)|por\s+ciento|por\s+100)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (cuota != null && cuota.Count > 0)
                        {
                            if (cuota.Count == 1)
                                ret = cuota[0].Value;
                            else
                                ret = DatoMultiple;
                        }
                        else
                        {
                            // Fourth choice: the same labels, but the value may start right after
                            // the label or after a "... de(l)" phrase instead of a second colon.
                            cuota = Regex.Matches(pText,
                                @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de(l|(?!l))|)).*?(?<=%(\)|)|por\s+ciento|por\s+100)",
                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (cuota != null && cuota.Count > 0)
                            {
                                if (cuota.Count == 1)
                                    ret = cuota[0].Value;
                                else
                                    ret = DatoMultiple;
                            }
                            else
                            {
                                // Fifth choice: the loosest form. It also accepts "centésima(s)"
                                // as the unit and requires a following comma (not before " -"), a
                                // semicolon, "-." or a period not followed by digits. A "de otra"
                                // phrase is not taken as the connector.
                                cuota = Regex.Matches(pText,
                                @"(?<=(CUOTA|COEFICIENTE)(\s+|\:|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))",
                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (cuota != null && cuota.Count > 0)
                                {
                                    if (cuota.Count == 1)
                                        ret = cuota[0].Value;
                                    else
                                        ret = DatoMultiple;
                                }
                            }
                        }
                    }
                }
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.Trim();
            }
            catch (Exception) { return "Error al obtener el Coeficiente"; }
        }

        private string ObtenerSeccion(string pText)
        {
            string ret = "";
            try
            {
                // Returns only the first hit: digits after "Sección " (so "Sección 2" gives "2"),
                // or else digits before "ª Sección" ("3ª Sección" gives "3"). With neither form,
                // the result is "".
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    ret = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    ret = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Sección"; }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string ret = "";
            try
            {
                // The number may follow "IDUFIR" (optionally wrapped in dashes), "Identificador
                // Único de Finca Registral", or "Identificador Único (de la finca) (Floti)". An
                // optional colon, newline or opening parenthesis may come in between. The digits
                // must be followed by whitespace, ")" or "."; "IDUFIR: 123456 " gives "123456",
                // while digits at the very end of the text find no match.
                Match regex =
                    Regex.Match(pDatosFinca,
                        @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    ret = regex.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Idufir"; }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ret = "";
            try
            {
                // Only the label is case-insensitive, through the inline (?i) in the lookbehind;
                // the code itself must be 14 to 50 uppercase letters, digits, "/" or "-". It ends
                // before . , ; a newline, a capitalised word, groups of spaced digits, middle
                // dots, " y" or the end of the text.
                Match regex =
                        Regex.Match(pDatosFinca,
                        @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                        RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    ret = regex.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }
        #endregion

        #region Datos titularidades

        private string ObtenerBloqueTitularidades(string pText)
        {
            string ret = "";
            try
            {
                // Takes the text between a line holding only "TITULARES REGISTRALES" and a line
                // holding only "CARGAS VIGENTES SOBRE LA FINCA". Both headings need a newline
                // before and after them, with optional spaces.
                Match regex =
                        Regex.Match(pText,
                        @"(?<=\n(\s+|)TITULARES\s+REGISTRALES(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+VIGENTES\s+SOBRE\s+LA\s+FINCA(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    ret = regex.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ObtenerTitulares(string pText)
        {
            string ret = "";
            try
            {
                // Finds candidate owner rows. Each row has a 5 to 100 character run of uppercase
                // letters, digits and punctuation not starting with up to three digits or dots.
                // The run is followed by an identifier token (digits then one letter, a letter
                // then 7 to 10 digits, or 7 to 10 digits then a letter), by a newline and
                // "<digits>,", or by four spaced numbers and a newline. There is no IgnoreCase, so
                // lowercase names are not captured.
                var cuota = Regex.Matches(pText,
                                          @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)",
                                          RegexOptions.Singleline);
                if (cuota != null && cuota.Count > 0)
                {
                    // Each candidate goes through three narrower patterns in turn, and only the
                    // first that matches supplies the name.
                    foreach (Match m in cuota)
                    {
                        // First try: the name run directly before an identifier token; this
                        // pattern also accepts a letter, digits and a letter as the token.
                        var m1 = Regex.Match(m.Value,
                                     @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}|([A-Z][0-9]{1,9}(\-|)[A-Z]))(\s+|\n))",
                                     RegexOptions.Singleline);
                        if (m1 != null && m1.Value.Length > 0)
                        {
                            string aux = m1.Value.Replace("\n", " ").Trim();
                            if (aux.EndsWith(","))
                                aux = aux.Substring(0, aux.LastIndexOf(","));
                            // Duplicates are skipped by a case-insensitive substring test on
                            // everything collected so far. If "TITULAR UNO DOS" is already
                            // present, a later "TITULAR UNO" is not added.
                            if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                ret += aux.Trim() + "; ";
                        }
                        else
                        {
                            // Second try: the name before a row of four or five
                            // whitespace-separated numbers ending in a newline or more whitespace.
                            var m2 = Regex.Match(m.Value,
                                 @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))",
                                 RegexOptions.Singleline);
                            if (m2 != null && m2.Value.Length > 0)
                            {
                                string aux = m2.Value.Replace("\n", " ").Trim();
                                if (aux.EndsWith(","))
                                    aux = aux.Substring(0, aux.LastIndexOf(","));
                                if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                    ret += aux.Trim() + "; ";
                            }
                            else
                            {
                                // Third try: the name before "\n<digits>,<digits>" (or a comma at
                                // the end of the text), or before a dotted number sequence such as
                                // "12.34.".
                                var m3 = Regex.Match(m.Value,
                                    @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))",
                                    RegexOptions.Singleline);
                                if (m3 != null && m3.Value.Length > 0)
                                {
                                    string aux = m3.Value.Replace("\n", " ").Trim();
                                    if (aux.EndsWith(","))
                                        aux = aux.Substring(0, aux.LastIndexOf(","));
                                    if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                        ret += aux.Trim() + "; ";
                                }
                            }
                        }
                    }
                } 
                ret = ret.TrimEnd().TrimStart();
                // Names are joined as "A; B; ". After the trim, the last separator is cut, so the
                // result is "A; B", and an empty result stays "".
                if (ret.EndsWith(";"))
                    ret = ret.Substring(0, ret.LastIndexOf(";"));
                return ret.TrimEnd();
            }
            catch (Exception) { return "Error al obtener los titulares"; }
        }

        private string ObtenerFecha(string pText)
        {
            string ret = "";
            try
            {
                // Collects every phrase after "Fecha:", "el día", "de fecha" or "con fecha". The
                // terminators are plain substrings with no word boundaries, so a value also stops
                // at "por" inside a longer word such as "importe".
                var fecha = Regex.Matches(pText,
                            @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in fecha)
                {
                    // Phrases are joined with " , ", and any phrase already contained in the
                    // result, ignoring case, is skipped.
                    if (!ret.ToUpper().Contains(m.Value.ToUpper().Trim()))
                        ret += m.Value.Trim() + " , ";
                }
                // Each append ends with " , ", so cutting the last three characters removes
                // exactly the final separator; with no matches the result stays "".
                if (ret.IndexOf(" , ") != -1)
                    ret = ret.Substring(0, ret.Length - " , ".Length);
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerNotario(string pText)
        {
            string ret = "";
            try
            {
                // Reads the notary name after "Autorizada", "Constituida" or "otorgada", an
                // optional "en <place>,", then "por" or "ante", an optional "el/la notario" and an
                // optional "Don/Doña/D.". It stops at a comma, semicolon, "- CONSTITUIDA",
                // "inscripción", "el día", "sustituto", "el <digit>" or "con". Example: "otorgada
                // en CIUDAD, ante el notario Don NOMBRE APELLIDO, el día" gives "NOMBRE APELLIDO".
                var notario = Regex.Matches(pText,
                        @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\(\)]{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in notario)
                {
                    // Names are joined with "; ", and a name contained in the text already
                    // gathered, ignoring case, is not repeated.
                    if (!ret.ToUpper().Contains(m.Value.ToUpper().Trim()))
                        ret += m.Value.Trim() + "; ";
                }
                ret = ret.TrimEnd().TrimStart();
                if (ret.EndsWith(";"))
                    ret = ret.Substring(0, ret.LastIndexOf(";"));
                return ret;
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        private string ObtenerTitulo(string pText)
        {
            string ret = "";
            try
            {
                // Needs "TITULO", a colon, at least one space and "Adquirida por "; the value ends
                // at the first period, comma, semicolon, newline or end of text.
                var titulo = Regex.Matches(pText,
                        @"(?<=TITULO(\s+|)(\:)(\s+)Adquirida\s+por\s+).*?(?=[.,;]|\n|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in titulo)
                {
                    string aux = m.Value.Replace("\n", " ").Trim();
                    // This duplicate test looks for the value followed by " , ", so only earlier
                    // whole entries block a repeat; shorter prefixes of other entries are still
                    // added.
                    if (!ret.ToUpper().Contains(aux.ToUpper() + " , "))
                        ret += aux + " , ";
                }
                if (ret.IndexOf(" , ") != -1)
                    ret = ret.Substring(0, ret.Length - " , ".Length);
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error"; }
        }

        private string ObtenerFolio(string pText)
        {
            string ret = "";
            try
            {
                // Folio, Tomo and Libro all read the same kind of row: a line start, an uppercase
                // name run, an identifier token and then spaced numbers. Folio is the third
                // number, so for "\nTITULAR UNO A1234567 100 20 30" it is "30".
                Match folio = Regex.Match(pText,
                         @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+",
                             RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (folio.Value != null && folio.Value.Length > 0)
                    ret = folio.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Folio"; }
        }

        private string ObtenerTomo(string pText)
        {
            string ret = "";
            try
            {
                // Tomo is the first number after the identifier token and needs two more numbers
                // after it; in the row "TITULAR UNO A1234567 100 20 30" it is "100". The captured
                // leading whitespace is removed by the trim.
                Match tomo = Regex.Match(pText,
                        @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (tomo.Value != null && tomo.Value.Length > 0)
                    ret = tomo.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Tomo"; }
        }

        private string ObtenerLibro(string pText)
        {
            string ret = "";
            try
            {
                // Libro is the second number and needs one more after it; in the row "TITULAR UNO
                // A1234567 100 20 30" it is "20".
                Match libro = Regex.Match(pText,
                        @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (libro.Value != null && libro.Value.Length > 0)
                    ret = libro.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Libro"; }
        }
        #endregion

        #region DatosCArgas

        private string ObtenerBloqueCargas(string pText)
        {
            string ret = "";
            try
            {
                // Takes the text between a line holding only "CARGAS VIGENTES SOBRE LA FINCA" and
                // the first newline followed by "Documentos relativos a la finca". If the closing
                // heading is absent, the block is "".
                Match match =
                        Regex.Match(pText,
                        @"(?<=\n(\s+|)CARGAS\s+VIGENTES\s+SOBRE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)Documentos\s+relativos\s+a\s+la\s+finca)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    ret = match.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }

        }

        private System.Collections.Generic.List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                System.Collections.Generic.List<string> listaRetorno = new System.Collections.Generic.List<string>();
                // A leading "Por razón de su procedencia:" is dropped only at the very start of
                // the block; dash rules of 10 to 90 dashes are removed everywhere, so they cannot
                // be caught as fragment text.
                pText = Regex.Replace(pText, @"^(\s+|)Por\s+raz[oó]n\s+de\s+su\s+procedencia(\s+|)\:", "",
                        RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"(\-){10,90}", "",RegexOptions.Singleline).Trim();
                // If the block mentions the inherited free-of-charges or no-registered-charges
                // markers, or "LIBRE DE CARGAS", in any case, the method returns an empty list and
                // no splitting happens.
                if (pText.ToUpperInvariant().IndexOf(
                    FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(
                    NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(
                    "LIBRE DE CARGAS") == -1)
                {
                    // Each fragment starts at the start of the text, a newline, or a linking
                    // phrase such as "Posteriormente fue objeto de" or "La citada hipoteca fue
                    // objeto de". Optional dashes and "La"/"Una" may follow, then a charge keyword
                    // such as HIPOTECA (not HIPOTECANTE), EMBARGO, SERVIDUMBRE or ANOTACIÓN (not
                    // followed by LETRA, NÚMERO, Nº or A FAVOR). The fragment runs lazily to the
                    // next such start or to the end. No IgnoreCase is passed, so keyword case
                    // matters except where an inline (?i) is written.
                    MatchCollection bloquesCargas =
                        Regex.Matches(pText, @"(^|\n|(?i)((Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+)objeto\s+de\s+)|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+))((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA(?!NTE)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N(?!\s+(LETRA|N[UÚ]MERO|Nº|A FAVOR))|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|Modificaci[oó]n\s+de\s+hipoteca|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|DIVISI[OÓ]N\s+MATERIAL|(?i)(Queda\s+afecta)|En\s+relaci[oó]n\s+al\s+embargo\s+anterior).*?(?=((\n|(?i)((Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+)objeto\s+de\s+)|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+))((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA(?!NTE)(\:|(?!\:))|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N(?!\s+(LETRA|N[UÚ]MERO|Nº|A FAVOR))|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|Modificaci[oó]n\s+de\s+hipoteca|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|DIVISI[OÓ]N\s+MATERIAL|(?i)(Queda\s+afecta)|En\s+relaci[oó]n\s+al\s+embargo\s+anterior)|$))",
                                        RegexOptions.Singleline);
                    foreach (Match bloqueCarga in bloquesCargas)
                    {
                        string textoCarga = bloqueCarga.Value.TrimStart().TrimEnd();
                        string textoSinTitulo = "";
                        // An empty fragment is ignored. An empty block can never produce a
                        // fragment at all, because every match needs a keyword.
                        if (textoCarga.Length > 0)
                        {
                            if (listaRetorno.Count > 0) textoSinTitulo =
                                    System.Linq.Enumerable.LastOrDefault<string>(listaRetorno);
                            // If the previous fragment is only a dash heading such as "-
                            // HIPOTECA:", the current fragment is appended to it with no separator
                            // ("- HIPOTECA:" plus "MODIFICADA ..." gives "- HIPOTECA:MODIFICADA
                            // ..."). ExtraerCargas can then read that heading as the title.
                            if (textoSinTitulo != null && textoSinTitulo.Length > 0 && Regex.IsMatch(textoSinTitulo, @"^(\n|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\- ]{2,}(\s+|)\:(\s+|)(\n|)$",
                                      RegexOptions.IgnoreCase | RegexOptions.Singleline))
                                listaRetorno[listaRetorno.Count - 1] = textoSinTitulo + textoCarga.Trim();
                            else
                                listaRetorno.Add(textoCarga.Trim());

                        }
                    }
                }
                return listaRetorno;
            }
            catch (Exception) { return new System.Collections.Generic.List<string>(); }
        }

        /// <summary>
        /// No try block here: a null argument would throw. Matching is by plain substring after
        /// case conversion: HIPOTECA followed by a space, period, comma or newline, or the
        /// lowercase forms "hipoteca:", "hipoteca constituída" and "modificadas las hipoteca". So
        /// "HIPOTECARIO" alone, or HIPOTECA as the last word with nothing after it, does not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool ret = false;
            if (pText.ToUpper().IndexOf(@"HIPOTECA ") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf(@"HIPOTECA.") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf(@"HIPOTECA,") != -1)
                ret = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                ret = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                ret = true;
            else if (pText.ToLower().IndexOf("modificadas las hipoteca") != -1)
                ret = true;
            return ret;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                // Reads a heading at the very start of the fragment (optional newline, dash and
                // spaces), made of two or more letters, spaces, periods or commas, that is
                // followed by a colon. This class has no dash, unlike the heading removal in
                // ExtraerCargas.
                Match regex =
                        Regex.Match(pText,
                        @"(?<=^(\n|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\, ]{2,}(?=(\s+|)\:(\s+|)(\n|))",
                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    titulo = regex.Value;
                else
                {
                    // Fallback: the first DefinicionTitulos entry contained in the fragment,
                    // ignoring case, returned in upper case, so the order of that list decides
                    // between overlapping titles; no hit gives null, which becomes "" below.
                    titulo = System.Linq.Enumerable.Cast<string>(DefinicionTitulos).Where(
                        titulo1 => pText.ToUpper().Contains(titulo1.ToUpper())).Select(titulo1 => titulo1.ToUpper()).FirstOrDefault();
                }
                if (titulo == null)
                    titulo = string.Empty;
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Título"; }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string ret = "";
            try
            {
                // First choice: the name after an "AUTORIZANTE:" label, with an optional
                // Don/Doña/Dª, up to a comma that has a newline somewhere after it.
                Match notario = Regex.Match(pText,
                    @"(?<=AUTORIZANTE(\s+|):(\s+|(?!\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=\,.*?\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (notario != null && notario.Value.Length > 0)
                    ret = notario.Value;
                else
                {
                    // Second choice: "el/la notario de <place>, [Don/Doña/D.]" in prose; the place
                    // must be 4 to 90 letters, and the name ends at a comma, a period not followed
                    // by digits, a semicolon or markers such as "inscripción" or "el día".
                    notario = Regex.Match(pText,
                        @"(?<=(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,)\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (notario != null && notario.Value.Length > 0)
                        ret = notario.Value;
                    else
                    {
                        // Third choice: "ante" or "por" followed by "el/la notario", with the
                        // place part optional; certain words right after the place comma and a
                        // following "del" block the match. The name also stops at two uppercase
                        // letters followed by a period, or at a dash.
                        notario = Regex.Match(pText,
                            @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+(?!villa|Pinatar)|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|[A-Z]{2}\.(?!(\d+))|\;|\-(\s+|)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (notario != null && notario.Value.Length > 0)
                            ret = notario.Value;
                    }
                }
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string ret = "";
            try
            {
                // Takes the text after "Capital Principal:" up to a newline or to the point just
                // after "Euros". "Capital Principal: 1.000,00 Euros\n" gives "1.000,00 Euros".
                Match capital = Regex.Match(pText,
                        @"(?<=Capital\s+Principal(\s+|)\:).*?(?=\n|(?<=Euros))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (capital != null && capital.Value.Length > 0)
                    ret = capital.Value;
                return ret.Trim();
            }
            catch (Exception) { return "Error al obtener el Capital"; }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string ret = "";
            try
            {
                // Same method as the capital, but after a "Costas/Gastos:" label whose slash may
                // have spaces around it.
                Match costas = Regex.Match(pText,
                        @"(?<=Costas(\s+|)/(\s+|)Gastos(\s+|)\:).*?(?=\n|(?<=Euros))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (costas != null && costas.Value.Length > 0)
                    ret = costas.Value;
                ret = ret.Trim();
                // A trailing comma is cut, so "Costas/Gastos: 500,\n" gives "500". Remove drops
                // everything from the last comma onwards, which after Trim is just that comma.
                if (ret.EndsWith(","))
                    ret = ret.Remove(ret.LastIndexOf(","));
                return ret.Trim();
            }
            catch (Exception) { return "Error al obtener las Costas"; }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string ret = "";
            try
            {
                // Reads the entity after "A FAVOR DE:" up to a comma, semicolon, newline,
                // "PARTICIPACIÓN", "PRINCIPAL", "CLASE PROCED" or end of text, in any case.
                Match banco = Regex.Match(pText,
                        @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (banco != null && banco.Value.Length > 0)
                    ret = banco.Value;
                // Double quotes become spaces and the result is trimmed, so '"BANCO X", PRINCIPAL'
                // gives "BANCO X".
                ret = ret.Replace('"', ' ');
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string ret = "";
            try
            {
                // First choice: a "PROTOCOLO:" or "PROCEDIMIENTO:" label followed somewhere later
                // by "DE FECHA:", taking the rest of that line.
                Match fecha = Regex.Match(pText,
                        @"(?<=(PROTOCOLO|PROCEDIMIENTO)(\s+|)\:.*?DE\s+FECHA(\s+|)\:).*?(?=\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fecha != null && fecha.Value.Length > 0)
                    ret = fecha.Value;
                else
                {
                    // Second choice: "ESCRITURA DE FECHA:" up to a newline or to "INSCR", which
                    // stops before an inscription label on the same line.
                    fecha = Regex.Match(pText,
                        @"(?<=ESCRITURA\s+DE\s+FECHA(\s+|)\:).*?(?=\n|INSCR)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fecha != null && fecha.Value.Length > 0)
                        ret = fecha.Value;
                    else
                    {
                        // Third choice: prose such as "otorgada por el notario de <place>, Don ...
                        // el día" or "escritura otorgada en <place>, de fecha". The value stops at
                        // a period not followed by digits, a comma and space, a semicolon, "en
                        // cuanto", "al pago" or "Formaliz".
                        fecha = Regex.Match(pText,
                            @"(?<=((otorgada|autorizada)\s+por\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)((el\s+d[ií]a)|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (fecha != null && fecha.Value.Length > 0)
                            ret = fecha.Value;
                    }
                }
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Escritura"; }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string ret = "";
            try
            {
                // First choice: an "INSCRIPCIÓN:" label followed later by "FECHA:", taking the
                // rest of that line.
                Match fecha = Regex.Match(pText,
                        @"(?<=INSCRIPCI[OÓ]N(\s+|)\:.*?FECHA(\s+|)\:).*?(?=\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fecha != null && fecha.Value.Length > 0)
                    ret = fecha.Value;
                else
                {
                    // Second choice: any "FECHA:" not preceded by "DE ", so the deed label "DE
                    // FECHA:" read by ObtenerFechaEscrituraCarga is not taken as the inscription
                    // date.
                    fecha = Regex.Match(pText,
                        @"(?<=(?<!DE\s+)FECHA(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|INSCR)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fecha != null && fecha.Value.Length > 0)
                        ret = fecha.Value;
                    else
                    {
                        // Third choice: prose after "inscripción/anotación/inscrita" plus a number
                        // or letter, or after "suscrita" or "inscrita". Then "(de/con) fecha",
                        // "practicada el día" or "el día" must follow. The value ends at
                        // punctuation, "hasta", "de la finca", "en cuanto", a colon or "por".
                        fecha = Regex.Match(pText,
                            @"(?<=((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (fecha != null && fecha.Value.Length > 0)
                            ret = fecha.Value;
                    }
                }
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Inscripción"; }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string ret = "";
            try
            {
                // First choice: prose "vencimiento" or "vencerá", optionally "de las mismas (en)",
                // then "será" or "definitivamente" and "el día" or "el/del". The value is cut at a
                // comma, a period not followed by digits, or a new line that starts with a label
                // such as HIPOTEC, CAPITAL or INTER.
                Match fecha = Regex.Match(pText,
                            @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|(d|)el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\n(HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI))",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fecha != null && fecha.Value.Length > 0)
                    ret = fecha.Value;
                else
                {
                    // Second choice: a "VENCIMIENTO:" label in any case (the inline (?i) covers
                    // only the label group). The value also stops before two or more uppercase
                    // letters, because that part is case-sensitive.
                    fecha = Regex.Match(pText,
                    @"(?<=((?i)VENCIMIENTO)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|[A-Z]{2,})",
                            RegexOptions.Singleline);
                    if (fecha != null && fecha.Value.Length > 0)
                        ret = fecha.Value;
                    else
                    {
                        // Third choice: the "FECHA DE CADUCIDAD DE LA AFECCION:" label, spelled
                        // without the accent, stopping also at NOTA, TOMO, LIBRO, FOLIO or any run
                        // of uppercase letters.
                        fecha = Regex.Match(pText,
                        @"(?<=((?i)FECHA\s+DE\s+CADUCIDAD\s+DE\s+LA\s+AFECCION)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|NOTA|TOMO|LIBRO|FOLIO|$|[A-Z]{2,})",
                                RegexOptions.Singleline);
                        if (fecha != null && fecha.Value.Length > 0)
                            ret = fecha.Value;
                    }
                }
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.Trim();

            }
            catch (Exception) { return "Error al obtener la Fecha de Vencimiento"; }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string retorno = "";
                // Read RightToLeft, so the last occurrence in the fragment wins: "inscripción 3ª
                // ... inscripción 5ª" gives "5". The value is 1 to 5 digits or a single letter
                // after labels such as "inscripción", "anotación letra" or "insc/anot". It must be
                // followed by ª, whitespace, . , ; or the end, so "anotación letra B." gives "B".
                Match numInscr =
                    Regex.Match(pText,
                                @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                                                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (numInscr != null && numInscr.Value.Length > 0)
                    retorno = numInscr.Value;
                else
                {
                    // Fallback: the number or letter after a "MARGEN:" label, searched left to
                    // right so the first one is taken.
                    numInscr =
                        Regex.Match(pText,
                                    @"(?<=MARGEN\:(\s+|))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (numInscr != null && numInscr.Value.Length > 0)
                        retorno = numInscr.Value;

                }

                retorno = retorno.Replace("\n", " ").Replace("\r", "");
                return retorno.Trim();
            }
            catch (Exception) { return "Error al obtener el número de inscripción"; }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string retorno = "";
            try
            {
                // This check is an exact, case-sensitive substring test; when it succeeds, a fixed
                // sentence is returned instead of the paragraph.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    retorno = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise it captures what follows the long sentence about the closing of
                    // the Libro Diario on the day before issue. The capture ends at 50 to 100
                    // underscores or at a rule of 10 to 50 dashes followed by "ADVERTENCIA".
                    Match match =
                        Regex.Match(pText,
                                    @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=((_){50,100}|(\-){10,50}(\s+|)ADVERTENCIA))",
                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        retorno = match.Value;
                }
                // When nothing was captured, the inherited DatoNoHallado marker is returned
                // instead of "", unlike the other extractors in this class.
                if (retorno.Length == 0)
                    retorno = DatoNoHallado;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }
        }

        #endregion
        #endregion



    }
}
