/*
 * Turns the plain text of a Spanish property-registry note into the fields of a NotaSimple, using
 * regular expressions. Procesar removes page footers first. It then fills the pending-entries
 * text, the property data, the ownership data and the charges, in that order, because the charge
 * step reads the notary found by the ownership step. Each field extractor reads either a block cut
 * from the text or the whole text. It tries a cascade of patterns, from the most specific to the
 * most general, and keeps the first that finds something. On failure it returns empty text, or a
 * Spanish error message if an exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Takes the DatoMultiple and DatoNoHallado markers from UtilesProcesarNotas and declares no
    /// fields of its own, so all results are written straight into the NotaSimple that is passed
    /// in.
    /// </summary>
    public class IJVilafrancaDelPenedes1 : UtilesProcesarNotas
    {
        #region metodos publicos

        /// <summary>
        /// Changes pNota in place and returns that same instance, so callers can either use the
        /// return value or keep their own reference.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the registry-site footer followed by a page number before any block is cut.
            // Otherwise a footer that falls inside a section would end up in the description,
            // owner or charge text.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Same footer removal for the abbreviated page label; it runs after the full-word form
            // so both layouts are stripped.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Property data is extracted before ownership, but neither step reads the other's
            // results; only the charge step depends on an earlier one.
            ExtraerDatosFinca(pNota);


            ExtraerTitularidades(pNota);

            // ExtraerCargas receives pNota.Titularidad.Notario, which is only set inside
            // ExtraerTitularidades, so this call has to stay after it.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }



        #endregion metodos publicos

        #region metodos privados


        /// <summary>
        /// Replaces any earlier Titularidad with a new one. Names, date, notary and title are read
        /// from the ownership block only, while tomo, libro and folio are read from the whole text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string textoTitular = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            // Only the stored Bloque is flattened. The extractors below get the unflattened block,
            // because their patterns start after a newline or stop at one.
            pNota.Titularidad.Bloque = textoTitular.Replace("\n", " ").Replace("\r", "");

            pNota.Titularidad.Titulares = ObtenerTitulares(textoTitular);
            pNota.Titularidad.Fecha = ObtenerFecha(textoTitular);
            pNota.Titularidad.Notario = ObtenerNotario(textoTitular);
            pNota.Titularidad.Titulo = ObtenerTitulo(textoTitular);

            // The Tomo/Libro/Folio patterns need a line that starts with "Tomo", so they search
            // the full note and still work when that line lies outside the ownership block.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. Surface area and coefficient come only from the description,
        /// the property number and section only from the full text, and address, IDUFIR and
        /// cadastral reference from the description with the full text as fallback.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {

            pNota.DatosFinca = new DatosFinca();

            string descripcion = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Flattened here so every description-based extractor below sees one line of text.
            pNota.DatosFinca.DescripcionFinca = descripcion.Replace("\n", " ").Replace("\r", "");

            // Gets its input from the stored description, so it sees the same flattened text that
            // DescripcionFinca holds.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback only runs on an empty result. An extractor that threw returns a
            // non-empty error message, so that message is kept and the full text is not searched.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The property number follows the "FINCA" heading, which is searched for in the whole
            // note rather than in the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // Same empty-only fallback as the address: when the description gives no IDUFIR, the
            // whole note is searched.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // A cadastral reference often sits after the description, so an empty result from the
            // description is retried on the full text.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts the charges block, splits it into single charges and builds one Cargas entry per
        /// piece. The pieces come from SepararBloqueCargas and are processed in the order it
        /// returns them.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // A new list replaces any charges already in pNota, so running Procesar twice does
                // not add duplicates.
                pNota.Cargas = new List<Cargas>();
                // The raw, unflattened block is kept on the note, with its line breaks intact.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> cargasSeparadas = SepararBloqueCargas(pNota.BloqueCompletoCargas);


                foreach (string cargaTexto in cargasSeparadas)
                {
                    Cargas cargaFormateada = new Cargas();
                    // Every field extractor that follows reads this flattened Descripcion, not the
                    // raw piece, so patterns that depend on newlines cannot match inside a charge.
                    cargaFormateada.Descripcion = cargaTexto.Replace("\n", " ").Replace("\r", "");
                    cargaFormateada.Capital = ObtenerCapitalCarga(cargaFormateada.Descripcion);
                    cargaFormateada.Costas = ObtenerCostasCarga(cargaFormateada.Descripcion);
                    cargaFormateada.Entidad = ObtenerBancoCarga(cargaFormateada.Descripcion);
                    cargaFormateada.Hipoteca = CargaEsHipoteca(cargaFormateada.Descripcion);
                    cargaFormateada.Titulo = ObtenerTituloCarga(cargaFormateada.Descripcion);
                    // The title's notary is passed along with each charge's text.
                    cargaFormateada.Notario = ObtenerNotarioCarga(cargaFormateada.Descripcion, pNotarioTitular);
                    cargaFormateada.FechaEscritura = ObtenerFechaEscrituraCarga(cargaFormateada.Descripcion);
                    cargaFormateada.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaFormateada.Descripcion);
                    cargaFormateada.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaFormateada.Descripcion);
                    cargaFormateada.NumeroInscripcion = ObtenerNumInscripcion(cargaFormateada.Descripcion);
                    pNota.Cargas.Add(cargaFormateada);

                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the cleaned full text, which Procesar has already stripped of footers before this
        /// call.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }



        #region Métodos de extracción de datos

        /// <summary>
        /// Extraer la descripción de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string data = "";
            try
            {
                // Starts right after a "DESCRIPCIÓN" or "DESCRIPCIÓN DE LA FINCA" heading that
                // ends its line. With Singleline the lazy body runs across lines up to the first
                // newline followed by MENCIONES REGISTRALES, TITULARIDAD, CARGAS or TITULARES
                // ACTUALES. No such heading means an empty result.
                Match match = Regex.Match(pText, @"(?<=(\s+|)DESCRIPCI[OÓ]N(\s+DE\s+LA\s+FINCA|)(\s+|)\n).*?(?=\n(\s+|)(MENCION(ES|)(\s+|)REGISTRAL(ES|)|TITULARIDAD|CARGAS|TITULAR(ES|)(\s+|)ACTUAL(ES|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                // Unlike the other extractors, a carriage return becomes a space here, so a CRLF
                // pair turns into two spaces rather than one.
                data = data.Replace("\n", " ");
                data = data.Replace("\r", " ");
                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned as the description itself. ExtraerDatosFinca then runs the other
                // description-based extractors on this message, which normally finds nothing.
                return "Error al obtener la Descripción";
            }
        }


        /// <summary>
        /// Extraer la Dirección de la Finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Tries six address patterns in a fixed order and keeps the first non-empty match; the
            // fallbacks are nested in else branches. Returns an empty string when all six fail.
            // Because the first pattern found wins, changing the order changes which address is
            // chosen.
            string data = "";
            try
            {
                #region casos especificos

                // CASO VIVIENDA, PISO PUERTA ESCALERA, SITUADA
                Match match = Regex.Match(pText, @"(?<=(Vivienda(\s+|)|(ubicad|situad|sit)[oa])(\s+en\s+(el|la|)|)(\s+|)|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,12}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,140}(puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}|(?!puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}))(escalera[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}|(?!escalera[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}))(sit(uad|)[oa]\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,'`´]{0,40})(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // First pattern, for dwellings: a piso or planta word, up to 140 letters, digits,
                // spaces or commas, an optional puerta and an optional escalera part, and then a
                // required "situada en" or "sita en" clause of up to 40 characters ending before a
                // comma, period or semicolon. Up to 12 such characters before piso or planta are
                // also taken.
                if (match != null && match.Value.Length > 0)
                {
                    data = match.Value;
                }
                else
                {
                    // CALLE Y NUMERO
                    match = Regex.Match(pText, @"(calle|carrer(s|)|calles|pasaje|passeig|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)|manzana)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de.*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida)|(\,|\;|)(\s+|)procedente)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Second pattern: a street word (calle, carrer, avenida, passeig, plaza and so
                    // on), up to 120 characters, the word número and a value, then "ciudad de" or
                    // "término de". It stops lazily at a period, a semicolon, or a comma that
                    // introduces destinada, superficie, construida or a similar word.
                    if (match != null && match.Value.Length > 0)
                    {
                        data = match.Value;
                    }
                    else
                    {
                        // CIUDAD, CALLE, NUMERO previo a la razón de la terminación del segmento
                        match = Regex.Match(pText, @"(ciudad|ciutat|t[eé]rmino|terme)\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,30}\s+(calle|carrer(s|)|calles|pasaje|passeig|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)|manzana|pago)(\s+|).*?(\s+n[uú]mero\s+.*?|(?!\s+n[uú]mero\s+.*?))(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+(tiene|linda))|(\,|)(\s+|)ocupa|con\s+(frente|fachada|acceso|cabida|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        // Third pattern, for the order "término de TOWN calle ...": the town is 1
                        // to 30 characters, and a número part is optional. It stops at the same
                        // kind of comma-led words, or before "ocupa".
                        if (match != null && match.Value.Length > 0)
                        {
                            data = match.Value;
                        }
                        else
                        {
                            // TERMINO O VILLA PREVIO INDICADOR SITUACIÓN, SIN CALLE HASTA DESCRIPCIÓN COMPLETA
                            match = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rmino|villa|pago|vila|terme).*?(?=y\s+ocupa|\,\s+(de|que|con\s+un(a|)|d[oó]nde)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|(\,|)(\s+|)ocupa|(\,|)(\s+|)(se|[eé]s|est[aà]|)\s+(comp[òóo]n(e|)|compost(a|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            // Fourth pattern, with no street: it starts at término, villa, pago,
                            // vila or terme right after "sito en", "situada a" or "situada en la"
                            // (the article is optional). It stops before "y ocupa", a period, a
                            // semicolon, superficie, "se compone", "con frente" and similar words.
                            if (match != null && match.Value.Length > 0)
                            {
                                data = match.Value;
                            }
                            else
                            {
                                // CALLE PREVIA A LA SEGMENTACIÓN POR RAZÓN DE 'superficie', 'destinada', 'compuesta'
                                match = Regex.Match(pText, @"(calle|carrer(s|)|calles|pasaje|passeig|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|y)\s+ocupa|\,\s+(?!(situad[oa]|sit[oa]))(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa])|con\s+(frente|fachada|acceso|azotea|cabida|una)|\.(?![0-9])|con\s+la|tiene|(\,|)\s+(y\s+|)de\s+supe|(\,|)(\s+|)hoy\s+propiedad|(;|)(\s+|)(mide|consta)|(\,|\;|)(\s+|)((la|el)\s+(casa|finca|piso)\s+|)se\s+compone|(\;|\,)(\s+|)procedente|(\,|\;|)(\s+|)constitu[ií]d[ao](\s+|)por)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                // Fifth pattern, a street word followed by the widest list of stop
                                // words. A period ends the match only when no digit follows, so
                                // "número 1.234" is kept whole. A "parcela señalada con la letra
                                // X.-" does not count as a street.
                                if (match != null && match.Value.Length > 0)
                                {
                                    data = match.Value;
                                }
                                else
                                {
                                    // CASO ESPECIFICO VIVIENDA NUMERO SITUADA EN
                                    match = Regex.Match(pText, @"viv(i|)enda\s+(n[uú]mero|l(l|)etra)\s+.*?(calle|carrer(s|)|calles|pasaje|passeig|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)|manzana|pago)(\s+|).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\s+ocupa)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    // Last pattern: "vivienda número" or "vivienda letra", then
                                    // any text, then a street word and its continuation up to the
                                    // usual terminators.
                                    if (match != null && match.Value.Length > 0)
                                    {
                                        data = match.Value;

                                    }
                                }
                            }
                        }
                    }
                }


                // Carriage returns are removed rather than replaced, so a CRLF pair becomes a
                // single space.
                data = data.Replace("\n", " ");
                data = data.Replace("\r", "");
                return data.TrimEnd().TrimStart();

                #endregion casos especificos

            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        private string ObtenerSuperficieConstruida(string pText)
        {
            // Goes through fifteen patterns in order. For each one, exactly one match is taken as
            // the value, two or more stop the search with the DatoMultiple marker, and no match
            // moves on to the next pattern. A later pattern is therefore never tried once an
            // earlier one has found several candidates.
            string data = "";
            try
            {
                #region casos especificos

                // Needs a "superficie total construida" phrase (in any of three word orders), a
                // "de" not preceded by "útil", a value ending in a unit word (cuadrados, metros,
                // áreas, m2, m²), and then a comma, a period or "y ... útil".
                MatchCollection matches = Regex.Matches(pText, @"(?<=((?i)(superf[ií]cie\s+total\s+constru[ií]da|total\s+superf[ií]cie\s+constru[ií]da|superf[ií]cie\s+constru[ií]da\s+total)(\,|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{0,150}((?<![ú]til\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,70}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=(\s+y\s+(una|)(\s+|)(superf[ií]cie|)(\s+|)[uú]til)|\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matches != null && matches.Count > 0)
                {
                    // The same single-or-multiple rule is repeated for every pattern in this
                    // method.
                    if (matches.Count == 1)
                        data = matches[0].Value;
                    else
                        data = DatoMultiple;
                }
                else
                {
                    // Same "total" phrase as the first pattern, but with no terminator required
                    // after the unit, and a value of up to 110 characters.
                    matches = Regex.Matches(pText, @"(?<=((?i)(superf[ií]cie\s+total\s+constru[ií]da|total\s+superf[ií]cie\s+constru[ií]da|superf[ií]cie\s+constru[ií]da\s+total)(\,|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,150}((?<![ú]til\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,110}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (matches != null && matches.Count > 0)
                    {
                        if (matches.Count == 1)
                            data = matches[0].Value;
                        else
                            data = DatoMultiple;
                    }
                    else
                    {
                        // Plain "superficie construida de". The value must be followed by "y una",
                        // "de los cuales", a word starting with "correspond", or "y útil". For
                        // example, "superficie construida de ochenta metros cuadrados y útil de
                        // setenta metros cuadrados." gives "ochenta metros cuadrados".
                        matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da(\,|)(\s+|)((?<![ú]til\s+)de\s+)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,150}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=(\,|)\s+y\s+una|\,\s+de\s+los\s+cuales|correspond|(\,|)\s+y\s+[uú]til)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (matches != null && matches.Count > 0)
                        {
                            if (matches.Count == 1)
                                data = matches[0].Value;
                            else
                                data = DatoMultiple;
                        }
                        else
                        {
                            // Allows "con parte proporcional de las zonas comunes" or "de la
                            // vivienda" between "superficie construida" and "de". It then takes
                            // text lazily up to the first unit word.
                            matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (matches != null && matches.Count > 0)
                            {
                                if (matches.Count == 1)
                                    data = matches[0].Value;
                                else
                                    data = DatoMultiple;
                            }
                            else
                            {

                                // Handles a construida phrase that has other words before a comma
                                // and "de". The value may end in Catalan "quadrats" or "metre".
                                matches = Regex.Matches(pText, @"(?<=superf[ií]cie\s+constru[ií]da[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,150}\,\s+de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,150}(dec[ií]metros|metr[eo](s|)|cuadrados|quadrats|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (matches != null && matches.Count > 0)
                                {
                                    if (matches.Count == 1)
                                        data = matches[0].Value;
                                    else
                                        data = DatoMultiple;
                                }
                                else
                                {
                                    // Built-up area stated after the useful area: "superficie útil
                                    // ... construida de" followed by a value.
                                    matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til(\,|)\s+.*?constru[ií]da\s+de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (matches != null && matches.Count > 0)
                                    {
                                        if (matches.Count == 1)
                                            data = matches[0].Value;
                                        else
                                            data = DatoMultiple;
                                    }
                                    else
                                    {
                                        // "mide X de superficie útil": takes only X, the text
                                        // between "mide" and that phrase.
                                        matches = Regex.Matches(pText, @"(?<=mide\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,150}(?=de\s+superf[ií]cie\s+[uú]til)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (matches != null && matches.Count > 0)
                                        {
                                            if (matches.Count == 1)
                                                data = matches[0].Value;
                                            else
                                                data = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Falls back to the useful area, "superficie útil de"
                                            // with the same optional qualifiers as the built-up
                                            // version, when no built-up figure was found.
                                            matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (matches != null && matches.Count > 0)
                                            {
                                                if (matches.Count == 1)
                                                    data = matches[0].Value;
                                                else
                                                    data = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Useful area in the order "de superficie útil"
                                                // followed by the value.
                                                matches = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+[uú]til(\,|)\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (matches != null && matches.Count > 0)
                                                {
                                                    if (matches.Count == 1)
                                                        data = matches[0].Value;
                                                    else
                                                        data = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Loosest built-up form: "superficie ...
                                                    // construida", optionally with "aproximada", "entre
                                                    // ambas plantas" or "es", then "de". The text before
                                                    // construida must not end in "está" or "encuentra".
                                                    matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?(?<!(est[aá]|encuentra)\s+)constru[ií]da\s+(aproximada\s+|(?!aproximada))(entre\s+ambas\s+plantas\s+|(?!entre\s+ambas\s+plantas\s+))(es\s+|)(?!es)(de|(?!de))))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (matches != null && matches.Count > 0)
                                                    {
                                                        if (matches.Count == 1)
                                                            data = matches[0].Value;
                                                        else
                                                            data = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // "extensión" or "superficie", with an optional
                                                        // "aproximada" and "de", then a value that ends
                                                        // before "construidos/as" or a comma.
                                                        matches = Regex.Matches(pText, @"(?<=((?i)(extensi[oó]n|superf[ií]cie)\s+(aproximada\s+|(?!aproximada\s+))(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,120}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+constru[ií]d[oa]s|\,\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                        if (matches != null && matches.Count > 0)
                                                        {
                                                            if (matches.Count == 1)
                                                                data = matches[0].Value;
                                                            else
                                                                data = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Any "superficie de" with a unit. RightToLeft makes
                                                            // the engine search from the end of the text, so
                                                            // when candidates overlap the later one is found.
                                                            matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                            if (matches != null && matches.Count > 0)
                                                            {
                                                                if (matches.Count == 1)
                                                                    data = matches[0].Value;
                                                                else
                                                                    data = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // Land measured as "cabida". When the text has "X,
                                                                // equivalente a Y", "X o Y" or "X, es decir, Y", the
                                                                // lookbehind skips X so the second figure is taken.
                                                                matches = Regex.Matches(pText, @"(?<=((?i)(una|con|de)\s+cabida\s+(despu[eé]s\s+|(?!despu[eé]s\s+))de\s+([a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}(\,|)\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+|(?![a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=\,|\.|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (matches != null && matches.Count > 0)
                                                                {
                                                                    if (matches.Count == 1)
                                                                        data = matches[0].Value;
                                                                    else
                                                                        data = DatoMultiple;
                                                                }
                                                                else
                                                                {
                                                                    // "ocupa una superficie" followed by a value, up to
                                                                    // the first unit word.
                                                                    matches = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                    if (matches != null && matches.Count > 0)
                                                                    {
                                                                        if (matches.Count == 1)
                                                                            data = matches[0].Value;
                                                                        else
                                                                            data = DatoMultiple;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Last resort: text after "Mide" or "Mide:" up to a
                                                                        // unit word, searched from the end of the text.
                                                                        matches = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                                        if (matches != null && matches.Count > 0)
                                                                        {
                                                                            if (matches.Count == 1)
                                                                            {
                                                                                data = matches[0].Value;
                                                                                // Only in this last case, a trailing "de los cuales
                                                                                // ..." or "de los que ..." clause is cut, so "Mide
                                                                                // cien metros cuadrados, de los cuales ..." becomes
                                                                                // "cien metros cuadrados".
                                                                                data = Regex.Replace(data, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                            }
                                                                            else
                                                                                data = DatoMultiple;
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


                data = data.Replace("\n", " ");
                data = data.Replace("\r", "");
                // Colons are removed after every pattern, so a lead-in such as "Mide:" never
                // appears in the stored value.
                data = data.Replace(":", "");
                return data.TrimEnd().TrimStart();

                #endregion casos especificos
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string data = "";
            try
            {
                // Digits and dots (1 to 9), an optional "/" with more digits, and up to four
                // letters, after "FINCA". The value must be followed by a period with no digit
                // after it, a line end, "IDUFIR" or " de". For example, "FINCA 12345 de
                // Vilafranca" gives "12345".
                Match match = Regex.Match(pText, @"(?<=FINCA\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+de)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns an empty match rather than null, so the fallback is reached
                // through the empty-value branch.
                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;
                    else
                    {
                        // Second form, with the number after "FINCA DE ... Nº:" and ending before
                        // "IDUFIR" or "CÓDIGO IDENTIF".
                        match = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (match != null)
                            if (match.Value.Length > 0)
                                data = match.Value;
                    }

                data = data.Replace("\n", " ");
                data = data.Replace("\r", "");
                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            // Seven patterns with the same single-or-multiple rule as the surface area. Several
            // matches give DatoMultiple, and no match leaves an empty string.
            string data = "";
            try
            {
                #region casos especificos

                // CASO ESPECIFICO 'de participación general 'de participación particular
                MatchCollection matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)\:(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.% ]{4,120}(?=(\.(?!\d+))|REFERENCIA\s+CATASTR)", RegexOptions.Singleline);
                // The first pattern runs without IgnoreCase. CUOTA or COEFICIENTE must be in
                // capitals and followed by a colon; the value allows capitals, digits, e, commas,
                // dots, % and spaces. For example, "COEFICIENTE: 2,50%." gives "2,50%" after the
                // final Trim.
                if (matches != null && matches.Count > 0)
                {
                    if (matches.Count == 1)
                        data = matches[0].Value;
                    else
                        data = DatoMultiple;
                }
                else
                {
                    // Múltiple coeficiente
                    matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,120}(?=(\.(?!\d+))|REFERENCIA\s+CATASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Same headings, but case-insensitive and with the colon optional. The value
                    // is letters, digits, commas, dots or spaces, ending before a period with no
                    // digit after it or before "REFERENCIA CATASTR".
                    if (matches != null && matches.Count > 0)
                    {
                        if (matches.Count == 1)
                            data = matches[0].Value;
                        else
                            data = DatoMultiple;
                    }
                    else
                    {
                        // Coefficients labelled "General:" or "Particular:" (optionally after a
                        // single letter and "/"). The match runs lazily up to a percent sign, "por
                        // ciento", "por 100" or "centésimas".
                        matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(\s+|)[A-Z]{0,1}(\/|)(\s+|)(General|Particular)(\s+|)\:).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|(\s+|)de\s+entero)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (matches != null && matches.Count > 0)
                        {
                            if (matches.Count == 1)
                                data = matches[0].Value;
                            else
                                data = DatoMultiple;
                        }
                        else
                        {
                            // "de participación ..." followed by a ".-" or ".#" marker, then the
                            // text up to a percentage word.
                            matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE(S|(?!S)))(\s+|(?!\s+))de\s+participaci[oó]n(.*?|(?!.*?))\.(\-|\#)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|\%|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+A)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (matches != null && matches.Count > 0)
                            {
                                if (matches.Count == 1)
                                    data = matches[0].Value;
                                else
                                    data = DatoMultiple;
                            }
                            else
                            {
                                // RightToLeft search for a percentage after the heading. Optional
                                // punctuation is allowed, and so is lead-in text ending in "de" or
                                // "del" when "otra" does not follow.
                                matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|(\s+|)de\s+entero)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (matches != null && matches.Count > 0)
                                {
                                    if (matches.Count == 1)
                                        data = matches[0].Value;
                                    else
                                        data = DatoMultiple;
                                }
                                else
                                {
                                    // A numeric value right after "CUOTA:" or "COEFICIENTE .-",
                                    // ending before punctuation or "Nro" or "Número".
                                    matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+de\s+participaci[oó]n|(?!\s+de\s+participaci[oó]n))(\s+|)(\:|\.\-)(\s+|))[0-9',.a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+(Nro|N[uú]mero))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (matches != null && matches.Count > 0)
                                    {
                                        if (matches.Count == 1)
                                            data = matches[0].Value;
                                        else
                                            data = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Broadest form: any text after CUOTA or COEFICIENTE up to
                                        // a percentage word, searched from the end of the text.
                                        matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(\,|(?!\,))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                        if (matches != null && matches.Count > 0)
                                        {
                                            if (matches.Count == 1)
                                                data = matches[0].Value;
                                            else
                                                data = DatoMultiple;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                data = data.Replace("\n", " ");
                data = data.Replace("\r", "");
                // Trim here removes all leading and trailing whitespace, including the leading
                // space left by the first pattern.
                return data.Trim();

                #endregion casos especificos
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string data = "";
            try
            {
                // Handles both "Sección 3" and "3ª Sección", returning only the digits ("3"). The
                // second form is tried only when the first is absent. The pattern is evaluated
                // twice, once to test and once to read.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    data = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    data = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string data = "";
            try
            {
                // Accepts several labels, with optional dashes, parentheses, colon and spaces:
                // "IDUFIR", "Identificador Único de Finca Registral" and "Identificador Único de
                // la finca (Floti)". It takes the digits that follow up to whitespace, ")", "." or
                // "-". For example, "IDUFIR: 123456." gives "123456".
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;
                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string data = "";
            try
            {
                // Label variants include "Referencia catastral", "Ref. cat.", "Refª catastro" and
                // an optional "número" or "nº", with colons, dashes, middle dots or line breaks in
                // between. The value is 14 to 50 characters from digits, letters, "/" and "-",
                // followed by punctuation, a line end, a capitalised word, numbers, middle dots, "
                // y" or the end of the text.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|astro|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Métodos de extracción del bloque de Titularidades


        /// <summary>
        /// Extraer el bloque de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string data = "";
            try
            {
                // Starts after a "TITULARES ACTUALES" or "TITULARIDAD" heading that ends its line.
                // It runs to the next newline followed by LIBRO DE INCAPACITADOS, DIARIO DE
                // PRESENTACIÓN, MENCIONES REGISTRALES or CARGAS.
                Match match = Regex.Match(pText, @"(?<=(\s+|)(TITULAR(ES|)(\s+|)ACTUAL(ES|)|TITULARIDAD(ES|))(\s+|)\n).*?(?=\n(\s+|)(LIBRO(\s+|)DE(\s+|)INCAPACITADOS|DIARIO(\s+|)DE(\s+|)PRESENTACI[OÓ]N|MENCION(ES|)(\s+|)REGISTRAL(ES|)|CARGAS))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns empty text on error rather than a message, so the owner, date, notary
                // and title extractors just find nothing.
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer los TITULARES
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            string data = "";
            try
            {
                // Reads the value after a "Nombre" label with dot leaders and a colon; an optional
                // "don" or "doña" stays outside the match. It stops at the line end, "DNI" or
                // "Título".
                MatchCollection matches = Regex.Matches(pText, @"(?<=Nombre(\s+|)(\.){1,}(\s+|)\:(\s+|(?!\s+))(don|doña|(?!don|doña))).*?(?=\n|DNI|T[ií]tulo)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matches != null)
                {
                    foreach (Match match in matches)
                    {
                        if (match != null)
                        {
                            if (match.Value.Length > 0)
                            {
                                string result = match.Value;
                                result = result.Replace("\n", " ").Trim();
                                // A trailing comma is removed, so "Nombre.....: TITULAR A," gives
                                // "TITULAR A".
                                if (result.EndsWith(","))
                                    result = result.Substring(0, result.LastIndexOf(","));

                                // Case-insensitive containment test, so a name already included in
                                // the list (even inside a longer name) is not added again.
                                if (!data.ToUpper().Contains(result.ToUpper().Trim()))
                                    data = data + result.Trim() + "; ";
                            }
                        }
                    }
                }

                data = data.TrimEnd().TrimStart();
                // Names are joined with "; " and the last separator is trimmed. Two owners give
                // "TITULAR A; TITULAR B".
                if (data.EndsWith(";"))
                    data = data.Substring(0, data.LastIndexOf(";"));

                return data.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        ///  Extraer la FECHA
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            string data = "";
            try
            {
                // Takes the text after "Fecha del título....:" or after "Inscripción ... de
                // fecha", up to the line end or "Autoridad".
                MatchCollection matches = Regex.Matches(pText, @"(?<=(Fecha(\s+|)del(\s+|)t[ií]tulo(\s+|)(\.){1,}(\s+|)\:(\s+|(?!\s+))|Inscripci[oó]n(\s+|)[A-Z0-9ª .:]{1,}(\s+|)de(\s+|)fecha(\s+|(?!\s+)))).*?(?=\n|Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matches != null)
                {
                    foreach (Match match in matches)
                    {
                        string result = match.Value.Replace("\n", " ").Trim();
                        // Each value is checked together with its " , " separator. So a value that
                        // only appears as the start of a longer entry is still added, while an
                        // exact repeat is skipped.
                        if (!data.ToUpper().Contains(result.ToUpper() + " , "))
                            data = data + result + " , ";
                    }
                }

                // Every entry ends in " , ", so removing the last three characters drops the final
                // separator. Values A, B, A give "A , B".
                if (data.IndexOf(" , ") != -1)
                    data = data.Substring(0, data.Length - (" , ").Length);

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extraer el NOTARIO
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string data = "";
            try
            {
                // Needs "Autoridad" at the start of a line with dot leaders and a colon, and reads
                // up to the line end or "Sede". The result is also passed to each charge.
                MatchCollection matches = Regex.Matches(pText, @"(?<=\n(\s+|)Autoridad(\s+|)(\.){1,}(\s+|)\:(\s+|(?!\s+))(don|doña|(?!don|doña))).*?(?=\n|Sede)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matches != null)
                {
                    foreach (Match match in matches)
                    {
                        // Same containment-based de-duplication and "; " joining as the owner
                        // names.
                        if (!data.ToUpper().Contains(match.Value.ToUpper().Trim()))
                            data = data + match.Value.Trim() + "; ";
                    }
                }

                data = data.TrimEnd().TrimStart();
                if (data.EndsWith(";"))
                    data = data.Substring(0, data.LastIndexOf(";"));

                return data;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extraer el TITULO
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string data = "";
            try
            {
                // Reads the value after a "Título" label at the start of a line, up to the line
                // end or "Naturaleza". Values are joined with " , " in the same way as the dates.
                MatchCollection matches = Regex.Matches(pText, @"(?<=\n(\s+|)T[ií]tulo(\s+|)(\.){1,}(\s+|)\:(\s+|(?!\s+))(don|doña|(?!don|doña))).*?(?=\n|Naturaleza)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                foreach (Match match in matches)
                {
                    string result = match.Value.Replace("\n", " ").Trim();
                    if (!data.ToUpper().Contains(result.ToUpper() + " , "))
                        data = data + result + " , ";
                }

                if (data.IndexOf(" , ") != -1)
                    data = data.Substring(0, data.Length - (" , ").Length);

                data = data.Replace("\n", " ").Replace("\r", "");

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extraer el FOLIO
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string data = "";
            try
            {
                // Case-sensitive, and needs a line starting with "Tomo N Libro N Folio N". For
                // example, "\nTomo 1.234 Libro 56 Folio 78" gives a folio of "78".
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)Tomo(\s+|)[0-9.]{1,}(\s+|)Libro(\s+|)[0-9.]{1,}(\s+|)Folio(\s+|))[0-9.]{1,}", RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string data = "";
            try
            {
                // Same line as the folio; the tomo is the number before "Libro". In the example
                // above it is "1.234".
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)Tomo(\s+|))[0-9.]{1,}(?=(\s+|)Libro)", RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string data = "";
            try
            {
                // The libro is the number between "Libro" and "Folio", which is "56" in the same
                // example.
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)Tomo(\s+|)[0-9.]{1,}(\s+|)Libro(\s+|))[0-9.]{1,}(?=(\s+|)Folio)", RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Métodos de extracción del bloque de Cargas



        private string ObtenerBloqueCargas(string pText)
        {
            string data = "";
            try
            {
                // Starts after a "CARGAS REALES" heading, with an optional colon, at the end of
                // its line. It stops at the next registry heading, including the ownership
                // headings, so the charges can appear before or after the ownership section.
                Match match = Regex.Match(pText, @"(?<=(\s+|)CARGAS\s+REALES(\:|)(\s+|)\n).*?(?=\n(\s+|)(LIBRO(\s+|)DE(\s+|)INCAPACITADOS|DIARIO(\s+|)DE(\s+|)PRESENTACI[OÓ]N|MENCION(ES|)(\s+|)REGISTRAL(ES|)|(TITULAR(ES|)(\s+|)ACTUAL(ES|)|TITULARIDAD(ES|))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (match != null)
                    if (match.Value.Length > 0)
                        data = match.Value;
                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> bloqueCargas = new List<string>();

                return bloqueCargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool data = false;

            // Needs "HIPOTECA" followed by a space, period, comma, colon or newline, so a word
            // such as "hipotecaria" on its own does not mark a mortgage. The checks are
            // case-insensitive because the text is upper- or lower-cased first.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                data = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                data = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                data = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                data = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                data = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                data = true;

            return data;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string data = "";
            try
            {
                return data;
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
                string data = "";
                return data;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Métodos de extracción del bloque Asientos Pendientes del Diario

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string data = "";
            try
            {
                // When nothing was extracted, the base class's DatoNoHallado marker is returned
                // instead of an empty string.
                if (data.Length == 0)
                    data = DatoNoHallado;

                return data.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion

        #endregion metodos privados
    }
}
