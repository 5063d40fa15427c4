/*
 * Turns the raw text of a Nota Simple property registry extract into structured fields using
 * chains of regular expressions. Procesar strips page footers, then fills the pending diary
 * entries, property data, ownership and charges in that order, mutating and returning the same
 * NotaSimple. The text is cut into sections by the headings DESCRIPCIÓN DE LA FINCA:, TITULARES:
 * and CARGAS: and by a closing MADRID, line or ADVERTENCIAS. Most field readers search their
 * section first and the whole text as a fallback. They return an empty string when nothing matches
 * and a fixed Spanish message when a regex throws, while the charge loop rethrows what it catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic;
using System.Text.RegularExpressions;


namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que procesa el texto de la Nota Simple y devuelve un resultado.
    /// </summary>
    public class IJMadrid28 : UtilesProcesarNotas
    {
        #region Estructura
        /// <summary>
        ///  METODO PRINCIPAL.
        /// </summary>
        /// <param name="pNota">Nota Simple con el texto completo.</param>
        /// <returns>Nota Simple en su estructura de campos (por ej. el título, el folio, la dirección...).</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Eliminamos el pie de página.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            // Reads from the footer-free TextoCompleto, and every later reader also works on this
            // cleaned text. As a result, a page break that falls inside a section leaves no footer
            // words in a description, name list or charge.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Property data does not depend on ownership or charges, so its place in the sequence
            // does not matter; it fills DatosFinca from the description section, with whole-text
            // fallbacks.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Order matters here: the notary argument is read from the Titularidad object that
            // ExtraerTitularidades created on the previous line. Swapping these two calls would
            // read an earlier or missing Titularidad.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The same instance that came in is returned, now with its fields filled, so callers
            // may use either reference.
            return pNota;
        }
        #endregion

        #region Extracción

        /// <summary>
        /// Extrae las titularidades del Nota y l agrega a la lista de Titularidades de la Nota.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The ownership section is the text between the TITULARES: and CARGAS: headings. When
            // either heading is missing it is empty, and every reader below then returns its
            // not-found value for the block.
            string bloqueTexto = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A fresh Titularidad replaces any earlier one, so processing the same note twice does
            // not merge old owners with new ones.
            pNota.Titularidad = new Shared.Utiles.Titularidad();
            // Only the stored copy is flattened to one line. The readers below get the original
            // block, because patterns such as the owner-name one anchor on line starts.
            pNota.Titularidad.Bloque = bloqueTexto.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTexto);
            // Fecha, Notario and Titulo each gather every occurrence in the block and return them
            // joined into one string, so several acquisitions give several values.
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTexto);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTexto);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTexto);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTexto);
            // Folio, Tomo and Libro fall back to the whole text when the ownership block has none.
            // The fallback takes the first number after that word anywhere in the note, which may
            // come from a different section. An error message from the first call is neither empty
            // nor DatoNoHallado, so it is kept.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTexto);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTexto);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca from the description section. Superficie is read only from the
        /// flattened description. Direccion, Coeficiente, Idufir and ReferenciaCatastral retry on
        /// the whole text when the description yields an empty string. NFinca and Seccion are
        /// always read from the whole text, because their labels sit outside that section.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string descripcion = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Line breaks become spaces and carriage returns are dropped, so every later pattern
            // in this method sees the description as one line. Newline alternatives in the
            // patterns can therefore only match in the whole-text fallbacks.
            pNota.DatosFinca.DescripcionFinca = descripcion.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);//a veces es encuentra en Lindera
            // The fallback fires only on an empty result; an error message from the first call
            // counts as a result and is kept.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The 'Finca Nº:' label is looked up in the whole text, not in the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // Coeficiente follows the same empty-result retry as Direccion. A DatoMultiple marker
            // from the description is not empty, so in that case the whole text is not searched.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

    

        /// <summary>
        /// Extrae las cargas de la nota y las añade a la lista de cargas.
        /// </summary>
        /// <param name="pNota">Nota a la que se le han de extraer las cargas.</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the other readers, this method does not turn failures into a message:
            // whatever is caught is thrown again. An exception in any charge reader therefore
            // reaches the caller of Procesar.
            try
            {
                // Cargas is replaced on each call, so charges from an earlier run are not kept.
                pNota.Cargas = new List<Shared.Utiles.Cargas>();

                // The whole charges section is stored as found, with its line breaks, before it is
                // split.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // obtenemos del texto un fragmento de texto por cada carga
                List<string> cachos = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Shared.Utiles.Cargas carga;

                // Charges are added in the order their chunks appear in the block.
                foreach (string cacho in cachos)
                {
                    // de cada carga obtenemos sus datos
                    carga = new Shared.Utiles.Cargas();
                    // Each chunk is flattened first, and every field reader below works on this
                    // one-line copy rather than on the raw chunk.
                    carga.Descripcion = cacho.Replace("\n", " ").Replace("\r", "");
                    // Each reader is independent and returns an empty string when its phrases are
                    // absent, so a charge is still added even when none of its fields could be
                    // read.
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);                    
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);                    
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);                    
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);                    
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);                    
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);                    
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);                   
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);
                    // añadimos la carga a la lista de cargas
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Delegates to ObtenerBloqueAsientosPendientesDiario, which returns one of three things: a
        /// fixed sentence, the text between the closing MADRID line and ADVERTENCIAS, or
        /// DatoNoHallado.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
          return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
           
        }

        /// <summary>
        /// Obtiene la descripción de una finca
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Descripción de la finca.</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string cadena = "";
            try
            {
                // The lookbehind requires the heading DESCRIPCIÓN DE LA FINCA: followed by
                // optional spaces and a line break. The lazy body stops at the first TITULARES:
                // heading line, and Singleline lets it span lines. There is no IgnoreCase, so both
                // headings must be upper case. Example: 'DESCRIPCIÓN DE LA FINCA:\nUrbana:
                // piso...\nTITULARES:\n' yields 'Urbana: piso...'. If either heading is missing,
                // the result is empty.
                if (Regex.IsMatch(pText, "(?<=DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA\\:((|\\s+)\\n)).*?(?=TITULARES\\:((|\\s+)\\n))"
                                       , RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA\\:((|\\s+)\\n)).*?(?=TITULARES\\:((|\\s+)\\n))"
                                                , RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                // Only surrounding whitespace is removed here; the caller flattens the inner line
                // breaks.
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // This message becomes DescripcionFinca. The surface reader then searches the
                // message text, and the readers with fallbacks move on to the whole note only when
                // their result is empty.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries seven address patterns in order and keeps the first one that matches anywhere in
        /// the text. Once an earlier pattern hits, later patterns are never consulted.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string cadena = "";
            try
            {
                // First pattern: the lookahead start makes the match begin at the street word
                // itself (calle, pasaje, avenida, ronda, carretera, plaza or paseo, in any case).
                // It runs lazily to the first semicolon, full stop, ', compuesto/a', ', con' not
                // followed by 'entrada', ', a ', ', que mide' or 'URBANA:'. Example: 'vivienda en
                // calle Mayor número 3, piso 2º, que mide ...' gives 'calle Mayor número 3, piso
                // 2º'.
                if (Regex.IsMatch(pText, "(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\\;|\\.|\\,\\s+compuest[oa]|\\,\\s+con(?!\\s+entrada)|\\,\\s+a\\s+|\\,\\s+que\\s+mide|URBANA\\:)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {                     
                    cadena = Regex.Match(pText, "(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\\;|\\.|\\,\\s+compuest[oa]|\\,\\s+con(?!\\s+entrada)|\\,\\s+a\\s+|\\,\\s+que\\s+mide|URBANA\\:)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=señalad[oa]\\s+con\\s+el\\s+)n[uú]mero.*?(?=\\,\\s+(que\\s+mide|de\\s+cabida|tiene|destinad[oa]|cuyo\\s+acceso|en\\s+cuyo)|\\;|\\.)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=señalad[oa]\\s+con\\s+el\\s+)n[uú]mero.*?(?=\\,\\s+(que\\s+mide|de\\s+cabida|tiene|destinad[oa]|cuyo\\s+acceso|en\\s+cuyo)|\\;|\\.)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                } 
                else if (Regex.IsMatch(pText, "(?<=señalad[ao]\\s+con\\s+el\\s+)n[uú]mero.*?t[eé]rmino\\s+de\\s+.*?(?=\\,\\s+(que\\s+mide|de\\s+cabida|tiene)|\\;|\\.)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=señalad[ao]\\s+con\\s+el\\s+)n[uú]mero.*?t[eé]rmino\\s+de\\s+.*?(?=\\,\\s+(que\\s+mide|de\\s+cabida|tiene)|\\;|\\.)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+(destinad[oa]|de\\s+superf[ií]cie)|LINDA|MIDE)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+(destinad[oa]|de\\s+superf[ií]cie)|LINDA|MIDE)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+destinad[oa])"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+destinad[oa])"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "n[uú]mero.*?(piso|planta|casa).*?(?=\\;|\\.|\\,\\s+de\\s+superf[ií]cie|LINDA|MIDE)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "n[uú]mero.*?(piso|planta|casa).*?(?=\\;|\\.|\\,\\s+de\\s+superf[ií]cie|LINDA|MIDE)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }                         

                else if (Regex.IsMatch(pText, "(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\\;|\\.|\\,\\s+compuest[oa]|\\,\\s+con(?!\\s+entrada)|\\,\\s+a\\s+|\\,\\s+que\\s+mide)"
                                  , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\\;|\\.|\\,\\s+compuest[oa]|\\,\\s+con(?!\\s+entrada)|\\,\\s+a\\s+|\\,\\s+que\\s+mide)"
                                           , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
               
                // Removes the case-sensitive lead-in that the 'señalado' patterns can leave at the
                // start. Replace removes every occurrence of it, not only the leading one.
                if (cadena.StartsWith("señalada su puerta con el"))
                    cadena = cadena.Replace("señalada su puerta con el", "");

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.TrimEnd().TrimStart();                    
            }
            catch (Exception e)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries six surface phrasings in a fixed order, and the first phrasing found anywhere
        /// decides. If it occurs exactly once, its match is returned; if it occurs more than once,
        /// the inherited DatoMultiple marker is returned and later phrasings are not tried. Each
        /// pattern captures from after the introducing words up to and including the first unit
        /// word: cuadrados, decímetros, quadrats, decímetres, m2 or m².
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string cadena = "";
            try
            {                
                //Superficie de construida terraza  Superficie total construida  y en terraza es de diecisiete metros setenta y dos decímetros cuadrados;
                //Superficie de construida terraza  Superficie total construida  y en terraza de diecisiete metros setenta y dos decímetros cuadrados;
                if (Regex.IsMatch(pText, "(?<=tiene\\s+una\\s+superf[ií]cie(\\s+total\\s+|(\\s+|)(?!total))(constru[ií]da\\s+|edificada\\s+|)(\\,\\s+exclu[ií]da\\s+la\\s+rampa\\,\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The most specific phrasing is 'tiene una superficie [total]
                    // [construida|edificada] [, excluida la rampa,] es de/de'. Because the unit
                    // list also stops at decímetros, 'de diecisiete metros setenta y dos
                    // decímetros cuadrados' yields 'diecisiete metros setenta y dos decímetros',
                    // leaving 'cuadrados' out. By contrast, 'de ochenta metros cuadrados' yields
                    // 'ochenta metros cuadrados'.
                    if (Regex.Matches(pText, "(?<=tiene\\s+una\\s+superf[ií]cie(\\s+total\\s+|(\\s+|)(?!total))(constru[ií]da\\s+|edificada\\s+|)(\\,\\s+exclu[ií]da\\s+la\\s+rampa\\,\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)              
                        cadena = Regex.Match(pText, "(?<=tiene\\s+una\\s+superf[ií]cie(\\s+total\\s+|(\\s+|)(?!total))(constru[ií]da\\s+|edificada\\s+|)(\\,\\s+exclu[ií]da\\s+la\\s+rampa\\,\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }

                //Superficie construida  terraza  de treinta y siete metros ochenta y dos decímetros cuadrados,
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da(\\s+|)|edificada(\\s+|)|)(\\,|\\;)\\s+(y\\s+|)en\\s+.*?(es\\s+de\\s+|de\\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Count == 1 is the uniqueness rule: a phrase that appears twice is reported
                    // as DatoMultiple rather than picking one. This phrasing handles a comma or
                    // semicolon after 'superficie [construida]', then 'en ...', then 'es de'/'de'.
                    // Example: 'superficie construida, en planta baja, de cuarenta metros
                    // cuadrados' gives 'cuarenta metros cuadrados'.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da(\\s+|)|edificada(\\s+|)|)(\\,|\\;)\\s+(y\\s+|)en\\s+.*?(es\\s+de\\s+|de\\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        
                        cadena = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da(\\s+|)|edificada(\\s+|)|)(\\,|\\;)\\s+(y\\s+|)en\\s+.*?(es\\s+de\\s+|de\\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // Matches 'superficie [total] construida|edificada [aproximada] es de/de'
                    // without the 'tiene una' lead-in.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)

                        cadena = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uú]t(l|)il\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                      , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // Usable-area wording, 'superficie útil [aproximada] de'. It is tried only
                    // when no built-area wording matched, so a note that gives both reports the
                    // built figure.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uú]t(l|)il\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)

                        cadena = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uú]t(l|)il\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // Bare 'superficie [aproximada] de'.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)

                        cadena = Regex.Match(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                //sus partes Superficie total es de ocho mil cuatrocientos dos metros y diecisiete decímetros cuadrados;
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // Allows 'total' and 'es de' without construida, e.g. 'superficie total es de
                    // ocho mil metros cuadrados'.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)

                        cadena = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(aproximada\\s+|)(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                
                #region Superficie en fincas rusticas
                else if (Regex.IsMatch(pText, "(?<=mide(\\s+aproximadamente|(?!\\s+aproximadamente))(.*?\\,\\s+o\\s+sea\\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                     , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft)) {
                    // Rural-plot wording after 'mide [aproximadamente]', optionally skipping a
                    // first measure up to ', o sea,'. RightToLeft makes matching start from the
                    // end of the text, so Match returns the last such measure. Matches still
                    // counts every occurrence for the uniqueness rule.
                    if (Regex.Matches(pText, "(?<=mide(\\s+aproximadamente|(?!\\s+aproximadamente))(.*?\\,\\s+o\\s+sea\\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                            , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        
                        cadena = Regex.Match(pText, "(?<=mide(\\s+aproximadamente|(?!\\s+aproximadamente))(.*?\\,\\s+o\\s+sea\\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        cadena  = DatoMultiple;
                }
                #endregion

                
                // Captured amounts can span lines, so they are flattened before trimming.
                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la superficie de la finca";
            }
        }           

        private string ObtenerNumeroFinca(string pText)
        {
            string cadena = "";
            try
            {
                // The number follows 'Finca Nº:' or 'Finca Nº :' and optional spaces. It is 1 to 9
                // digits or dots and must be followed by whitespace. Example: 'Finca Nº: 12.345 de
                // ...' gives '12.345', with the dots kept. A number at the very end of the text,
                // with nothing after it, is not found.
                if (Regex.IsMatch(pText, "(?<=Finca Nº(\\:|\\s+\\:)(\\s+|))([0-9.]){1,9}(?=\\s+)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=Finca Nº(\\:|\\s+\\:)(\\s+|))([0-9.]){1,9}(?=\\s+)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Two phrasings, each with the uniqueness rule: one occurrence returns it and more than
        /// one returns DatoMultiple. The second phrasing is tried only when the first is absent.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string cadena = "";
            MatchCollection matches;
            try
            {
                //Cuota: un entero y noventa y seis centésimas por ciento
                if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\\s+ciento|%))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Follows 'CUOTA' or 'COEFICIENTE' plus ':', ';' or '.'. The lazy body stops
                    // once the text just read ends in 'por ciento' or '%', so that suffix is kept.
                    // Example: 'Cuota: dos enteros por ciento' gives 'dos enteros por ciento'.
                    matches = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\\s+ciento|%))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (matches.Count == 1)
                        cadena = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\\s+ciento|%))"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }
                // Su coeficiente  en el valor total del condominio y elementos y gastos comunes del inmueble es de  0,93 por ciento.
                else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente)\\s+(en\\s+el\\s+(valor\\s+total\\s+|)((c|)ondomin[ií]o\\s+|)(y\\s+elementos\\s+y\\s+gastos\\s+comunes\\s+|)(del\\s+inmueble\\s+|))(es\\s+de|de(?!es|l\\s+))).*?(por\\s+ciento|%)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // With the long wording quoted above, the result is '0,93 por ciento'. Every
                    // middle phrase is optional, and a bare 'de' must not be the start of 'del '
                    // or 'des'.
                    matches = Regex.Matches(pText, "(?<=(cuota|coeficiente)\\s+(en\\s+el\\s+(valor\\s+total\\s+|)((c|)ondomin[ií]o\\s+|)(y\\s+elementos\\s+y\\s+gastos\\s+comunes\\s+|)(del\\s+inmueble\\s+|))(es\\s+de|de(?!es|l\\s+))).*?(por\\s+ciento|%)"
                                              , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (matches.Count == 1)
                        cadena = Regex.Match(pText, "(?<=(cuota|coeficiente)\\s+(en\\s+el\\s+(valor\\s+total\\s+|)((c|)ondomin[ií]o\\s+|)(y\\s+elementos\\s+y\\s+gastos\\s+comunes\\s+|)(del\\s+inmueble\\s+|))(es\\s+de|de(?!es|l\\s+))).*?(por\\s+ciento|%)"
                                             , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        cadena = DatoMultiple;
                }

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string cadena = "";
            try
            {
                // Accepts 'Sección 3', with the number after a single space, and failing that '3ª
                // Sección'; both give '3'. Only the first occurrence in the whole note is used.
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            //Identificador del Inmueble (IDUFIR):xxxxxx
            //Identificador Único Finca Registral

            string cadena = "";
            try
            {
                // The lookbehind accepts several labels: IDUFIR with optional dashes and spaces,
                // 'Identificador Único de Finca Registral' in singular or plural, or
                // 'Identificador Único [de la finca]' with an optional bracketed tag. After the
                // label come an optional colon, spaces, one line break and an opening parenthesis.
                // The value is a run of digits ending at whitespace, a line break, ')', '.' or
                // '-'. Example: 'IDUFIR: 123456.' gives '123456'.
                Match match = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.|\\-)"
                                          , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns a failed Match rather than null, and its Value is empty.
                // cadena then stays empty, so the caller's whole-text retry runs.
                if (match != null && match.Value.Length > 0)
                    cadena = match.Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string cadena = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive: 'Referencia catastral' or
                // 'Ref. cat.', with optional 'la', 'número'/'nº', colon, spaces, middle dots and
                // line breaks. The code is 14 to 50 digits, upper-case letters, '/' or '-', so a
                // lower-case letter ends it. Greedy matching backs off until the code is followed
                // by '.', ',', ';', a line break, a capitalised word, one to five numbers, middle
                // dots, ' y', or the end of the text. A 20-character code followed by a comma is
                // returned whole.
                Match match = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)"
                                                     + "(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))"
                                                     + "[0-9A-Z/-]{14,50}"
                                                     + "(?=\\.|\\,|\\;|\\n|"
                                                     + "\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|"
                                                     + "(\\s+\\d+){1,5}|"
                                                     + "(\\·){1,20}|"
                                                     + "\\s+y|$)"
                                                     , RegexOptions.Singleline);                                                
                
                    if (match != null && match.Value.Length > 0)
                        cadena = match.Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueTitularidades(string pText)
        {
            string cadena = "";
            try
            {
                // Case-sensitive: the section starts after a 'TITULARES:' line and ends before the
                // next 'CARGAS:' line.
                if (Regex.IsMatch(pText, "(?<=TITULARES\\:((|\\s+)\\n)).*?(?=CARGAS\\:((|\\s+)\\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=TITULARES\\:((|\\s+)\\n)).*?(?=CARGAS\\:((|\\s+)\\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return String.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string cadena = "";
            try
            {
                // Matches owner names in capitals: 5 to 100 upper-case letters, digits, spaces,
                // dots, commas, hyphens or line breaks. A name starts at the text start, a line
                // start or after ' y ', optionally after 'Los cónyuges'/'Los esposos' and
                // Don/Doña, which stay outside the match. It ends before a comma plus an ID label
                // such as NIF, DNI or CIF (dots allowed), or before ' y ', backing off to the last
                // such ending within the capitals. Example: 'Don NOMBRE APELLIDO, N.I.F. x' gives
                // 'NOMBRE APELLIDO'.
                if (Regex.IsMatch(pText, "(?<=(^|\\n|(\\s+|\\n)y(\\s+|\\n))(Los(\\s+|\\n)(c[oó]nyuges|esposos)(\\s+|\\n)|(?!Los(\\s+|\\n)(c[oó]nyuges|esposos)(\\s+|\\n)))([dD][oO][nN](\\s+|\\n)|[dD][oO][ñÑ][aA](\\s+|\\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\n]{5,100}(?=(\\,(\\s+|\\n)[CND](\\.|)[NI](\\.|)[IEF](\\.|)|(\\s+|\\n)y(\\s+|\\n)))"
                                       , RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=(^|\\n|(\\s+|\\n)y(\\s+|\\n))(Los(\\s+|\\n)(c[oó]nyuges|esposos)(\\s+|\\n)|(?!Los(\\s+|\\n)(c[oó]nyuges|esposos)(\\s+|\\n)))([dD][oO][nN](\\s+|\\n)|[dD][oO][ñÑ][aA](\\s+|\\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\n]{5,100}(?=(\\,(\\s+|\\n)[CND](\\.|)[NI](\\.|)[IEF](\\.|)|(\\s+|\\n)y(\\s+|\\n)))"
                                                            , RegexOptions.Compiled | RegexOptions.Singleline);
                    string titular;
                    foreach (Match match in matches)
                    {
                        // Line breaks inside a name become spaces. A trailing comma, left when the
                        // name ends before ' y ', is cut off.
                        titular = match.Value.Replace("\n", " ").Trim();
                        if (titular.EndsWith(","))
                            titular = titular.Substring(0, titular.LastIndexOf(","));
                        // Duplicates are caught by a substring test on the joined string. A name
                        // already contained in an earlier entry is therefore skipped, as well as
                        // an exact repeat.
                        if (!cadena.Contains(titular))
                            cadena = cadena + titular + "; ";
                    }                    
                }
                // Every entry was appended with '; ', so after trimming the string ends in ';',
                // which is cut: 'A; B; ' becomes 'A; B'.
                cadena = cadena.TrimEnd().TrimStart();
                if (cadena.EndsWith(";"))
                    cadena = cadena.Substring(0, cadena.LastIndexOf(";"));
                return cadena.TrimEnd();
            }
            catch (Exception e)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string cadena = "";
            try
            {
                // Four lead-ins are accepted: 'inscripción <ordinal> [, extendida] de/con fecha';
                // 'escritura otorgada el [día]'; 'documento/escritura formalizado/otorgada en
                // <place>, el [día]'; and ', por <title>, el [día]'. With IgnoreCase, the
                // capital-letter classes accept any letters. The date runs lazily to a comma, a
                // semicolon, a full stop not followed by digits, or ' subsanada', so numbers
                // written with dots stay whole.
                if (Regex.IsMatch(pText, "(?<=("
                                          + "inscripci[óo]n\\s+"                                                                                                                              // inscripción ABC fecha
                                              + "[0-9A-Zºª ]{1,}"
                                              + "(\\,\\s+extendida|)"
                                              + "\\s+(de|con)\\s+fecha"

                                          + "|"

                                          + "escritura\\s+otorgada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)))"                                                                                                         // escritura otorgada el/el día
                                          + "|"
                                          
                                          + "(documento|escritura)\\s+(formalizad[ao]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))"           // documento/escritura formalizada/otorgada en ABC, el día
                                          + "|"

                                          + "\\,\\s+por\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))"                                                                // , por ABC, el día
                                      + ")"
                                       + ".*?(?=\\,|\\;|\\.(?!\\d+)|\\s+subsanada)"
                                      , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // All occurrences are collected, so several dates in the block come back as
                    // one string.
                    MatchCollection matches = Regex.Matches(pText, "(?<=("
                                          + "inscripci[óo]n\\s+"                                                                                                                              // inscripción ABC fecha
                                              + "[0-9A-Zºª ]{1,}"
                                              + "(\\,\\s+extendida|)"
                                              + "\\s+(de|con)\\s+fecha"

                                          + "|"

                                          + "escritura\\s+otorgada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)))"                                                                                                         // escritura otorgada el/el día
                                          + "|"

                                          + "(documento|escritura)\\s+(formalizad[ao]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))"           // documento/escritura formalizada/otorgada en ABC, el día
                                          + "|"

                                          + "\\,\\s+por\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))"                                                                // , por ABC, el día
                                      + ")"
                                       + ".*?(?=\\,|\\;|\\.(?!\\d+)|\\s+subsanada)"
                                      , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string titular;
                    foreach (Match match in matches)
                    {
                        titular = match.Value.Replace("\n", " ").Trim();
                        // Entries are joined with ' , ', and a date already present with that
                        // separator is skipped.
                        if (!cadena.Contains(titular + " , "))
                            cadena = cadena + titular + " , ";
                    }
                }
                // Each entry ends with ' , ', so removing three characters drops the final
                // separator: 'A , B , ' becomes 'A , B'.
                if (cadena.IndexOf(" , ") != -1)
                    cadena = cadena.Substring(0, cadena.Length - " , ".Length);

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario que aparece en el texto.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Notario</returns>
        private string ObtenerNotario(string pText)
        {
            string cadena = "";
            try
            {
                // Captures the name after 'ante/por el/la notario/notaria' and an optional
                // Don/Doña/Dª, up to the next comma followed by whitespace or the end of the text.
                // Several notaries are joined with '; ', using the same substring duplicate check
                // and trailing-separator cut as the owner list.
                if (Regex.IsMatch(pText, "(?<=(ante|por)\\s+(el|la)(\\s+notari[oa]\\s+)(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\\,\\s+)|$)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=(ante|por)\\s+(el|la)(\\s+notari[oa]\\s+)(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\\,\\s+)|$)"
                                                            , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string notario;
                    foreach (Match match in matches)
                    {
                        notario = match.Value.Replace("\n", " ").Trim();
                        if (!cadena.Contains(notario))
                            cadena = cadena + notario + "; ";
                    }
                }

                cadena = cadena.TrimEnd().TrimStart();
                if (cadena.EndsWith(";"))
                    cadena = cadena.Substring(0, cadena.LastIndexOf(";"));

                return cadena;
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el título que aparece en el texto.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Título</returns>
        private string ObtenerTitulo(string pText)
        {
            string cadena = "";
            try
            {
                // The title is 5 to 50 letters, spaces, hyphens or apostrophes right after ', por
                // '. It must be followed by ', el [día]', ', por la inscripción', ' de ', or '. en
                // documento'/', en documento'. Example: '..., por COMPRAVENTA, el día ...' gives
                // 'COMPRAVENTA'. IgnoreCase lets lower-case words qualify too, and several titles
                // are joined with ' , ' like the dates.
                if (Regex.IsMatch(pText, "(?<=\\,\\s+por\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}(?=\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))|\\,\\s+por\\s+la\\s+inscripci[oó]n|\\s+de\\s+|(\\.|\\,)\\s+en\\s+documento)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=\\,\\s+por\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'\\´]{5,50}(?=\\,\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))|\\,\\s+por\\s+la\\s+inscripci[oó]n|\\s+de\\s+|(\\.|\\,)\\s+en\\s+documento)"
                                                            , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string titulo;
                    foreach (Match match in matches)
                    {
                        titulo = match.Value.Replace("\n", " ").Trim();
                        if (!cadena.Contains(titulo + " , "))
                            cadena = cadena + titulo + " , ";
                    }
                }
                if (cadena.IndexOf(" , ") != -1)
                    cadena = cadena.Substring(0, cadena.Length - " , ".Length);

                cadena = cadena.Replace("\n", " ").Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string cadena = "";
            try
            {
                // Takes the first run of 1 to 9 digits after 'Folio' and whitespace, in any case.
                // From 'Tomo 12, Libro 3, Folio 45', this gives '45'.
                if (Regex.IsMatch(pText, "(?<=Folio\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=Folio\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string cadena = "";
            try
            {
                // Same rule with 'Tomo'; the example above gives '12'.
                if (Regex.IsMatch(pText, "(?<=Tomo\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=Tomo\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string cadena = "";
            try
            {
                // Same rule with 'Libro'; the example above gives '3'.
                if (Regex.IsMatch(pText, "(?<=Libro\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=Libro\\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Obtiene el bloque de texto que debe contener todas las cargas
        /// </summary>
        /// <param name="pText">Texto a procesar</param>
        /// <returns>Bloque de cargas</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string cadena = "";
            try
            {
                // Case-sensitive bounds: the block starts after a 'CARGAS:' line. It ends before
                // the first line that, after optional spaces, reads 'MADRID, ' plus letters,
                // digits or spaces, or 'ADVERTENCIAS'. Without such a closing line nothing
                // matches, the block is empty and no charges are produced.
                if (Regex.IsMatch(pText, "(?<=CARGAS\\:((|\\s+)\\n)).*?(?=(\\n(|\\s+))(MADRID\\,\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇa-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,}|ADVERTENCIAS))", RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(?<=CARGAS\\:((|\\s+)\\n)).*?(?=(\\n(|\\s+))(MADRID\\,\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇa-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,}|ADVERTENCIAS))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Cada carga la mete en una entrada dentro de la colección devuelta.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Colección con el texto de cada carga.</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> list = new List<string>();
                // The upper-invariant comparison makes these checks case-insensitive. If the block
                // contains either inherited marker text or 'LIBRE DE CARGAS', the list is returned
                // empty and no charge is created.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Splits the block into one chunk per charge. A chunk starts at an opening
                    // word (Hipoteca, Afección, Anotación, Servidumbre, Derecho, Prohibición,
                    // Sujeta, Condición resolutoria and others) or at the very start of the block.
                    // It runs lazily until a line break, optionally followed by spaces or '- ',
                    // that precedes another opening word, or to the end. 'Hecha constar por sobre
                    // la finca...', 'A consecuencia de la entrega de capital:' and 'AMPLIADA Y
                    // MODIFICADA' end a chunk even mid-line. Matching is case-sensitive, hence the
                    // paired spellings.
                    MatchCollection matches = Regex.Matches(pText, "((^|\\n|\\n\\s+|\\n\\-\\s+)^"
                                                                 + "|Hipoteca(\\s+|\\n)|(La|([Pp]or\\s+traslado\\s+|)Una)\\s+(hipoteca|HIPOTECA)|"                                                                 
                                                                 + "Afecci[oó]n|Anotaci[oó]n\\n|Gravada|Expedida|" 
                                                                 +"Salvo|"
                                                                 + "De conformidad|No\\s+aportaci[oó]n|"
                                                                 + "HIPOTECA|Hipoteca|"
                                                                 + "SUBROGADA|(\\s+|)MODIFICAD[AO]|AMPLIADA|"
                                                                 + "Derecho|DERECHO|"
                                                                 + "Prohibici[oó]|"
                                                                 + "Servidumbre|SERVIDUMBRE|"
                                                                 + "Afecta|AFECTA|"
                                                                 + "Alegada\\s+exenci[oó]n|Novaci[oó]|"
                                                                 + "SUJETA|Sujeta|Pendiente|La\\s+finca\\s+matriz|Condici[oó]n\\s+resolutoria|Tiene|"
                                                                 + "La\\s+vivienda\\s+objeto|"
                                                                 + "[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\\s+afecciones|"
                                                                 + "Al\\s+margen\\s+de\\s+la|"
                                                                 + "Gravada\\s+con\\s+[A-Z]|"
                                                                 + "Hech[ao]\\s+constar\\s+por\\s+sobre\\s+la\\s+finca\\s+de\\s+[eé]ste\\s+n[úu]mero\\,|"
                                                                 + "A\\s+consecuencia\\s+de\\s+la\\s+entrega\\s+de\\s+capital\\:|"
                                                                 + "AMPLIADA\\s+Y\\s+MODIFICADA).*?(?=((\\n|\\n\\s+|\\n\\-\\s+)(Hipoteca(\\s+|\\n)|"
                                                                                + "Afecci[oó]n|"
                                                                                + "Anotaci[oó]n\\n|"
                                                                                + "Expedida|"
                                                                                + "Gravada|Salvo|"
                                                                                + "De conformidad|No\\s+aportaci[oó]n|"
                                                                                + "HIPOTECA|Hipoteca|"
                                                                                + "SUBROGADA|(\\s+|)MODIFICAD[AO]|AMPLIADA|"
                                                                                + "(La|([Pp]or\\s+traslado\\s+|)Una)\\s+(hipoteca|HIPOTECA)|"
                                                                                + "Derecho|DERECHO|"
                                                                                + "Prohibici[oó]|"
                                                                                + "Servidumbre|SERVIDUMBRE|"
                                                                                + "Afecta|AFECTA|"
                                                                                + "Alegada\\s+exenci[oó]n|Novaci[oó]|"
                                                                                + "Pendiente|"
                                                                                + "La\\s+finca\\s+matriz|"
                                                                                + "SUJETA|Sujeta|"
                                                                                + "Condici[oó]n\\s+resolutoria|"
                                                                                + "Tiene|"
                                                                                + "La\\s+vivienda\\s+objeto|"
                                                                                + "[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\\s+afecciones|"
                                                                                + "Al\\s+margen\\s+de\\s+la|"
                                                                                + "Gravada\\s+con\\s+[A-Z])|"
                                                                                + "Hech[ao]\\s+constar\\s+por\\s+sobre\\s+la\\s+finca\\s+de\\s+[eé]ste\\s+n[úu]mero\\,|"
                                                                                + "A\\s+consecuencia\\s+de\\s+la\\s+entrega\\s+de\\s+capital\\:|"
                                                                                + "AMPLIADA\\s+Y\\s+MODIFICADA|"
                                                                                + "$))"
                                                                 , RegexOptions.Compiled | RegexOptions.Singleline);
                    string carga;
                    // Consecutive chunks are separated only by the line break and the optional
                    // spaces or '- ' before the next opening word, which belong to neither chunk.
                    foreach (Match match in matches)
                    {
                        // Each chunk is trimmed, then a leading 'Por razón de la matriz
                        // <number>[:]' is removed. A leading 'Por traslado ' is also dropped when
                        // followed by 'Una hipoteca', 'Una afección' or 'Una servidumbre', so the
                        // chunk starts at the charge itself.
                        carga = match.Value.TrimStart().TrimEnd();
                        carga = Regex.Replace (carga,
                                               "^Por\\s+raz[óo]n\\s+de\\s+la\\s+matriz\\s+[0-9]{1,10}(\\s+|)(\\:|)",
                                               "",
                                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        carga = Regex.Replace(carga,
                                               "^[Pp]or\\s+traslado\\s+(?=Una\\s+(hipoteca|afecci[oó]n|servidumbre))",
                                               "",
                                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        // Chunks left empty after the prefix removal are dropped.
                        if( carga.Length>0) list.Add(carga.Trim());
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // A failure while splitting yields no charges instead of an exception.
                return new List<string>();
            }
        }

        /// <summary>
        /// Classifies by substring. The upper-cased text must contain 'HIPOTECA' followed by a
        /// space, full stop, comma or line break; or the lower-cased text must contain 'hipoteca
        /// constituída' or 'hipoteca:'; or the text must start, after leading whitespace, with
        /// AMPLIADA, MODIFICADO or MODIFICADA. Example: 'Hipoteca a favor de ...' is true, while
        /// 'régimen hipotecario' alone is false because 'HIPOTECA' is followed by 'R'. The checks
        /// only set the flag, so their order does not change the result.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;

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

            else if (pText.ToUpper().TrimStart().StartsWith("AMPLIADA"))
                esHipoteca = true;

            else if (pText.ToUpper().TrimStart().StartsWith("MODIFICADO"))
                esHipoteca = true;

            else if (pText.ToUpper().TrimStart().StartsWith("MODIFICADA"))
                esHipoteca = true;
            return esHipoteca;
        }
       
        private string ObtenerTituloCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Chunks starting with 'AMPLIADA Y MODIFICADA' or 'MODIFICADO/A' are titled
                // HIPOTECA directly. Otherwise the title is the leading run of capitals and spaces
                // that is followed by whitespace and a lower-case letter. Greedy matching backs
                // off, so 'HIPOTECA a favor ...' gives 'HIPOTECA'. All three tests are
                // case-sensitive.
                if (Regex.IsMatch(pText, "(^|^\\s+)AMPLIADA\\s+Y\\s+MODIFICADA", RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = "HIPOTECA";
                else if (Regex.IsMatch(pText, "(^|^\\s+)MODIFICAD[OA]", RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = "HIPOTECA";
                else if (Regex.IsMatch(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A result shorter than two characters counts as no title. 'A favor de ...' yields
                // 'A', and 'Una hipoteca ...' yields nothing because 'U' is followed directly by a
                // lower-case letter.
                if (cadena.Length < 2)
                {
                    // se hace de esta manera para q el títuul busacado siempre se busque en el mimso lugar de l lista aun q cambien el orden
                    // del príncipio... antes era x indexOf
                    cadena = this.DefinicionTitulos.Cast<string>()                        
                        .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                        .Select(titulo=>titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault gives null when no entry is contained, and that becomes an
                    // empty title.
                    if (cadena == null) cadena = String.Empty;
                }
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Título";
            }
        }
        
        /// <summary>
        /// Obtiene el notario de una carga
        /// </summary>
        /// <param name="pText">Texto a procesar</param>
        /// <returns>Notario de la carga</returns>       
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string cadena = "";
            try
            {
                // Two patterns, first hit wins. The first expects 'notario de <place>', then a
                // comma or space and an optional Don/Doña/Don/ña/D.; the second expects the name
                // right after 'notario'. The name runs to a comma, a full stop not followed by
                // digits, a semicolon, '-CONSTITUIDA', 'inscripción' or ' el día'. Example:
                // 'notario de Madrid, Don NOMBRE APELLIDO, el día ...' gives 'NOMBRE APELLIDO'.
                if (Regex.IsMatch(pText, "(?<=notario\\s+de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{5,50}(\\,\\s+|\\s+)(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=notario\\s+de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{5,50}(\\,\\s+|\\s+)(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=notario\\s+(\\,\\s+|)(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=notario\\s+(\\,\\s+|)(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Recibe el bloque de texto que contiene una carga e intenta extraer el capital de esta.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns>Capital de la carga.</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string cadena = "";
            try
            {
                // The amount comes after 'un préstamo de' or, failing that, 'responder de'. It
                // runs to the first 'por', 'de capital/principal', ', de' or semicolon. Example:
                // 'un préstamo de 100.000 euros de principal' gives '100.000 euros'.
                if (Regex.IsMatch(pText, "(?<=un\\s+pr[ée]stamo\\s+de).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=un\\s+pr[ée]stamo\\s+de).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=responder\\s+de).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=responder\\s+de).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                
                // When the amount contains 'PESETAS -' followed later by '-', only the text
                // between those dashes is kept: 'X PESETAS -Y EUROS-' gives 'Y EUROS'.
                if (Regex.IsMatch(cadena, "(?<=PESETAS \\-).*?(?=\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(cadena, "(?<=PESETAS \\-).*?(?=\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Four patterns in order, all RightToLeft, so each returns the occurrence nearest
                // the end of the charge. The first needs 'cantidad/reintegro [total] [adicional]
                // de/equivalente al' and an ending '[como máximo] de/para/por [las] costas y
                // gastos/costas/gastos'. The others take the amount after 'y [de] [el] [la suma
                // de]' and before 'de/para costas...' or 'que se fijan'. Example: '...; y de
                // 15.000 euros para costas y gastos' gives '15.000 euros'.
                if (Regex.IsMatch(pText,
                                  "(?<=(cantidad|reintegro)\\s+(total\\s+|)(adicional\\s+|)(de\\s+|equivalente\\s+al)).*?(?=(como\\s+m[aá]ximo\\s+|(?<!como\\s+m[aá]ximo\\s+))(de|para|por)(\\s+las|)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))"
                                  , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    cadena = Regex.Match(pText,
                                          "(?<=(cantidad|reintegro)\\s+(total\\s+|)(adicional\\s+|)(de\\s+|equivalente\\s+al)).*?(?=(como\\s+m[aá]ximo\\s+|(?<!como\\s+m[aá]ximo\\s+))(de|para|por)(\\s+las|)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))"
                                          , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText,
                                        "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(de\\s+dicho\\s+principal.*?|(!=<!de\\s+dicho\\s+principal))(\\,\\s+|(?<!\\,\\s+))(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                        , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    cadena = Regex.Match(pText,
                                          "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(de\\s+dicho\\s+principal.*?|(!=<!de\\s+dicho\\s+principal))(\\,\\s+|(?<!\\,\\s+))(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                          , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText,
                                       "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(\\,\\s+|(?<!\\,\\s+))(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                        , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    cadena = Regex.Match(pText,
                                          "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(\\,\\s+|(?<!\\,\\s+))(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                          , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText,
                                        "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    cadena = Regex.Match(pText,
                                          "(?<=(\\;|\\,|)(\\s+|)y\\s+(de\\s+|)(el\\s+|)(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=(de|para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos|\\s+que\\s+se\\s+fijan))"
                                          , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }

                // Applies the same PESETAS reduction as the capital. A comma before 'para costas'
                // stays in the capture under patterns whose ending allows no comma, and the
                // following lines remove it.
                if (Regex.IsMatch(cadena, "(?<=PESETAS \\-).*?(?=\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(cadena, "(?<=PESETAS \\-).*?(?=\\-)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                cadena = cadena.Trim();
                if (cadena.EndsWith(","))
                    cadena=  cadena.Remove(cadena.LastIndexOf(","));

                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string cadena = "";
            try
            {
                //a favor de la entidad "Caja de Ahorros Municipal de Burgos".
                //a favor del Banco Popular Español, S.A., que lo precisó
                //a favor del BANCO ESPAÑOL DE CRÉDITO
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|\\s+para\\s+)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|\\s+para\\s+)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|\\s+para\\s+)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|\\s+para\\s+)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Any quote still inside the name becomes a space, and the ends are trimmed.
                cadena = cadena.Replace('"', ' ');
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string cadena = "";
            try
            {
                // First pattern: 'escritura otorgada/autorizada por <anything> el [día]', then the
                // date up to a comma, semicolon, full stop not followed by digits, 'ante ' or
                // 'constituida'. Second pattern: 'escritura otorgada/autorizada en <place of 4 to
                // 50 letters>, el día/el/a', then the date up to the same marks, ' y ' or ' por '.
                if (Regex.IsMatch(pText, "(?<=escritura\\s+(otorgada|autorizada)\\s+por\\s+.*?\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=escritura\\s+(otorgada|autorizada)\\s+por\\s+.*?\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=escritura\\s+(otorgada|autorizada)\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,50}\\,\\s+(el\\s+d[ií]a|a\\s+|el\\s+(?!d[ií]a|a\\s+))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|\\s+y\\s+|\\s+por\\s+)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=escritura\\s+(otorgada|autorizada)\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,50}\\,\\s+(el\\s+d[ií]a|a\\s+|el\\s+(?!d[ií]a|a\\s+))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|\\s+y\\s+|\\s+por\\s+)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            //con fecha quince de octubre de dos mil trece, causó la inscripción 1ª de hipoteca.

            string cadena = "";
            try
            {
                // Primary form: 'inscripción ... de/con fecha', then the date up to a comma,
                // semicolon, full stop not followed by digits, or 'hasta'. The lookbehind's lazy
                // gap allows any text between 'inscripción' and 'fecha'. The second form, tried
                // only if the first fails, covers a date written before the inscription and also
                // accepts the spellings 'fcha' and 'incripción'.
                if (Regex.IsMatch(pText, "(?<=inscripci[óo]n.*?(de|con)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+)|hasta)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=inscripci[óo]n.*?(de|con)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+)|hasta)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=con\\s+f(e|)cha).*?(?=(\\,|)(\\s+caus[oó]|)\\s+la\\s+in(s|)cripci[oó]n)"
                                        , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=con\\s+f(e|)cha).*?(?=(\\,|)(\\s+caus[oó]|)\\s+la\\s+in(s|)cripci[oó]n)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Six deadline phrasings in order, first hit wins: 'finaliza/finalizará el [día]',
                // 'el último el día', 'no podrá exceder [, en ningún caso,] del/el día',
                // 'vencimiento/vencerá [será|definitivamente] el [día]', 'hasta el día', and
                // 'plazo hasta el [día]'. Each date runs to a comma or a full stop not followed by
                // digits, and some also stop at a semicolon or 'para'. Because 'hasta el día' is
                // checked earlier, the last form only adds 'plazo hasta el' without 'día'.
                if (Regex.IsMatch(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // acabará, como máximo, en el último el día en que se cumplan ochenta y cuatro meses desde la firma de esta escritura(a)
                else if (Regex.IsMatch(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }//había fijado un plazo de duración máximo de 120 meses, sin que en ningún caso pudiera exceder del día dieciseis de Junio de dos mil veintitrés
                else if (Regex.IsMatch(pText, "(?<=no\\s+podr[aá]\\s+exceder(\\,\\s+en\\s+ning[uú]n\\s+caso\\,|)\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=no\\s+podr[aá]\\s+exceder(\\,\\s+en\\s+ning[uú]n\\s+caso\\,|)\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=venc(imiento|er[aá])\\s+(ser[aá]\\s+|definitivamente\\s+|)(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=venc(imiento|er[aá])\\s+(ser[aá]\\s+|definitivamente\\s+|)(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=hasta\\s+el\\s+d[ií]a).*?(?=\\,|\\.(?!\\d+)|para)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=hasta\\s+el\\s+d[ií]a).*?(?=\\,|\\.(?!\\d+)|para)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // plazo hasta el día dieciocho de noviembre de dos mil dieciocho
                else if (Regex.IsMatch(pText, "(?<=plazo\\s+hasta\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+)|para)"
                                       , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, "(?<=plazo\\s+hasta\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+)|para)"
                                                , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return cadena.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string cadena = "";
                // RightToLeft makes every pattern return the last occurrence in the charge. The
                // value is a digit run, or a single word character not followed by a letter
                // (IgnoreCase widens [a-z] to all letters). Example: '... inscripción 1ª ... causó
                // la inscripción 3ª' gives '3'. 'inscripción de' matches nothing, because 'd' is
                // followed by a letter. The 'inscripción/anotación', 'anotación' and
                // 'inscripción:' forms are tried only when the plain form fails.
                if (Regex.IsMatch(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    cadena = Regex.Match(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    cadena = Regex.Match(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    cadena = Regex.Match(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    cadena = Regex.Match(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                return cadena;
            }
            catch (Exception e)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string cadena = "";
            try
            {
                // A case-sensitive literal check comes first. A note stating 'NO hay documentos
                // pendientes de despacho' gets that fixed sentence, with a full stop added.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1) {
                    cadena = "NO hay documentos pendientes de despacho.";
               }
                else if (Regex.IsMatch(pText, "(?<=CARGAS\\:((|\\s+)\\n).*?(\\n(|\\s+))(MADRID\\,\\s+.*?)\\n).*?(?=ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                  cadena = Regex.Match(pText, "(?<=CARGAS\\:((|\\s+)\\n).*?(\\n(|\\s+))(MADRID\\,\\s+.*?)\\n).*?(?=ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                
                // If neither the literal sentence nor any text between the MADRID line closing the
                // charges and ADVERTENCIAS was found, the inherited DatoNoHallado marker is stored
                // instead of an empty string.
                if (cadena.Length == 0) cadena = DatoNoHallado;
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
