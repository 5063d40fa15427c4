/*
 * Turns the plain text of a land-registry simple note into structured fields on a NotaSimple.
 * Procesar first removes page-footer text, then fills the pending diary entries, the property
 * data, the ownership block and the charges, in that order. Each extraction step finds its section
 * between underscore-rule headings and applies regular expressions to it. Most helpers try several
 * patterns in turn and keep the first one that yields text, then flatten line breaks and trim.
 * Most helpers also catch exceptions and return a fixed Spanish error string, so failures reach
 * callers as field values rather than exceptions.
 */
using System.Text.RegularExpressions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Registry-specific parser built on the helpers and constants inherited from
    /// UtilesProcesarNotas. It declares no fields, so each Procesar call works only on the note
    /// passed in.
    /// </summary>
    public class IJAntequera : UtilesProcesarNotas
    {
        /// <summary>
        /// Modifies pNota in place and fills Titularidad before charges are parsed, because
        /// ExtraerCargas is handed pNota.Titularidad.Notario. Reordering those two calls would
        /// leave Titularidad unset when the charges step reads it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar el texto de "http://www.registradores.org P."
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]gina \d+", "");
            //Eliminar el texto de "pág."
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            //Asientos pendientes de despacho
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extraer los Datos de la Finca
            ExtraerDatosFinca(pNota);


            //Extraer el Bloque de Titularidad y extraer sus datos
            ExtraerTitularidades(pNota);

            //Cortar el Bloque de Cargas y parsear sus datos
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The same instance that came in is returned, now carrying the extracted fields.
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS banners.
        /// Titulares, Fecha, Notario, Folio, Tomo and Libro read the raw block, because their
        /// patterns rely on line starts and newlines. Titulo reads the flattened copy.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When the banners are not found this is an empty string, so every field below comes
            // back empty or falls back to the full text.
            string lBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // A flattened copy is kept for display and for the title lookup, while the raw block,
            // newlines intact, is still used below.
            pNota.Titularidad.Bloque = lBloqueTitularidad.Replace("\n", " ").Replace("\r", "");
            // ObtenerTitulares anchors names at line starts, so it needs the unflattened block.
            pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(lBloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(lBloqueTitularidad);
            // Titulo uses the flattened block so that a phrase wrapped across two lines still
            // matches as one run of text.
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            // Folio, Tomo and Libro are three numbers that follow a holder's ID on the same line.
            // When the block gives nothing, the whole note is searched instead. The check covers
            // both an empty result and the inherited DatoNoHallado marker.
            pNota.Titularidad.Folio = ObtenerFolio(lBloqueTitularidad);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same fallback as Folio: if the ownership block gives no tomo, the full note text is
            // searched.
            pNota.Titularidad.Tomo = ObtenerTomo(lBloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // Same fallback for the libro number.
            pNota.Titularidad.Libro = ObtenerLibro(lBloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Creates DatosFinca from the description block. Superficie and Coeficiente are read only
        /// from the description, NFinca and Seccion only from the full text, and Direccion, Idufir
        /// and ReferenciaCatastral from the description with a fallback to the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // ObtenerDescripcionFinca already turns line breaks into spaces and trims the result.
            string lDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = lDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // The area comes only from the description, so a surface mentioned elsewhere in the
            // note is not considered.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the fallback. The error string from the helper's catch
            // is not empty, so it is kept as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number sits in the header line "FINCA DE ... Nº:", which is outside the
            // description block, so the full text is searched.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // Both the IDUFIR and the cadastral reference fall back to the whole note when the
            // description does not contain them.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Splits the CARGAS block into entries and builds one Cargas object per entry. Each
        /// entry's heading line is removed to form Descripcion, and most later fields are read from
        /// that flattened description.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the Obtener helpers, this method rethrows, so a failure here propagates out
            // of Procesar.
            try
            {
                // A fresh list replaces any previous Cargas, so processing the same note twice
                // does not accumulate entries.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // This list is empty when the block is missing or declares the finca free of
                // charges. In that case no Cargas are added and the loop does nothing.
                List<string> lBloqueSeparado = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCarga;
                foreach (var lCargaString in lBloqueSeparado)
                {
                    lCarga = new Cargas();
                    // The title comes from the raw entry, whose first line is the dash heading,
                    // before that heading is stripped below.
                    lCarga.Titulo = ObtenerTituloCarga(lCargaString);

                    // The pattern matches an optional dash and a heading at the start of the
                    // entry, then runs lazily up to a newline that does not begin a new "WORD.-"
                    // line, or to the point right after ".-". Without Multiline, ^ means the start
                    // of the entry, so only the leading heading is removed. For example, "-
                    // HIPOTECA\nA FAVOR DE: X" leaves "A FAVOR DE: X".
                    if (System.Text.RegularExpressions.Regex.IsMatch(lCargaString, @"(^)(\s+|)(\-|(?!\-))(\s+|)(?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\) ]{1,}.*?(?=\n(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}\.\-)|(?<=\.\-))",
                                    System.Text.RegularExpressions.RegexOptions.Singleline))
                    {
                        // The same pattern is used in Replace so that exactly the text IsMatch
                        // confirmed is cut off before trimming.
                        lCarga.Descripcion = System.Text.RegularExpressions.Regex.Replace(lCargaString, @"(^)(\s+|)(\-|(?!\-))(\s+|)(?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\) ]{1,}.*?(?=\n(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}\.\-)|(?<=\.\-))",
                                        "", System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                        // Newlines become spaces and carriage returns are dropped, so the field
                        // extractors that read Descripcion see a single line.
                        lCarga.Descripcion = lCarga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        lCarga.Descripcion = lCargaString.Replace("\n", " ").Replace("\r", "");
                    // Capital and Costas are read from the raw entry because their patterns stop
                    // at a newline, which the flattened description no longer has.
                    lCarga.Capital = ObtenerCapitalCarga(lCargaString);
                    lCarga.Costas = ObtenerCostasCarga(lCargaString);
                    // Entity, mortgage flag and dates use the flattened description. Their newline
                    // terminators therefore never fire, and the other stop words or the end of
                    // text bound them.
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    // The notary comes from the raw entry, so a name split by a line break can
                    // still be caught by the label pattern.
                    lCarga.Notario = ObtenerNotarioCarga(lCargaString, pNotarioTitular);
                    // The three dates and the inscription number are each found independently. One
                    // missing value leaves only that field empty.
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);
                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);

                    // Entries are appended in the order in which SepararBloqueCargas returned
                    // them.
                    pNota.Cargas.Add(lCarga);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A thin wrapper that passes only the note's text to the block extractor.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the text between the "DESCRIPCIÓN DE LA FINCA" banner and the "TITULARIDADES"
        /// banner, with line breaks as spaces. It returns "" when the banners are missing, or the
        /// error string on an exception. Whatever is returned becomes the input of the later
        /// property extractors.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lBloque = "";
            try
            {
                // The lookbehind needs 10–40 underscores, the heading, 10–40 underscores and a
                // newline. The body is matched lazily up to the next underscore rule that carries
                // TITULARIDADES, so only the first such section is taken.
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // A failed Match has an empty Value, so the length test is what separates a hit
                // from a miss.
                if (lMatch != null && lMatch.Value.Length > 0)
                    lBloque = lMatch.Value;
                //Se eliminan los saltos de línea.
                lBloque = lBloque.Replace("\n", " ");
                //Se eliminan los caracteres del retorno de carro.
                lBloque = lBloque.Replace("\r", " ");

                return lBloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries three patterns in order and keeps the first non-empty one: a "Localización:" or
        /// "Dirección:" label, then the text after "término municipal de", then a "calle reseñada
        /// como" phrase.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lDireccion = "";
            try
            {
                // Takes the text after the label up to a newline or space followed by Ref., Nº
                // ORDEN, Superficie, Cuota or "Con una". For example, "Dirección: CALLE MAYOR 5
                // Superficie: 90" yields "CALLE MAYOR 5".
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+))",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                // Only a non-empty first hit is kept. Otherwise the narrative forms below are
                // tried.
                if (lMatch != null && lMatch.Value.Length > 0)
                    lDireccion = lMatch.Value;
                else
                {
                    // Accepts "término de" or "término municipal de", each optionally followed by
                    // "la". The text ends at a period not followed by an uppercase letter or
                    // space, at a semicolon, at a comma plus a descriptive verb such as
                    // "destinado" or "compuesto", or at "de longitud" / "con acceso".
                    lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=((?i)t[eé]rmino\s+(municipal\s+|(?!municipal\s+))de\s+(la\s+|(?!la\s+)))).*?(?=\.(?![A-Z ]{1})|\;|\,\s+((?i)(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|formando|con\s+acceso|tiene))|((?i)de\s+longitud|(Con|Tiene)\s+(acceso|una\s+superf)))",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    if (lMatch != null && lMatch.Value.Length > 0)
                        lDireccion = lMatch.Value;
                    else
                    {
                        // This pattern starts with a lookahead rather than a lookbehind, so "calle
                        // reseñada como" stays inside the returned address.
                        lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?=calle\s+reseñada\s+como).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|formando|con\s+acceso)|de\s+longitud)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (lMatch != null && lMatch.Value.Length > 0)
                            lDireccion = lMatch.Value;
                    }
                }
                //Se eliminan los saltos de línea.
                lDireccion = lDireccion.Replace("\n", " ");
                //Se eliminan los caracteres del retorno de carro.
                lDireccion = lDireccion.Replace("\r", "");

                // Trimming both ends leaves the address without the spaces left by the newline
                // replacement.
                return lDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries five area patterns from most to least specific. At each level one hit is returned
        /// as is, several hits give the inherited DatoMultiple marker, and no hit moves on to the
        /// next pattern. The value is then cleaned by cutting through "es de " and by preferring a
        /// numeric form that follows a dash.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lSuperficieConstruida = "";

            try
            {
                // In this first pattern "total" is mandatory, so it matches only "superficie total
                // construida (es) de …" ending in cuadrados, decímetros, m2 or m², followed by a
                // comma, semicolon, period, dash or "distrib".
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                    @"(?<=superf[ií]cie(\s+total)\s+constru[ií]da\s+(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|distrib)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                // A single hit is taken directly. Two or more mean the note lists several areas,
                // and DatoMultiple is returned instead of choosing one.
                if (lMatch != null && lMatch.Count > 0)
                {
                    if (lMatch.Count == 1)
                        lSuperficieConstruida = lMatch[0].Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else
                {
                    // This level accepts "construida" with or without a preceding "superficie
                    // (total)", an optional "total", and optional uppercase words before "(es)
                    // de". It still needs the same units and terminators.
                    lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                        @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    if (lMatch != null && lMatch.Count > 0)
                    {
                        if (lMatch.Count == 1)
                            lSuperficieConstruida = lMatch[0].Value;
                        else
                            lSuperficieConstruida = DatoMultiple;
                    }
                    else
                    {
                        // This level takes any "superficie [total] [aproximada] [es] de" followed
                        // by a value with a unit.
                        lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                            @"(?<=superf[ií]cie(\s+total|)(\s+aproximada|)\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\.|\;|\-)",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                        if (lMatch != null && lMatch.Count > 0)
                        {
                            if (lMatch.Count == 1)
                                lSuperficieConstruida = lMatch[0].Value;
                            else
                                lSuperficieConstruida = DatoMultiple;
                        }
                        else
                        {
                            // This level handles "superficie de solar", also accepts áreas as a
                            // unit, and limits the value to letters, digits, spaces and
                            // punctuation. RightToLeft makes the engine scan from the end of the
                            // text.
                            lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                                @"(?<=superf[ií]cie\s+de\s+solar\s+(es\s+de\s+|de\s+(?!es)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,' ]{1,}(cuadrados|dec[ií]?(metros)|m2|m²|[aá]reas))(?=\;|\.|\-|\,(?!\d+)|distrib|refer|sit[oa]|Ref)",
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);

                            if (lMatch != null && lMatch.Count > 0)
                            {
                                if (lMatch.Count == 1)
                                    lSuperficieConstruida = lMatch[0].Value;
                                else
                                    lSuperficieConstruida = DatoMultiple;
                            }
                            else
                            {
                                // This level reads the usable area ("superficie útil"). It ends at
                                // "cuadrados" only when punctuation follows or no m2/m² form
                                // appears later; otherwise the match runs to the m2 or m² form.
                                // The options leave the value's letter class case-sensitive.
                                lMatch = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\, ]{2,}((?i)cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", System.Text.RegularExpressions.RegexOptions.Singleline);
                                if (lMatch != null && lMatch.Count > 0)
                                {
                                    if (lMatch.Count == 1)
                                        lSuperficieConstruida = lMatch[0].Value;
                                    else
                                        lSuperficieConstruida = DatoMultiple;
                                }
                                else
                                {
                                    // This is the broadest fallback: "superficie de" followed by
                                    // up to 100 letters, digits and punctuation ending in any
                                    // listed unit, including milímetros, metros and áreas.
                                    lMatch = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2|m²|[aá]reas))", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);
                                    if (lMatch != null && lMatch.Count > 0)
                                    {
                                        if (lMatch.Count == 1)
                                            lSuperficieConstruida = lMatch[0].Value;
                                        else
                                            lSuperficieConstruida = DatoMultiple;
                                    }
                                }
                            }
                        }
                    }
                }

                // Drops everything up to and including "es de" when a looser pattern kept it. For
                // example, "UTIL es de 85 m2" becomes " 85 m2" here and "85 m2" after the final
                // trim.
                if (lSuperficieConstruida.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    lSuperficieConstruida = lSuperficieConstruida.Substring((lSuperficieConstruida.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length));
                // When a numeric form follows a dash, only that part is kept. For example,
                // "SETENTA METROS CUADRADOS -70 M2" becomes "70 M2". A DatoMultiple value has no
                // such dash form and passes through unchanged.
                System.Text.RegularExpressions.Match lMatchSuperficie = System.Text.RegularExpressions.Regex.Match(lSuperficieConstruida, @"(?<=\-)[0-9,.M2² ]{1,}(?=\n|[A-Z]|\-|\,|\;|\.|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (lMatchSuperficie != null && lMatchSuperficie.Value.Length > 0)
                    lSuperficieConstruida = lMatchSuperficie.Value;
                //Se eliminan los saltos de línea.
                lSuperficieConstruida = lSuperficieConstruida.Replace("\n", " ");
                //Se eliminan los caracteres del retorno de carro.
                lSuperficieConstruida = lSuperficieConstruida.Replace("\r", "");

                return lSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads the finca number from the "FINCA DE … Nº:" header and returns "" when the header
        /// is absent.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lNumFinca = "";
            try
            {
                // Takes 1–9 digits or dots, an optional "/" with more digits, and one optional
                // letter. The number must end before a period not followed by a digit, a newline,
                // or "IDUFIR". For example, "FINCA DE X Nº: 12.345/B\n" yields "12.345/B".
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lNumFinca = lMatch.Value;

                //Se eliminan los saltos de línea.
                lNumFinca = lNumFinca.Replace("\n", " ");
                //Se eliminan los caracteres del retorno de carro.
                lNumFinca = lNumFinca.Replace("\r", "");

                return lNumFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Reads the ownership share. A strict "CUOTA:" / "COEFICIENTE:" label with a number comes
        /// first, then a looser right-to-left pattern. As in the area lookup, several hits give
        /// DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lCoeficiente = "";
            try
            {
                // The number must be digits, commas, dots or apostrophes followed by %, "por
                // ciento", "por 100" or "centésima(s)", then a comma, semicolon, ".-" or a period
                // not followed by a digit. For example, "CUOTA: 2,35%." yields "2,35%".
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                    @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:(\s+|))[0-9',.]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                if (lMatch != null && lMatch.Count > 0)
                {
                    if (lMatch.Count == 1)
                        lCoeficiente = lMatch[0].Value;
                    else
                        lCoeficiente = DatoMultiple;
                }
                else
                {
                    // The fallback allows "de participación" and free text ending in "de" or "del"
                    // (but not "de otra") between the label and the value. RightToLeft scanning
                    // starts from the end of the text.
                    lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|\:|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);

                    if (lMatch != null && lMatch.Count > 0)
                    {
                        if (lMatch.Count == 1)
                            lCoeficiente = lMatch[0].Value;
                        else
                            lCoeficiente = DatoMultiple;
                    }
                }
                //Se eliminan los saltos de línea.
                lCoeficiente = lCoeficiente.Replace("\n", " ");
                //Se eliminan los caracteres del retorno de carro.
                lCoeficiente = lCoeficiente.Replace("\r", "");

                return lCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the section digits from "Sección 2" or, failing that, from "2ª Sección". Both
        /// forms give "2", and "" is returned when neither appears.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lSeccion = "";
            try
            {
                // The "Sección N" form is checked first, so when both forms appear the ordinal one
                // is ignored.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).Value;

                return lSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Reads the IDUFIR digits after any of several label forms and returns "" when none is
        /// found.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lIdufir = "";
            try
            {
                // Accepts "IDUFIR" with optional dashes, "Identificador Único de Finca(s)
                // Registral(es)", or "Identificador Único [de la finca] [(Floti)]". These may be
                // followed by an optional colon, a newline and an opening parenthesis. The digits
                // must end at whitespace, a newline, ")" or ".". For example, "IDUFIR: 123."
                // yields "123".
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lIdufir = lMatch.Value;

                return lIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Reads the cadastral reference after its label. The label may be split over lines and may
        /// carry "número" or "nº". The value itself is 14–50 characters.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lReferenciaCatastral = "";
            try
            {
                // Only the label group is case-insensitive, so the value must be uppercase letters
                // and digits. It ends at punctuation, a newline, a capitalised word, trailing
                // numbers, or the end of the text.
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",
                    System.Text.RegularExpressions.RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lReferenciaCatastral = lMatch.Value;

                return lReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the ownership section between the TITULARIDADES banner and the CARGAS banner, or
        /// "" when those banners are missing or the match throws.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lBloqueTitularidades = "";
            try
            {
                // Lazy matching stops at the first CARGAS banner, so anything after it is excluded
                // from the ownership block.
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lBloqueTitularidades = lMatch.Value;

                return lBloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extracts holder names in two stages. A broad pattern finds candidate lines: a name of
        /// 5–100 uppercase characters followed by an ID, a run of numbers, or a line beginning
        /// "digits,". Narrower patterns then cut each candidate down to just the name. Names are
        /// de-duplicated case-insensitively and joined with "; ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lTitulares = "";
            try
            {
                // Each alternative describes what may follow the name. It can be an ID with digits
                // and a letter, such as 12345678A or A1234567, a newline that starts with
                // "digits,", or four numbers ending a line.
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)",
                    System.Text.RegularExpressions.RegexOptions.Singleline);

                if (lMatch != null && lMatch.Count > 0)
                {
                    System.Text.RegularExpressions.Match lMatch2;
                    string lValue;
                    // Each candidate is tried against up to three narrower patterns in turn, and
                    // only the first that yields text contributes a name.
                    foreach (System.Text.RegularExpressions.Match m in lMatch)
                    {
                        // This first narrowing keeps the name when it is followed by an ID.
                        lMatch2 = System.Text.RegularExpressions.Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (lMatch2 != null && lMatch2.Value.Length > 0)
                        {
                            lValue = lMatch2.Value.Replace("\n", " ").Trim();
                            if (lValue.EndsWith(","))
                                lValue = lValue.Substring(0, lValue.LastIndexOf(","));
                            // The duplicate test uses Contains, so a name that appears inside one
                            // already collected is skipped. For example, "TITULAR UNO" is not
                            // added after "TITULAR UNO DOS".
                            if (!lTitulares.ToUpper().Contains(lValue.ToUpper().Trim()))
                                lTitulares = lTitulares + lValue.Trim() + "; ";
                        }
                        else
                        {
                            // This second narrowing keeps the name when it is followed by four or
                            // five whitespace-separated numbers.
                            lMatch2 = System.Text.RegularExpressions.Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", System.Text.RegularExpressions.RegexOptions.Singleline);
                            if (lMatch2 != null && lMatch2.Value.Length > 0)
                            {
                                lValue = lMatch2.Value.Replace("\n", " ").Trim();
                                if (lValue.EndsWith(","))
                                    lValue = lValue.Substring(0, lValue.LastIndexOf(","));
                                if (!lTitulares.ToUpper().Contains(lValue.ToUpper().Trim()))
                                    lTitulares = lTitulares + lValue.Trim() + "; ";
                            }
                            else
                            {
                                // This third narrowing keeps the name when it is followed by
                                // dotted numbers, or by a newline that begins with "digits,".
                                lMatch2 = System.Text.RegularExpressions.Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))",
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                                if (lMatch2 != null && lMatch2.Value.Length > 0)
                                {
                                    lValue = lMatch2.Value.Replace("\n", " ").Trim();
                                    if (lValue.EndsWith(","))
                                        lValue = lValue.Substring(0, lValue.LastIndexOf(","));
                                    if (!lTitulares.ToUpper().Contains(lValue.ToUpper().Trim()))
                                        lTitulares = lTitulares + lValue.Trim() + "; ";
                                }
                            }
                        }
                    }
                }

                // Removes the final separator, so "A; B; " becomes "A; B".
                lTitulares = lTitulares.TrimEnd().TrimStart();
                if (lTitulares.EndsWith(";"))
                    lTitulares = lTitulares.Substring(0, lTitulares.LastIndexOf(";"));
                return lTitulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every "Fecha:" value in the ownership block, removes duplicates with a
        /// case-insensitive Contains test, and joins them with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lFecha = "";
            try
            {
                // Each value runs lazily up to a comma, semicolon, period not followed by a digit,
                // "otorgado", "por", " en ", "ante" or a newline.
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=Fecha(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match m in lMatch)
                {
                    // A value that is contained in the text collected so far is skipped, which
                    // also drops an empty value once anything is present.
                    if (!lFecha.ToUpper().Contains(m.Value.ToUpper().Trim()))
                        lFecha = lFecha + m.Value.Trim() + " , ";
                }

                // Removes only the trailing " , ", so "A , B , " becomes "A , B". When nothing was
                // collected the string stays "".
                if (lFecha.IndexOf(" , ") != -1)
                    lFecha = lFecha.Substring(0, lFecha.Length - " , ".Length);

                return lFecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects the authorising notary names from "AUTORIZANTE:" labels, removes duplicates
        /// with a case-insensitive Contains test, and joins them with "; ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lNotario = "";
            try
            {
                // "Don", "Doña" or "Dª" is part of the lookbehind, so the courtesy title is left
                // out of the name. The name ends at the first comma, period or semicolon.
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=AUTORIZANTE(\s+|):(\s+|(?!\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=[,.;])",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                foreach (System.Text.RegularExpressions.Match m in lMatch)
                {
                    if (!lNotario.ToUpper().Contains(m.Value.ToUpper().Trim()))
                        lNotario = lNotario + m.Value.Trim() + "; ";
                }

                lNotario = lNotario.TrimEnd().TrimStart();
                if (lNotario.EndsWith(";"))
                    lNotario = lNotario.Substring(0, lNotario.LastIndexOf(";"));
                return lNotario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects the acquisition titles that follow "por título de" or "Adquirida por", joined
        /// with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lTitulo = "";
            try
            {
                // A title ends before "en virtud", a period not followed by "DE HIPOTECA", "con
                // car…", "Formalizada", "Consitu" or " para ".
                System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(pText,
                    @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|Formalizada|Consitu|\s+para\s+)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                string lValor;
                foreach (System.Text.RegularExpressions.Match m in lMatch)
                {
                    lValor = m.Value.Replace("\n", " ").Trim();
                    // The duplicate test looks for the value plus the separator. A value that
                    // matches the end of an earlier entry is therefore treated as already present;
                    // for example, "VENTA" is skipped after "COMPRAVENTA".
                    if (!lTitulo.ToUpper().Contains(lValor.ToUpper() + " , "))
                        lTitulo = lTitulo + lValor + " , ";
                }

                if (lTitulo.IndexOf(" , ") != -1)
                    lTitulo = lTitulo.Substring(0, lTitulo.Length - " , ".Length);

                lTitulo = lTitulo.Replace("\n", " ").Replace("\r", "");

                return lTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the third number after a holder's name and ID on a line, or "" when there is
        /// none. For "TITULAR UNO 12345678A 1520 340 87" the folio is "87".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lFolio = "";
            try
            {
                // The lookbehind requires a line start, the uppercase name, the ID and two numbers
                // before the captured digits.
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch.Value != null && lMatch.Value.Length > 0)
                    lFolio = lMatch.Value;

                return lFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Returns the first of the three numbers after the name and ID; for the same line the tomo
        /// is "1520". The leading whitespace matched before the digits is removed by the trim
        /// below.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string lTomo = "";
            try
            {
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch.Value != null && lMatch.Value.Length > 0)
                    lTomo = lMatch.Value;

                return lTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Returns the middle number, "340" in the same example, which must be followed by one more
        /// number.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string lLibro = "";
            try
            {
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch.Value != null && lMatch.Value.Length > 0)
                    lLibro = lMatch.Value;

                return lLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges section after "CARGAS" followed by 10–70 underscores and a newline.
        /// It ends at the next underscore rule or at "DOCUMENTOS RELATIVOS A LA FINCA PRESENTADOS",
        /// and is "" on a miss.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lBloqueCargas = "";
            try
            {
                // Unlike the other section patterns, the underscores are required only after the
                // heading here, not before it.
                Match lMatch = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)|DOCUMENTOS\s+RELATIVOS\s+A\s+LA\s+FINCA\s+PRESENTADOS)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lBloqueCargas = lMatch.Value;

                return lBloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per entry. It returns an empty list when the
        /// block declares the finca free of charges, or when anything throws.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> sepBloque = new List<string>();
                // "CARGA ARRASTRADA" or "CARGA REAL" written directly against uppercase text at a
                // line start becomes its own dash heading. For example, "CARGA REALHIPOTECA"
                // becomes "-CARGA REAL:\nHIPOTECA". Only the second replacement ignores case.
                string lTextReplaceK1 = System.Text.RegularExpressions.Regex.Replace(pText, @"(?<=(^|\n))CARGA\s+ARRASTRADA(?=[A-Z]{2,})", "-CARGA ARRASTRADA:\n", System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                lTextReplaceK1 = System.Text.RegularExpressions.Regex.Replace(lTextReplaceK1, @"(?<=(^|\n))CARGA\s+REAL(?=[A-Z]{2,})", "-CARGA REAL:\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).Trim();

                // The free-of-charges test compares upper-invariant text against the two inherited
                // phrases and "LIBRE DE CARGAS". Any one of them being present leaves the list
                // empty.
                if (lTextReplaceK1.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && lTextReplaceK1.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && lTextReplaceK1.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // An entry starts either at the very beginning of the text or at a line such
                    // as "-HEADING:", and runs lazily up to a line of ten or more dashes or the
                    // end. Any text before the first dash heading therefore becomes an entry as
                    // well.
                    System.Text.RegularExpressions.MatchCollection lMatch = System.Text.RegularExpressions.Regex.Matches(lTextReplaceK1, @"(^|(^|\n)(\s+|)(\-)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.\(\): ]{1,}\n).*?(?=\n\-{10,}|$)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    string lValor;
                    foreach (System.Text.RegularExpressions.Match m in lMatch)
                    {
                        lValor = m.Value.TrimStart().TrimEnd();
                        // Empty matches, such as a zero-length hit at the start, are dropped.
                        if (lValor.Length > 0)
                            sepBloque.Add(lValor.Trim());
                    }
                }

                return sepBloque;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Reports whether the description mentions a mortgage. "HIPOTECA" must be followed by a
        /// space, period, comma, colon or newline, or the text must contain "hipoteca constituída".
        /// "HIPOTECARIO", or "HIPOTECA" as the very last word with nothing after it, gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lResultado = false;
            // The checks are upper-cased or lower-cased substring searches, so the case of the
            // source text does not matter.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lResultado = true;

            return lResultado;
        }

        /// <summary>
        /// Returns the entry's title: the leading letters after an optional dash, ending before
        /// ".", ":", "(" or a newline. For example, "-HIPOTECA:\n…" gives "HIPOTECA".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lTituloCarga = "";
            try
            {
                // With IgnoreCase the title may be in any case.
                Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=^(\s+|)(\-|(?!\-))(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\.|\:|\(|\n)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lTituloCarga = lMatch.Value;
                else
                {
                    // The fallback takes the first item of the inherited DefinicionTitulos that
                    // appears anywhere in the entry, upper-cased, so the order of that collection
                    // decides ties.
                    string lTituloCargaEnt = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                                                              .Select(titulo => titulo.ToUpper())
                                                              .FirstOrDefault();
                    lTituloCarga = lTituloCargaEnt;
                }

                // FirstOrDefault gives null when no title is listed, and the null is turned into
                // an empty string before trimming.
                if (lTituloCarga == null)
                    lTituloCarga = string.Empty;

                return lTituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }

        }

        /// <summary>
        /// Finds the notary of a charge with three patterns in turn: an "AUTORIZANTE:" or
        /// "AUTORIDAD:" label, the phrase "ante/por su/el/la notario de &lt;place&gt;", and a bare
        /// "Notario" followed by a name.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lNotarioCarga = "";
            try
            {
                // The name ends at punctuation or at the next label word: FECHA, INSC…, ANOT… or
                // PROCED….
                System.Text.RegularExpressions.Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(AUTORIZANTE|AUTORIDAD)(\s+|):(\s+|(?!\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=[,.;]|FECHA|INSC|ANOT|PROCED)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lNotarioCarga = lMatch.Value;
                else
                {
                    // Courtesy titles such as "Don", "Doña", "D." or "Don/ña" sit in the
                    // lookbehind and are left out of the result. The name ends at a comma, two
                    // capitals plus a period, a dash, "CONSTITUIDA", "inscripción", "el día",
                    // "sustituto" or "el <number>".
                    lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|[A-Z]{2}\.(?!(\d+))|\;|\-(\s+|)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lNotarioCarga = lMatch.Value;
                    else
                    {
                        // Here only the label is case-insensitive, so the name itself must be 2–50
                        // uppercase letters, spaces, dashes or apostrophes.
                        lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(?i)Notario\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(?=((?i)\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|nº|$))",
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (lMatch != null && lMatch.Value.Length > 0)
                            lNotarioCarga = lMatch.Value;
                    }
                }

                return lNotarioCarga.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }

        /// <summary>
        /// Returns the amount after "Principal:", for example "Principal: 100.000,00 Euros\n" gives
        /// "100.000,00 Euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lCapitalCarga = "";
            try
            {
                // The lazy match stops at the first newline or right after "Euros", so the
                // currency word is kept in the value.
                Match lMatch = Regex.Match(pText, @"(?<=Principal(\s+|)\:).*?(?=\n|(?<=Euros))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lCapitalCarga = lMatch.Value;

                return lCapitalCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }

        }

        /// <summary>
        /// Returns the amount after labels such as "Costas/Gastos:", "Intereses y Costas:" or
        /// "Costas y Gastos:", with a trailing comma removed.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string lCostasCarga = "";
            try
            {
                // Like the capital pattern, it stops at a newline or just after "Euros".
                Match lMatch = Regex.Match(pText, @"(?<=(Costas|Intereses)(\s+|)(/|y)(\s+|)(Gastos|Costas)(\s+|)\:).*?(?=\n|(?<=Euros))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lCostasCarga = lMatch.Value;


                lCostasCarga = lCostasCarga.Trim();
                // A value ending in a comma, such as "500,00 Euros,", loses that comma.
                if (lCostasCarga.EndsWith(","))
                    lCostasCarga = lCostasCarga.Remove(lCostasCarga.LastIndexOf(","));

                return lCostasCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }

        }

        /// <summary>
        /// Returns the beneficiary after "A FAVOR DE:" and ends at a comma, semicolon, newline,
        /// "PARTICIPACIÓN", "PRINCIPAL", "CLASE PROCED", a dash or the end of the text.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lBancoCarga = "";
            try
            {
                // Because the description passed in is flattened, in practice the newline stop
                // never applies and the other terminators bound the name.
                Match lMatch = Regex.Match(pText, @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|\-|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lBancoCarga = lMatch.Value;

                //Se eliminan las comillas dobles. Resuelve el error:
                //"An error occurred while executing the enumeration, Data too long for column 'Entidad'"
                lBancoCarga = lBancoCarga.Replace('"', ' ');

                return lBancoCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }

        }

        /// <summary>
        /// Finds the deed date with three patterns in turn: a "PROTOCOLO:" or "PROCEDIMIENTO:"
        /// label followed by "DE FECHA:", then "formalizada/otorgada/autorizada en &lt;place&gt;,
        /// el (día)", then "desde el (día)".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lFechaEscrituraCarga = "";
            try
            {
                // Only the label is case-insensitive. The date ends at a newline or at the next
                // run of two uppercase letters, which marks the following label.
                Match lMatch = Regex.Match(pText, @"(?<=((?i)(PROTOCOLO|PROCEDIMIENTO)(\s+|)\:.*?DE\s+FECHA)(\s+|)\:).*?(?=\n|[A-Z]{2,})",
                    RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lFechaEscrituraCarga = lMatch.Value;
                else
                {
                    // The date follows the place and "el" or "el día", and ends at punctuation or
                    // at participles such as "ante", "inscrito" or "otorgado".
                    lMatch = Regex.Match(pText, @"(?<=(formalizad[oa]|otorgad[oa]|autorizad[oa])(\,|)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,|)(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lFechaEscrituraCarga = lMatch.Value;
                    else
                    {
                        // "desde el día de hoy" and "de ayer" are excluded by the negative
                        // lookahead.
                        lMatch = Regex.Match(pText, @"(?<=desde\s+(el\s+d[ií]a|el\s+(?!d[ií]a))(?!\s+de\s+(hoy|ayer))).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|\;)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (lMatch != null && lMatch.Value.Length > 0)
                            lFechaEscrituraCarga = lMatch.Value;
                    }
                }

                return lFechaEscrituraCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }

        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lFechaInscripcionCarga = "";
            try
            {
                //LA IZQUIERDA SE ENCUENTRA LA FECHA DE INSCRIPCIÓN, SI NO ESTÁ A LA DERECHA SE ENCUENTRA LA FECHA DE INSCRIPCIÓN
                Match lMatch = Regex.Match(pText, @"(?<=((?i)FOLIO)(\s+|)\:(\s+)[0-9.]{1,6}(\s+|)FECHA(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|[A-Z]{2,})",
                   RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lFechaInscripcionCarga = lMatch.Value;
                else
                {
                    // The generic "FECHA:" pattern runs after the FOLIO form. "FECHA DE ALTA …"
                    // does not fit it because a colon must follow "FECHA" directly, so the third
                    // pattern can still be reached.
                    lMatch = Regex.Match(pText, @"(?<=((?i)FECHA)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|[A-Z]{2,})",
                       RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lFechaInscripcionCarga = lMatch.Value;
                    else
                    {
                        // The third pattern reads the date of the encumbrance entry, which can
                        // also end at NOTA, TOMO, LIBRO or FOLIO.
                        lMatch = Regex.Match(pText, @"(?<=((?i)FECHA\s+DE\s+ALTA\s+DE\s+LA\s+AFECCION)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|NOTA|TOMO|LIBRO|FOLIO|$|[A-Z]{2,})",
                           RegexOptions.Singleline);
                        if (lMatch != null && lMatch.Value.Length > 0)
                            lFechaInscripcionCarga = lMatch.Value;
                    }
                }

                return lFechaInscripcionCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }

        }

        /// <summary>
        /// Returns the expiry date after "VENCIMIENTO:" or, failing that, after "FECHA DE CADUCIDAD
        /// DE LA AFECCION:". It is "" when neither label is present.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lFechaVencimientoCarga = "";
            try
            {
                // The value ends at a newline, a period not followed by a digit, a comma,
                // semicolon, the end, or two uppercase letters.
                Match lMatch = Regex.Match(pText, @"(?<=((?i)VENCIMIENTO)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|$|[A-Z]{2,})",
                    RegexOptions.Singleline);

                if (lMatch != null && lMatch.Value.Length > 0)
                    lFechaVencimientoCarga = lMatch.Value;
                else
                {
                    // The fallback can also end at NOTA, TOMO, LIBRO or FOLIO.
                    lMatch = Regex.Match(pText, @"(?<=((?i)FECHA\s+DE\s+CADUCIDAD\s+DE\s+LA\s+AFECCION)(\s+|)\:).*?(?=\n|\.(?!\d+)|\,|\;|NOTA|TOMO|LIBRO|FOLIO|$|[A-Z]{2,})",
                       RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lFechaVencimientoCarga = lMatch.Value;
                }

                return lFechaVencimientoCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription or annotation number: 1–5 digits or a single letter, optionally
        /// followed by "ª".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lNumInscripcion = "";
                // With RightToLeft the rightmost mention wins, so for "inscripción 2ª …
                // inscripción 5ª" the result is "5".
                Match lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lNumInscripcion = lMatch.Value;
                else
                {
                    // The fallback reads the number after "MARGEN:" and scans left to right.
                    lMatch = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=MARGEN\:(\s+|))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                       System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lNumInscripcion = lMatch.Value;
                }
                return lNumInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the pending-entries text, a fixed sentence when the note says there are none, or
        /// the inherited DatoNoHallado marker when nothing is found.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lBloque = "";
            try
            {
                // This is a case-sensitive literal search, so other capitalisations fall through
                // to the regular expression.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lBloque = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Takes the text after the "al cierre del Libro Diario … de la presente nota:"
                    // sentence. It stops at 50–100 underscores, at 10–50 dashes followed by
                    // ADVERTENCIA, or at a line starting with AVISO.
                    Match lMatch = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=((_){50,100}|(\-){10,50}(\s+|)ADVERTENCIA|\n(\s+|)AVISO))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0)
                        lBloque = lMatch.Value;
                }

                // An empty result is turned into DatoNoHallado, so this field is never returned
                // empty.
                if (lBloque.Length == 0)
                    lBloque = DatoNoHallado;

                return lBloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
