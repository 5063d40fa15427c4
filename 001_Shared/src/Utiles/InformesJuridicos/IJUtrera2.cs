/*
 * Parses the plain text of a Spanish land-registry simple note into a NotaSimple, filling pending
 * diary entries, property data, ownership data and encumbrances. Procesar strips page-footer
 * lines, then calls the Extraer* methods, which cut the text into sections bounded by underscore
 * rule lines (property description, TITULARIDADES, CARGAS, DOCUMENTOS, AVISO). Each section goes
 * through Obtener* helpers that try a cascade of regular expressions and keep the first that
 * matches. Several fields are retried on the whole text when their section yields nothing.
 * Ownership must be extracted before encumbrances, because its notary is passed on to them. Most
 * helpers catch their own exceptions and return a Spanish error message in place of the value, so
 * one failing field shows up as text instead of stopping the parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase para cargar el objeto nota 
    /// </summary>
    public class IJUtrera2 : UtilesProcesarNotas
    {
        #region Metodos Publicos

        /// <summary>
        /// Procesa el texto de una nota simple para sacar la información
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto</param>
        /// <returns>Nota con los datos procesados</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //eliminación de paginas
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http\://www.registradores.org\s+P[aá]gina\s+\d+","");
            // Footers are removed before any section is cut, so a page break inside a block does
            // not break the lookaheads that find section ends. The two patterns cover the full
            // "Página N" form and the abbreviated "Pág. N" form that follow the registry web
            // address.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http\://www.registradores.org\s+P[aá]g.\s+\d+", "");

            // The pending-entries block is read from the cleaned text before any other section;
            // the remaining steps write to separate properties of the same NotaSimple.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            //la descripcion de la finca tambien lleva extracción de la 
            //dirección de la finca
            ExtraerDatosFinca(pNota);
            // Must run before ExtraerCargas: it creates pNota.Titularidad, whose Notario is read
            // on the next line.
            ExtraerTitularidades(pNota);
            // The ownership notary is handed to the encumbrance parser together with the note, so
            // any change to ExtraerTitularidades that leaves Titularidad unset would break this
            // call.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The same instance passed in is returned, modified in place.
            return pNota;
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Extrae y carga los datos de la clase Titularidades
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Text between the underscored TITULARIDADES header and the underscored CARGAS header,
            // or an empty string if either header is missing or the match throws.
            string blqTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any earlier one, so calling Procesar twice on the same
            // note does not merge results.
            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened to one line; the helpers below receive the raw
            // block because the owner, folio, tome and book patterns depend on line breaks.
            pNota.Titularidad.Bloque = blqTitularidades.Replace("\n", " ").Replace("\r", "");

            // Owners are returned as one string joined with "; ", with case-insensitive duplicates
            // dropped.
            pNota.Titularidad.Titulares = ObtenerTitulares(blqTitularidades);

            // All dates found in the block, joined with " , ".
            pNota.Titularidad.Fecha = ObtenerFecha(blqTitularidades);

            // All notaries found in the block, joined with "; ". This value is later passed to
            // ExtraerCargas.
            pNota.Titularidad.Notario = ObtenerNotario(blqTitularidades);

            // Acquisition titles, joined with " , ".
            pNota.Titularidad.Titulo = ObtenerTitulo(blqTitularidades);

            // Folio is the third number of a register row such as "NAME 1234 56 78 2"; see
            // ObtenerFolio.
            pNota.Titularidad.Folio = ObtenerFolio(blqTitularidades);
            // When the ownership block has no such row, the whole note is searched; the first
            // matching row anywhere in the text wins.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Tome is the first number of the same register row.
            pNota.Titularidad.Tomo = ObtenerTomo(blqTitularidades);
            // Same fallback to the whole note as for folio.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Book is the second number of the register row.
            pNota.Titularidad.Libro = ObtenerLibro(blqTitularidades);
            // Same fallback to the whole note as for folio and tome.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae y carga los datos de la finca
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A fresh DatosFinca is created on every call, discarding earlier values.
            pNota.DatosFinca = new DatosFinca();
            // The description is the text between the first underscore rule and the TITULARIDADES
            // header, already flattened and trimmed.
            string blqDescrfinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = blqDescrfinca.Replace("\n", " ").Replace("\r", "");

            // Area is searched only in the description, not in the whole note.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            // Address is searched in the description first.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the retry on the whole note; an error message is
            // non-empty and is kept as is.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The property number is always searched in the whole note.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // Coefficient is searched only in the description; several distinct matches give
            // DatoMultiple.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            // Section number from the whole note, with no description-first step.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            
            // IDUFIR is tried in the description first.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // Empty result falls back to the whole note.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Cadastral reference is tried in the description first.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Empty result falls back to the whole note.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Extrae y carga las cargas de la finca
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the other Extraer methods, this one lets exceptions leave the method.
            try
            {
                // Cargas is replaced before parsing, so a failure inside the loop leaves only the
                // entries added before it.
                pNota.Cargas = new List<Cargas>();
                // The raw encumbrance block, between the underscored CARGAS header and the
                // underscored DOCUMENTOS header, is kept on the note as well as split below.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                //obtener strings de datos
                List<string> bloques = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                // One Cargas object is built per block returned by SepararBloqueCargas; an empty
                // block gives an empty list.
                Cargas carga;
                // Each bloqueCarga starts with a keyword line such as HIPOTECA, EMBARGO or
                // AFECCIÓN and keeps its own line breaks.
                foreach (string bloqueCarga in bloques)
                {
                    // Each block gets a new object, so fields not found stay at their defaults or
                    // at what the helper returns for no match.
                    carga = new Cargas();
                    // Mortgage detection uses the raw block, so its leading keyword is still
                    // present.
                    carga.Hipoteca = CargaEsHipoteca(bloqueCarga);

                    // Title is read from the raw block before the leading label is removed for
                    // Descripcion.
                    carga.Titulo = ObtenerTituloCarga(bloqueCarga);
                    
                    //descripcion
                    if(System.Text.RegularExpressions.Regex.IsMatch(bloqueCarga,
                        @"(?<=(^|^\s+)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,25}\:",
                        System.Text.RegularExpressions.RegexOptions.Singleline))
                        carga.Descripcion = System.Text.RegularExpressions.Regex.Replace(bloqueCarga,
                            @"(?<=(^|^\s+)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,25}\:",
                            "",
                            System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                    else if (System.Text.RegularExpressions.Regex.IsMatch(bloqueCarga,
                        @"(^|^\s+)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,25})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,25}\:",
                        System.Text.RegularExpressions.RegexOptions.Singleline))
                        carga.Descripcion = System.Text.RegularExpressions.Regex.Replace(bloqueCarga,
                            @"(^|^\s+)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,25})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,25}\:",
                            "",
                            System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                    // Descripcion is still null here when neither label pattern matched, and the
                    // whole flattened block is used. Example: "HIPOTECA: a favor de X" loses its
                    // uppercase label and colon, giving "a favor de X". The second pattern also
                    // accepts a mixed-case prefix before the uppercase label. Entity, dates and
                    // inscription number below read Descripcion, so it must be set before them.
                    if (carga.Descripcion != null)
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    else carga.Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r", "");

                    //capital
                    carga.Capital = ObtenerCapitalCarga(bloqueCarga);

                    //costas
                    carga.Costas = ObtenerCostasCarga(bloqueCarga);

                    //entidad
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);

                    //notario
                    carga.Notario = ObtenerNotarioCarga(bloqueCarga, pNotarioTitular);

                    //fecha escritura
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);

                    //fecha inscripcion
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);

                    //fecha vencimiento
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);

                    //numero inscripcion
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    // A block is added even when every field came back empty or as an error
                    // message.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                // Rethrows anything raised while building the list to the caller of Procesar.
                throw ex;
            }
        }

        /// <summary>
        /// Extrae el bloque de los asientos pendientes de despacho del diario
        /// </summary>
        /// <returns>Bloque de asientos pendientes de despacho</returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Delegates to the helper in the pending-entries region; the result is either the
            // fixed "no documents" sentence, the block text, DatoNoHallado or an error message.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);           
        }

        /// <summary>
        /// Obtiene la Descripción de la finca completa en un solo string
        /// </summary>
        /// <param name="pText">String a procesar</param>
        /// <returns>Descripción de la propiedad</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when no description is found; the empty string is then returned after
            // trimming.
            string ret = "";
            try
            {
                // Starts after the first line of at least ten underscores followed by a newline
                // and stops lazily at the underscored TITULARIDADES header, so it spans only the
                // text before the ownership section.
                Match m = Regex.Match(pText, @"(?<=(_){10,100}\n(\s+|)).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Match never returns null in .NET; an unsuccessful match has an empty Value, so
                // only the length test decides.
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                // Line breaks become spaces so later patterns can treat the description as one
                // line.
                ret = ret.Replace("\n", " ");
                // Here carriage returns become spaces, unlike most helpers in this class, which
                // delete them.
                ret = ret.Replace("\r", " ");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is returned as if it were a description, so callers that test
                // only for empty will store it.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries seven address patterns in order and keeps the first non-empty match; each stops at
        /// a period, semicolon, or a comma introducing words such as destinada, compuesta,
        /// superficie or con frente, which begin the physical description.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string ret = "";
            try
            {
                // First pattern: a street type (calle, avenida, plaza, parcela, manzana...)
                // followed by up to 120 letters, digits, spaces and commas, then "número", then
                // more name text, then "ciudad de" or "término de", and the town up to the stop
                // words.
                Match m = Regex.Match(pText, "(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana)(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}\\s+n[uú]mero\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(ciudad|t[eé]rmino)\\s+de.*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\\s+(frente|acceso|fachada|cabida)|constru[ií]d[oa]|que\\s+tiene)|con\\s+(frente|fachada|acceso|cabida))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern reverses the order: "ciudad de" or "término (municipal) de"
                    // with the town first, then a street type, with the "número" part optional.
                    m = Regex.Match(pText, "(ciudad|t[eé]rmino(\\s+municipal|(?!\\s+municipal)))\\s+de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,70}\\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\\s+|).*?(\\s+n[uú]mero\\s+.*?|(?!\\s+n[uú]mero\\s+.*?))(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\\s+(frente|acceso|fachada|cabida|(una\\s+|(?!una\\s+))superf[ií]cie)|constru[ií]d[oa]|que\\s+(tiene|linda))|con\\s+(frente|fachada|acceso|cabida|(una\\s+|(?!una\\s+))superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Third pattern starts after "sito/situado en (el/la/esta)" and takes text
                        // beginning with término, villa or pago, as used for rural plots.
                        m = Regex.Match(pText, "(?<=(sit[oa]|situad[oa])\\s+en\\s+((el|la|esta)\\s+|(?!(la|el|esta)\\s+)))(t[eé]rmino|villa|pago).*?(?=y\\s+ocupa|\\,\\s+(de|que|con\\s+un(a|)|d[oó]nde)\\s+|\\;|\\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                        else
                        {
                            // Fourth pattern handles plots described as "suerte de tierra", with
                            // optional "calma" and "de regadío", taking text after "en el/la" or
                            // "al sitio de".
                            m = Regex.Match(pText, "(?<=suerte\\s+de\\s+tierra\\s+(calma(\\,|)\\s+|(?!calma(\\,|)\\s+))(\\,|)(de\\s+regado(\\,|)\\s+|(?!de\\s+regado(\\,|)\\s+))(en\\s+(el|la)|al\\s+sitio\\s+de\\s+)).*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\\s+(tiene|linda))|con\\s+(frente|fachada|acceso|cabida|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                                ret = m.Value;
                            else
                            {
                                // Fifth pattern starts at "vivienda (unifamiliar) número/letra"
                                // and runs through a street type, also stopping at "y ocupa" or
                                // "que ocupa".
                                m = Regex.Match(pText, "vivienda\\s+(unifamiliar\\s+|(?!unifamiliar\\s+))(n[uú]mero|letra)\\s+.*?(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago|sitio)(\\s+|).*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\\s+tiene)|con\\s+(frente|fachada|acceso|cabida|superf[ií]cie)|(\\,|)(\\s+|)(y|que)\\s+ocupa)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                    ret = m.Value;
                                else
                                {
                                    // Sixth pattern is the loosest street-type match, with extra
                                    // stop words such as haciendo, sita, ubicada or "con la". It
                                    // skips "parcela señalada con la letra X.-" so plot labels are
                                    // not taken as addresses, and only a period not followed by a
                                    // digit ends it.
                                    m = Regex.Match(pText, "(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+.*?(?=y\\s+ocupa|\\,\\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa])|con\\s+(frente|fachada|acceso|azotea|cabida|una)|\\.(?![0-9])|con\\s+la|tiene)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (m != null && m.Value.Length > 0)
                                        ret = m.Value;
                                    else
                                    {
                                        // Last pattern starts at "planta" (floor) and requires
                                        // "ciudad de" or "término de" later, for flats described
                                        // by floor first.
                                        m = Regex.Match(pText, "(planta)(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}\\s+(ciudad|t[eé]rmino)\\s+de.*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\\s+(frente|acceso|fachada|cabida|una\\s+)|constru[ií]d[oa]|que\\s+tiene)|con\\s+(frente|fachada|acceso|cabida|una\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (m != null && m.Value.Length > 0)
                                            ret = m.Value;
                                    }
                                }
                            }
                        }
                    }
                }

                // Newlines inside the chosen match become spaces; carriage returns are dropped.
                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On exception the caller receives this message, which also blocks its retry on
                // the whole note because it is not empty.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Runs up to fifteen area patterns in order; for each, exactly one match sets the value,
        /// two or more set DatoMultiple and stop the cascade, and none moves on. Constructed area
        /// is tried first, then useful area, then extent, total, plain superficie, cabida, "ocupa",
        /// "Mide" and "extensión superficial". A final step narrows the chosen text to a numeric
        /// square-metre figure when one is present.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Stays empty when no pattern matches; the post-processing below leaves it empty.
            string ret = "";
            try
            {
                // Flattened so that patterns with lookbehinds spanning "superficie ... construida"
                // work across line breaks.
                string textoFinal = pText.Replace("\n", " ").Replace("\r", "");
                // Constructed-total pattern that also demands a parenthesized or dashed metric
                // figure after the unit. Example: "superficie total construida de noventa metros
                // cuadrados (90,50 m2)." matches "noventa metros cuadrados (90,50 m2)", which the
                // post-processing reduces to "90,50 m2".
                MatchCollection mc = Regex.Matches(textoFinal, "(?<=(superf[ií]cie\\s+total\\s+constru[ií]da(\\s+|(?!\\s+))|superf[ií]cie\\s+constru[ií]da\\s+total(\\s+|(?!\\s+)))(es\\s+de\\s+|de\\s+(?!es)|\\:))(.*?(cuadrados|[aá]reas|dec[ií]?(metros)|m2|m²))((\\s+|)(\\-|\\()(\\s+|)[0-9,.]{1,}(\\s+|)(m2|m²)(\\s+|)(\\)|\\-))(\\s+|)(?=\\,(?!\\d+)|\\;|\\.(?!\\d+)|\\-|\\s+y\\s+(una|[uú]til))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Matches(...) is never null; only the count matters.
                if (mc != null && mc.Count > 0)
                {
                    // A single match is taken as the area; several matches mean the text has more
                    // than one candidate, reported as DatoMultiple rather than picked arbitrarily.
                    if (mc.Count == 1)
                        ret = mc[0].Value;
                    else ret = DatoMultiple;
                }
                else
                {
                    // "superficie ... construida (aproximada) (de)" followed by at least two
                    // letters, digits or punctuation ending in a unit word or m2/m².
                    mc = Regex.Matches(textoFinal, "(?<=(superf[ií]cie(\\,|(?!\\,))\\s+.*?constru[ií]da\\s+(aproximada\\s+|(?!aproximada\\s+))(de\\s+|(?!de\\s+))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\(\\) \\-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\\s+|)(\\-|(?!\\-))(\\)|\\;|(?!\\)))|m²(\\s+|)(\\-|(?!\\-))(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mc != null && mc.Count > 0)
                    {
                        if (mc.Count == 1)
                            ret = mc[0].Value;
                        else ret = DatoMultiple;
                    }
                    else
                    {
                        // No IgnoreCase option here: the inline (?i) covers only the lookbehind
                        // and unit groups, so the amount itself must be written in digits or
                        // uppercase. A lookbehind skips a "de" preceded by "útil".
                        mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+constru[ií]da(\\,|)(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\(\\) \\-]{2,150}((?<![ú]til\\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\(\\)\\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.Singleline);
                        if (mc != null && mc.Count > 0)
                        {
                            if (mc.Count == 1)
                                ret = mc[0].Value;
                            else ret = DatoMultiple;
                        }
                        else
                        {
                            // Constructed area with optional qualifiers such as "con parte
                            // proporcional de las zonas comunes" or "de la vivienda", before "de".
                            mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+constru[ií]da\\s+(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (mc != null && mc.Count > 0)
                            {
                                if (mc.Count == 1)
                                    ret = mc[0].Value;
                                else ret = DatoMultiple;
                            }
                            else
                            {
                                // Useful area mentioned before constructed area: "superficie útil
                                // ... construida de" followed by the amount.
                                mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+[uú]til\\s+.*?constru[ií]da\\s+de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (mc != null && mc.Count > 0)
                                {
                                    if (mc.Count == 1)
                                        ret = mc[0].Value;
                                    else ret = DatoMultiple;
                                }
                                else
                                {
                                    // Useful area on its own, with the same optional qualifiers as
                                    // the constructed pattern above.
                                    mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+[uú]til\\s+(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (mc != null && mc.Count > 0)
                                    {
                                        if (mc.Count == 1)
                                            ret = mc[0].Value;
                                        else ret = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Looser constructed pattern: any text between superficie
                                        // and construida, except when construida follows "está" or
                                        // "encuentra", with optional "aproximada" and "entre ambas
                                        // plantas".
                                        mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+.*?(?<!(est[aá]|encuentra)\\s+)constru[ií]da\\s+(aproximada\\s+|(?!aproximada))(entre\\s+ambas\\s+plantas\\s+|(?!entre\\s+ambas\\s+plantas\\s+))(es\\s+|)(?!es)(de|(?!de))))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (mc != null && mc.Count > 0)
                                        {
                                            if (mc.Count == 1)
                                                ret = mc[0].Value;
                                            else ret = DatoMultiple;
                                        }
                                        else
                                        {
                                            // "extensión (aproximada) de" an amount that must be
                                            // followed by "construidos/construidas".
                                            mc = Regex.Matches(textoFinal, "(?<=((?i)extensi[oó]n\\s+(aproximada\\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\(\\)\\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))(?=\\s+constru[ií]d[oa]s)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (mc != null && mc.Count > 0)
                                            {
                                                if (mc.Count == 1)
                                                    ret = mc[0].Value;
                                                else ret = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Same extent pattern but the amount must be
                                                // followed by "útiles".
                                                mc = Regex.Matches(textoFinal, "(?<=((?i)extensi[oó]n\\s+(aproximada\\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\(\\) \\-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))(?=\\s+[úu]tiles)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (mc != null && mc.Count > 0)
                                                {
                                                    if (mc.Count == 1)
                                                        ret = mc[0].Value;
                                                    else ret = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // "superficie ... total de" an amount and unit;
                                                    // RightToLeft makes the engine scan from the end of
                                                    // the text.
                                                    mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie.*?total\\s+de\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas))(?=\\,|\\s+(y\\s+en\\s+|(?!y\\s+en\\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                    if (mc != null && mc.Count > 0)
                                                    {
                                                        if (mc.Count == 1)
                                                            ret = mc[0].Value;
                                                        else ret = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Plain "superficie de" an amount, also scanned
                                                        // right to left; millimetres and a leading-space
                                                        // "metros" are accepted as units.
                                                        mc = Regex.Matches(textoFinal, "(?<=((?i)superf[ií]cie\\s+de\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                        if (mc != null && mc.Count > 0)
                                                        {
                                                            if (mc.Count == 1)
                                                                ret = mc[0].Value;
                                                            else ret = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Cabida (land measure) with "una/con/de cabida
                                                            // (después) de"; when the text restates a first
                                                            // measure with "equivalente a", "o" or "es decir",
                                                            // the lookbehind skips it so the restated amount is
                                                            // captured.
                                                            mc = Regex.Matches(textoFinal, "(?<=((?i)(una|con|de)\\s+cabida\\s+(despu[eé]s\\s+|(?!despu[eé]s\\s+))de\\s+([a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \\-]{1,100}(\\,|)\\s+(equivalente\\s+a|o|es\\s+decir(\\s+|)\\,)\\s+|(?![a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \\-]{1,100}\\s+(equivalente\\s+a|o|es\\s+decir(\\s+|)\\,)\\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas))(?=\\,|\\.|\\s+(y\\s+en\\s+|(?!y\\s+en\\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                            if (mc != null && mc.Count > 0)
                                                            {
                                                                if (mc.Count == 1)
                                                                    ret = mc[0].Value;
                                                                else ret = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // "ocupa una superficie (de)" followed by text up to
                                                                // the first unit word.
                                                                mc = Regex.Matches(textoFinal, "(?<=ocupa\\s+una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (mc != null && mc.Count > 0)
                                                                {
                                                                    if (mc.Count == 1)
                                                                        ret = mc[0].Value;
                                                                    else ret = DatoMultiple;
                                                                }
                                                                else
                                                                {
                                                                    // "Mide" or "Mide:" followed by text up to a unit,
                                                                    // scanned right to left.
                                                                    mc = Regex.Matches(textoFinal, "(?<=Mide(\\s+|)(\\:|(?!\\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                                    if (mc != null && mc.Count > 0)
                                                                    {
                                                                        if (mc.Count == 1)
                                                                        {
                                                                            ret = mc[0].Value;
                                                                            // Removes a trailing ", de los cuales/que ..."
                                                                            // clause, which breaks the total down into parts.
                                                                            ret = Regex.Replace(ret, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                        }
                                                                        else ret = DatoMultiple;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Last attempt: "extensión superficial (de)" up to
                                                                        // the first unit word.
                                                                        mc = Regex.Matches(textoFinal, "(?<=extensi[oó]n\\s+superficial\\s+(de\\s+|(?!de\\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                        if (mc != null && mc.Count > 0)
                                                                        {
                                                                            if (mc.Count == 1)
                                                                                ret = mc[0].Value;
                                                                            else ret = DatoMultiple;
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

                // Whatever was chosen, a figure in parentheses or between dashes such as "(90,50
                // m2)" replaces it, giving a compact numeric value.
                Match m = Regex.Match(ret, "(?<=\\(|\\-)(\\s+|)[0-9,.]{1,}(\\s+|)(m2|m²)(\\s+|)(?=\\)|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Otherwise, when an area in áreas is restated after "es decir", the restated
                    // amount in metres is kept.
                    m = Regex.Match(ret, @"(?<=.*?[áa]rea(s|(?!s))(\s+|(?!\s+))(\,|(?!\,))(\s+|(?!\s+))es\s+decir([,.]|(?![,.]))(\s+|(?!\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }

                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned in place of the area; the caller stores it as is.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the registry property number, or an empty string when the heading is absent.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string ret = "";
            try
            {
                // Reads the number after "FINCA DE ... Nº: ": up to nine digits or dots, an
                // optional slash part and up to four letters, ending before " (por", a sentence
                // period, a newline, IDUFIR or "CÓDIGO IDENTIF". Example: "FINCA DE X Nº:
                // 12.345/B" followed by a newline gives "12.345/B".
                Match m = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?)Nº\\:\\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\\s+\\(por|\\.(?!\\d+)|(\\.|(?<!\\.))\\n|\\s+IDUFIR|\\s+C[OÓ]DIGO\\s+IDENTIF)",RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Same cascade rule as the area: five coefficient patterns, one match sets the value,
        /// several give DatoMultiple, none moves on, then a parenthesized or dashed percentage
        /// replaces the result.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string ret = "";
            try
            {
                // Flattened so multi-line quota sentences match.
                string textoFinal = pText.Replace("\n", " ").Replace("\r", "");
                // "cuota/coeficiente (general/particular) (en los elementos comunes) ... es
                // del/de" followed by text up to "por ciento" or "%". Example: "coeficiente
                // general es del 2,50 por ciento." gives "2,50 por ciento" after trimming.
                MatchCollection mc = Regex.Matches(textoFinal, "(?<=(cuota|coeficiente)\\s+(general|particular|)(\\s+|)(en\\s+los\\s+elementos\\s+comunes\\s+|).*?\\s+es\\s+(del|de(?!l))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    if (mc.Count == 1)
                        ret = mc[0].Value;
                    else ret = DatoMultiple;
                }
                else
                {
                    // "CUOTA/COEFICIENTE de participación ... .-" or ".#" followed by the amount;
                    // percent, per hundred or centésimas are accepted as units, scanned right to
                    // left.
                    mc = Regex.Matches(textoFinal, "(?<=(CUOTA|COEFICIENTE)(\\s+|(?!\\s+))de\\s+participaci[oó]n(.*?|(?!.*?))\\.(\\-|\\#)).*?(%\\-|\\%(?!\\-)|por\\s+ciento|por\\s+100|\\%|cent[eé]sima(s|(?!s)))(?=(\\,(?!\\s+\\-)|\\;|\\-\\.|\\.(?!\\d+))|\\s+en|\\s+A)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (mc != null && mc.Count > 0)
                    {
                        if (mc.Count == 1)
                            ret = mc[0].Value;
                        else ret = DatoMultiple;
                    }
                    else
                    {
                        // Header form with optional "DE PARTICIPACIÓN", colon, dot, dash, comma or
                        // hash; a trailing "de/del" phrase is skipped unless followed by "otra".
                        mc = Regex.Matches(textoFinal, "(?<=(CUOTA|COEFICIENTE)(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(\\:|(?!\\:))(\\.|(?!\\.))(\\-|(?!\\-))(\\,|(?!\\,))(\\#|(?!\\#))(.*?de(l|(?!l))(?!\\s+otra)|)).*?(%\\-|\\%(?!\\-)|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,(?!\\s+\\-)|\\;|\\-\\.|\\.(?!\\d+))|\\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (mc != null && mc.Count > 0)
                        {
                            if (mc.Count == 1)
                                ret = mc[0].Value;
                            else ret = DatoMultiple;
                        }
                        else
                        {
                            // Short header followed by ":" or ".-" and a value of digits, letters,
                            // apostrophes and punctuation up to a unit, ending before punctuation
                            // or "Nro/Número".
                            mc = Regex.Matches(textoFinal, "(?<=(CUOTA|COEFICIENTE)(\\s+de\\s+participaci[oó]n|(?!\\s+de\\s+participaci[oó]n))(\\s+|)(\\:|\\.\\-)(\\s+|))[0-9',.a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\\s+|)(%\\-|\\%(?!\\-)|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,(?!\\s+\\-)|\\;|\\-\\.|\\.(?!\\d+))|\\s+(Nro|N[uú]mero))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (mc != null && mc.Count > 0)
                            {
                                if (mc.Count == 1)
                                    ret = mc[0].Value;
                                else ret = DatoMultiple;
                            }
                            else
                            {
                                // Loosest unit-based pattern: anything after CUOTA or COEFICIENTE
                                // up to a unit and a sentence-ending mark.
                                mc = Regex.Matches(textoFinal, "(?<=(CUOTA|COEFICIENTE)(\\s+|(?!\\s+))(\\,|(?!\\,))(.*?de(l|(?!l))(?!\\s+otra)|)).*?(%\\-|\\%(?!\\-)|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,(?!\\s+\\-)|\\;|\\-\\.|\\.(?!\\d+))|\\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (mc != null && mc.Count > 0)
                                {
                                    if (mc.Count == 1)
                                        ret = mc[0].Value;
                                    else ret = DatoMultiple;
                                }
                                else
                                {
                                    // Last resort has no unit: everything after CUOTA or
                                    // COEFICIENTE up to the next period not followed by a digit.
                                    mc = Regex.Matches(textoFinal, "(?<=(CUOTA|COEFICIENTE)(\\.|(?!\\.))).*?(?=\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (mc != null && mc.Count > 0)
                                    {
                                        if (mc.Count == 1)
                                            ret = mc[0].Value;
                                        else ret = DatoMultiple;
                                    }
                                }
                            }
                        }
                    }
                }

                // A figure such as "(2,50 %)" or "-2,50 %-" inside the chosen text replaces it.
                Match m = Regex.Match(ret, "(?<=\\(|\\-)(\\s+|)[0-9,.]{1,}(\\s+|)(%|por\\s+ciento|por\\s+100)(\\s+|)(?=\\)|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;


                ret = ret.Replace("\n", " ");
                ret = ret.Replace("\r", "");
                // Trimmed the same way as the other helpers.
                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the registry section number as digits only, or empty.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string ret = "";
            try
            {
                // Digits after "Sección", such as "Sección 2".
                Match m = Regex.Match(pText, "(?<=Secci[oó]n\\s+)\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Ordinal form: digits before "ª Sección", as in "2ª Sección", give "2".
                    m = Regex.Match(pText, "\\d+(?=ª\\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Reads the IDUFIR (unique registry property identifier) as digits only; the caller tries
        /// the description first and the whole note second.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string ret = "";
            try
            {
                // The lookbehind accepts "IDUFIR" optionally wrapped in dashes or parentheses, or
                // the spelled-out "Identificador Único de Finca Registral" forms, with optional
                // colon and spaces; the digits must be followed by space, ")", "." or "-".
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference, or empty when none is labelled.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ret = "";
            try
            {
                // Accepts "Referencia catastral", "Ref. cat." and similar labels, with optional
                // "número/nº", colon, middle dots and line breaks; takes 14 to 50 uppercase
                // letters, digits, slashes or dashes. Without IgnoreCase outside the lookbehind,
                // lowercase codes are not captured.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Obtención de datos de Titularidades

        /// <summary>
        /// Obtiene el bloque de la titularidades
        /// </summary>
        /// <param name="pText">String de la nota a procesar</param>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Empty when the headers are absent; ExtraerTitularidades then parses an empty block.
            string ret = "";
            try
            {
                // Lazy match from the line after the underscored TITULARIDADES header up to the
                // underscored CARGAS header, allowing one optional whitespace run on each side of
                // the word.
                Match m = Regex.Match(pText, "(?<=(_){10,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){10,40}\\n).*?(?=(_){10,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike most helpers this returns empty text on failure, so no error message
                // enters Titularidad.Bloque.
                return string.Empty;
            }
        }

        /// <summary>
        /// Método del que se extrae los titulares de una finca
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Titulare(s) de la finca</returns>
        private string ObtenerTitulares(string pText)
        {
            // Accumulates "name; " entries and strips the last separator at the end.
            string ret = "";
            try
            {
                // Drops the column-header line of the ownership table, from "Titular NIF" to
                // "Alta" and the line break, so it is not read as an owner.
                pText = Regex.Replace(pText, @"(^|\n)Titular\s+NIF.*?Alta(\s+|)(\n)","",RegexOptions.Singleline).Trim(); //elimina la cabecera del bloque de Titularidades
                // Finds candidate owner lines: a run of 5 to 100 uppercase letters, digits, spaces
                // and punctuation that does not begin with a digit or dot, followed by an ID-like
                // token (digits with a letter, or a letter with 7 to 14 digits), a row of four
                // numbers, a newline and "digits,", an "N/N del" share, or simply the line end.
                MatchCollection mc = Regex.Matches(pText, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}((\\,|)(\\s+|\\n)(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n)|(?>!\\s+(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n))(?<!\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+)\\n(\\s+|)\\d+\\,|(?<!\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+)\\n(\\s+|)\\d+\\,|(?!(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n))\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+\\n|\\n\\d+/\\d+\\s+del|(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=\\n|$))", RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    // Each candidate is reduced to its name part by the first of four inner
                    // patterns that matches; a candidate that none match is ignored.
                    foreach (Match m in mc)
                    {
                        // Name followed by an ID-like token. Example: "GARCIA LOPEZ JUAN
                        // 12345678Z" on its own line gives "GARCIA LOPEZ JUAN", since only the
                        // space before the token satisfies the lookahead.
                        Match m1=Regex.Match(m.Value,"(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=(\\s+|\\n)(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{0,1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{0,1}|[A-Z]{1}(\\-|)[0-9.]{7,14}(\\-|)[A-Z]{0,1})(\\s+|\\n))",RegexOptions.Singleline);
                        if (m1 != null && m1.Value.Length > 0)
                        {
                            // Newlines inside the name become spaces before comparison.
                            string aux = m1.Value.Replace("\n", " ").Trim();
                            // A trailing comma left between the name and its ID is removed.
                            if (aux.EndsWith(","))
                                aux = aux.Substring(0, aux.LastIndexOf(","));

                            // Case-insensitive Contains against everything collected so far, so
                            // repeated owners, and names that appear inside an earlier name, are
                            // skipped.
                            if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                ret += aux.Trim() + "; ";
                        }
                        else
                        {
                            // Name followed by four or five whitespace-separated numbers, the
                            // register-row form with no ID.
                            m1=Regex.Match(m.Value,@"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))",RegexOptions.Singleline);
                            if (m1 != null && m1.Value.Length > 0)
                            {
                                string aux = m1.Value.Replace("\n", " ").Trim();
                                if (aux.EndsWith(","))
                                    aux = aux.Substring(0, aux.LastIndexOf(","));
                                if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                    ret += aux.Trim() + "; ";
                            }
                            else
                            {
                                // Name followed by dotted numbers, or by a new line starting with
                                // "digits,".
                                m1=Regex.Match(m.Value,@"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))",RegexOptions.Singleline);
                                if (m1 != null && m1.Value.Length > 0)
                                {
                                    string aux = m1.Value.Replace("\n", " ").Trim();
                                    if (aux.EndsWith(","))
                                        aux = aux.Substring(0, aux.LastIndexOf(","));
                                    if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                        ret += aux.Trim() + "; ";
                                }
                                else
                                {
                                    // Name followed by a share such as "1/2 del".
                                    m1=Regex.Match(m.Value,@"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)",RegexOptions.Singleline);
                                    if (m1 != null && m1.Value.Length > 0)
                                    {
                                        string aux = m1.Value.Replace("\n", " ").Trim();
                                        if (aux.EndsWith(","))
                                            aux = aux.Substring(0, aux.LastIndexOf(","));
                                        if (!ret.ToUpper().Contains(aux.ToUpper().Trim()))
                                            ret += aux.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }
                // Trimming first lets the trailing ";" be found and removed.
                ret = ret.TrimEnd().TrimStart();
                // Only the last separator is removed; inner "; " separators stay.
                if (ret.EndsWith(";"))
                    ret = ret.Substring(0, ret.LastIndexOf(";"));
                return ret.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Método del que se extrae la fecha de la titularidad de una finca
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Fecha de la titularidad</returns>
        private string ObtenerFecha(string pText)
        {
            string ret = "";
            try
            {
                // Collects each phrase after "Fecha:", "el día", "de/con fecha", "número de
                // protocolo N, el (día)" or "inscrita el (día)", up to a comma, semicolon, period
                // not followed by a digit, "otorgado", "por", " en ", "ante" or "acreditativ".
                // Dotted numeric dates survive because their periods are followed by digits.
                MatchCollection m = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Every match is considered, so the result can list several dates.
                foreach (Match t in m)
                {
                    // Case-insensitive Contains against the accumulated text drops repeats and
                    // values already contained in an earlier date.
                    if (!ret.ToUpper().Contains(t.Value.ToUpper().Trim()))
                        ret += t.Value.Trim() +" , ";
                }
                // Every appended value ends with " , ", so when anything was added the last three
                // characters are exactly that separator and are cut.
                if(ret.IndexOf(" , ")!=-1)
                    ret = ret.Substring(0, ret.Length - " , ".Length);
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método del que se extrae los Notarios
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Notarios</returns>
        private string ObtenerNotario(string pText)
        {
            string ret = "";
            try
            {
                // Takes the name after "Autorizada/Constituida/otorgada por/ante (el notario) (de
                // PLACE,) Don/Doña/D.", up to a comma, semicolon, "CONSTITUIDA", "inscripción",
                // "el día", "sustituto", "el" plus a number, or "con".
                MatchCollection m = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)"
                                                                , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // All matches are kept, deduplicated case-insensitively.
                foreach (Match t in m)
                {
                    if (!ret.ToUpper().Contains(t.Value.ToUpper().Trim()))
                        ret += t.Value.Trim() + "; ";
                }

                ret = ret.TrimEnd().TrimStart();
                // Removes only the final separator left by the loop.
                if (ret.EndsWith(";"))
                    ret = ret.Substring(0, ret.LastIndexOf(";"));
                return ret;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método del que se extrae los registros por los que se obtiene titularidad
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Registro</returns>
        private string ObtenerTitulo(string pText)
        {
            string ret = "";
            try
            {
                // Collects the acquisition title after "por título de" or "Adquirida por", ending
                // before "en virtud", a period not followed by "DE HIPOTECA", "con car...",
                // "Formalizada", "Autorizada", "Consitu", "para" or "en estado".
                MatchCollection m = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,\s+|(?!\,\s+))en\s+estado)",
                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match t in m)
                {
                    string temp = t.Value.Replace("\n", " ").Trim();
                    // The duplicate test includes the " , " separator, so a value is skipped only
                    // when an identical entry is already in the list.
                    if(!ret.ToUpper().Contains(temp.ToUpper()+" , "))
                        ret += temp + " , ";
                }
                
                // Every entry ends with " , ", so the last one is cut when any entry exists.
                if (ret.IndexOf(" , ") != -1)
                    ret = ret.Substring(0, ret.Length - " , ".Length);
                ret = ret.Replace("\n", " ").Replace("\r", "");
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método del que se extrae el folio de la titularidad
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Folio</returns>
        private string ObtenerFolio(string pText)
        {
            string ret = "";
            try
            {
                // Folio is the third number on a line that starts with name text and has three or
                // four numbers before the line end. Example: "PEREZ 1234 56 78 2" followed by a
                // newline gives 78. Singleline without Multiline makes ^ mean text start, hence
                // the explicit \n alternative.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)"
                                        , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Método del que se extrae el tomo de la titularidad
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Tomo</returns>
        private string ObtenerTomo(string pText)
        {
            string ret = "";
            try
            {
                // Tome is the first number on that row; the leftmost position whose lookahead sees
                // two or three more numbers and a line break wins. In "PEREZ 1234 56 78 2" that is
                // 1234.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)"
                                    , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Método del que se extrae el libro de la titularidad
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Libro</returns>
        private string ObtenerLibro(string pText)
        {
            string ret = "";
            try
            {
                // Book is the second number: one number and space before it, one or two numbers
                // and a line break after. In "PEREZ 1234 56 78 2" that is 56.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)"
                                        , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }



        #endregion

        #region Obtencion de las cargas

        /// <summary>
        /// Obtiene el bloque de las cargas
        /// </summary>
        /// <param name="pText">String de la nota a procesar</param>
        private string ObtenerBloqueCargas(string pText)
        {
            string ret = "";
            try
            {
                // Lazy match from the line after the underscored CARGAS header up to the
                // underscore rule before DOCUMENTOS, which may sit on the same or the next line.
                Match m = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Empty on failure, so SepararBloqueCargas gets nothing to split and the Cargas
                // list stays empty.
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa las cargas en Strings individuales
        /// </summary>
        /// <param name="pText">Texto de las cargas</param>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                // Before splitting, heading lines are removed: "Cargas por procedencia:" or
                // "Cargas propias de esta finca:", lines starting "Como procedente de la finca
                // n...:", and lines holding only FincaLibreCargas, NoHayCargasRegistradas or
                // "LIBRE DE CARGAS". FincaLibreCargas and NoHayCargasRegistradas are inserted into
                // the pattern as written.
                List<string> ret = new List<string>();

                //ELIMINAR LINEA CON CARGAS PROPIAS
                pText = Regex.Replace(pText, @"(^|\n)(\s+|)(\-|)(\s+|)Cargas\s+(por\s+procedencia|propias\s+de\s+([eé]sta|la)\s+finca)(\s+|)\:.*?(?=\n)","",RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                //CARGAS POR PROCEDENCIA PERO VIGENTES.
                pText = Regex.Replace(pText,@"(^|\n)(\s+|)(\-|)(\s+|)Como\s+procedente\s+de\s+la\s+finca\s+n.*?(\s+|)\:.*?(?=\n)","",RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                //ELIMINARLA CUANDO SI HAY UNA FINCA LIBRE DE CARGAS A CONTINUACIÓN DE UNA CON CARGAS PROVENIENTES DE FINCA PRIMIGENIA
                pText = Regex.Replace(pText, String.Format(@"(^|\n)(\s+|)({0}|{1}|{2})(\s+|)\n",FincaLibreCargas,NoHayCargasRegistradas,"LIBRE DE CARGAS"), "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                // Splits the block into encumbrances: each starts at a line beginning, after
                // optional dashes and a lead phrase (Con la, La, Una, "En la hipoteca ... se"),
                // with a keyword such as HIPOTECA, AFECCIÓN, ANOTACIÓN, EMBARGO, SERVIDUMBRE,
                // CONDICIÓN RESOLUTORIA or "Expedida certificación de cargas". Each runs lazily to
                // the next such line or the end. Text before the first keyword line is in no match
                // and is dropped.
                MatchCollection mc = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+))(HIPOTECA(?!RIO)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+(RESOLUTORIA|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+((?i)[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]){1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Gravad[oa]\s+por\s+su\s+procedencia|LIMITACI[OÓ]N\s+DE\s+DISPONER).*?(?=((\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+))(HIPOTECA(?!RIO)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+(RESOLUTORIA|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+((?i)[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]){1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Gravad[oa]\s+por\s+su\s+procedencia|LIMITACI[OÓ]N\s+DE\s+DISPONER)|$))", RegexOptions.Singleline);
                string m1;
                // Whitespace-only matches are skipped so no empty Cargas are created.
                foreach (Match m in mc)
                {
                    m1 = m.Value.TrimStart().TrimEnd();
                    if (m1.Length > 0)
                        ret.Add(m1.Trim());
                }

                // Order of the list follows the order of the encumbrances in the note.
                return ret;
            }
            catch (Exception)
            {
                // An empty list on failure means the note is treated as having no encumbrances.
                return new List<string>();
            }
        }
        /// <summary>
        /// Indica si la carga es tipo Hipoteca o no
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>True es Hipoteca</returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Defaults to false; only the keyword tests below turn it on.
            bool ret = false ;
            // A leading run of letters and spaces followed by a non-mortgage stem (CONDICIÓN,
            // AFEC, SERVIDUMBRE, EMBAR, ANOTA, NOTA, COMPRA, DISPOS and others) marks the block as
            // not a mortgage. Example: "LA ANOTACIÓN DE EMBARGO ... HIPOTECA ..." is false. The
            // stems are case-sensitive; only the leading run is case-insensitive.
            Match m = Regex.Match(pText, @"^((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,100})(CONDICI[ÓO]N|AFEC|SERVIDUMBRE|LIMIT|EMBAR|DONAC|PERMUT|ANOTA|NOTA|OBRA|PACTO|COMPRA|APORT|DIVISI|REPARC|RETRAC|DISPOS)"
                                    ,RegexOptions.Singleline);    
            // This test runs first, so a non-mortgage heading wins over any later mention of
            // HIPOTECA.
            if (m != null && m.Value.Length > 0)
                ret = false;
            else if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                ret = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                ret = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                ret = true;
            else
            {
                // With no direct mention, a leading run followed by SUBROGACI/SUBROGADO, MODIFICA,
                // NOVA, AMPLIA or DISTRIBU counts as a mortgage change. "HIPOTECARIO" alone passes
                // none of the tests above because HIPOTECA is followed by a letter.
                m = Regex.Match(pText, @"^((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,100})(SUBROGA(CI|D[OA])|MODIFICA(D[OA]|CI)|NOVA(D[AO]|CI)|AMPLIA(D[OA]|CI)|DISTRIBU)"
                                        , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = true;
            }
            // False when neither the direct checks nor the change stems matched.
            return ret;
        }
        /// <summary>
        /// Obtiene el título de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Título de la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string ret = "";
            try
            {
                // Title is an uppercase run of at least six characters at the block start, before
                // a colon or a lowercase word. Example: "HIPOTECA a favor de..." gives "HIPOTECA";
                // the greedy run gives back its trailing space so the lookahead can see " a".
                Match m = Regex.Match(pText, @"(?<=(^|^\s+)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{6,}(?=\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,1}[a-záéíóúàèìòùäëïöüâêîôûñç]|\:)"
                                    , RegexOptions.Singleline);
                if (m != null && m.Length > 0)
                    ret = m.Value;
                else
                {
                    // Fallback accepts any length of leading uppercase text before a lowercase
                    // word, including leading whitespace, which is trimmed below.
                    m = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])"
                                    , RegexOptions.Singleline);
                    if (m != null && m.Length > 0)
                        ret = m.Value;
                }
                // A result shorter than two characters is treated as not found.
                if (ret.Length < 2)
                {
                    // Scans DefinicionTitulos in its own order and returns the first entry
                    // contained in the block, case-insensitively, in uppercase; FirstOrDefault
                    // gives null when none is present.
                    ret = (from titulo in DefinicionTitulos.Cast<string>()
                           where pText.ToUpper().Contains(titulo.ToUpper())
                           select titulo.ToUpper()).FirstOrDefault();
                    if (ret == null)
                        ret = string.Empty;
                }
                ret = ret.TrimEnd().TrimStart();
                return ret;
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Obtiene el notario que tramito la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <param name="pNotarioTitular">
        /// Notario titular de la finca
        /// </param>
        /// <returns>Notario de la carga</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitular)
        {
            string ret = "";
            try
            {
                // Flattened so that names split across lines match. The notary of the ownership
                // block is accepted as a parameter.
                string ptxt = pText.Replace("\n", " ").Replace("\r", "");
                // First pattern: "notario de PLACE, Don/Doña/D." followed by a 4 to 90 character
                // name in uppercase letters, ending at a comma, sentence period, semicolon,
                // "CONSTITUIDA", "inscripción", "el día", "sustituto", "como", "con" or "de
                // PLACE.". Without IgnoreCase on the name, mixed-case names fall through.
                Match m = Regex.Match(ptxt,@"(?<=((?i)(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\.]{4,90}(\,|)\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|(?!Don/ña|Don|Doña|D\.|D\/ña\.)))(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(?=((?i)\,|(?<!\s+[A-Za-z])\.(?!(\d+))|\;|\-(\s+)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30})\.))"
                                    , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern: "Autorizada/Constituida/otorgada (en PLACE,) por/ante (el
                    // notario) Don/Doña" and the text after it, case-insensitive.
                    m = Regex.Match(ptxt, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|D\/ña\.|(?>!Don/ña|Don|Doña|D\.|D\/ña\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|D\/ña\.|(?>!Don/ña|Don|Doña|D\.|D\/ña\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|como\s+sustituto|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Third pattern: "ante/por el notario (de PLACE,) Don/Doña/D." with the
                        // title required and "del" excluded after it.
                        m = Regex.Match(ptxt, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.)).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)"
                                            , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                        else
                        {
                            // Fourth pattern adds "D/Dª" to the titles and lets both the title and
                            // the "de PLACE" part be absent.
                            m = Regex.Match(ptxt, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)|de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|))))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|D\/Dª|(?!Don/ña|Don|Doña|D\.|D\/ña\.|D\/Dª))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de(\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                                ret = m.Value;
                            else
                            {
                                // Fifth pattern is like the third but with the title optional and
                                // without the "de PLACE." stop.
                                m = Regex.Match(ptxt, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|(?!Don/ña|Don|Doña|D\.|D\/ña\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+)"
                                                    , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                    ret = m.Value;
                                else
                                {
                                    // Last resort: anything after "notario Don/Doña/D." up to the
                                    // next comma, semicolon or period.
                                    m = Regex.Match(ptxt, @"(?<=notari[oa]\s+(Don/ña|Don|Doña|D\.|D\/ña\.)).*?(?=[,;.])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (m != null && m.Value.Length > 0)
                                        ret = m.Value;
                                }
                            }
                        }
                    }
                }

                // Returns empty when no pattern matched.
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el capital de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Capital de la carga</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string ret = "";
            try
            {
                // Flattened before matching because the amount and its label can sit on different
                // lines.
                string ptxt = pText.Replace("\n", " ").Replace("\r", "");
                // First pattern reads a numbered or lettered item such as "A).- 100.000 euros de
                // principal", giving "100.000 euros" after trimming; the run stops before
                // "importe", "por", "del capital/principal", ", de", " en ", a sentence period or
                // a semicolon.
                Match m = Regex.Match(ptxt,@"(?<=[1Aa]\)(\.\-)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\(\)\.\,€ ]{1,}(?=((?i)(\,\s+|(?<!\,\s+))(importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|principal\s+del|de\s+principal)))"
                                        , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                else
                {
                    // Second pattern: the amount after "préstamo de", "responde de/por",
                    // "respondiendo esta finca", "garantía de la devolución de", "correspondiendo
                    // a esta finca", or "importe/préstamo/principal de", with optional "la
                    // devolución de" and "hasta un máximo de".
                    m = Regex.Match(ptxt, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá]|garant[ií]a\s+de\s+la\s+devoluci[oó]n\s+de\s+)\s+(de(?!\s+la\s+inscripci[oó]n)|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|(importe(?!\s+de\s+dichas\s+)|pr[eé]stamo|principal)\s+de(?!vengar))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Third pattern: "importe subrogado es de" and the amount, for subrogated
                        // loans.
                        m = Regex.Match(ptxt, @"(?<=importe\s+subrogado\s+es\s+de\s+).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                        else
                        {
                            // Fourth pattern: "la devolución del capital prestado/de" or "en
                            // reclamación de" followed by a qualifier such as "hasta un máximo
                            // de", "importe de" or "ascendente a".
                            m = Regex.Match(ptxt, @"(?<=(la\s+dev[ou]luci[oó]n\s+(del\s+capital\s+prestado\s+|de(\s+|)(\:|(?!\:)))|en\s+reclamaci[oó]n\s+de\s+)(hasta\s+un\s+m[aá]ximo\s+de\s+|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de|ascendente\s+a\s+)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)"
                                            , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                                ret = m.Value;
                            else
                            {
                                // Same as the previous pattern but the qualifier may be absent.
                                m = Regex.Match(ptxt, @"(?<=(la\s+dev[ou]luci[oó]n\s+(del\s+capital\s+prestado\s+|de(\s+|)(\:|(?!\:)))|en\s+reclamaci[oó]n\s+de\s+)(hasta\s+un\s+m[aá]ximo\s+de\s+|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de|ascendente\s+a\s+|)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)"
                                            , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                    ret = m.Value;
                            }
                        }
                    }
                }

                string ptxt3 = ret;
                // When the amount is given in pesetas and restated, only the restated part after
                // "pesetas equivalentes a" is kept. Example: "X pesetas equivalentes a 60.101,21
                // euros" gives "60.101,21 euros".
                Match m1 = Regex.Match(ptxt3, @"(?<=peseta(s|)\s+equivalente(s|)\s+a).*?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m1 != null && m1.Value.Length > 0)
                    ret = m1.Value;

                string ptxt4 = ret;

                // A numeric amount in parentheses replaces the text. Example: "sesenta mil euros
                // (60.000 €)" gives "60.000 €".
                m1 = Regex.Match(ptxt4, @"(?<=.*?\()[0-9.,'€ ]{1,}(?=\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m1 != null && m1.Value.Length > 0)
                    ret = m1.Value;
                return ret.Trim();//remueve espacios del principio y final.
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtiene el costas de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Costas de la carga</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string ret = "";
            try
            {
                // Flattened so the amount and "costas y gastos" can be on different lines.
                string ptxt = pText.Replace("\n", " ").Replace("\r", "");
                // First pattern: the amount after "cantidad/reintegro (total) (adicional) de" or
                // "equivalente al", ending before "(que se fijan) (como máximo) de/para/por (las)
                // costas y gastos / costas / gastos".
                Match m = Regex.Match(ptxt,@"(?<=(cantidad|reintegro)\s+(total\s+|)(adicional\s+|)(de\s+|equivalente\s+al)).*?(?=(que\s+se\s+fijan\s+|)(como\s+m[aá]ximo\s+|(?<!como\s+m[aá]ximo\s+))(de|para|por)(\s+las|)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern: costs given as a percentage of the loan capital, taking the
                    // amount after "ascendente a un máximo de" up to "euros" or "céntimos".
                    m = Regex.Match(ptxt, @"(?<=\%\s+del\s+capital\s+prestado\s+que\s+se\s+fija\s+(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)\,\s+ascendente\s+a\s+un\s+m[aá]ximo\s+de\s+).*?(euro(s|)|c[eé]ntimo(s|))"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Third pattern: a numbered or lettered item from 2 to 9 or B to G
                        // followed by ").-", read like the capital item but ending before the
                        // costs wording.
                        m = Regex.Match(ptxt, @"(?<=[2-9B-Gb-g]\)(\.\-)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\(\)\.\,€ ]{1,}(?=(que\s+se\s+fijan\s+|)(como\s+m[aá]ximo\s+|(?<!como\s+m[aá]ximo\s+))(de|para|por)(\s+las|)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))"
                                            , RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                        else
                        {
                            // Fourth pattern scans right to left, so it finds the costs phrase
                            // nearest the end; the amount starts after "un total de", "y/; (de
                            // hasta un máximo) de", a semicolon, or "demora/costas/gastos y".
                            m = Regex.Match(ptxt, @"(?<=un\s+total\s+de\s+|(y|(?!y)\;)(\s+de\s+hasta\s+un\s+m[aá]ximo|(?!\s+de\s+hasta\s+un\s+m[aá]ximo))\s+de\s+|\;|(demora|costas|gastos)\s+y).*?(?=(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))"
                                            , RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (m != null && m.Value.Length > 0)
                                ret = m.Value;
                            else
                            {
                                // Last pattern: an amount in uppercase, digits and punctuation
                                // after "y", before "(estimadas) (que se fijan) de/para/por costas
                                // y gastos" or "intereses y costas/gastos".
                                m = Regex.Match(ptxt, @"(?<=y\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\(\)\.\,€ ]{1,}(?=((?i)\s+(estimad[oa]s\s+|(?!estimad[oa]s\s+))(que\s+se\s+fijan\s+|)(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+intereses\s+y\s+(costas|gastos))))"
                                                , RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                    ret = m.Value;
                            }
                        }
                    }
                }

                // Same peseta restatement rule as the capital.
                m = Regex.Match(ret, @"(?<=peseta(s|)\s+equivalente(s|)\s+a).*?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                // Same parenthesized-number rule as the capital.
                m = Regex.Match(ret, @"(?<=.*?\()[0-9.,'€ ]{1,}(?=\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;

                ret = ret.Trim();//remueve espacios del principio y final.
                // A trailing comma left by the lookahead is removed; only the last one is cut.
                if (ret.EndsWith(","))
                    ret = ret.Remove(ret.LastIndexOf(","));

                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene la entidad de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Entidad de la carga</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string ret = "";
            try
            {
                // Flattened so entity names broken across lines match.
                string textFin = pText.Replace("\n", " ").Replace("\r", "");
                // Takes the name after "a favor del", "a favor de" or "a favor de la
                // entidad/sociedad", skipping names that begin with Don, Doña or Dª. A comma
                // before " S.A." and a period before "A." or "U." do not end the name. It
                // otherwise ends at a comma, period, semicolon, " por ", "en", ":", "PROCEDENTE"
                // or "que consta".
                Match m = Regex.Match(textFin,@"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Fallback: after "la Entidad" a run of uppercase letters, spaces, dashes,
                    // apostrophes and the lowercase letters of "del", up to "por la" or a period.
                    m = Regex.Match(textFin, @"(?<=la\s+[Ee]ntidad\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇdel \-\']{4,90}(?=(por\s+la\s+|\.))", RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }
                // Double quotes around the name become spaces and are then trimmed.
                ret = ret.Replace('"', ' ');

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de escritura en la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de escritura de la carga</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string ret = "";
            try
            {
                // Deed date after "otorgada/autorizada/suscrita el (día)", ending at "por", a
                // comma, semicolon, sentence period, "ante", "constituida" or "con".
                Match m = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=por\s+|\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern allows "por/ante NAME" between the verb and "el día/de
                    // fecha".
                    m = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Third pattern also allows "en PLACE," of up to 20 characters before the
                        // notary and date.
                        m = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ' ]{1,20}(\,|)\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                        else
                        {
                            // Fourth pattern: "escritura otorgada/autorizada por ... el (día)",
                            // case-sensitive, with any text between "por" and "el".
                            m = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+)"
                                            , RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                                ret = m.Value;
                            else
                            {
                                // Last resort: the date after "a contar desde el (día)" or
                                // "contados desde el (día)", which starts a term; stops at a
                                // sentence period, ", ", "en cuanto", a semicolon, a new
                                // capitalized line or an uppercase word.
                                m = Regex.Match(pText, @"(?<=(?i)(a\s+contar|contados)\s+desde\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|\;|\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]|(\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})"
                                                , RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                    ret = m.Value;
                            }
                        }
                    }
                }
                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción en la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de inscripción de la carga</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string ret = "";
            try
            {
                // Inscription date after "inscripción/anotación/inscrita N(ª) (de esta finca),"
                // followed by "fecha", "de fecha", "con fecha", "practicada el día" or "el día",
                // or after "Fecha:"; ends at punctuation, "hasta", "de la finca", "en cuanto",
                // ":", "por", "--" or the text end.
                Match m = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)(\s+|(?!\s+))((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern: the date after "practicada con fecha / el día / el".
                    m = Regex.Match(pText, @"(?<=practicada\s+(con\s+fecha|el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                    else
                    {
                        // Last resort: the text after the town name in the pattern, an optional
                        // comma and optional "a", as in a registry signature line, up to
                        // punctuation, "ante", "constituida", "por" or "con".
                        m = Regex.Match(pText, @"(?<=Utrera(\,|)\s+(a\s+|(?!a\s+))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|con\s+)"
                                            , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            ret = m.Value;
                    }
                }

                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento en la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de vencimiento de la carga</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string ret = "";
            try
            {
                // Maturity after "plazo" or "duración del préstamo/crédito", any text, then "hasta
                // el (día)", up to a comma, semicolon or sentence period.
                Match m = Regex.Match(pText,@"(?<=(plazo|duraci[oó]n\s+del\s+(pr[eé]stamo|cr[eé]dito)).*?hasta\s+(el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))"
                                        ,RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Second pattern: "vencimiento" or "vencerá", optionally "de las mismas (en)"
                    // and "del préstamo", then "será", "definitivamente", "es de", "el día" or
                    // ":". The date ends at a comma, sentence period or an uppercase heading stem
                    // such as HIPOTEC, CAPITAL, INTER or "Fecha".
                    m = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+))(el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:)).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }
        
                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>número de carga</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string ret = "";
                // Scans right to left, so the last mention wins. Example: "inscripción 2ª ...
                // inscripción 5ª" gives "5". Labels are "inscripción(es)", "anotación (letra)",
                // "inscripción/anotación" and "insc/anot"; the value is 1 to 5 digits or one
                // uppercase letter followed by ª, space, punctuation or end.
                Match m =Regex.Match(pText,@"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))"
                                        ,RegexOptions.Singleline |RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0)
                    ret = m.Value;
                else
                {
                    // Fallback: "anotado con la letra X" or "anotado con el número N", scanning
                    // left to right.
                    m = Regex.Match(pText, @"(?<=(?i)anotad[oa]\s+con\s+(la\s+letra\s+|el\s+n[uú]mero\s+))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                                        RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }
                
                return ret.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Obtención de Asientos Pendientes

        /// <summary>
        /// Obtiene el bloque de los asientos pendientes de despacho del diario
        /// </summary>
        /// <param name="pText">texto a procesar</param>
        /// <returns>Bloque de asientos</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string ret = "";
            try
            {

                // The fixed sentence is searched case-sensitively in the whole note; when present
                // it is returned as the block, without looking for the DOCUMENTOS section.
                if (pText.IndexOf("NO hay documentos pendientes de despacho")
                    != -1)
                {
                    // A trailing period is added so the stored value reads as a sentence.
                    ret = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise takes the lines after the DOCUMENTOS header line up to the
                    // underscore rule before AVISO.
                    Match m = Regex.Match(pText
                                    , @"(?<=_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS.*?\n).*?(?=\n(\s+|)_{10,70}(\s+|\n(\s+|)|)AVISO)"
                                    , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        ret = m.Value;
                }

                // An empty result is stored as DatoNoHallado, so "not found" is distinguishable
                // from a found but empty section only through that marker.
                if (ret == "")
                    ret = DatoNoHallado;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
