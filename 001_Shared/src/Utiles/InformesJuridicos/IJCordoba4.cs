/*
 * Extracts structured data from the plain text of a property registry note (a NotaSimple) and
 * writes it back onto that same object. Procesar first strips page footers from TextoCompleto and
 * then runs four steps: pending diary entries, property data, ownership and charges. Each step
 * cuts a section out of the text, bounded by headings framed with underscores, and applies regular
 * expressions that are tried in a fixed order of priority. The methods share no state except the
 * NotaSimple. Each Obtener method returns a string: empty when nothing matched, the inherited
 * DatoMultiple when a pattern matched more than once, or a Spanish error message when an exception
 * was caught. Ownership must be extracted before charges, because the ownership notary is passed
 * into charge parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. The values it compares against (DatoNoHallado, DatoMultiple,
    /// FincaLibreCargas, NoHayCargasRegistradas, DefinicionTitulos) are inherited from
    /// UtilesProcesarNotas, so each extractor's result depends on the text passed in and those
    /// values.
    /// </summary>
    public class IJCordoba4 : UtilesProcesarNotas
    {
        #region Metodos Publicos
        /// <summary>
        /// Changes the given note in place and returns the same instance. TextoCompleto must not be
        /// null: the first Regex.Replace throws on null input, and nothing in this method catches
        /// that.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the registry website's page footer ("Página" or "Pagina" followed by a page
            // number) from the full text. This runs first, so every later pattern sees text
            // without these page markers between sections.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]gina \\d+", "");
            // The abbreviated "Pág. N" footer needs its own pass, because the previous pattern
            // requires the full word before the number.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            // Reads the cleaned full text. The stored value is the entries text, the fixed "no
            // pending documents" sentence, DatoNoHallado, or an error message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Fills pNota.DatosFinca. It is independent of the ownership and charge steps, so its
            // position in this sequence does not affect their results.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Reads pNota.Titularidad.Notario, which ExtraerTitularidades filled on the previous
            // line. Swapping these two calls would change, or break, what is passed to the charge
            // parser.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }
        #endregion

        #region Metodos Privados
        #region Extraer Metodos
        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARIDADES and CARGAS headings.
        /// Date, notary and title are searched in the flattened copy. Holders, folio, tomo and
        /// libro use the raw block, because their patterns anchor on "^" or "\n" line starts.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Se obtiene el Bloque con las Titularidades
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // Replaces any earlier Titularidad, so running Procesar twice on one note does not
            // merge old and new values.
            pNota.Titularidad = new Titularidad();
            //Se inicializa el bloque
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");

            //Se obtiene los Titulares
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);

            //Se obtiene la fecha
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);

            //Se obtiene el Notario
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);

            //Se obtiene el Titulo
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            //Se obtiene el Folio
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Falls back to the whole note when the block gives nothing, for example when
            // ObtenerBloqueTitularidades returned an empty string because a heading was missing.
            // An error message from the first call is neither empty nor DatoNoHallado, so it is
            // kept.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
            {
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            }

            //Se obtiene el Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            // Same two-step lookup for the tomo: first the ownership block, then the full text,
            // only when the block result is empty or DatoNoHallado.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
            {
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            }

            //Se obtiene el Libro
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            // Same two-step lookup for the libro, with the same rule that an error message from
            // the first attempt is kept as the result.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
            {
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            }
        }

        /// <summary>
        /// Creates a new DatosFinca from the property description section. Surface is read only
        /// from the description. Address, coefficient, IDUFIR and cadastral reference retry on the
        /// full text when the description yields an empty string. Property number and section are
        /// read only from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            //Se obtiene la descripcion de la Finca
            string descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            //Se inicializa
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r", "");

            //Se obtiene la superficie de la finca
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Se obtiene la direccion
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the retry. A non-empty error message from
            // ObtenerDireccionFinca stays in Direccion.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Se obtiene el numero de finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //Se obtiene el coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Retry on the full text when the description has no quota or coefficient.
            // DatoMultiple from the first call is kept and does not trigger the retry.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            //Se obtiene la seccion
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //Se obtiene el Idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // IDUFIR retry on the whole note; this covers notes where the identifier is printed
            // outside the description section.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Se obtiene la Referencia catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Cadastral reference retry on the full text, following the same empty-only rule as
            // the other fallbacks above.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rebuilds pNota.Cargas from scratch. It isolates the charges section, splits it into one
        /// block per charge, and fills one Cargas object per block. pNotarioTitular is handed
        /// unchanged to ObtenerNotarioCarga for every charge.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Exceptions raised inside this try propagate out of Procesar. The per-field
            // extractors below catch their own exceptions and return error text instead.
            try
            {
                // Assigned before anything is parsed. If no charge block is found, or the section
                // says the property is free of charges, the note ends with an empty list rather
                // than a stale one.
                pNota.Cargas = new List<Cargas>();
                //Se Obtiene el Bloque entero de todas las Cargas
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                //Se separa en bloques independientes cada Carga
                List<string> listaBloquesCargaIndividuales = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                //Se extraen las Cargas en una lista de Cargas
                Cargas carga;
                // Charges are added in the order their blocks appear in the section, one Cargas
                // per block returned by SepararBloqueCargas.
                foreach (string bloqueCarga in listaBloquesCargaIndividuales)
                {
                    carga = new Cargas();
                    //Titulo: Descripcion abreviada en mayúsculas, puntuación y paréntesis-->HIPOTECA, EMBARGO, etc
                    carga.Titulo = ObtenerTituloCarga(bloqueCarga);

                    //Descripcion: Descripcion amplia de la carga (por debajo del Titulo anterior)
                    if (Regex.IsMatch(bloqueCarga, @"(^|\n)(\s+|)(\-)(\s+|)(?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\) ]{1,}.*?(?=\n(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}\.\-)|(?<=\.\-))", RegexOptions.Singleline))
                    {
                        // Removes every such heading span from the block and trims the result, so
                        // Descripcion holds the body text. The heading is captured separately in
                        // Titulo by ObtenerTituloCarga.
                        carga.Descripcion = Regex.Replace(bloqueCarga, @"(^|\n)(\s+|)(\-)(\s+|)(?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\) ]{1,}.*?(?=\n(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}\.\-)|(?<=\.\-))", "", RegexOptions.Singleline).Trim();
                        // Flattened to one line. Every extractor below receives this Descripcion,
                        // not the raw block, so newlines in their stop conditions never occur in
                        // their input here.
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        carga.Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r", "");

                    //Capital: Datos de capitales obtenido por diferentes frases
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);

                    //Costas: Datos de costas obtenido por diferentes frases
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);

                    //Entidad: Entidad que corresponde a la carga
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);

                    //Validar si la carga es de tipo Hipoteca
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);

                    //Notario: Notario que corresponde a la carga
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);

                    //FechaEscritura: Fecha de la escritura correspondiente a esta carga.
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);

                    //FechaInscr: Fecha de la inscripción correspondiente a esta carga.
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);

                    //FechaVencimiento: Fecha de vencimiento correspondiente de esta carga
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);

                    //NumeroInscripcion: Número de inscripción correspondiente de esta carga
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    // Every block produces exactly one entry, even when all of its extracted
                    // fields are empty strings.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Delegates directly to ObtenerBloqueAsientosPendientesDiario over the full note text; no
        /// other processing happens here.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Extraer La Finca
        /// <summary>
        /// Obtiene la descripcion de la localizacion de la finca texto plano despues de reemplazar saltos de linea
        /// Bloque Descripcion Finca Nota Simple
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when the section is not found, so the caller stores an empty
            // description. The DatosFinca fallbacks then search the full text instead.
            string descripcionFinca = "";
            // Any exception returns a fixed Spanish message. Callers store that message as the
            // field value, and it counts as non-empty in their fallback checks.
            try
            {
                // Takes everything between a heading of 10 to 40 underscores around "DESCRIPCIÓN
                // DE LA FINCA" (the heading must end with a newline) and the next
                // underscore-framed TITULARIDADES heading. Singleline lets the match span many
                // lines.
                Match regex = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    descripcionFinca = regex.Value;

                descripcionFinca = descripcionFinca.Replace("\n", " ");
                descripcionFinca = descripcionFinca.Replace("\r", " ");

                // Both newline and carriage return become spaces before trimming. The caller's
                // later replacements therefore find nothing left to change.
                return descripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la Descripción"; }
        }

        /// <summary>
        /// Obtiene la descripcion de la Direccion de la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Four patterns are tried in order; the first non-empty match wins. If none matches,
            // the result is an empty string, which lets ExtraerDatosFinca retry on the full note.
            string dir = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 35 para Córdoba
                Match regex;
                // Structured form: the text after "Localización:" up to a following "Nº Orden:",
                // "Cuota:" or "Superficie:" label, with an optional ", " before the label. For
                // example, "Localización: CALLE MAYOR 5, Superficie: 90 m2" gives "CALLE MAYOR 5"
                // after trimming.
                regex = Regex.Match(pText, @"(?<=Localizaci[oó]n(\s+|)\:).*?(?=(\,\s+|(?!\,\s+))(Nº(\s+|)Orden|Cuota|Superf[ií]cie(s|))(\s+|)\:)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    dir = regex.Value;
                else
                {
                    // Free-text form. The lookbehind needs a property word (VIVIENDA, PARCELA,
                    // CASA, PISO, EDIFICIO, PLAZA) followed by up to 120 letters, digits or
                    // punctuation. The match starts at a street word such as CALLE or avenida and
                    // ends at a sentence end, a semicolon, a descriptive clause such as ",
                    // destinada", or "con fachada".
                    regex = Regex.Match(pText, @"(?<=(VIVIENDA|PARCELA|CASA|PISO|EDIFICIO|PLAZA)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \,\-\.]{0,120})(HUERTA|N[UÚ]MERO|CALLE|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio|\s+HOY\s+|paraje).*?(?=\.\s+(?![0-9A-Z., ]{0,10}\s+en\s+)|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|que\s+linda|procedente|susceptible|esquina|sobre\s+un|con\s+(una\s+|(?!una\s+))superf|formad[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        dir = regex.Value;
                    else
                    {
                        // Third attempt: the text after "sito en", "sita en la" or "situado en",
                        // up to a period, a semicolon, a descriptive clause or "con fachada".
                        regex = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao])(\s+en\s+la\s+|\s+en(?!\s+la))).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (regex != null && regex.Value.Length > 0)
                            dir = regex.Value;
                        else
                        {
                            //Estructura sacada de http://www.registradores.org ejemplo 35 para Madrid
                            regex = Regex.Match(pText, @"(?<=\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\-]{0,40}\s+(HUERTA|N[UÚ]MERO|CALLE|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ]{0,40}\s+.*?(?=\,|\;|\.|ocupa|superf[ií]cie|edificad[oa]|con\s+fachada|destinad[oa]|compuest[oa]|que\s+linda|procedente|susceptible|esquina|distribu[ií]d[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            // The last attempt matched " en " followed by up to 40 uppercase
                            // characters and a street word. If it also fails, dir stays empty.
                            if (regex != null && regex.Value.Length > 0)
                                dir = regex.Value;
                        }
                    }
                }

                // Line breaks become spaces and carriage returns are removed, so a multi-line
                // address comes back as a single line.
                dir = dir.Replace("\n", " ");
                dir = dir.Replace("\r", "");

                return dir.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la Dirección de la Finca"; }
        }

        /// <summary>
        /// Obtiene la superficie construida de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Tries twelve patterns in a fixed priority order. The first pattern that matches
            // anything decides the result: one match gives its text, two or more give the
            // inherited DatoMultiple. When none matches, the result is empty.
            string superficie = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 11
                MatchCollection regex;
                // First priority: "superficie total construida/edificada", or "superficie
                // construida total", then up to 70 letters, and then "es de" or "de" (not "del").
                // The value runs lazily up to "cuadrados" followed by punctuation, "decímetros",
                // or "m2"/"m²".
                regex = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+(constru[ií]da|edificada)|superf[ií]cie\s+(constru[ií]da|edificada)\s+total)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Count > 0)
                {
                    // For example, two separate "superficie total construida de 90 m2" phrases in
                    // one text give two matches and therefore DatoMultiple, rather than either
                    // value.
                    if (regex.Count == 1)
                        superficie = regex[0].Value;
                    else
                        superficie = DatoMultiple;
                }
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 8
                    regex = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(total\s+|(?!total\s+)))[uú]til.*?y\s+constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Second priority: a useful surface stated together with the built one
                    // ("superficie útil ... y construida es de ..."). The value is the part after
                    // the built-surface "de".
                    if (regex != null && regex.Count > 0)
                    {
                        if (regex.Count == 1)
                            superficie = regex[0].Value;
                        else
                            superficie = DatoMultiple;
                    }
                    else
                    {
                        // Third priority: a labelled form "Superficie: Útil:", "Construida:" or
                        // "Terreno:", running up to the first unit word. The unit list also
                        // accepts "quadrats" and "decímetres".
                        regex = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|(?!s))(\:|\s+\:)(\s+|)([UÚ]til|Constru[ií]da|Terreno)(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (regex != null && regex.Count > 0)
                        {
                            if (regex.Count == 1)
                                superficie = regex[0].Value;
                            else
                                superficie = DatoMultiple;
                        }
                        else
                        {
                            //Estructura sacada de http://www.registradores.org ejemplo 10
                            regex = Regex.Matches(pText, @"(?<=(cabida\s+[uú]til\s+)(es\s+de(?!l)|de(?!l)(?!es)|(?!de)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            // Fourth priority: "cabida útil", optionally followed by "es de" or
                            // "de", up to the unit.
                            if (regex != null && regex.Count > 0)
                            {
                                if (regex.Count == 1)
                                    superficie = regex[0].Value;
                                else
                                    superficie = DatoMultiple;
                            }
                            else
                            {
                                // Fifth priority: "superficie construida/edificada ... de" when
                                // not preceded by "útil". For example, "superficie construida de
                                // 90 metros cuadrados." gives " 90 metros cuadrados", which is
                                // trimmed to "90 metros cuadrados".
                                regex = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(constru[ií]da|edificada))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(?<![uú]til\s+)(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (regex != null && regex.Count > 0)
                                {
                                    if (regex.Count == 1)
                                        superficie = regex[0].Value;
                                    else
                                        superficie = DatoMultiple;
                                }
                                else
                                {
                                    // Sixth priority: "superficie útil", optionally "aproximada",
                                    // optionally "de", up to the unit.
                                    regex = Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (regex != null && regex.Count > 0)
                                    {
                                        if (regex.Count == 1)
                                            superficie = regex[0].Value;
                                        else
                                            superficie = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Seventh priority: "Mide un área superficial de" or
                                        // "de/con una cabida de", up to a period or comma not
                                        // followed by digits, or a semicolon. This lets values
                                        // such as "1.250" or "0,5" pass through.
                                        regex = Regex.Matches(pText, @"(?<=(Mide\s+un\s+[aá]rea\s+superficial|(de|con\s+una)\s+cabida)\s+de).*?(?=\.(?!\d+)|\,(?!\d+|.*?[aá]reas)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (regex != null && regex.Count > 0)
                                        {
                                            if (regex.Count == 1)
                                                superficie = regex[0].Value;
                                            else
                                                superficie = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Eighth priority, scanned right to left and without
                                            // IgnoreCase. It takes text after "construidos", with
                                            // upper- and lower-case unit forms listed separately
                                            // because case matters here.
                                            regex = Regex.Matches(pText, @"(?<=constru[ií]dos)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,40}cuadrados(?=\.|\;|\,)|(CUADRADOS(?=\.|\;|\,)|CUADRADOS(?!.*?(m2(\)|)|m²(\)|)))|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|DEC[IÍ]?(METROS)(?!.*?(M2(\)|)|M²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                                            if (regex != null && regex.Count > 0)
                                            {
                                                if (regex.Count == 1)
                                                    superficie = regex[0].Value;
                                                else
                                                    superficie = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Ninth priority: "superficie de parcela de", or
                                                // "superficie" with up to 30 letters before "de", up
                                                // to the unit.
                                                regex = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+de\s+parcela|(?!\s+de\s+parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,30})\s+de)(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (regex != null && regex.Count > 0)
                                                {
                                                    if (regex.Count == 1)
                                                        superficie = regex[0].Value;
                                                    else
                                                        superficie = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Tenth priority: up to 120 letters, digits, spaces
                                                    // or commas after "Tiene [edificado|construido] [una
                                                    // superficie de]", ending just before " cuadrados".
                                                    // The unit word itself is not included in the match.
                                                    regex = Regex.Matches(pText, @"(?<=Tiene\s+(edificad[oa]|constru[ií]d[oa]|(?!edificad[oa]|constru[ií]d[oa]))(una\s+superf[ií]cie\s+de\s+|(?!una\s+superf[ií]cie\s+de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (regex != null && regex.Count > 0)
                                                    {
                                                        if (regex.Count == 1)
                                                            superficie = regex[0].Value;
                                                        else
                                                            superficie = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Eleventh priority: the same kind of value after
                                                        // "se halla formado sobre [una superficie de]", also
                                                        // ending before " cuadrados".
                                                        regex = Regex.Matches(pText, @"(?<=se\s+halla\s+formad[oa]\s+sobre\s+(una\s+superf[ií]cie\s+de\s+|(?!una\s+superf[ií]cie\s+de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                        if (regex != null && regex.Count > 0)
                                                        {
                                                            if (regex.Count == 1)
                                                                superficie = regex[0].Value;
                                                            else
                                                                superficie = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Last priority, scanned right to left: the value
                                                            // after "superficie de ..., equivalentes a", up to a
                                                            // unit word.
                                                            regex = Regex.Matches(pText, @"(?<=superf[ií]cie\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}\,\s+equivalentes\s+a)(.*?(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                            if (regex != null && regex.Count > 0)
                                                            {
                                                                if (regex.Count == 1)
                                                                    superficie = regex[0].Value;
                                                                else
                                                                    superficie = DatoMultiple;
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
                // Cuts everything up to and including the first "es de " (culture-aware,
                // case-insensitive). For example, "útil es de 75 m2" becomes " 75 m2", which is
                // then trimmed to "75 m2". The cut also applies to DatoMultiple, or to any value
                // containing that phrase.
                if (superficie.IndexOf("es de ",StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    superficie = superficie.Substring(superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + ("es de").Length);
                }
                superficie = superficie.Replace("\n", " ");
                superficie = superficie.Replace("\r", "");

                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la superficie de la finca"; }
        }

        /// <summary>
        /// Obtiene el numero de finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Reads the number after "FINCA DE <any text> Nº: ": 1 to 9 digits or dots, ended by a
            // period not followed by a digit, a newline, or "IDUFIR". For example, "FINCA DE X Nº:
            // 12.345" followed by a newline gives "12.345"; the dot inside it is kept because
            // digits follow it.
            string numFinca = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 3
                Match regex = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,9}(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    numFinca = regex.Value;

                numFinca = numFinca.Replace("\n", " ");
                numFinca = numFinca.Replace("\r", "");

                return numFinca.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Numero de Finca"; }
        }

        /// <summary>
        /// Obtiene el Coeficiente de la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string cuota = "";
            try
            {
                // Both patterns use RightToLeft, so matches are collected from the end of the text
                // backwards. As with the surface, more than one match gives DatoMultiple.
                MatchCollection regex;
                //Estructura sacada de http://www.registradores.org ejemplo 23
                regex = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|\:|(?!\:))(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)|\s+Ref|\s+Super))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft );
                // First pattern: text after "CUOTA" or "COEFICIENTE", optionally "DE
                // PARTICIPACIÓN" and a "... del" phrase, ending with "%", "por ciento", "por 100"
                // or "centésimas". The match must be followed by punctuation or by "Ref"/"Super".
                if (regex != null && regex.Count > 0)
                {
                    if (regex.Count == 1)
                        cuota = regex[0].Value;
                    else
                        cuota = DatoMultiple;
                }
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 21
                    regex = Regex.Matches(pText, @"(?<=asigna\s+un\s+porcentaje\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}\s+de).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    // Second pattern: the value after "asigna un porcentaje ... de", ending once
                    // "por ciento" or "%" has been consumed.
                    if (regex != null && regex.Count > 0)
                    {
                        if (regex.Count == 1)
                            cuota = regex[0].Value;
                        else
                            cuota = DatoMultiple;
                    }
                }

                cuota = cuota.Replace("\n", " ");
                cuota = cuota.Replace("\r", "");

                // Returns an empty string when neither pattern matched, so ExtraerDatosFinca
                // retries on the full text.
                return cuota.Trim();
            }
            catch (Exception exp) { return "Error al obtener el Coeficiente"; }
        }

        /// <summary>
        /// Obtiene la seccion
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                // Takes 1 to 4 letters or digits after "Sec." or "Sección" on the "FINCA DE" line,
                // immediately before "Nº:". For example, "FINCA DE X Sección 2 Nº: 12.345" gives
                // "2".
                Match regex;
                //Estructura sacada de http://www.registradores.org ejemplo 4
                regex = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)(Sec\.|Secci[oó]n)(\s+|))[0-9A-Z]{1,4}(?=\s+Nº\:\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    seccion = regex.Value;

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la Sección"; }
        }

        /// <summary>
        /// Obtiene el Idufir
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Accepts "IDUFIR" (optionally between hyphens) or spelled-out "Identificador
                // Único de Finca Registral" variants, then an optional colon, newline or opening
                // parenthesis. The value is the digits that follow, ending at whitespace, ")" or
                // ".".
                Match regex;
                //Estructura sacada de http://www.registradores.org ejemplo 1
                regex = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    idufir = regex.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Idufir"; }
        }

        /// <summary>
        /// Obtiene la referencia catastral
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ref_catastral = "";
            try
            {
                // Only the label part is case-insensitive, because the (?i) sits inside the
                // lookbehind group. The code itself must be 14 to 50 uppercase letters, digits,
                // "/" or "-". For example, "Referencia catastral: 1234567AB1234C0001XY." gives
                // "1234567AB1234C0001XY".
                Match regex;
                //Estructura sacada de http://www.registradores.org ejemplo 1
                regex = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    ref_catastral = regex.Value;

                return ref_catastral.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la Referencia Catastral"; }
        }
        #endregion

        #region Extraer las Titularidades
        /// <summary>
        /// Obtiene el bloque de las titularidades separadas por punto y coma o datos cualquieras, al ser la agrupación, no funcionara en muchos casos
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            try
            {
                // Takes the text between an underscore-framed TITULARIDADES heading (ending in a
                // newline) and the next underscore-framed CARGAS heading. Both headings must be
                // present, or the result is empty.
                Match regex = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    return regex.Value.TrimEnd().TrimStart();

                return string.Empty;
            }
            catch (Exception exp) { return string.Empty; }
        }

        /// <summary>
        /// Obtiene los titulares del bloque de titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Collects the holder names from the ownership block into one string joined with "; ".
            // A name is added only if it is not already contained, ignoring case, in what has been
            // collected so far.
            string titular = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1,2,3
                MatchCollection regex = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)", RegexOptions.Singleline);
                // Each outer match is a line-like span with a name of 5 to 100 uppercase
                // characters, followed by a code made of digits and one letter, or by a run of
                // four or five numbers, or by a "\n<digits>," line. The inner patterns below then
                // cut the name out of that span.
                if (regex != null && regex.Count > 0)
                {
                    string titularTemporal;
                    Match regexTitular;
                    foreach (Match item in regex)
                    {
                        // First choice: the name directly before the letter-and-digit code. For
                        // example, "LOPEZ RUIZ ANA 12345678B 100 20 30" gives "LOPEZ RUIZ ANA".
                        regexTitular = Regex.Match(item.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Singleline);
                        if (regexTitular != null && regexTitular.Value.Length > 0)
                        {
                            titularTemporal = regexTitular.Value.Replace("\n", " ").Trim();
                            // A trailing comma, such as "LOPEZ RUIZ ANA," in "LOPEZ RUIZ ANA,
                            // 12345678B", is removed before the duplicate check.
                            if (titularTemporal.EndsWith(","))
                                titularTemporal = titularTemporal.Substring(0, titularTemporal.LastIndexOf(","));
                            // The duplicate test is a substring test. A name already contained in
                            // an earlier, longer name is also skipped.
                            if (!titular.ToUpper().Contains(titularTemporal.ToUpper().Trim()))
                                titular = titular + titularTemporal.Trim() + "; ";
                        }
                        else
                        {
                            // Second choice, for lines without that code: the name before a run of
                            // four or five whitespace-separated numbers.
                            regexTitular = Regex.Match(item.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (regexTitular != null && regexTitular.Value.Length > 0)
                            {
                                titularTemporal = regexTitular.Value.Replace("\n", " ").Trim();
                                if (titularTemporal.EndsWith(","))
                                    titularTemporal = titularTemporal.Substring(0, titularTemporal.LastIndexOf(","));
                                if (!titular.ToUpper().Contains(titularTemporal.ToUpper().Trim()))
                                    titular = titular + titularTemporal.Trim() + "; ";
                            }
                            else
                            {
                                // Third choice: the name before a "\n<digits>," line or before
                                // dotted number groups such as "1.2.".
                                regexTitular = Regex.Match(item.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (regexTitular != null && regexTitular.Value.Length > 0)
                                {
                                    titularTemporal = regexTitular.Value.Replace("\n", " ").Trim();
                                    if (titularTemporal.EndsWith(","))
                                        titularTemporal = titularTemporal.Substring(0, titularTemporal.LastIndexOf(","));
                                    if (!titular.ToUpper().Contains(titularTemporal.ToUpper().Trim()))
                                        titular = titular + titularTemporal.Trim() + "; ";
                                }
                            }
                        }
                    }
                }

                // Removes the final "; " separator, so a single holder comes back without
                // punctuation and an empty result stays empty.
                titular = titular.TrimEnd().TrimStart();
                if (titular.EndsWith(";"))
                    titular = titular.Substring(0, titular.LastIndexOf(";"));

                return titular.TrimEnd();
            }
            catch (Exception exp) { return "Error al obtener los titulares"; }
        }

        /// <summary>
        /// Obtiene la fecha de la escritura
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                MatchCollection regex = Regex.Matches(pText, @"(?<=Fecha\:(\s+|(?!\s+))|Fecha\s+de\s+Documento\s+|el\s+d[ií]a\s+|(de|con)\s+fecha(\s+|(?!\s+))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Values come from "Fecha:", "Fecha de Documento", "el día" or "de/con fecha",
                // each ending at a comma, period, "otorgado", "ante", newline or similar. Each new
                // value is appended with " , " unless already contained, ignoring case.
                foreach (Match item in regex)
                {
                    if (!fecha.ToUpper().Contains(item.Value.ToUpper().Trim()))
                        fecha = fecha + item.Value.Trim() + " , ";
                }
                // Every append ends with " , ", so that separator is always the last thing in a
                // non-empty result. For example, "12/03/2005 , 01/02/2006 , " becomes "12/03/2005
                // , 01/02/2006".
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la fecha"; }
        }

        /// <summary>
        /// Obtiene el notario que realizo la inscripción de la escritura
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string notarios = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                MatchCollection regex = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\(\)]{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // First pass: the name after "Autorizada/Constituida/otorgada [en PLACE,] por/ante
                // [el notario] [Don]". Values are joined with "; " and de-duplicated by a
                // case-insensitive substring test.
                foreach (Match item in regex)
                {
                    if (!notarios.ToUpper().Contains(item.Value.ToUpper().Trim()))
                        notarios =notarios+ item.Value.Trim() + "; ";
                }

                // Second pass, case-sensitive apart from the keyword: after "... en" and an
                // uppercase place ending in a comma, take the text up to the next stop word. This
                // catches forms without "por" or "ante".
                regex = Regex.Matches(pText, @"(?<=((?i)(Autorizada|Constitu[ií]da|otorgada)\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\,).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|nº)", RegexOptions.Singleline);
                foreach (Match item in regex)
                {
                    if (!notarios.ToUpper().Contains(item.Value.ToUpper().Trim()))
                        notarios = notarios + item.Value.Trim() + "; ";
                }

                // Third pass: the text directly after the keyword when it is not followed by "en".
                // Overlaps with the first two passes are mostly dropped by the substring check.
                regex = Regex.Matches(pText, @"(?<=((?i)(Autorizada|Constitu[ií]da|otorgada)\s+(?!en\s+))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|nº)", RegexOptions.Singleline);
                foreach (Match item in regex)
                {
                    if (!notarios.ToUpper().Contains(item.Value.ToUpper().Trim()))
                        notarios = notarios + item.Value.Trim() + "; ";
                }

                // Trims the result and removes the last ";", leaving names separated by "; ".
                notarios = notarios.TrimEnd().TrimStart();
                if (notarios.EndsWith(";")) 
                    notarios = notarios.Substring(0, notarios.LastIndexOf(";"));

                return notarios;
            }
            catch (Exception exp) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Obtiene el titulo de los titulares
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                MatchCollection regex = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.|(\,|(?!\,))\s+con\s+car|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Takes the text after "por título de" or "Adquirida por", up to "en virtud", a
                // period, "con car...", "Formalizada" or " para ".
                foreach (Match item in regex)
                {
                    string Temporal = item.Value.Replace("\n", " ").Trim();
                    // Compares the new value plus " , " against the collected text. For example,
                    // "compraventa" appearing twice gives "compraventa , " after the first and is
                    // skipped the second time, so the final result is "compraventa".
                    if (!titulo.ToUpper().Contains(Temporal.ToUpper() + " , "))
                        titulo = titulo + Temporal + " , ";
                }
                // Removes the trailing " , " that every append leaves behind; an empty result is
                // returned unchanged.
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);

                titulo = titulo.Replace("\n", " ").Replace("\r", "");

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error"; }
        }

        /// <summary>
        /// Obtiene el Folio asignado a la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string tomo = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1,2,3
                Match regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Takes the third number after a holder line, where the line is a name followed by
                // a code of digits and one letter. For example, "LOPEZ RUIZ ANA 12345678B 1234 56
                // 78" gives folio 78; the tomo and libro readers take 1234 and 56 from the same
                // line.
                if (regex != null && regex.Value.Length > 0)
                    tomo = regex.Value;
                else
                {
                    // Fallback for lines without the code: a name followed directly by three
                    // numbers. The third of those numbers is taken.
                    regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        tomo = regex.Value;
                }

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Folio"; }
        }

        /// <summary>
        /// Obtiene el Tomo asignado a la noita
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1,2,3
                Match regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Takes the first number after the name and code, provided two more numbers follow
                // it. In the "12345678B 1234 56 78" example this gives "1234" once the leading
                // space is trimmed.
                if (regex != null && regex.Value.Length > 0)
                    tomo = regex.Value;
                else
                {
                    // Same rule without the code: the first of three numbers directly after an
                    // uppercase name at a line start.
                    regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        tomo = regex.Value;
                }

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Tomo"; }
        }

        /// <summary>
        /// Obtiene el libro asignado a la nota simple
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1,2
                Match regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Takes the second number after the name and code, which must be followed by one
                // more number. In the same example this gives 56.
                if (regex != null && regex.Value.Length > 0)
                    libro = regex.Value;
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 3
                    regex = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Fallback without the code: the middle one of three numbers after the name.
                    if (regex != null && regex.Value.Length > 0)
                        libro = regex.Value;
                }

                return libro.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Libro"; }
        }
        #endregion

        #region Extraer las Cargas
        /// <summary>
        /// Obtiene el texto del bloque completo de todas las cargas existentes en la nota simple
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 2
                Match regex = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)|DOCUMENTOS\s+RELATIVOS\s+A\s+LA\s+FINCA\s+PRESENTADOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Takes everything after "CARGAS" plus 10 to 70 underscores and a newline, up to
                // the next underscore run or a "DOCUMENTOS RELATIVOS A LA FINCA PRESENTADOS"
                // heading. Returns empty when it is not found.
                if (regex != null && regex.Value.Length > 0)
                    return regex.Value.TrimEnd().TrimStart();

                return string.Empty;
            }
            catch (Exception exp) { return string.Empty; }
        }

        /// <summary>
        /// Separa los bloqes en bloques donde cada bloque es una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                // Returns an empty list both for a note free of charges and for an empty section,
                // since the block pattern cannot match empty text.
                List<string> listaBloquesCargaIndividuales = new List<string>();
                // Any of the three "no charges" phrases, compared in upper case without culture
                // rules, skips splitting entirely. This leaves the charges list empty.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    //Extraer bloques individuales de carga dentro del bloque completo de cargas
                    //Estructura sacada de http://www.registradores.org ejemplo 1,2
                    MatchCollection regex = Regex.Matches(pText, @"(^|\n)(\s+|)(\-)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\) ]{1,}\n.*?(?=\n(\s+|)\-{10,}|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    string Temporal;
                    // Each block starts at a line beginning with "-" followed by an uppercase
                    // heading line. It runs to the next line of 10 or more hyphens, or to the end
                    // of the text.
                    foreach (Match item in regex)
                    {
                        Temporal = item.Value.TrimStart().TrimEnd();
                        // Blocks that are only whitespace are dropped after trimming.
                        if (Temporal.Length > 0)
                            listaBloquesCargaIndividuales.Add(Temporal.Trim());
                    }
                }
                return listaBloquesCargaIndividuales;
            }
            catch (Exception exp) { return new List<string>(); }
        }

        /// <summary>
        /// Obtiene si la Carga es tipo Hipoteca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;

            // True when "HIPOTECA" is followed by a space, period, comma, colon or newline, or
            // when "hipoteca constituída" appears. A word such as "HIPOTECARIA" alone does not
            // count, because the next character must be one of those.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;

            return esHipoteca;
        }

        /// <summary>
        /// Obtiene el titulo de la carga, es una cabecera resumida en palabras principales en mayusculas de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1,2
                Match regex = Regex.Match(pText, @"(?<=^(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\.|\(|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Without Multiline, "^" means the start of the block only. So the title is the
                // run of letters and spaces after the block's leading dash, up to ".", "(" or a
                // newline. For example, "- HIPOTECA.\n..." gives "HIPOTECA".
                if (regex != null && regex.Value.Length > 0)
                    titulo = regex.Value;
                else
                {
                    // Fallback: the first entry of the inherited DefinicionTitulos found anywhere
                    // in the block, ignoring case, returned in upper case. When none is found, the
                    // title becomes an empty string.
                    titulo = DefinicionTitulos.Cast<string>().Where(delegate(string definicion) { return pText.ToUpper().Contains(definicion.ToUpper()); }).Select((string definicion) => { return definicion.ToUpper(); }).FirstOrDefault();
                    if (titulo == null)
                        titulo = string.Empty;
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Título"; }
        }

        /// <summary>
        /// Obtiene el Notario correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                // First choice: the name after "ante/por el notario [de PLACE,] [Don/Doña/D.]",
                // not starting with "del". It stops at a comma, an uppercase abbreviation with a
                // period, a hyphen, "CONSTITUIDA", "inscripción", "el día" or "sustituto".
                Match regex = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|[A-Z]{2}\.(?!(\d+))|\;|\-(\s+|)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    notario = regex.Value;
                else
                {
                    // Second choice: after "autorizada/otorgada en PLACE," with an optional "por"
                    // and title word, up to "nº de protocolo".
                    regex = Regex.Match(pText, @"(?<=(autorizada|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,40}\,(\s+por\s+|(?!\s+por\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=(\,|)(\s+|)nº\s+de\s+protocolo)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        notario = regex.Value;
                    else
                    {
                        // Third choice: uppercase text after "escritura/procedimiento de/con fecha
                        // <date>," and an optional "autorizado". Only the first keywords are
                        // case-insensitive.
                        regex = Regex.Match(pText, @"(?<=((?i)(escritura|procedimiento)\s+(de|con)\s+fecha\s+[0-9/-]{1,10}(\,)(\s+autorizad[oa]\s+|(?!\s+autorizad[oa]\s+))))[A-Z0-9ºª ]{2,200}(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|nº|\s+de\s+)", RegexOptions.Singleline);
                        if (regex != null && regex.Value.Length > 0)
                            notario = regex.Value;
                    }
                }

                return notario.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Obtiene el capital correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                //"De este principal se responde el 150 por ciento, es decir, hasta 195.750 euros
                Match regex = Regex.Match(pText, @"(?<=Principal(\s+|)\:).*?(?=\n|(?<=Euros))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // First choice: the text after "Principal:" up to and including the first "Euros".
                // For example, "Principal: 30.000,00 Euros. Intereses..." gives "30.000,00 Euros".
                if (regex != null && regex.Value.Length > 0)
                    capital = regex.Value;
                else
                {
                    // Second choice: the amount after phrases such as "préstamo de", "responde
                    // por", "responderá de hasta un máximo de" or "correspondiendo a esta finca".
                    // It ends at "importe", "por", "de capital", a period not followed by a digit,
                    // or a semicolon.
                    regex = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        capital = regex.Value;
                    else
                    {
                        // Last choice: letters, digits and punctuation after "por", ending just
                        // before "importe", "por", or "del capital/principal".
                        regex = Regex.Match(pText, @"(?<=((?i)por\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., \-\']{2,90}(?=((?i)importe|por|de(l|)\s+(capital|principal)))", RegexOptions.Singleline);
                        if (regex != null && regex.Value.Length > 0)
                            capital = regex.Value;
                    }
                }

                // Removes a trailing "- ... PESETAS -" conversion at the end of the value. For
                // example, "30.000 euros - 4.991.580 PESETAS -" becomes "30.000 euros" after the
                // final trim.
                if (Regex.IsMatch(capital, @"\-.*?PESETAS(\s+|)\-(\s+|)$", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    capital = Regex.Replace(capital, @"\-.*?PESETAS(\s+|)\-(\s+|)$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                return capital.Trim();
            }
            catch (Exception exp) { return "Error al obtener el Capital"; }
        }

        /// <summary>
        /// Obtiene las costas correspondientes al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 57
                //Estructura sacada de http://www.registradores.org ejemplo 103
                //Estructura sacada de http://www.registradores.org ejemplo 102
                Match regex = Regex.Match(pText, @"(?<=\,\s+y\s+(de\s+|(?!de\s+))(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s(\,\s+|\s+)|)(de|para)(\s+costas\s+y\s+gastos|costas|gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // First choice: after ", y [de] [otros] [la cantidad de]", up to an optional "más"
                // and then "de/para costas y gastos", "costas", "gastos" or "que se fijan".
                if (regex != null && regex.Value.Length > 0)
                    costas = regex.Value;
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 2, 3
                    regex = Regex.Match(pText, @"(?<=(Costas|Intereses)(\s+|)(/|y)(\s+|)(Gastos|Costas)(\s+|)\:).*?(?=\n|(?<=Euros))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Second choice: the labelled form "Costas/Gastos:" or "Intereses y Costas:",
                    // up to the first "Euros".
                    if (regex != null && regex.Value.Length > 0)
                        costas = regex.Value;
                    else
                    {
                        // Third choice, scanned right to left so the last occurrence wins: the
                        // amount after "una cantidad [adicional] del/de", followed by "de/para/por
                        // costas y gastos".
                        regex = Regex.Match(pText, @"(?<=una\s+cantidad\s+(adicional\s+|(?!adicional\s+))(del|de(?!l)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9. \-\']{4,90}(?=(\,|(?!\,))(\s+|)(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (regex != null && regex.Value.Length > 0)
                            costas = regex.Value;
                        else
                        {
                            // Last choice, also right to left: text after "un total de", a
                            // semicolon, "de hasta un máximo de", or "demora/costas/gastos y", up
                            // to a costs phrase.
                            regex = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|(y|(?!y)\;)(\s+de\s+hasta\s+un\s+m[aá]ximo|(?!\s+de\s+hasta\s+un\s+m[aá]ximo))\s+de\s+|\;|(demora|costas|gastos)\s+y).*?(?=(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (regex != null && regex.Value.Length > 0)
                                costas = regex.Value;
                        }
                    }
                }

                // Same removal of a trailing pesetas conversion as in ObtenerCapitalCarga, applied
                // before the trailing comma is cut.
                if (Regex.IsMatch(costas, @"\-.*?PESETAS(\s+|)\-(\s+|)$", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    costas = Regex.Replace(costas, @"\-.*?PESETAS(\s+|)\-(\s+|)$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                costas = costas.Trim();
                // Removes a final comma left by patterns that stop just before "de costas".
                if (costas.EndsWith(","))
                    costas = costas.Remove(costas.LastIndexOf(","));

                return costas.Trim();
            }
            catch (Exception exp) { return "Error al obtener las Costas"; }
        }

        /// <summary>
        /// Obtiene el banco correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1, 2
                Match regex = Regex.Match(pText, @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // First choice: the labelled "A FAVOR DE:" value, up to a comma, semicolon,
                // newline, "PARTICIPACIÓN", "PRINCIPAL", "CLASE PROCED" or the end.
                if (regex != null && regex.Value.Length > 0)
                    banco = regex.Value;
                else
                {
                    // Second choice: the name after "a favor del/de/de la [entidad|sociedad]",
                    // skipping names that begin with Don, Doña or Dª. A comma followed by " S.A."
                    // and dots in "A." or "U." do not end the match.
                    regex = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|\s+sociedad(?!\s+entidad|\s+sociedad)|(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        banco = regex.Value;
                }

                // Turns every double quote into a space; the following trims then remove quotes
                // that were at either end.
                banco = banco.Replace('\"', ' ');

                return banco.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener la Entidad"; }
        }

        /// <summary>
        /// Obtiene la fecha de la escritura correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaEscritura = "";
            try
            {
                // First choice: the date after "otorgada/autorizada por [el notario] [de PLACE,]
                // [Don] ... el día" or "de fecha". The alternative accepted is "escritura otorgada
                // en PLACE, el día". The date ends at a comma with a space, a period not followed
                // by a digit, a semicolon, "en cuanto", "al pago" or "Formaliz".
                Match regex = Regex.Match(pText, @"(?<=((otorgada|autorizada)\s+por\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)((el\s+d[ií]a)|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex != null && regex.Value.Length > 0)
                    fechaEscritura = regex.Value;
                else
                {
                    // Second choice: the text after "escritura de/con fecha", up to
                    // "otorgada/autorizada en" or the same stop words.
                    regex = Regex.Match(pText, @"(?<=(escritura\s+(de|con)\s+fecha)).*?(?=(otorgada|autorizada)\s+en\s+|\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (regex != null && regex.Value.Length > 0)
                        fechaEscritura = regex.Value;
                    else
                    {
                        // Last choice: the text after "Procedimiento de fecha", up to a comma,
                        // semicolon, or period not followed by a digit.
                        regex = Regex.Match(pText, @"(?<=Procedimiento\s+de\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (regex != null && regex.Value.Length > 0)
                            fechaEscritura = regex.Value;
                    }
                }
                return fechaEscritura.Trim();
            }
            catch (Exception exp) { return "Error al obtener la Fecha de Escritura"; }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscripcion = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                Match regex = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // First choice: the date after "inscripción/anotación <number or letter> de
                // fecha", "practicada el día", "suscrita/inscrita el día", or a bare "Fecha:". It
                // ends at punctuation, "hasta", "de la finca", "en cuanto", ":", "por" or "--".
                if (regex != null && regex.Value.Length > 0)
                    fechaInscripcion = regex.Value;
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 2
                    regex = Regex.Match(pText, @"(?<=Constitu[ií]da\s+en\s+la\s+(inscripci[oó]n|anotaci[oó]n)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',0-9ªº.]{1,50}((de|con)\s+fecha|(?!(otorgad[oa]\s+|hasta|protocolo\s+\d+))el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\s+al\s+pago|Formaliz|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Second choice: after "Constituida en la inscripción/anotación ..." with up
                    // to 50 characters, then "de/con fecha" or "el día". The "el día" is not
                    // accepted after "otorgado", "hasta" or "protocolo N".
                    if (regex != null && regex.Value.Length > 0)
                        fechaInscripcion = regex.Value;
                }
                return fechaInscripcion.Trim();
            }
            catch (Exception exp) { return "Error al obtener la Fecha de Inscripción"; }
        }

        /// <summary>
        /// Obtiene la fecha de expiración correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaVencimiento = "";
            try
            {
                //Estructura sacada de http://www.registradores.org ejemplo 1
                Match regex = Regex.Match(pText, @"(?<=((?i)VENCIMIENTO)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|[A-Z]{2,})", RegexOptions.Singleline);
                // Only "VENCIMIENTO" is case-insensitive. The value ends at the first run of two
                // uppercase letters or at punctuation. For example, "Vencimiento: 01/01/2030
                // FINCA" gives "01/01/2030".
                if (regex != null && regex.Value.Length > 0)
                    fechaVencimiento = regex.Value;

                return fechaVencimiento.Trim();
            }
            catch (Exception exp) { return "Error al obtener la Fecha de Vencimiento"; }
        }

        /// <summary>
        /// Obtiene el Numero de inscripción correspondiente al El bloque de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string inscripcion = "";
                //Estructura sacada de http://www.registradores.org ejemplo 
                Match regex = Regex.Match(pText, @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:(\s+|)|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline|RegexOptions.RightToLeft);
                // Scanned right to left, so the last mention in the description wins. The value is
                // 1 to 5 digits or one letter after "inscripción", "anotación [letra]",
                // "inscripción/anotación" or "insc/anot". For example, "inscripción 3ª" gives "3".
                if (regex != null && regex.Value.Length > 0)
                    inscripcion = regex.Value;

                return inscripcion.Trim();
            }
            catch (Exception exp) { return "Error al obtener el número de inscripción"; }
        }
        #endregion

        #region Asientos Pendientes
        /// <summary>
        /// Obtiene el bloque de los asientos pendientes de despacho
        /// </summary>
        /// <param name="pText">Parametro tipo string que contiene todo el texto plano de la nota simple</param>
        /// <returns>Texto con los asientos pendientes de despacho; si no se hallan se devuelve DatoNoHallado y si se produce un error un mensaje de error</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientos = "";
            try
            {
                // Case-sensitive literal check that takes precedence over the pattern. When the
                // phrase is present, a fixed sentence is returned instead of the entries.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientos = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    //Estructura sacada de http://www.registradores.org ejemplo 1
                    Match regex = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=((_){50,100}|(\-){10,50}(\s+|)ADVERTENCIA|\n(\s+|)AVISO))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Otherwise takes the text after the sentence that introduces entries at the
                    // close of the previous day's diary. It runs up to a line of 50 to 100
                    // underscores, a run of hyphens before "ADVERTENCIA", or a line starting with
                    // "AVISO".
                    if (regex != null && regex.Value.Length > 0)
                        asientos = regex.Value;
                }

                // No match means no entries were listed, so DatoNoHallado is returned; the trims
                // below leave it unchanged.
                if (asientos.Length == 0)
                    asientos = DatoNoHallado;

                return asientos.TrimEnd().TrimStart();
            }
            catch (Exception exp) { return "Error al obtener los asientos pendientes."; }
        }
        #endregion
        #endregion
    }
}
