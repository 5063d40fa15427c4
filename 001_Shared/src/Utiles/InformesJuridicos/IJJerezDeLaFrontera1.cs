/*
 * Parses the plain text of a Spanish land-registry note into structured fields and writes them
 * into the NotaSimple passed in. Procesar first strips page footers from TextoCompleto, then runs
 * the extractors in a fixed order: pending diary entries, property data, ownership, then charges,
 * which receive the notary found in the ownership block. Each extractor cuts a section out of the
 * text between underscore-ruled headings and runs a cascade of regular expressions over it, where
 * the first pattern that matches wins. Several fields fall back to the whole text when their
 * section yields nothing. Most helpers return an empty string when nothing matches and a fixed
 * Spanish message when the regex engine throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoNoHallado, DatoMultiple and DefinicionTitulos are used here without being declared in
    /// this class, so they come from UtilesProcesarNotas or a type above it.
    /// </summary>
    public class IJJerezDeLaFrontera1 : UtilesProcesarNotas
    {
        #region Métodos Públicos

        /// <summary>
        /// Fills and returns the same NotaSimple instance. TextoCompleto must be non-null, because
        /// Regex.Replace throws on a null input and nothing here catches that.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes the footer made of the registry web address followed by "Página" and a page
            // number, across spaces or line breaks. Without this, a page break inside a section
            // would leave footer text in the middle of fields such as the description or the
            // owners.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Same cleanup for the abbreviated "Pág." footer form. It runs after the full form, so
            // the longer footer is removed first.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            // Runs on the cleaned text. The result is either the pending-entries text, a fixed
            // sentence, DatoNoHallado, or an error message.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            // Property data is read from the whole cleaned text and does not depend on the
            // ownership or charges steps.
            this.ExtraerDatosFinca(pNota);
            // This must run before the next line, because it is the step that assigns
            // pNota.Titularidad, whose Notario the charges step reads.
            this.ExtraerTitularidades(pNota);
            // Each charge is parsed from the CARGAS block, and the owner's notary string is handed
            // along for the charge-notary lookup.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #endregion

        #region Métodos Privados --> Extracción de datos
        /// <summary>
        /// Builds a new Titularidad from the TITULARIDADES block. The block is kept in two forms.
        /// The raw multiline text goes to the owner, folio, tomo and libro extractors, because
        /// their patterns rely on line starts and line ends. The flattened Bloque goes to the date,
        /// notary and title extractors, whose patterns run across sentences.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Returns an empty string when the headings are missing or the regex throws. Every
            // extractor below then sees empty text, and the folio, tomo and libro lookups fall
            // back to the whole text.
            string textoBloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Turns newlines into spaces first and then drops carriage returns, so a Windows
            // "\r\n" becomes one space instead of two.
            pNota.Titularidad.Bloque = textoBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            // Receives the raw block, not Bloque, because ObtenerTitulares anchors on "\n" to find
            // each owner line.
            pNota.Titularidad.Titulares = this.ObtenerTitulares(textoBloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = this.ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(pNota.Titularidad.Bloque);
            // Folio, tomo and libro are read from one table row of the owner block. When the block
            // gives nothing, the same lookup runs on the whole text, and the first qualifying row
            // anywhere wins.
            pNota.Titularidad.Folio = this.ObtenerFolio(textoBloqueTitularidades);
            // The fallback fires on DatoNoHallado or on an empty value. An error message from the
            // catch branch is kept as the result.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(textoBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(textoBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces DatosFinca with a new object. The description block feeds most fields. Address,
        /// coefficient, IDUFIR and cadastral reference retry on the whole text when the description
        /// yields an empty string. Finca number and section are searched only in the whole text.
        /// Surface is searched only in the description.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // Returns an empty string when the DESCRIPCIÓN DE LA FINCA and TITULARIDADES rules are
            // not both present, and an error sentence if the regex throws.
            string textoDescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Flattened the same way as the ownership block, so the field patterns below can run
            // across the description's original line breaks.
            pNota.DatosFinca.DescripcionFinca = textoDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // There is no whole-text fallback here, so a missing description leaves the surface
            // empty.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The retry runs only on an empty result. The error sentence returned by the catch
            // branch has a non-zero length, so it is kept.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            // Searched only in the whole text, through the "FINCA DE ... Nº:" heading pattern.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Same retry rule as the address: an empty value leads to a search of the whole text.
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Takes the first section number anywhere in the note, whichever block it appears in.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The IDUFIR pattern accepts a number on the line after its label, which is why the
            // raw whole text is a useful retry source.
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // The cadastral-reference pattern tolerates line breaks and middle dots inside its
            // label, so the unflattened whole text is a valid second source.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)  pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Splits the CARGAS block into one text per charge and builds one Cargas object from each.
        /// Title and mortgage flag are read from the raw charge text, because both look for line
        /// breaks. Every amount, name and date is read from Descripcion, which has its leading
        /// heading removed and its lines flattened.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // Replaces any previous list. When the block is missing, or splitting fails, the
                // list stays empty and the loop does nothing.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                // Each string in the list begins at a line that starts with a charge keyword such
                // as HIPOTECA or EMBARGO.
                List<string> listaCargas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas obj_carga;
                foreach (string textoCarga in listaCargas)
                {
                    obj_carga = new Cargas();
                    obj_carga.Titulo = ObtenerTituloCarga(textoCarga);
                    obj_carga.Hipoteca = this.CargaEsHipoteca(textoCarga);
                    // Detects a leading heading. It can start with an optional dash, followed by a
                    // run of capitals, digits, "/" and spaces. The run must end in one of these: a
                    // colon with an optional "Por procedencia:" and an "inscripción N." or
                    // "anotación N." reference, "EXENTA/AUTOLIQUIDADA DE TRANSMISIONES",
                    // "CAUCIONAL" or a bare colon; a newline; or ".\n". Both start alternatives
                    // use "^" without Multiline, so only the very start of the entry is tested.
                    if (Regex.IsMatch(textoCarga, @"(^|^(\s+|)(\-)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ/0-9 ]{1,}((?i)\:(\s+|)(Por\s+procedencia\:\s+|(?!Por\s+procedencia\:\s+))(((inscripci[oó]n|anotaci[oó]n)\s+[0-9]{1,}(\s+|)(º|ª|)|(EXENTA|AUTOLIQUIDADA)\s+DE\s+TRANSMISIONES|CAUCIONAL)(\s+|)\.\n)|\:\)|\:(?!\))|\n|\.\n)", RegexOptions.Singleline))
                    {
                        // Removes that heading. For "HIPOTECA: inscripción 5ª.\nA favor de ..."
                        // the whole first line up to its ".\n" goes, leaving "A favor de ...".
                        // Because the pattern is anchored at the start, at most one heading is
                        // removed.
                        obj_carga.Descripcion = Regex.Replace(textoCarga, @"(^|^(\s+|)(\-)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ/0-9 ]{1,}((?i)\:(\s+|)(Por\s+procedencia\:\s+|(?!Por\s+procedencia\:\s+))(((inscripci[oó]n|anotaci[oó]n)\s+[0-9]{1,}(\s+|)(º|ª|)|(EXENTA|AUTOLIQUIDADA)\s+DE\s+TRANSMISIONES|CAUCIONAL)(\s+|)\.\n)|\:\)|\:(?!\))|\n|\.\n)", "", RegexOptions.Singleline).Trim();
                        // Flattened after trimming, so that the amount and date patterns can cross
                        // the original line breaks.
                        obj_carga.Descripcion = obj_carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else obj_carga.Descripcion = textoCarga.Replace("\n", " ").Replace("\r", "");
                    // Capital and costas come from the same description but use separate patterns.
                    // One figure can only be reported as capital when it is followed by
                    // "principal" or "capital", and as costas when it is followed by "costas".
                    obj_carga.Capital = this.ObtenerCapitalCarga(obj_carga.Descripcion);
                    obj_carga.Costas = this.ObtenerCostasCarga(obj_carga.Descripcion);
                    obj_carga.Entidad = this.ObtenerBancoCarga(obj_carga.Descripcion);
                    // The notary lookup takes the flattened description; the owner's notary passed
                    // in from Procesar goes along as the second argument.
                    obj_carga.Notario = this.ObtenerNotarioCarga(obj_carga.Descripcion, pNotarioTitular);
                    obj_carga.FechaEscritura = this.ObtenerFechaEscrituraCarga(obj_carga.Descripcion);
                    obj_carga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(obj_carga.Descripcion);
                    obj_carga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(obj_carga.Descripcion);
                    // When the entry mentions several inscription numbers, ObtenerNumInscripcion
                    // searches right to left and returns the last one in the description.
                    obj_carga.NumeroInscripcion = this.ObtenerNumInscripcion(obj_carga.Descripcion);
                    pNota.Cargas.Add(obj_carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delegates to the text-level lookup, so the caller receives DatoNoHallado rather than an
        /// empty string when nothing is found.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Métodos Privados -->Parseo Concreto
        /// <summary>
        /// Captures everything between a DESCRIPCIÓN DE LA FINCA heading and the next TITULARIDADES
        /// heading. Each heading must be framed by runs of 10 to 40 underscores, with at most one
        /// run of spaces on each side. The opening rule must end in a newline. The lazy capture
        /// stops at the first TITULARIDADES rule, so a later one cannot stretch the block.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descFinca = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A failed Match has an empty Value, so the length test alone decides whether the
                // empty default is replaced.
                if (m != null && m.Value.Length > 0) descFinca = m.Value;
                return descFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This message is flattened and used as the description, so the surface, address
                // and other patterns then run on it. Where they find nothing, the whole-text
                // retries apply.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries six address patterns in order and keeps the first one that matches. Each later
        /// pattern is looser than the one before. The result has its newlines flattened and its
        /// ends trimmed. When all six fail, the result is an empty string, which makes
        /// ExtraerDatosFinca retry on the whole text.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccionFinca = "";
            try
            {
                // The most specific form: after "señalado con el número/letra" it needs a floor
                // word ("planta" or "piso") and then a municipality word ("término", "municipio",
                // "ciudad"). It ends at the first following ".", "," or ";", and that punctuation
                // stays inside the value.
                Match m = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+(el\s+|la\s+))(n[uú]mero|letra).*?(planta|piso).*?(t[eé]rmino(\s+municipal|(?!municipal))|municipio|esta\s+Ciudad|ciudad).*?(\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                else
                {
                    // Text after "sito/situado en (el/la/esta)" that starts with "término",
                    // "villa", "pago", "ciudad" or "manzana". It stops before surface, layout,
                    // destination, frontage or access wording, or at the first ";" or ".".
                    m = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rmino|villa|pago|ciudad|manzana).*?(?=y\s+ocupa|\,\s+y\s+(una\s+superf)|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+(frente|acceso|azotea|fachada|cabida|una|sup))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                    else
                    {
                        // A house number followed by up to 120 letters, digits, spaces or commas
                        // and then a street-type word. It runs until a long list of description
                        // phrases, such as "destinada", "superficie" or "con frente", or until the
                        // first "." or ";".
                        m = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|pago|parcela(s|)|sector).*?(?=y\s+ocupa|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+tiene|ubicad[oa]|situad[oa]|habi[eé]ndolo|la\s+cual\s+linda|y\s+una\s+superf[ií]cie|con\s+estos\s+linderos|que\s+ocupa|ocupa|de\s+una\s+sola)|con\s+(frente|fachada|acceso|azotea|cabida|una|estos\s+linderos|que\s+ocupa|ocupa)|\.|\;|\.\-|con\s+la|y\s+(linda|consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                        else
                        {
                            // Used when the entry starts with "-Vivienda" or "-Local": it takes
                            // the text after "situada en (la/el)". The "con la" stop word is
                            // skipped after "designado/a" or when followed by "letra", so a phrase
                            // such as "con la letra B" stays inside the address.
                            m = Regex.Match(pText, @"(?<=\-(\s+|)(Vivienda|Local\s+).*?(sit(uad|)[oa]\s+|(?!situad[oa]\s+))en\s+((la|el)|(?!(la|el)))).*?(?=\.\-|y\s+ocupa|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+tiene|ubicad[oa]|situad[oa]|habi[eé]ndolo|la\s+cual\s+linda|y\s+una\s+superf[ií]cie|con\s+estos\s+linderos|que\s+ocupa|ocupa)|con\s+(frente|fachada|acceso|azotea|cabida|una|estos\s+linderos|que\s+ocupa|ocupa)|\.|(?<!designad[ao]\s+)con\s+la(?!\s+letra)|y\s+(linda|consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                            else
                            {
                                // Starts directly at a street-type word ("calle", "avenida",
                                // "plaza", "manzana" and so on) and uses the same stop list as the
                                // patterns above.
                                m = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana)\s+.*?(?=y\s+ocupa|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+tiene|ubicad[oa]|situad[oa]|habi[eé]ndolo|la\s+cual\s+linda|y\s+una\s+superf[ií]cie|con\s+estos\s+linderos|que\s+ocupa|ocupa)|con\s+(frente|fachada|acceso|azotea|cabida|una|estos\s+linderos|que\s+ocupa|ocupa)|\.|con\s+la|y\s+(linda|consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                                else
                                {
                                    // Same opening as the first pattern, but without requiring a
                                    // floor word. It covers single-level properties identified
                                    // only by "señalado con el número".
                                    m = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+(el\s+|la\s+))(n[uú]mero|letra).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+(tiene|linda))|con\s+(frente|fachada|acceso|cabida|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                                    else
                                    {
                                        // Last resort: starts at "planta" or "piso" and needs a
                                        // street or building word later on. This picks up
                                        // descriptions that name the floor before the street.
                                        m = Regex.Match(pText, @"(planta|piso).*?(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|edificio)\s+.*?(?=y\s+ocupa|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+tiene|ubicad[oa]|situad[oa]|habi[eé]ndolo|la\s+cual\s+linda|y\s+una\s+superf[ií]cie|con\s+estos\s+linderos|que\s+ocupa|ocupa)|con\s+(frente|fachada|acceso|azotea|cabida|una|estos\s+linderos|que\s+ocupa|ocupa)|\.|con\s+la|y\s+(linda|consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (m != null && m.Value.Length > 0) direccionFinca = m.Value;
                                    }
                                }
                            }
                        }
                    }
                }
                // Flattening happens after the cascade, because the patterns match across line
                // breaks, so a matched address may contain them.
                direccionFinca = direccionFinca.Replace("\n", " ");
                direccionFinca = direccionFinca.Replace("\r", "");
                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Runs up to sixteen surface patterns in priority order: built total, built variants,
        /// useful area, "extensión" figures, then generic "superficie", "cabida", "ocupa" and
        /// "mide". The cascade stops at the first pattern with any match, so a built surface always
        /// beats a useful one. When a pattern matches more than once, the result is DatoMultiple
        /// and later patterns are not tried.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {
                // The strictest form. After "superficie total construida" or "superficie
                // construida total" (with "es de", "de" or ":") it needs an amount ending in a
                // unit and then a metric figure in brackets or between dashes, such as "ochenta
                // metros cuadrados (80 m2)". A comma, semicolon, period, dash or " y una" must
                // follow.
                MatchCollection m = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+constru[ií]da(\s+|(?!\s+))|superf[ií]cie\s+constru[ií]da\s+total(\s+|(?!\s+)))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|[aá]reas|dec[ií]?(metros)|m2|m²))((\s+|)(\-|\()(\s+|)[0-9,.]{1,}(\s+|)(m2|m²)(\s+|)(\)|\-))(\s+|)(?=\,(?!\d+)|\;|\.(?!\d+)|\-|\s+y\s+una)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // One match gives the value, and two or more give DatoMultiple. This prevents
                // returning one figure when the description states several built surfaces.
                if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                else
                {
                    // No IgnoreCase option is passed, and the inline (?i) covers only the label
                    // and the unit groups. The amount itself must therefore be written in
                    // capitals, digits and punctuation.
                    m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?constru[ií]da\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\-|(?!\-))(\)|(?!\)))|m²(\s+|)(\-|(?!\-))(\)|(?!\)))))", RegexOptions.Singleline);
                    if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                    else
                    {
                        // Allows up to 150 capitals or digits between "superficie construida" and
                        // "de". That "de" must not follow "útil ", so a useful-area figure placed
                        // after the built label is not taken.
                        m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da(\,|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,150}((?<![ú]til\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline);
                        if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                        else
                        {
                            // Covers labels such as "superficie construida, con parte proporcional
                            // de zonas comunes, de" and "superficie construida de la vivienda de".
                            // With IgnoreCase set, the amount may be in any case.
                            m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da(\,|(?!\,))\s+((con|incluyendo|inclu[ií]da)\s+(parte\s+proporcional\s+de\s+|(?!parte\s+proporcional\s+de\s+))(las\s+|(?!las\s+))zona(s|(?!s))\s+comunes(\,|(?!\,))\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+(las\s+|(?!las\s+))zona(s|(?!s))\s+comunes(\,|(?!\,))\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                            else
                            {
                                // For "superficie construida:". RightToLeft makes the scan run
                                // from the end of the text, so each match is anchored on a unit
                                // word and the lazy amount grows leftward only until the label is
                                // reached.
                                m = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+constru[ií]da\:))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                else
                                {
                                    // Covers "superficie útil ... construida de", where the useful
                                    // figure comes first and the built figure follows it.
                                    m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie(s|)(\:|)\s+[uú]til\s+.*?constru[ií]da\s+de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                    else
                                    {
                                        // The first pattern that accepts a useful-area-only label,
                                        // including the "zonas comunes" and "de la vivienda"
                                        // forms. It is reached only if no built-surface wording
                                        // matched.
                                        m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                        else
                                        {
                                            // A broad built-surface label that allows
                                            // "aproximada", "entre ambas plantas" and "es de".
                                            // "Construida" is not taken right after "está" or
                                            // "encuentra", which excludes phrases about a building
                                            // being built rather than measured.
                                            m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?(?<!(est[aá]|encuentra)\s+)constru[ií]da\s+(aproximada\s+|(?!aproximada))(entre\s+ambas\s+plantas\s+|(?!entre\s+ambas\s+plantas\s+))(es\s+|)(?!es)(de|(?!de))))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                            else
                                            {
                                                // "extensión aproximada de ..." counts only when
                                                // "construidos" follows the figure. The next pattern
                                                // handles the same wording followed by "útiles".
                                                m = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+constru[ií]d[oa]s)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                else
                                                {
                                                    m = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+[úu]tiles)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                    else
                                                    {
                                                        // Any "superficie ... total de" figure of up to 100
                                                        // characters, scanned right to left. It must be
                                                        // followed by a comma or a space.
                                                        m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie.*?total\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))(?=\,|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                        if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                        else
                                                        {
                                                            // "superficie de", "superficie aproximada de" or
                                                            // "superficie libre interior de", scanned right to
                                                            // left. From here on the figure is no longer tied to
                                                            // built or useful wording.
                                                            m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+((aproximada|libre\s+interior)\s+|)de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                            if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                            else
                                                            {
                                                                // For "cabida de ...". The lookbehind can skip a
                                                                // first figure that is followed by "equivalente a",
                                                                // "o" or "es decir,", so the capture can start at
                                                                // the restated figure.
                                                                m = Regex.Matches(pText, @"(?<=((?i)(una|con|de)\s+cabida\s+(despu[eé]s\s+|(?!despu[eé]s\s+))de\s+([a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}(\,|)\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+|(?![a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))(?=\,|\.|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                                else
                                                                {
                                                                    // The text after "ocupa" or "ocupa una superficie
                                                                    // de", up to the first unit word.
                                                                    m = Regex.Matches(pText, @"(?<=ocupa\s+(una\s+superf[ií]cie\s+(de\s+|(?!de\s+))|(?!una\s+superf[ií]cie\s+(de\s+|(?!de\s+))))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                    if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                                    else
                                                                    {
                                                                        // The text after "mide", up to the first unit word.
                                                                        // Because it is lazy, it stops at the earliest unit.
                                                                        m = Regex.Matches(pText, @"(?<=mide).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                        if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                                        else
                                                                        {
                                                                            // The last resort: "extensión superficial aproximada
                                                                            // de" with no requirement on what follows the unit.
                                                                            m = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(superficial\s+|(?!superficial\s+))(aproximada\s+|(?!aproximada\s+))(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                            if (m != null && m.Count > 0) { if (m.Count == 1) superficie = m[0].Value; else superficie = DatoMultiple; }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Keeps only a bracketed or dash-framed metric figure when the chosen text
                // contains one. For "ochenta metros cuadrados (80,00 m2)" the result becomes
                // "80,00 m2". Without such a figure the full phrase is kept.
                Match m1 = Regex.Match(superficie, @"(?<=\(|\-)(\s+|)[0-9,.]{1,}(\s+|)(m2|m²)(\s+|)(?=\)|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m1 != null && m1.Value.Length > 0) superficie = m1.Value;
                superficie = superficie.Replace("\n", " ");
                superficie = superficie.Replace("\r", "");
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads the number after "FINCA DE &lt;place&gt; Nº:": 1 to 9 digits or dots, then an
        /// optional "/" part and up to three letters. The number must be followed by a
        /// sentence-ending period, a line end, "IDUFIR", "(" or "Ident". For "FINCA DE X Nº:
        /// 12.345/B" followed by a newline, the result is "12.345/B".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numeroFinca = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,3})(?=(\s+|)(\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\(|Ident))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) numeroFinca = m.Value;
                numeroFinca = numeroFinca.Replace("\n", " ");
                numeroFinca = numeroFinca.Replace("\r", "");
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Four percentage patterns tried in order. Each keeps the DatoMultiple rule for repeated
        /// matches. The units accepted are "%", "%-", "por ciento", "por 100" and "centésima(s)".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                // Reads a figure right after "CUOTA:" or "COEFICIENTE:", optionally past "En el
                // valor total del conjunto". "CUOTA: 2,50%" gives "2,50%".
                MatchCollection m = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:(\s+|)(En\s+el\s+(valor\s+total\s+|total\s+valor\s+)del\s+conjunto\s+|(?!En\s+el\s+(valor\s+total\s+|total\s+valor\s+)del\s+conjunto\s+)))[0-9',.]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Count > 0) { if (m.Count == 1) coeficiente = m[0].Value; else coeficiente = DatoMultiple; }
                else
                {
                    // For "CUOTA DE PARTICIPACIÓN ... del ..." wording, scanned right to left. The
                    // figure must be followed by a comma not before a dash, a semicolon, "-." or a
                    // period not followed by digits.
                    m = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Count > 0) { if (m.Count == 1) coeficiente = m[0].Value; else coeficiente = DatoMultiple; }
                    else
                    {
                        // Allows any text between "CUOTA(S):" or "COEFICIENTE(S):" and the numeric
                        // figure.
                        m = Regex.Matches(pText, @"(?<=(CUOTA(S|)|COEFICIENTE(S|))(\s+|)\:(\s+|).*?\s+)[0-9,.]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Count > 0) { if (m.Count == 1) coeficiente = m[0].Value; else coeficiente = DatoMultiple; }
                        else
                        {
                            // A label with no colon, such as "CUOTA 2,50%". It also accepts "por
                            // 1OO" written with capital letter O as well as with digits.
                            m = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|))[0-9',.]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+(100|1OO)|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Count > 0) { if (m.Count == 1) coeficiente = m[0].Value; else coeficiente = DatoMultiple; }
                        }
                    }
                }
                coeficiente = coeficiente.Replace("\n", " ");
                coeficiente = coeficiente.Replace("\r", "");
                // Unlike the other getters, this trims with Trim, which has the same effect as
                // TrimStart plus TrimEnd.
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Takes the first section number in the whole text. It tries "Sección 3" first and then
        /// "3ª Sección"; both give "3". If neither form is present, the result is an empty string.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) seccion = m.Value;
                else
                {
                    m = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) seccion = m.Value;
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Takes the digits after an IDUFIR label or an "Identificador Único de Finca Registral"
        /// style label. A colon, line break and opening bracket may come between label and number.
        /// A space, newline, ")", "." or "-" must follow, so a number at the very end of the text
        /// is not matched. For "IDUFIR: 123." the result is "123".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) idufir = m.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Takes 14 to 50 capitals, digits, "/" or "-" after a "Referencia catastral" or "Ref.
        /// cat." label. The label may include "número" or "nº", a colon, middle dots or line
        /// breaks. Without IgnoreCase, lowercase letters end the value. A reference shorter than 14
        /// characters gives an empty string. "Ref. catastral: 12345678901234." gives the 14 digits.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referencia = "";
            try
            {
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) referencia = m.Value;
                return referencia.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        
        /// <summary>
        /// Same approach as the description block: the text between the underscore-ruled
        /// TITULARIDADES and CARGAS headings. On any error it returns an empty string, not a
        /// message, so the ownership fields come out empty instead of showing error text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidades = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) bloqueTitularidades = m.Value;
                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Finds candidate owner lines and reduces each one to a name. A candidate is a run of 5 to
        /// 100 capitals, digits and punctuation followed by an ID-like token, a row of four
        /// numbers, a line beginning with "digits," or a "N/N del" share. Four sub-patterns then
        /// try to cut off the trailing part. Names are joined with "; ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                MatchCollection m = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del)", RegexOptions.Singleline);
                if (m != null && m.Count > 0)
                {
                    Match m1;
                    string titular;
                    foreach (Match match in m)
                    {
                        // Cuts the name before an ID token: digit groups plus a letter, a letter
                        // plus 7 to 14 digits, or both. For "NOMBRE APELLIDO, 12345678A" followed
                        // by a newline, the value is "NOMBRE APELLIDO,".
                        m1 = Regex.Match(match.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (m1 != null && m1.Value.Length > 0)
                        {
                            titular = m1.Value.Replace("\n", " ").Trim();
                            // Removes one trailing comma, which is left where the ID token follows
                            // a comma. "NOMBRE APELLIDO," becomes "NOMBRE APELLIDO".
                            if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                            // Deduplication compares case-insensitively as a substring of
                            // everything collected so far. A name that appears inside an earlier,
                            // longer name is therefore dropped as well as exact repeats.
                            if (!titulares.ToUpper().Contains(titular.ToUpper().Trim())) titulares += titular.Trim() + "; ";
                        }
                        else
                        {
                            // The second try cuts the name before a row of four or five numbers,
                            // the tomo, libro, folio and inscription columns of the owner table.
                            m1 = Regex.Match(match.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (m1 != null && m1.Value.Length > 0)
                            {
                                titular = m1.Value.Replace("\n", " ").Trim();
                                if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                                if (!titulares.ToUpper().Contains(titular.ToUpper().Trim())) titulares += titular.Trim() + "; ";
                            }
                            else
                            {
                                // The third try cuts the name before dotted number groups, or
                                // before a line that starts with digits and a comma.
                                m1 = Regex.Match(match.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (m1 != null && m1.Value.Length > 0)
                                {
                                    titular = m1.Value.Replace("\n", " ").Trim();
                                    if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                                    if (!titulares.ToUpper().Contains(titular.ToUpper().Trim())) titulares += titular.Trim() + "; ";
                                }
                                else
                                {
                                    // The last try cuts the name before a share such as "1/2 del".
                                    // A candidate that none of the four matches adds nothing.
                                    m1 = Regex.Match(match.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (m1 != null && m1.Value.Length > 0)
                                    {
                                        titular = m1.Value.Replace("\n", " ").Trim();
                                        if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                                        if (!titulares.ToUpper().Contains(titular.ToUpper().Trim())) titulares += titular.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }
                titulares = titulares.TrimEnd().TrimStart();
                // Every name was added with "; ", so removing the text from the last ";" drops
                // only the final separator.
                if (titulares.EndsWith(";")) titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every date-like phrase in the flattened ownership block. A phrase starts after
        /// "Fecha:", "el día", "de/con fecha", a protocol number or "inscrita el día". It ends
        /// before a comma, semicolon, a period not followed by digits, "otorgado", "por", " en " or
        /// "ante". Phrases are joined with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                MatchCollection m = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A phrase that is already a case-insensitive substring of the collected text is
                // skipped, so repeated dates appear once.
                foreach (Match match in m) { if (!fecha.ToUpper().Contains(match.Value.ToUpper().Trim())) fecha += match.Value.Trim() + " , "; }
                // Every phrase is appended with " , ", so whenever any separator is present the
                // string ends with one, and cutting its length removes exactly that trailing
                // separator.
                if (fecha.IndexOf(" , ") != -1) fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects the text after "Autorizada/Constituida/otorgada por/ante", optionally past "el
        /// notario de &lt;PLACE&gt;," and "Don/Doña/D.". Each value ends before a comma, semicolon,
        /// "inscripción", "el día", "sustituto" or "con". Values are deduplicated by substring and
        /// joined with "; ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                MatchCollection m = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match match in m)
                {
                    if (!notario.ToUpper().Contains(match.Value.ToUpper().Trim())) notario += match.Value.Trim() + "; ";
                }
                notario = notario.TrimEnd().TrimStart();
                // Removes the last separator. Since each notary was added with "; ", the trimmed
                // text ends with ";" whenever at least one was found.
                if (notario.EndsWith(";")) notario = notario.Substring(0, notario.LastIndexOf(";"));
                return notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects what follows "por título de" or "Adquirida por". Each value ends at "en
        /// virtud", "con car", "Formalizada", "Autorizada", " para ", or a period, except a period
        /// followed by " DE HIPOTECA". Titles are joined with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                MatchCollection m = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string tit;
                foreach (Match match in m)
                {
                    tit = match.Value.Replace("\n", " ").Trim();
                    // The duplicate check looks for the title followed by " , ", so only a repeat
                    // of an already-added title is skipped, not any text that merely contains it.
                    if (!titulo.ToUpper().Contains(tit.ToUpper() + " , ")) titulo += tit + " , ";
                }
                if (titulo.IndexOf(" , ") != -1) titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\n", " ").Replace("\r", "");
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The catch returns the short word "Error", not a field-specific message like the
                // other getters.
                return "Error";
            }
        }

        /// <summary>
        /// Reads the owner table row, which has a name followed by three or four numbers at the end
        /// of a line. Folio is the third number. For the line "NOMBRE 1234 567 89 2" the result is
        /// tomo 1234, libro 567 and folio 89. The leftmost qualifying position wins, so the
        /// optional fourth number is never taken.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                // The lookbehind needs a line start, a text run and two numbers before the folio.
                // The lookahead allows one more number and then requires a newline, so the last
                // line of text without a newline is not matched.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) folio = m.Value;
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Tomo is the first number of the row. It must be followed by two or three more numbers
        /// and a newline. In the example above, "567" also fits, but Regex.Match returns the
        /// leftmost match, which is "1234".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) tomo = m.Value;
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Libro is the second number of the row, preceded by one number and followed by one or two
        /// numbers and a newline.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) libro = m.Value;
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Takes the text after "CARGAS" and a rule of 10 to 70 underscores ending in a newline, up
        /// to the next underscore rule before "DOCUMENTOS". If either marker is missing, the block
        /// and therefore the charges list is empty.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCargas = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) bloqueCargas = m.Value;
                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Cleans the charges block and splits it into entries. Subheadings become line breaks, and
        /// the "no charges" sentence and the "por procedencia"/"OTRO" preambles are removed. Then
        /// each match runs from a line that starts with a charge keyword up to the next such line
        /// or the end. Text before the first keyword line is dropped.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listaCargas = new List<string>();
                // Replacing "CARGAS POR PROCEDENCIA" and "CARGAS PROPIAS DE LA FINCA" headings
                // with "\n" keeps the next entry at a line start, which the splitter needs.
                pText = Regex.Replace(pText, @"(((_){4,}|\-|)(\s+|)CARGAS\s+(POR\s+PROCEDENCIA|PROPIAS\s+DE\s+LA\s+FINCA)(\s+|)((_){4,}|\n))", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // With this line gone, a block that held only the "no hay cargas registradas"
                // sentence produces no entries.
                pText = Regex.Replace(pText, @"\n(\s+|)NO\s+hay\s+cargas\s+registradas(\s+|)(\n|$)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // Removes everything from a "POR PROCEDENCIA DE LA FINCA" line through the line
                // after its "FECHA:", so that heading data is not read as a charge.
                pText = Regex.Replace(pText, @"(\n|^)((\-|)(\s+|)(POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA).*?(FECHA\:(\n|\s+).*?\n))", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // Same removal for "OTRO:" preambles up to the line after their "FECHA:".
                pText = Regex.Replace(pText, @"(\n|^)((\-|)(\s+|)(OTRO(\s+|)\:).*?(FECHA\:(\n|\s+).*?\n))", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // No IgnoreCase option is passed, so the keywords must be in capitals, except
                // "Condición:" and the "Se modifica la anotación ... quedando de la siguiente
                // manera:" form. The lookahead repeats the keyword list and also allows line
                // breaks inside that "quedando ..." phrase.
                MatchCollection m = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))([Cc]ondici[oó]n\:|HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA(?!S\s+LAS\s+CONDICIONES)|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|TANTEO\s+Y\s+RETRACTO|CENSO|CERTIFICACI[OÓ]N|Se\s+modifica\s+la\s+anotaci[oó]n.*?quedando\s+de\s+la\s+siguiente\s+manera(\s+|)\:).*?(?=((\n)((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))([Cc]ondici[oó]n\:|HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA(?!S\s+LAS\s+CONDICIONES)|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|TANTEO\s+Y\s+RETRACTO|CENSO|CERTIFICACI[OÓ]N)|Se\s+modifica\s+la\s+anotaci[oó]n.*?quedando(\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)la(\s+|)(\n|)(\s+|)siguiente(\s+|)(\n|)(\s+|)manera(\s+|)\:|$))", RegexOptions.Singleline);
                string cargaConvertida;
                foreach (Match match in m)
                {
                    cargaConvertida = match.Value.TrimStart().TrimEnd();
                    // Entries that are empty after trimming are not added, so consecutive keyword
                    // lines cannot create blank charges.
                    if (cargaConvertida.Length > 0) listaCargas.Add(cargaConvertida.Trim());
                }
                return listaCargas;
            }
            catch (Exception)
            {
                // On a regex error no charges are reported, rather than a partial list.
                return new List<string>();
            }
        }

        /// <summary>
        /// Flags a mortgage by substring tests on the raw entry: "HIPOTECA" followed by a space,
        /// period, comma or newline, or the lowercase phrases "hipoteca constituída" and
        /// "hipoteca:". A bare "HIPOTECA" as the last word of the text is not flagged. There is no
        /// catch here, so a null entry would throw.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool res = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) res = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) res = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) res = true;
            return res;
        }

        /// <summary>
        /// Takes the first run of capitals and spaces at the start of the entry, after a dash, or
        /// after "Una/La" when HIPOTECA follows. The run must end at a colon, newline or " a
        /// favor". "La HIPOTECA a favor de ..." gives "HIPOTECA", because the run cannot start on
        /// "La", which contains a lowercase letter.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|(\-|^)(\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n|\s+a\s+favor))", RegexOptions.Singleline)) resultado = Regex.Match(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|(\-|^)(\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n|\s+a\s+favor))", RegexOptions.Singleline).ToString();
                // A result of fewer than two characters counts as no title. The first entry in
                // DefinicionTitulos that the text contains, compared case-insensitively, is used
                // in upper case. If no entry matches, the result is empty.
                if (resultado.Length < 2)
                {
                    resultado = (from titulo in DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())) select titulo.ToUpper()).FirstOrDefault();
                    if (resultado == null) resultado = string.Empty;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Three notary patterns are tried in order. The first needs "ante/por el notario", with an
        /// optional "de &lt;PLACE&gt;," and "Don/Doña/D.", and takes text up to a comma, period,
        /// semicolon, "como" or "con". The second takes a name of 4 to 90 capitals after
        /// "otorgado/autorizado/constituido ante". The third uses the same opening but accepts any
        /// case.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) notario = m.Value;
                else
                {
                    // Without IgnoreCase on the name class, only the capitalised notary name is
                    // captured, and it ends before a "de/con fecha" phrase.
                    m = Regex.Match(pText, @"(?<=((?i)(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'.]{4,90}(?=((?i)\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|\s+(de|con)\s+fecha))", RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) notario = m.Value;
                    else
                    {
                        m = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0) notario = m.Value;
                    }
                }
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes a numeric amount in euros or cents that comes right before "de/para/por principal"
        /// or "capital". "120.000,00 euros de principal" gives "120.000,00 euros". Whitespace must
        /// come before the figure, and amounts written in words are not found.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=\s+)[0-9.,']{1,}(\s+|)(c[eé]ntimos|euro(s|))(\s+|)(?=(de|para|por)\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) capital = m.Value;
                return capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Tries a numeric amount before "de/para/por costas". If that fails, it searches right to
        /// left for capitalised or numeric text after cues such as "un total de", "y de", commas or
        /// "intereses", ending before a costs or expenses phrase. A last, looser right-to-left
        /// pattern takes any text after those cues. A trailing comma is then removed.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=\s+)[0-9.,']{1,}(\s+|)(c[eé]ntimos|euro(s|))(\s+|)(?=(de|para|por)\s+costas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) costas = m.Value;
                else
                {
                    // With RightToLeft, Regex.Match returns the match nearest the end of the
                    // entry, the one closest to its costs phrase. The amount class is not under
                    // the inline (?i), so it must be written in capitals or digits.
                    m = Regex.Match(pText, @"(?<=((?i)un\s+total\s+de\s+|y\s+(de\s+|(?!de\s+))|\,\s+(de\s+|(?!de\s+))|\;\s+(de\s+|(?!de\s+))|intereses|de\s+una\s+cantidad\s+(adicional|(?!adicional))\s+(del|de(?!l))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\' ]{1,}(?=((?i)(m[áa]s\s+|(?<!m[aá]s\s+))(estimad[oa]s\s+|(?!estimad[oa]s\s+))(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Value.Length > 0) costas = m.Value;
                    else
                    {
                        m = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|y\s+de\s+|\,\s+|\;\s+(de\s+|(?!de\s+))|demora\s+|intereses|de\s+una\s+cantidad\s+(adicional|(?!adicional))\s+(del|de(?!l))).*?(?=(m[áa]s\s+|(?<!m[aá]s\s+))(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (m != null && m.Value.Length > 0) costas = m.Value;
                    }
                }
                costas = costas.Trim();
                // Remove cuts everything from the last comma onward. EndsWith has already
                // confirmed that comma is the final character, so only it is removed.
                if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes the capitalised run after "a favor del", "a favor de", "de la entidad" or "de la
        /// sociedad", skipping "de la finca" and names that start with "Don", "Doña" or "Dª". It
        /// may start after an opening quote. The run is followed by a quote, space, comma,
        /// semicolon or period.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=((?i)a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|sociedad|(?!\s+entidad|\s+sociedad|\s+finca)))(\s+\\""| \""|\s+|(?!\s+))))(?!Don|Doña|Dª)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 .,\'\-]{1,}(?=((?i)(\\""|\""|)(\s+|\,|\;|\.)))", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) banco = m.Value;
                // Quotes become spaces, so the Trim below removes any at the ends. Quotes inside
                // the name remain as spaces.
                banco = banco.Replace('"', ' ');
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Reads the deed date that follows a notary phrase and a capitalised name, introduced by
        /// "el día", "de fecha", "practicada el día" or "el". It ends at a comma, semicolon, a
        /// period not followed by digits, or "inscripción". If that fails, it takes the text after
        /// "embargo de fecha".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fEscritura = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|de\s+fecha|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) fEscritura = m.Value;
                else
                {
                    m = Regex.Match(pText, @"(?<=embargo\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|expedid[oa])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) fEscritura = m.Value;
                }
                return fEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Three inscription-date patterns from most to least specific. The first reads the date
        /// after "inscripción/anotación N (de esta finca), de fecha", "inscrita el día" or
        /// "Fecha:". The second handles "anotada bajo la letra A con fecha". The third takes the
        /// first generic date cue in the entry, which need not be tied to an inscription.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fInscripcion = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[óo]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) fInscripcion = m.Value;
                else
                {
                    // Adds "Con" and "Expedido/a" as stops, so an entry that continues with an
                    // issuing note does not run into the date.
                    m = Regex.Match(pText, @"(?<=(anotad[oa]|inscrita)\s+bajo\s+(la\s+letra|el\s+n[úu]mero)\s+([0-9]{1,9}(ª|)|[A-Z])\s+(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|Con|Expedid[oa]|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) fInscripcion = m.Value;
                    else
                    {
                        // The broadest cues: "a partir del día", "desde el día", "de la fecha",
                        // "con/de fecha" and "tomada con fecha". There are many stop words, so the
                        // value is cut before notary, purpose or book references.
                        m = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a|de\s+la\s+fecha)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+|\s+al\s+(libro|folio|tomo)|expedid[oa]|Con\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0) fInscripcion = m.Value;
                    }
                }
                return fInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Reads the due date after "vencimiento" or "vencerá". Optional phrases such as "del
        /// préstamo", "será", "definitivamente", "hasta" or "el día" may come in between.
        /// IgnoreCase applies to the stop words too, so "hipotec", "costa", "inter" and the others
        /// end the value in any case and inside longer words.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fVencimiento = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))(\s+m[aá]ximo\s+final\s+del\s+pr[eé]stamo|(?!\s+m[aá]ximo\s+final\s+del\s+pr[eé]stamo))(\s+|\,)(ser[aá](\s+|)|definitivamente\s+|es\s+de|(\s+|(?!\s+))que\s+queda\s+establecido\s+|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de|(\s+|(?!\s+))que\s+queda\s+establecido\s+))(hasta\s+|(?!hasta\s+))(el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) fVencimiento = m.Value;
                return fVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// RightToLeft makes Regex.Match return the last inscription or annotation reference in the
        /// entry. The value is 1 to 5 digits or a single capital letter, followed by "ª",
        /// whitespace, ".", ",", ";" or the end of the text. For "..., inscripción 5ª de fecha ..."
        /// the value is "5".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInsc = "";
                Match m = Regex.Match(pText, @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0) numInsc = m.Value;
                return numInsc.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// If the case-sensitive sentence "NO hay documentos pendientes de despacho" appears, that
        /// fixed sentence is returned. Otherwise the text after the "al cierre del Libro Diario ...
        /// de la presente nota:" phrase is captured, up to a rule of 50 to 100 underscores or an
        /// ADVERTENCIAS heading line.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string res = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    res = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    Match m = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100}|\n(\s+|)ADVERTENCIAS(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) res = m.Value;
                }
                // Nothing found becomes DatoNoHallado before trimming. That is the value
                // ExtraerTitularidades-style checks elsewhere compare against, and it is what
                // Procesar stores.
                if (res.Length == 0) res = DatoNoHallado;
                return res.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion



    }
}
