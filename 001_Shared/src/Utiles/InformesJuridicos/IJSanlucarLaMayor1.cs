/*
 * Parses the plain text of a property-registry note held in NotaSimple.TextoCompleto into
 * structured fields using regular expressions. Procesar first strips page-footer lines, then reads
 * four sections: pending documents, property description, ownership and charges. Each section is
 * found between headings made of runs of underscores, such as DESCRIPCIÓN DE LA FINCA,
 * TITULARIDADES, CARGAS and DOCUMENTOS PENDIENTES. Each extractor returns a trimmed string that is
 * empty when nothing matches; several return the inherited DatoMultiple when a pattern matches
 * more than once, and most return a fixed Spanish message when the regex throws. Ownership must be
 * extracted before charges, because Procesar passes Titularidad.Notario into ExtraerCargas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic.Exceptions;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Sanlucar la Mayor
    /// expone Procesar que devuelve una NotaSimple con datos raspados de los informes juridicos que le llegan como parámetro
    /// </summary>
    public class IJSanlucarLaMayor1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. The order of steps matters: footers
        /// are removed first so no later block picks up footer text, and ownership is read before
        /// charges.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes each footer, which is a site name followed by "Pag."/"Pág." and a page
            // number, so that page breaks inside a section do not leave that text in the extracted
            // blocks.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            // Depends on ExtraerTitularidades having created pNota.Titularidad at the line above;
            // if the two calls are swapped, this dereference hits a null Titularidad.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region TITULARIDADES
        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS headings,
        /// replacing any previous Titularidad on the note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string BloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque keeps a flattened copy with line breaks removed, and fecha, notario and
            // título are read from that copy. ObtenerTitulares, ObtenerFolio, ObtenerTomo and
            // ObtenerLibro get the raw block instead, because their patterns anchor on line
            // breaks.
            pNota.Titularidad.Bloque = BloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(BloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(BloqueTitularidades);
            // When the ownership block yields nothing, folio is searched again in the whole note
            // text; the same fallback follows for tomo and libro.
            if (pNota.Titularidad.Folio == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(BloqueTitularidades);
            if (pNota.Titularidad.Tomo == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(BloqueTitularidades);
            if (pNota.Titularidad.Libro == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        #endregion

        #region FINCA
        /// <summary>
        /// Replaces pNota.DatosFinca with a fresh object. For address, coefficient, IDUFIR and
        /// cadastral reference, it searches the description block first and the full text second.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The description is already single-line here, since ObtenerDescripcionFinca turns
            // line breaks into spaces.
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r", "");
            // Surface is read only from the description block, with no fallback to the full text.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // Finca number and section are searched only in the full text, because their patterns
            // anchor on text that is not limited to the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        #endregion
        #region CARGAS
        /// <summary>
        /// Splits the CARGAS block into individual charges and builds one Cargas object per piece,
        /// with every field read from that piece's flattened text.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is created before anything else, so pNota.Cargas is an empty list
                // rather than null when the block is empty or the note is free of charges.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> listaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas Carga ;

                foreach (string bloqueCargas in listaCargas)
                {
                    Carga = new Cargas();
                    // Line breaks are removed once here, and every field below is matched against
                    // this single-line description.
                    Carga.Descripcion = bloqueCargas.Replace("\n", " ").Replace("\r", "");
                    Carga.Capital = ObtenerCapitalCarga(Carga.Descripcion);
                    Carga.Costas = ObtenerCostasCarga(Carga.Descripcion);
                    Carga.Entidad = ObtenerBancoCarga(Carga.Descripcion);
                    // Hipoteca is a keyword test on the description (see CargaEsHipoteca),
                    // independent of the Titulo found on the next line.
                    Carga.Hipoteca = CargaEsHipoteca(Carga.Descripcion);
                    Carga.Titulo = ObtenerTituloCarga(Carga.Descripcion);
                    Carga.Notario = ObtenerNotarioCarga(Carga.Descripcion, pNotarioTitular);
                    Carga.FechaEscritura = ObtenerFechaEscrituraCarga(Carga.Descripcion);
                    Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(Carga.Descripcion);
                    Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(Carga.Descripcion);
                    Carga.NumeroInscripcion = ObtenerNumInscripcion(Carga.Descripcion);
                    pNota.Cargas.Add(Carga);
                }

            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. Any exception reaches the caller of
                // Procesar, with pNota.Cargas holding the charges added before the failure.
                throw;
            }
        }
        #endregion

        #region ASIENTOS PENDIENTES DEL DIARIO

        /// <summary>
        /// Thin wrapper: the result is assigned directly to pNota.AsientosPendientesDiario by
        /// Procesar.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            string AsientosPendientesDiario = ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
            return AsientosPendientesDiario;
        }

        #endregion

        #region DATOS FINCA

        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcionFinca = "";
            try
            {
                // Singleline lets the lazy .*? cross lines. The match runs from just after the
                // newline that ends the DESCRIPCIÓN DE LA FINCA heading (10 to 40 underscores on
                // each side) up to the next TITULARIDADES heading. If either heading is absent,
                // the result is empty.
                Match match = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Regex.Match returns an empty Match when nothing is found, so the length test is
                // what decides whether a value was found.
                if (match != null && match.Value.Length > 0)
                    descripcionFinca = match.Value;

                descripcionFinca = descripcionFinca.Replace("\n", " ");
                descripcionFinca = descripcionFinca.Replace("\r", " ");

                return descripcionFinca.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Every catch in this class, apart from those of the two block readers and
                // SepararBloqueCargas, returns a readable Spanish message. That message ends up
                // stored in the field itself.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries two patterns. The first catches a property type keyword such as VIVIENDA or
        /// PARCELA after a colon or dash; the second catches a street keyword that follows the word
        /// "en".
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string Direccion = "";

            try
            {
                // The match starts at a street keyword (CALLE, NÚMERO, avenida, plaza, sector,
                // HOY...) found within 120 characters after ": VIVIENDA", "- CASA" and the like.
                // It stops at a period, a semicolon, "con fachada" or a comma before words such as
                // destinada, superficie or que linda. Example: "URBANA: VIVIENDA SITA EN CALLE
                // REAL 5, con superficie" gives "CALLE REAL 5".
                Match match = Regex.Match(pText, @"(?<=(\:|\-)(\s+|)(VIVIENDA|PARCELA|CASA|PISO|EDIFICIO)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\-]{0,120})(HUERTA|N[UÚ]MERO|CALLE|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio|\s+HOY\s+).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|que\s+linda|procedente|susceptible|esquina|con\s+(una\s+|(?!una\s+))superf)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Direccion = match.Value;
                else
                {
                    // Fallback used only when the first pattern finds nothing. Here the match
                    // starts right after " en ", so up to 40 characters before the street keyword
                    // are kept, and it ends at the first comma, semicolon, period, or a word such
                    // as ocupa, superficie or que linda.
                    match = Regex.Match(pText, @"(?<=\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\-]{0,40}\s+(HUERTA|N[UÚ]MERO|CALLE|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ]{0,40}\s+.*?(?=\,|\;|\.|ocupa|superf[ií]cie|edificad[oa]|con\s+fachada|destinad[oa]|compuest[oa]|que\s+linda|procedente|susceptible|esquina|distribu[ií]d[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        Direccion = match.Value;
                }
                // The address may come from the raw full text in the fallback call, so line breaks
                // are flattened here as well.
                Direccion = Direccion.Replace("\n", " ");
                Direccion = Direccion.Replace("\r", "");
                return Direccion.TrimEnd().TrimStart();
                

            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries seven patterns in a fixed order, and the first pattern that matches at all decides
        /// the result. Within that level, exactly one match gives its text and two or more give
        /// DatoMultiple. Later levels are never tried once an earlier one has matched, even if the
        /// earlier one returned DatoMultiple.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Superficie = "";


            try
            {
                // Level 1 looks for a total built area ("superficie total construida" or
                // "superficie construida total"), then "de" or "es de", and takes the text up to a
                // unit word (cuadrados, decímetros, m2, m²...). Example: "superficie construida
                // total de noventa metros cuadrados" gives "noventa metros cuadrados".
                MatchCollection mc = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+(constru[ií]da|edificada)|superf[ií]cie\s+(constru[ií]da|edificada)\s+total)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    if (mc.Count == 1)
                        Superficie = mc[0].Value;
                    else
                        Superficie = DatoMultiple;
                }
                else
                {
                    // Level 2 covers the combined form "superficie útil ... y construida de/es de
                    // X metros cuadrados" and keeps only the part after the built-area phrase.
                    mc = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(total\s+|(?!total\s+)))[uú]til.*?y\s+constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (mc != null && mc.Count > 0)
                    {
                        if (mc.Count == 1)
                            Superficie = mc[0].Value;
                        else
                            Superficie = DatoMultiple;
                    }
                    else
                    {
                        // Level 3 is a plain "superficie construida/edificada de" with no "total",
                        // allowing up to 70 letters, spaces or commas before the "de".
                        mc = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(constru[ií]da|edificada))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (mc != null && mc.Count > 0)
                        {
                            if (mc.Count == 1)
                                Superficie = mc[0].Value;
                            else
                                Superficie = DatoMultiple;
                        }
                        else
                        {
                            // Level 4 falls back to the usable area: "superficie útil (aproximada)
                            // de ... cuadrados/m2".
                            mc = Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            if (mc != null && mc.Count > 0)
                            {
                                if (mc.Count == 1)
                                    Superficie = mc[0].Value;
                                else
                                    Superficie = DatoMultiple;
                            }
                            else
                            {
                                // Level 5 covers land measures ("Mide un área superficial de", "de
                                // cabida de", "con una cabida de"). The value ends at a period or
                                // comma not followed by a digit, or at a semicolon. A comma is
                                // also kept when "áreas" appears later, so that text with hectares
                                // and áreas stays together.
                                mc = Regex.Matches(pText, @"(?<=(Mide\s+un\s+[aá]rea\s+superficial|(de|con\s+una)\s+cabida)\s+de).*?(?=\.(?!\d+)|\,(?!\d+|.*?[aá]reas)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                if (mc != null && mc.Count > 0)
                                {
                                    if (mc.Count == 1)
                                        Superficie = mc[0].Value;
                                    else
                                        Superficie = DatoMultiple;
                                }
                                else
                                {
                                    // Level 6 is case-sensitive (no IgnoreCase), which is why
                                    // upper- and lower-case units are listed separately. It scans
                                    // right to left and takes up to 40 letters after "construidos"
                                    // ending in a unit.
                                    mc = Regex.Matches(pText, @"(?<=constru[ií]dos)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,40}(CUADRADOS|cuadrados|dec[ií]?(metros)|DEC[IÍ]?(METROS)|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (mc != null && mc.Count > 0)
                                    {
                                        if (mc.Count == 1)
                                            Superficie = mc[0].Value;
                                        else
                                            Superficie = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Level 7 accepts "superficie de parcela de" or
                                        // "superficie" with up to 30 letters before "de", followed
                                        // by text ending in a unit.
                                        mc = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+de\s+parcela|(?!\s+de\s+parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,30})\s+de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                        if (mc != null && mc.Count > 0)
                                        {
                                            if (mc.Count == 1)
                                                Superficie = mc[0].Value;
                                            else
                                                Superficie = DatoMultiple;
                                        }
                                        else
                                        {
                                            // The last level takes up to 120 letters and digits
                                            // after "Tiene edificado/construido", or after "Tiene"
                                            // alone. The value stops before " cuadrados", so
                                            // unlike the other levels the unit word is not
                                            // included.
                                            mc = Regex.Matches(pText, @"(?<=Tiene\s+(edificad[oa]|constru[ií]d[oa]|(?!edificad[oa]|constru[ií]d[oa])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                            if (mc != null && mc.Count > 0)
                                            {
                                                if (mc.Count == 1)
                                                    Superficie = mc[0].Value;
                                                else
                                                    Superficie = DatoMultiple;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // If the chosen text still contains "es de", everything up to and including it is
                // dropped, so "... es de 80 m2" becomes "80 m2". The comparison is
                // case-insensitive under the current culture.
                if (Superficie.IndexOf("es de ",StringComparison.CurrentCultureIgnoreCase) >= 0)
                    Superficie = Superficie.Substring(Superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);
                Superficie = Superficie.Replace("\n", " ");
                Superficie = Superficie.Replace("\r", "");
                return Superficie.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string Finca = "";
            try
            {
                // Reads the number after "FINCA DE <place> Nº:". The value is one to five digits
                // or dots, followed by a period not before a digit or by a line break. Example:
                // "FINCA DE SANLUCAR LA MAYOR Nº: 1234\n" gives "1234".
                Match match = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,5}(?=\.(?!\d+)|(\.|(?<!\.))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Finca = match.Value;
                Finca = Finca.Replace("\n", " ");
                Finca = Finca.Replace("\r", "");
                return Finca.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Looks for a share such as "Cuota: 2,50 %". The label (CUOTA or COEFICIENTE, optionally
        /// DE PARTICIPACIÓN) precedes a value ending in %, "por ciento", "por 100" or "centésimas".
        /// The value must be followed by a comma, a semicolon, "-." or a period not before a digit.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Coeficiente = "";
            try
            {
                // RightToLeft changes only the order in which matches are found. The result
                // depends only on how many there are: one gives the text and several give
                // DatoMultiple.
                MatchCollection mc = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|\:|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (mc != null && mc.Count > 0)
                {
                    if (mc.Count == 1)
                        Coeficiente = mc[0].Value;
                    else
                        Coeficiente = DatoMultiple;
                }
                Coeficiente = Coeficiente.Replace("\n", " ");
                Coeficiente = Coeficiente.Replace("\r", "");
                return Coeficiente.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string Seccion = "";


            try
            {
                // Accepts "Sección 2" first and falls back to the ordinal form "2ª Sección". Only
                // the digits are returned.
                Match match = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Seccion = match.Value;
                else
                {
                    match = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        Seccion = match.Value;
                }
                return Seccion.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        

        /// <summary>
        /// Returns the digits of the unique registry identifier. The label can be "IDUFIR"
        /// (optionally inside parentheses or dashes), "Identificador Único de Finca Registral" or
        /// "Identificador Único de la finca (Floti)", with an optional colon. The digits must be
        /// followed by whitespace, ")", "." or "-".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";

            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Idufir = match.Value;

                return Idufir.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string RefCatastral = "";

            try
            {
                // Only the label part is case-insensitive, because the inline (?i) sits inside the
                // lookbehind group. The value itself is 14 to 50 characters of digits, upper-case
                // letters, "/" or "-". It ends at punctuation, a line break, a capitalised word,
                // trailing numbers, middle dots, " y" or the end of the text. The label allows
                // abbreviations such as "Ref. cat." and "nº:".
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    RefCatastral = match.Value;

                return RefCatastral.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region TITULARIDADES

        private string ObtenerBloqueTitularidades(string pText)
        {
            string BloqueTitularidades = "";
            try
            {
                // Everything between the newline ending the TITULARIDADES heading and the start of
                // the next CARGAS heading, with both headings ruled by 10 to 40 underscores.
                Match match = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    BloqueTitularidades = match.Value;

                return BloqueTitularidades.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Returns an empty string on error, not a message. ExtraerTitularidades then
                // carries on with an empty block, and folio, tomo and libro fall back to the full
                // text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of owner names taken from upper-case runs that end in an
        /// ID-like token or in a row of register numbers.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string tit = "";
            try
            {
                // Case-sensitive, so names must be in capitals. Each segment is a run of 5 to 100
                // capitals, digits, spaces, dots, commas or hyphens that does not start with a
                // short number. It must be followed by either an ID-like token (digits ending in a
                // letter, or a letter with 7 to 10 digits, or 7 to 10 digits with a letter), a new
                // line starting with "number,", or a row of four numbers.
                MatchCollection m1 = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)", RegexOptions.Compiled | RegexOptions.Singleline);
                if (m1 != null && m1.Count > 0)
                {
                    Match m;
					
                    string secondTitle;
                    foreach (Match mseg in m1)
                    {
                        // First try: cut the name just before the ID token. Example: a line
                        // "TITULAR UNO 12345678A" gives "TITULAR UNO".
                        m = Regex.Match(mseg.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                        {
                            secondTitle = m.Value.Replace("\n", " ").Trim();
                            // A trailing comma left before the ID is removed before the duplicate
                            // check.
                            if (secondTitle.EndsWith(","))
                                secondTitle = secondTitle.Substring(0, secondTitle.LastIndexOf(","));
                            // Duplicates are skipped by a case-insensitive substring test. This
                            // also drops a name that appears inside a longer name already added.
                            if (!tit.ToUpper().Contains(secondTitle.ToUpper().Trim()))
                                tit = tit + secondTitle.Trim() + "; ";
                        }
                        else
                        {
                            // Second try, used when the segment has no ID token: cut the name
                            // before a row of four or five numbers at the end of a line.
                            m = Regex.Match(mseg.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                            {
                                secondTitle = m.Value.Replace("\n", " ").Trim();
                                if (secondTitle.EndsWith(","))
                                    secondTitle = secondTitle.Substring(0, secondTitle.LastIndexOf(","));
                                if (!tit.ToUpper().Contains(secondTitle.ToUpper().Trim()))
                                    tit = tit + secondTitle.Trim() + "; ";
                            }
                            else
                            {
                                // Third try: cut before a line starting with "number," or before
                                // dotted numbers such as "1.2.".
                                m = Regex.Match(mseg.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Compiled | RegexOptions.Singleline);
                                if (m != null && m.Value.Length > 0)
                                {
                                    secondTitle = m.Value.Replace("\n", " ").Trim();
                                    if (secondTitle.EndsWith(","))
                                        secondTitle = secondTitle.Substring(0, secondTitle.LastIndexOf(","));
                                    if (!tit.ToUpper().Contains(secondTitle.ToUpper().Trim()))
                                        tit = tit + secondTitle.Trim() + "; ";
                                }
                            }
                        }
                    }
                }
                // After the last name, the list ends in "; ". Trimming leaves a final ";", which
                // is then removed, so "A; B; " becomes "A; B".
                tit = tit.TrimEnd().TrimStart();
                if (tit.EndsWith(";"))
                    tit = tit.Substring(0, tit.LastIndexOf(";"));
                return tit.TrimEnd(); ;

            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                // Collects every date-like phrase after "Fecha:", "el día", "de fecha" or "con
                // fecha". Each one ends at a comma, semicolon, "otorgado", "por", " en ", "ante",
                // or a period not followed by a digit, so numeric dates with dots stay whole.
                MatchCollection m = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match mseg in m)
                {
                    // A phrase is skipped when it already appears, ignoring case, inside the
                    // collected text; entries are joined with " , ".
                    if (!fecha.ToUpper().Contains(mseg.Value.ToUpper().Trim()))
                        fecha = fecha + mseg.Value.Trim() + " , ";
                }
                // Every entry ends in " , ", so finding the separator means the list is non-empty
                // and its last separator can be cut off.
                if (!(fecha.IndexOf(" , ") == -1))
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                return fecha.TrimEnd().TrimStart();


            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            try
            {
                string resultado = "";
                // Notary names come after "Autorizada/Constituida por/ante", optionally after "el
                // notario Don/Doña/D.". Each ends at a comma, period not before a digit,
                // semicolon, "inscripción", "el día", "sustituto", "el <number>" or "con".
                MatchCollection m = Regex.Matches(pText, @"(?<=(Autorizada|Constitu[ií]da)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)(\s+|)(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match mseg in m)
                {
                    // Same substring-based deduplication as in ObtenerFecha, but joined with "; ",
                    // whose trailing ";" is removed below.
                    if (!resultado.ToUpper().Contains(mseg.Value.ToUpper().Trim()))
                        resultado = resultado + mseg.Value.Trim() + "; ";
                }
                resultado = resultado.TrimEnd().TrimStart();

                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string tit = "";
            string sTITULO;
            try
            {
                // A title is the text after "por título de" or "Adquirida por". It ends at "en
                // virtud", a period, "con", "Formalizada", "Consitu" or " para ".
                MatchCollection m = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.|(\,|(?!\,))\s+con\s+|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match mseg in m)
                {
                    sTITULO = mseg.Value.Replace("\n", " ").Trim();
                    // An entry is skipped when it, followed by " , ", already appears in the list,
                    // ignoring case.
                    if (!tit.ToUpper().Contains(sTITULO.ToUpper() + " , "))
                        tit = tit + sTITULO + " , ";
                }
                if (!(tit.IndexOf(" , ") == -1))
                    tit = tit.Substring(0, tit.Length - " , ".Length);
                tit = tit.Replace("\n", " ").Replace("\r", "");
                return tit.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Unlike the other extractors, the error text here is the bare word "Error".
                return "Error";
            }
        }

        /// <summary>
        /// Tomo, Libro and Folio read the same register line: text followed by three or four
        /// numbers at the end of the line. For "TEXTO 100 200 300 4\n", ObtenerTomo gives 100,
        /// ObtenerLibro 200 and ObtenerFolio 300.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Folio = "";

            try
            {
                // Folio is the third number. The lookbehind requires text and two numbers before
                // it, and the lookahead allows at most one more number before the line break.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    Folio = match.Value;

                return Folio.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string Tomo = "";

            try
            {
                // Tomo is the first number and must be followed by two or three more numbers
                // before the line break.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    Tomo = match.Value;

                return Tomo.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string Libro = "";

            try
            {
                // Libro is the second number: one number before it, and one or two after it before
                // the line break.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    Libro = match.Value;

                return Libro.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion
        #region CARGAS
        private string ObtenerBloqueCargas(string pText)
        {
            string BloqueCargas = "";
            try
            {
                // The charges block starts after "CARGAS" plus 10 to 70 underscores and a newline,
                // and ends at underscores followed by DOCUMENTOS. Without that closing heading,
                // the result is empty.
                Match match = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    BloqueCargas = match.Value;

                return BloqueCargas.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Returns an empty string on error, which SepararBloqueCargas turns into no
                // charges.
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listado = new List<string>();
                // Returns an empty list when the block says the property is free of charges. The
                // test uses the inherited FincaLibreCargas and NoHayCargasRegistradas texts or
                // "LIBRE DE CARGAS", comparing both sides in upper case.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                    && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Each charge starts at an opener word (Hipoteca, Afección, Servidumbre,
                    // Derecho, Sujeta, Condición resolutoria, CENSO...) or at the very start of
                    // the block. It runs lazily up to the next line that begins with an opener
                    // (optionally after spaces or "- "), to "Tras la ampliación", or to the end.
                    // Without Multiline, ^ matches only at the start of the text.
                    MatchCollection mc = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Esta\s+finca\s+queda\s+afecta|Tiene\s+una\s+nota\s+de\s+afecci[oó]n|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!ri[oas])(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|CENSO|Tras\s+la\s+ampliaci[oó]n).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Esta\s+finca\s+queda\s+afecta|Tiene\s+una\s+nota\s+de\s+afecci[oó]n|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!ri[oas])(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|CENSO)|Tras\s+la\s+ampliaci[oó]n|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match mseg in mc)
                    {
                        string mcarga = mseg.Value.TrimStart().TrimEnd();
                        // Empty matches, which the $ alternative can produce, are discarded.
                        if (mcarga.Length > 0)
                            listado.Add(mcarga.Trim());
                    }

                }
                return listado;

            }
            catch (Exception)
            {
                // Returns an empty list on error, so ExtraerCargas records no charges instead of
                // failing.
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true when the upper-cased text has "HIPOTECA" followed by a space, period,
        /// comma, colon or newline, or contains "TRAS LA AMPLIACIÓN". "HIPOTECARIO" alone does not
        /// count, because the word must be followed by one of those characters.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esH = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esH = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esH = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esH = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esH = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esH = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esH = true;
            else if (pText.ToUpper().IndexOf("TRAS LA AMPLIACIÓN") != -1)
                esH = true;
            return esH;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string t = "";

            try
            {
                // The lookahead inside the lookbehind makes the match start at the keyword itself
                // and end at the next space or punctuation mark. Example: "La hipoteca
                // constituida" gives "hipoteca", and "Esta finca queda afecta" gives "afecta".
                Match match = Regex.Match(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|La\s+(precedente|presente)\s+(?=hipoteca)|Esta\s+finca\s+queda\s+(?=afecta))).*?(?=\s+|[,;.])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    t = match.Value;
                else if (pText.IndexOf("Tras la ampliación", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    t = "HIPOTECA";
                else
                {
                    // Last resort: the first entry of the inherited DefinicionTitulos that occurs
                    // in the text, ignoring case, returned in upper case. FirstOrDefault yields
                    // null when none occurs, which is mapped to an empty string below.
                    t = (from titulo in DefinicionTitulos.Cast<string>() where pText.ToUpper().Contains(titulo.ToUpper()) select titulo.ToUpper()).FirstOrDefault();
                }
                if (t == null)
                    t = string.Empty;
                return t.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";

            try
            {
                // The name follows "ante/por el notario", optionally after "de <PLACE>," and
                // "Don/Doña/D.", and ends at the same terminators as ObtenerNotario. Example:
                // "ante el notario de SEVILLA, Don NOMBRE APELLIDO, el día" gives "NOMBRE
                // APELLIDO".
                Match match = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Notario = match.Value;
                return Notario.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";

            try
            {
                // The principal is the text after phrases such as "préstamo de", "responde de",
                // "responderá por" or "correspondiendo a esta finca", optionally followed by "la
                // devolución de" and "hasta un máximo de". Example: "responde de 100.000,00 euros
                // de principal" gives "100.000,00 euros", because dots and commas inside the
                // number do not end the match.
                Match match = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+))(?!referencia).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Capital = match.Value;
                else
                {
                    // Fallback for the wording "un principal de X": the value ends at "importe",
                    // "por", "del capital", or a comma, period or semicolon not followed by a
                    // digit.
                    match = Regex.Match(pText, @"(?<=un\s+principal\s+de).*?(?=importe|por|de(l|)\s+(capital|principal)|[.,](?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        Capital = match.Value;
                }
                return Capital.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";

            
            try
            {
                // RightToLeft makes the occurrence nearest the end of the description win. The
                // value is the text just before "de/para/por costas y gastos", "costas" or
                // "gastos". It starts after "un total de", "y ... de", a semicolon, or
                // "demora/costas/gastos y".
                Match match = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|(y|(?!y)\;)(\s+de\s+hasta\s+un\s+m[aá]ximo|(?!\s+de\s+hasta\s+un\s+m[aá]ximo))\s+de\s+|\;|(demora|costas|gastos)\s+y).*?(?=(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (match != null && match.Value.Length > 0)
                    Costas = match.Value;
                else
                {
                    // Fallback, case-sensitive: an amount of up to 70 capitals, spaces, commas or
                    // periods ending in EUROS or CÉNTIMOS, found after "costas y gastos ... de".
                    match = Regex.Match(pText, @"(?<=costas\s+y\s+gastos.*?\s+de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]{1,70}(?<=euros|c[eé]ntimos|€|EUROS|C[EÉ]NTIMOS)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (match != null && match.Value.Length > 0)
                        Costas = match.Value;
                }
                Costas = Costas.Trim();
                // A trailing comma is dropped, so "3.000 euros," becomes "3.000 euros".
                if (Costas.EndsWith(","))
                    Costas = Costas.Remove(Costas.LastIndexOf(","));
                return Costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        

        private string ObtenerBancoCarga(string pText)
        {
            string Banco = "";

            try
            {
                // The creditor is the text after "a favor del", "de" or "de la (entidad)",
                // optionally opened by a quote, and not starting with Don/Doña/Dª. A period
                // followed by "A." or "U." does not end it, so company suffixes with dots stay.
                // Example: "a favor de la entidad CAJA EJEMPLO, por" gives "CAJA EJEMPLO".
                Match match = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Banco = match.Value;
                else
                {
                    // Fallback for "garantizar a (la entidad) NAME": up to 70 letters, spaces,
                    // commas or periods, ending at punctuation followed by whitespace.
                    match = Regex.Match(pText, @"(?<=garantizar\s+a\s+(la\s+entidad|(?!la\s+entidad)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]{1,70}(?=[,.;]\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        Banco = match.Value;
                }
                // Quotes that survive the match become spaces and are then trimmed away at the
                // edges.
                Banco = Banco.Replace('"',' ');
                return Banco.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Escritura = "";

            try
            {
                // The deed date comes after a notary phrase (as in ObtenerNotarioCarga) or after
                // "escritura otorgada/autorizada en <PLACE>,", followed by "el día", "con fecha"
                // or "de fecha". It ends at a period not before a digit, ", ", "en cuanto", "por "
                // or a colon.
                Match match = Regex.Match(pText, @"(?<=((ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(el\s+d[ií]a|(con|de)\s+fecha)).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|por\s+|\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Escritura = match.Value;
                return Escritura.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Insc = "";

            try
            {
                // The inscription date comes after "inscripción 3ª", "anotación A" or "inscrita",
                // followed by "de/con fecha", "practicada el día" or "el día". It ends at
                // punctuation, "hasta", "de la finca", "en cuanto", a colon or "por ".
                Match match = Regex.Match(pText, @"(?<=((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Insc = match.Value;
                else
                {
                    // Fallback for "a partir del (día)" or "desde el día" wording, used only when
                    // the first pattern finds nothing.
                    match = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        Insc = match.Value;
                }
                return Insc.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string Vto = "";

            try
            {
                // Text after "vencimiento (será) el (día)" or "vencerá (definitivamente) el", up
                // to a comma or a period not followed by a digit.
                Match match = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    Vto = match.Value;
                return Vto.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string n = "";
                // RightToLeft returns the last occurrence in the description. The value is up to
                // five digits or one letter after "inscripción", "anotación (letra)",
                // "inscripción/anotación" or "insc/anot", followed by ª, whitespace, punctuation
                // or the end. Example: "... causó la inscripción 5ª." gives "5".
                Match match = Regex.Match(pText, @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (match != null && match.Value.Length > 0)
                    n = match.Value;


                return n.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region GENERALES DIARIO

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string BloqueAsientosPendientesDiario = "";
            try
            {
                // The exact, case-sensitive sentence short-circuits the regex, and the normalised
                // sentence is returned as the block.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    BloqueAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The block runs from after "DOCUMENTOS PENDIENTES" plus 10 to 70 underscores
                    // and a newline, up to the next run of 40 to 120 underscores.
                    Match match = Regex.Match(pText, @"(?<=DOCUMENTOS\s+PENDIENTES(\s+|)_{10,70}\n).*?(?=_{40,120})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        BloqueAsientosPendientesDiario = match.Value;
                }
                // Unlike the other extractors, an empty result becomes the inherited DatoNoHallado
                // marker.
                if (BloqueAsientosPendientesDiario.Length == 0)
                    BloqueAsientosPendientesDiario = UtilesProcesarNotas.DatoNoHallado;
                return BloqueAsientosPendientesDiario.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
