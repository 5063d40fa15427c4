/*
 * Turns the plain text of a registry note, held in a NotaSimple, into structured fields. It cuts
 * the text into sections with regular expressions and runs one pattern-based extractor per field.
 * Procesar drives the run on a single object: it strips the page footer from TextoCompleto, then
 * fills pending entries, property data, ownership and charges in that order, and the charge step
 * reads the notary set by the ownership step. Most extractors test a pattern with IsMatch and take
 * the first match, leaving an empty string when nothing matches; a few collect every match and
 * join them. Failures mostly become a Spanish error message stored as the field value, while the
 * block finders return empty. Section headings must be followed directly by a bare \n, so the text
 * is expected to use \n line ends.
 */
using Generic.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own; every result is written into the NotaSimple handed to
    /// Procesar.
    /// </summary>
    public class IJBerga : Shared.Utiles.UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same NotaSimple. The footer goes first so footer text between
        /// pages cannot leak into the description, ownership or charge blocks. ExtraerTitularidades
        /// must run before ExtraerCargas, because ExtraerCargas reads pNota.Titularidad.Notario and
        /// Titularidad is assigned in ExtraerTitularidades.
        /// </summary>
        public Shared.Utiles.NotaSimple Procesar(Shared.Utiles.NotaSimple pNota)
        {
            // Eliminamos la dirección de la pié de página
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            // The stored value is the SinAsientosPendientes marker, the text of the
            // pending-entries block, or DatoNoHallado when neither is found.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            
            return pNota;
        }

        /// <summary>
        /// Dirección, Coeficiente and Superficie are searched only inside the description, so an
        /// empty description leaves them empty even when the rest of the text holds that data.
        /// NFinca is always read from the full text, and Sección is set to an empty string.
        /// </summary>
        private void ExtraerDatosFinca(Shared.Utiles.NotaSimple pNota)
        {
            // A new DatosFinca replaces any earlier one, so running Procesar again on the same
            // note rebuilds these fields from scratch.
            pNota.DatosFinca = new Shared.Utiles.DatosFinca();
            
            // Descripción Finca
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Direccion de la finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            
            // Finca Numero
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // Coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            // SuperficieConstruida
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            // Sección
            pNota.DatosFinca.Seccion = string.Empty;

            // Idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The fallback to the full text happens only for an empty result; the error message
            // from the catch is non-empty and is kept as the value.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same rule as the Idufir: the full text is searched only when the description gave an
            // empty string.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            
        }

        /// <summary>
        /// Titulares, Fecha, Notario and Titulo read the raw block because their patterns stop at a
        /// line break. Folio, Tomo and Libro read the flattened Bloque, where \s+ in their patterns
        /// still spans the joined lines.
        /// </summary>
        private void ExtraerTitularidades(Shared.Utiles.NotaSimple pNota)
        {
            // When no ownership block is found this is empty, so the per-owner fields come out
            // empty, while Folio, Tomo and Libro fall back to the full text.
            string pBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Shared.Utiles.Titularidad();
            // Bloque is the one-line form: \n becomes a space and \r is dropped, so a \r\n line
            // end yields exactly one space.
            pNota.Titularidad.Bloque = pBloqueTitularidades.Replace("\n", " ").Replace("\r", "").TrimStart().TrimEnd();
            pNota.Titularidad.Titulares = ObtenerTitulares(pBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pBloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(pBloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(pBloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // Falls back to the whole text when the block gives an empty string or the
            // DatoNoHallado marker. The "Error" string returned by the catch does not trigger the
            // fallback.
            if (pNota.Titularidad.Folio == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Each of the three patterns needs the whole "Tomo N Libro N Folio N" sequence, so
            // either all three are found in the block or all three fall back. In both cases they
            // come from the same first complete triple.
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds one Cargas entry per segment of the charge block, extracting every field from
        /// that segment alone. An empty or missing block gives an empty list.
        /// </summary>
        private void ExtraerCargas(Shared.Utiles.NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Shared.Utiles.Cargas>();
                // Stored already trimmed; SepararBloqueCargas works on this exact text.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                var CargasSeparadas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Shared.Utiles.Cargas carga;
                foreach (string strCarga in CargasSeparadas)
                {
                    carga = new Shared.Utiles.Cargas();
                    carga.Capital = ObtenerCapitalCarga(strCarga);
                    carga.Costas = ObtenerCostasCarga(strCarga);
                    carga.Entidad = ObtenerBancoCarga(strCarga);
                    carga.Hipoteca = CargaEsHipoteca(strCarga);
                    carga.Titulo = ObtenerTituloCarga(strCarga);
                    // pNotarioTitular carries the owner's notary that ExtraerTitularidades filled
                    // in just before.
                    carga.Notario = ObtenerNotarioCarga(strCarga, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(strCarga);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(strCarga);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(strCarga);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(strCarga);
                    // Each \n and each \r becomes a space, so a \r\n line end turns into two
                    // spaces in the description.
                    carga.Descripcion = strCarga.Replace("\n", " ").Replace("\r", " ");
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the loop is thrown again to Procesar's caller, leaving
                // pNota.Cargas holding the entries added so far.
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(Shared.Utiles.NotaSimple pNota)
        {
            // A thin wrapper so Procesar can work on the whole note object.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Funciones parciales para cada campo Nota Simple, excepto cargas

        /// <summary>
        /// Returns the text between the DESCRIPCIÓN (or DESCRIPCION) heading line and the TITULARES
        /// ACTUALES heading line, flattened to one line. Both headings must end in a bare \n; with
        /// \r\n endings nothing matches and the description is empty, which also empties the
        /// address, coefficient and area.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Singleline lets the lazy .*? cross line breaks, and laziness makes the first
                // TITULARES ACTUALES heading after the description end the block.
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI[OÓ]N\n).*?(?=TITULARES ACTUALES\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=DESCRIPCI[OÓ]N\n).*?(?=TITULARES ACTUALES\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                DatoObtenido = DatoObtenido.Replace("\n", " ");
                DatoObtenido = DatoObtenido.Replace("\r", " ");
                DatoObtenido = DatoObtenido.TrimEnd().TrimStart();
                return DatoObtenido;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        // Dirección de la finca
        private string ObtenerDireccionFinca(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // The Valencian "SITUAT AL" / "SITUAT A" form is tried first and matched
                // case-sensitively; the address runs up to the first lowercase ASCII letter, so it
                // must be written in capitals. The A(?!L) branch keeps "SITUAT AL" from being read
                // as "SITUAT A" plus an address starting with "L". Example: "SITUAT AL CARRER
                // MAJOR, 5, amb" captures " CARRER MAJOR, 5, ". TrimEnd leaves a trailing comma,
                // which is cut, and the final trim gives "CARRER MAJOR, 5".
                if (Regex.IsMatch(pText, @"(?<=SITUAT (AL|A(?!L))).*?(?=[a-z])", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(?<=SITUAT (AL|A(?!L))).*?(?=[a-z])", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    DatoObtenido = DatoObtenido.TrimEnd();
                    // Each check strips one trailing mark, in the order comma, period, semicolon.
                    // So "X;," becomes "X", but "X,;" keeps "X,".
                    if (DatoObtenido.EndsWith(","))
                        DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.LastIndexOf(","));
                    if (DatoObtenido.EndsWith("."))
                        DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.LastIndexOf("."));
                    if (DatoObtenido.EndsWith(";"))
                        DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.LastIndexOf(";"));
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(uad|)(a|o) (en (el|la|))).*?n[uú]mero.*?(?=\,|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The Spanish patterns are tried in a fixed order, and the first one that
                    // matches anywhere wins, even if a later one would match earlier in the text.
                    // This one needs "situada/situado/sita/sito en" plus an optional "el"/"la",
                    // then the word "número", and ends at the next comma, semicolon or period.
                    DatoObtenido = Regex.Match(pText, @"(?<=sit(uad|)(a|o) (en (el|la|))).*?n[uú]mero.*?(?=\,|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(uad|)(a|o) (en (el|la|))).*?(?= y|compuest[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Used when no "número" follows; the address runs up to " y" or up to
                    // "compuesto"/"compuesta".
                    DatoObtenido = Regex.Match(pText, @"(?<=sit(uad|)(a|o) (en (el|la|))).*?(?= y|compuest[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.|\, de superf)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Only the short "sita/sito en" forms; the address ends at a semicolon, a
                    // period or ", de superf".
                    DatoObtenido = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.|\, de superf)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if ((Regex.IsMatch(pText, @"(?<=señalada con el )n[uú]mero.*?(?=\.|\;|\, de superf)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // The result keeps the word "número", because it lies outside the lookbehind.
                    DatoObtenido = Regex.Match(pText, @"(?<=señalada con el )n[uú]mero.*?(?=\.|\;|\, de superf)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(pis|planta|situa(t|da)).*?n[uú]mero.*?(?=\,|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // These two patterns have no lookbehind, so the result starts with the matched
                    // keyword such as "planta" or "situada". This one needs "número"; the next one
                    // ends at ", amb" instead.
                    DatoObtenido = Regex.Match(pText, @"(pis|planta|situa(t|da)).*?n[uú]mero.*?(?=\,|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|situa(t|da)).*?(?=\, amb)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(piso|planta|situa(t|da)).*?(?=\, amb)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last resort; "el" or "la" after "en" is required here.
                    DatoObtenido = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // With no pattern matching, the address is an empty string.
                return DatoObtenido.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Reads the area from the description. Three wordings are tried from most to least
        /// specific: "superficie total construida de:", then "superficie útil de" or plain
        /// "superficie de", then "de superficie". Each capture ends at the first unit word listed
        /// in the pattern, such as "cuadrados", "quadrats", "m2" or "m²".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // T is the text with newlines turned into spaces, and every test runs on T, so a
                // line break inside the total-built-area phrase does not stop the match.
                string T = pText.Replace("\n", " ");
                if (Regex.IsMatch(T, @"(?<=superf[ií]cie total constru[iíï]da de\:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // When the chosen pattern matches more than once, the area is ambiguous, so
                    // DatoMultiple is stored instead of picking one. Later, less specific patterns
                    // are not tried in that case.
                    if (Regex.Matches(T, @"(?<=superf[ií]cie total constru[iíï]da de\:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        DatoObtenido = Regex.Match(T, @"(?<=superf[ií]cie total constru[iíï]da de\:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        DatoObtenido = UtilesProcesarNotas.DatoMultiple;
                }
                else if (Regex.IsMatch(T, @"(?<=superf[ií]cie ([uú]til |(?![úu]til))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Example: "superficie útil de 80,50 metros cuadrados" captures " 80,50 metros
                    // cuadrados", because the lazy .*? stops at the first unit word. The trim on
                    // return gives "80,50 metros cuadrados".
                    if (Regex.Matches(T, @"(?<=superf[ií]cie ([uú]til |(?![úu]til))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        DatoObtenido = Regex.Match(T, @"(?<=superf[ií]cie ([uú]til |(?![úu]til))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        DatoObtenido = UtilesProcesarNotas.DatoMultiple;
                }
                else if (Regex.IsMatch(T, @"(?<=de superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The generic "de superficie" wording is tried only when neither labeled form
                    // appears anywhere in the description.
                    if (Regex.Matches(T, @"(?<=de superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        DatoObtenido = Regex.Match(T, @"(?<=de superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        DatoObtenido = UtilesProcesarNotas.DatoMultiple;
                }
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        // Numero de finca
        private string ObtenerNumeroFinca(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // "Finca" must start a line, may have whitespace before its colon, and needs at
                // least one whitespace after it; only the digits are taken. Example: "\nFinca :
                // 1234 de ..." gives "1234". Without a colon, or with "Finca:" at the very start
                // of the text, the result is empty.
                if (Regex.IsMatch(pText, @"(?<=\nFinca(\s+\:\s+|\:\s+))\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=\nFinca(\s+\:\s+|\:\s+))\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        // Coeficiente
        private string ObtenerCoeficienteFinca(string pText)
        {
            string DatoObtenido = "";
            // The wordings are tried in order: Valencian "COEFICIENT: ... de X%." (the percent
            // mark must be followed by a period); Castilian "Cuotas de participación...:
            // General:"; any "Cuota" followed by ":" or " es de"; then the Catalan "valor
            // privatiu..." phrase. Each capture ends right after "%", "ciento" or "per cent".
            // Example: "Cuota: 2,50 %" starts the third capture after the colon, giving " 2,50 %",
            // which trims to "2,50 %".
            try
            {
                // Valencià
                if (Regex.IsMatch(pText, @"(?<=COEFICIENT\:.*? de ).*?(?<=(\%|ciento|per cent)(?=\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=COEFICIENT\:.*? de ).*?(?<=(\%|ciento|per cent)(?=\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Castellano
                else if (Regex.IsMatch(pText, @"(?<=Cuotas de participaci[oó]n(\.){0,5}\:(\s+|)General\:).*?(?<=\%|ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Cuotas de participaci[oó]n(\.){0,5}\:(\s+|)General\:).*?(?<=\%|ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Cuota(\:|(?!(\:| es de))| es de)).*?(?<=\%|ciento|per cent)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Cuota(\:|(?!(\:| es de))| es de)).*?(?<=\%|ciento|per cent)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=valor privatiu en relaci[oó] al total de l'immoble(\, de|\, d\'|(?!\, (d\'|de))\,| )).*?(?<=\%|per cent)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=valor privatiu en relaci[oó] al total de l'immoble(\, de|\, d\'|(?!\, (d\'|de))\,| )).*?(?<=\%|per cent)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Any colon left inside the capture is dropped before the trim.
                DatoObtenido = DatoObtenido.Replace(":", "");
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        // Seccion
        private string ObtenerSeccion(string pText)
        {
            string DatoObtenido = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        // Idufir
        private string ObtenerIdufir(string pDatosFinca)
        {
            string DatoObtenido = "";
            try
            {
                // Accepts several labels, matched in any case: "IDUFIR" with optional dashes and
                // spaces around it, "Identificador Único de Finca(s) Registral(es)", or
                // "Identificador Único de la finca" with an optional "(Floti)" suffix. After the
                // label it allows an optional colon, spaces and one line break, and captures only
                // the digits, which must be followed by whitespace. Example: "IDUFIR:
                // 12345678901234 " gives "12345678901234". Digits at the very end of the text are
                // not taken.
                Match Resultado = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (Resultado != null && Resultado.Value.Length > 0)
                    DatoObtenido = Resultado.Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        // Referencia catastral
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string DatoObtenido = "";
            try
            {
                // The label part carries its own (?i), so "Referencia catastral", "Ref. cat." or
                // "Referència cadastral" match in any case. Each may add "la", "número" or "nº", a
                // colon, middle dots or line breaks. The code itself is case-sensitive: 14 to 50
                // digits, capital letters, "/" or "-". The greedy run shortens until a stop holds:
                // punctuation, a line break, a capitalized word, up to five numbers, middle dots,
                // " y", or the end of the text.
                Match Resultado = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (Resultado != null && Resultado.Value.Length > 0)
                    DatoObtenido = Resultado.Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        // Bloque titularidades
        private string ObtenerBloqueTitularidades(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Takes the text after the TITULARES ACTUALES heading line up to the first "Libre
                // de Cargas", or up to a "Cargas" heading alone on its line with or without a
                // colon. The lazy match makes the earliest such marker end the block.
                if (Regex.IsMatch(pText, @"(?<=TITULARES ACTUALES\n).*?(?=(Libre de Cargas|Cargas(\n|\:\n)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(?<=TITULARES ACTUALES\n).*?(?=(Libre de Cargas|Cargas(\n|\:\n)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Removes any further occurrence of the heading inside the block, so it does
                    // not reach the owner fields or Bloque.
                    DatoObtenido = Regex.Replace(DatoObtenido, @"TITULARES ACTUALES", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns empty rather than an error message; ExtraerTitularidades then falls back
                // to the full text for Folio, Tomo and Libro.
                return string.Empty;
            }
        }

        // Titulares individuales
        private string ObtenerTitulares(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Each owner line is "Nombre", optional whitespace, 10 to 18 dots and a colon.
                // Every such line in the block is taken up to its line break.
                if (Regex.IsMatch(pText, @"(?<=Nombre(\s+|)(\.){10,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listResultMatch = Regex.Matches(pText, @"(?<=Nombre(\s+|)(\.){10,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string strTitular;
                    foreach (Match match in listResultMatch)
                    {
                        strTitular = match.Value.Replace("\n", " ").Trim();
                        // This removes the words "Don" or "Doña" from the name; word boundaries
                        // keep the letters inside longer words untouched.
                        strTitular = Regex.Replace(strTitular, @"\b(Don|Doña)\b", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        // A trailing comma after the name is cut.
                        if (strTitular.EndsWith(","))
                        {
                            strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                            strTitular = strTitular.Trim();
                        }
                        // Duplicates are skipped with a substring test on the joined text, so a
                        // name contained in one already added is skipped too.
                        if (!DatoObtenido.Contains(strTitular))
                            DatoObtenido += strTitular + "; ";
                    }
                }
                DatoObtenido = DatoObtenido.TrimEnd().TrimStart();
                // Example: "Nombre............: Don A B," and "Nombre............: Doña C D" give
                // "A B" and "C D". These build "A B; C D; ", which trims to "A B; C D;", and
                // cutting at the last ";" leaves "A B; C D".
                if (DatoObtenido.EndsWith(";"))
                    DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.LastIndexOf(";"));
                return DatoObtenido;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        // Fecha del titulo
        private string ObtenerFecha(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // "Fecha del título" needs 2 to 18 dots and a colon. Each distinct value is
                // appended followed by " , ".
                if (Regex.IsMatch(pText, @"(?<=Fecha del t[ií]tulo(\s+|)(\.){2,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listResultMatch = Regex.Matches(pText, @"(?<=Fecha del t[ií]tulo(\s+|)(\.){2,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in listResultMatch)
                    {
                        if (!DatoObtenido.Contains(match.Value))
                            DatoObtenido += match.Value + " , ";
                    }
                }
                // Every append ends with " , ", so once a separator is present the last three
                // characters are that separator. Example: values X and Y give "X , Y , " and then
                // "X , Y".
                if (DatoObtenido.IndexOf(" , ") != -1)
                    DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.Length - " , ".Length);
                DatoObtenido = DatoObtenido.Replace("\n", " ");
                DatoObtenido = DatoObtenido.Replace("\r", " ");
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        // Notario
        private string ObtenerNotario(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // "Autoridad" must start a line, possibly after indentation, followed by 2 to 18
                // dots and a colon. Distinct values are joined with "; ", and the final ";" is cut
                // after trimming, as with the owner names. The result is later passed to every
                // charge.
                if (Regex.IsMatch(pText, @"(?<=(\n|\n\s+)Autoridad(\s+|)(\.){2,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listResultMatch = Regex.Matches(pText, @"(?<=(\n|\n\s+)Autoridad(\s+|)(\.){2,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in listResultMatch)
                    {
                        if (!DatoObtenido.Contains(match.Value))
                            DatoObtenido += match.Value + "; ";
                    }
                }
                DatoObtenido = DatoObtenido.TrimEnd().TrimStart();
                if (DatoObtenido.EndsWith(";"))
                    DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.LastIndexOf(";"));
                return DatoObtenido;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        // Titulo
        private string ObtenerTitulo(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Labeled titles need "Título" with 10 to 18 dots and a colon; without such a line
                // the block is scanned for known title words instead.
                if (Regex.IsMatch(pText, @"(?<=T[ií]tulo(\s+|)(\.){10,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listResultMatch = Regex.Matches(pText, @"(?<=T[ií]tulo(\s+|)(\.){10,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in listResultMatch)
                    {
                        var titulo = match.Value.Replace("\n", " ").Trim();
                        // Comprobamos si ya existe el valor, si no es así lo añadimos a la lista
                        if (!DatoObtenido.Contains(titulo + " , "))
                            DatoObtenido += titulo + " , ";
                    }
                }
                else
                {
                    // Every entry of DefinicionTitulos along its first dimension is searched in
                    // turn, and each one found is added once, in upper case, in the array's order.
                    for (int i = 0; i <= (DefinicionTitulos.GetUpperBound(0)); i++)
                    {
                        int pos = 0;
                        // The loop moves pos past each occurrence until none is left; the Contains
                        // check keeps the entry from being added again.
                        while (pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                            pos = pos + DefinicionTitulos[i].Length;
                            if (!DatoObtenido.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                DatoObtenido += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Same separator trimming as the dates: a final " , " is always present when any
                // title was added.
                if (DatoObtenido.IndexOf(" , ") != -1)
                    DatoObtenido = DatoObtenido.Substring(0, DatoObtenido.Length - " , ".Length);
                // \r\n is replaced first so a \r\n line end becomes one space, instead of a stray
                // \r that the later \n replacement would leave behind.
                DatoObtenido = DatoObtenido.Replace("\r\n", " ");
                return DatoObtenido.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        // Folio
        private string ObtenerFolio(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // The folio is read only from a full "Tomo N Libro N Folio N" sequence, with any
                // whitespace between the parts. "Tomo 1234 Libro 56 Folio 78" gives "78"; a folio
                // mentioned on its own is not taken.
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+\d+\s+Libro\s+\d+\s+Folio\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Tomo\s+\d+\s+Libro\s+\d+\s+Folio\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This non-empty "Error" value does not trigger the full-text fallback in
                // ExtraerTitularidades.
                return "Error";
            }
        }

        // Tomo
        private string ObtenerTomo(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // From the same example sequence this gives "1234".
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+)\d+(?=\s+Libro\s+\d+\s+Folio\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Tomo\s+)\d+(?=\s+Libro\s+\d+\s+Folio\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        // Libro
        private string ObtenerLibro(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // From the same example sequence this gives "56".
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+\d+\s+Libro\s+)\d+(?=\s+Folio\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Tomo\s+\d+\s+Libro\s+)\d+(?=\s+Folio\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        private string ObtenerBloqueCargas(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // "Cargas" must stand alone on its line, optionally with a colon. The block runs
                // to the first "SIN ASIENTOS PENDIENTES" or "ASIENTOS PENDIENTES" heading line, or
                // to the line starting "Es nota informativa". A note with neither heading nor
                // ending gives an empty block, and so no charges.
                if (Regex.IsMatch(pText, @"(?<=\nCargas(\n|\:\n)).*?(?=((SIN ASIENTOS|ASIENTOS) PENDIENTES\n|\nEs nota informativa))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=\nCargas(\n|\:\n)).*?(?=((SIN ASIENTOS|ASIENTOS) PENDIENTES\n|\nEs nota informativa))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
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
                var ListResult = new List<string>();
                // Eliminar los "títulos" de cargas intermedios del bloque de cargas
                //  De cara a evitar el problema de partirse las cargas cuando existen dichos títulos intermedios que no 
                //  pertenecen al cuerpo de la carga
                pText = Regex.Replace(pText, @"Hipoteca(\n)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Each heading is removed together with its own \n, so the line after it starts
                // right after the previous line break and can still open a segment.
                pText = Regex.Replace(pText, @"PROPIAS DE ESTA FINCA\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pText = Regex.Replace(pText, @"CARGAS DE PROCEDENCIA:\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // A segment starts at the beginning of the block or at one of the listed keywords.
                // It runs lazily until a line break, optionally followed by whitespace, that
                // precedes a keyword, or until the end of the block. Without Multiline, ^ only
                // matches at the start of the text, so the first alternative opens only the first
                // segment. Since case is ignored, any line beginning with a listed word starts a
                // new segment, while a keyword in mid-line does not. Example: "Hipoteca a favor de
                // X...\nAfección fiscal..." gives two segments.
                MatchCollection listResult = Regex.Matches(pText, @"((^|\n|\n\s+)^|Hipoteca(\s+|\n)|La hipoteca|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Salvo|De conformidad|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|Prohibici[oó]|Servidumbre|Afecta|Novaci[oó]|Pendiente|La finca matriz).*?(?=((\n|\n\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Salvo|De conformidad|SUBROGADA|MODIFICADA|AMPLIADA|La hipoteca|Derecho|Prohibici[oó]|Servidumbre|Afecta|Novaci[oó]|Pendiente|La finca matriz)|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strResult;
                foreach (Match match in listResult)
                {
                    // Segments that trim to nothing, such as the empty match on an empty block,
                    // are dropped.
                    strResult = match.Value.TrimStart().TrimEnd();
                    if (strResult.Length > 0)
                        ListResult.Add(strResult.Trim());
                }
                return ListResult;
            }
            catch (Exception)
            {
                // On failure an empty list is returned, so no charges are built.
                return new List<string>();
            }
        }

        // Indica si una carga es una hipoteca
        private bool CargaEsHipoteca(string pText)
        {
            // Tests, ignoring case, for "hipoteca" directly followed by a space, period, comma,
            // colon or line break, or for "hipoteca constituída". "Hipotecaria", or "hipoteca" as
            // the very last word, gives false.
            var DatoObtenido = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                DatoObtenido = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                DatoObtenido = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                DatoObtenido = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                         DatoObtenido = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                DatoObtenido = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                DatoObtenido = true;
            
            return DatoObtenido;
        }

        private string ObtenerTituloCarga(string pText)
        {
            var DatoObtenido = "";
            try
            {
                // Returns, in upper case, the first DefinicionTitulos entry whose text occurs
                // anywhere in the charge, ignoring case, or empty when none does. When entries
                // overlap, their order decides: with "X" listed before "XY", a charge containing
                // "XY" yields "X".
                DatoObtenido = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                if (DatoObtenido == null)
                    DatoObtenido = string.Empty;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        // Notario
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string DatoObtenido = "";
            try
            {
                // Three forms are tried in order: "Notario" with 5 to 18 dots and a colon, up to
                // the line end; "Notario:" up to a comma or semicolon; and prose "ante/por el
                // Notario de <place> Don <name>, el". The capture starts right after the colon and
                // keeps the space before "Don", which is why the removal pattern includes it.
                // Example: "Notario.....: Don A B" gives " Don A B", then " A B", then "A B".
                if (Regex.IsMatch(pText, @"(?<=Notario(\s+|)(\.){5,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(?<=Notario(\s+|)(\.){5,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    DatoObtenido = Regex.Replace(DatoObtenido, @"( Don| Doña)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    DatoObtenido = DatoObtenido.Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=Notario\:).*?(?=\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(?<=Notario\:).*?(?=\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    DatoObtenido = Regex.Replace(DatoObtenido, @"( Don| Doña)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    DatoObtenido = DatoObtenido.Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        // Capital
        private string ObtenerCapitalCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Tried in order: "Principal" with 5 to 18 dots and a colon, up to the line end,
                // "Costas" or "Gastos"; the text after the last colon before "de principal", with
                // no colon in between; then "responde de:" up to "de principal" or "de capital".
                // Example: "responde de: 100.000 euros de principal" matches the second form as "
                // 100.000 euros ", trimmed to "100.000 euros". The third form is reached only for
                // "de capital".
                if (Regex.IsMatch(pText, @"(?<=Principal(\s+|)(\.){5,18}((\s+|)\:(\s+|))).*?(?=\n|Costas|Gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Principal(\s+|)(\.){5,18}((\s+|)\:(\s+|))).*?(?=\n|Costas|Gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=\:)[^:]*?(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=\:)[^:]*?(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=responde de\:).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=responde de\:).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        // Costas
        private string ObtenerCostasCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Tried in order: the "Costas" label with optional dots and a colon, up to the
                // line end or "Gastos"; the "Gastos" label; prose " y ... de costas/gastos"; and
                // finally, scanning right to left so the last occurrence wins, the text after a
                // ";" before "de/para costas/gastos". Example: "de principal, y 15 euros de
                // costas" gives " 15 euros " from the third form. That form starts after the first
                // " y" with a costas or gastos phrase later in the text, so an earlier " y" widens
                // the capture.
                if (Regex.IsMatch(pText, @"(?<=Costas(\s+|)(\.){0,18}((\s+|)\:(\s+|))).*?(?=\n|Gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Costas(\s+|)(\.){0,18}((\s+|)\:(\s+|))).*?(?=\n|Gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Gastos(\s+|)(\.){0,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Gastos(\s+|)(\.){0,18}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<= y).*?(?=de (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<= y).*?(?=de (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=\;|\; y).*?(?=(de|para) (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    DatoObtenido = Regex.Match(pText, @"(?<=\;|\; y).*?(?=(de|para) (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                DatoObtenido = DatoObtenido.Trim();
                // A trailing comma is cut at its index, so "15 euros," becomes "15 euros".
                if (DatoObtenido.EndsWith(","))
                    DatoObtenido = DatoObtenido.Remove(DatoObtenido.LastIndexOf(","));
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        // Banco
        private string ObtenerBancoCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Tried in order: the "A favor de" label with up to 10 dots and a colon, up to the
                // line end or "Promovidos"; prose "a favor del/de la" up to the next punctuation
                // or line break; then, case-sensitively, the run of capitals, apostrophes, commas,
                // periods, spaces and line breaks, up to 70 characters, after "subrogada por".
                if (Regex.IsMatch(pText, @"(?<=A favor de(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n|Promovidos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=A favor de(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n|Promovidos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=A favor de(l| la|(?!l| la))).*?(?=\:|\.|\,|\;|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=A favor de(l| la|(?!l| la))).*?(?=\:|\.|\,|\;|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=subrogada por)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\'\,\.\n ]{1,70}\b)", RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=subrogada por)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\'\,\.\n ]{1,70}\b)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // The third form can span lines, so line breaks become spaces and \r is dropped.
                DatoObtenido = DatoObtenido.Replace("\n", " ");
                DatoObtenido = DatoObtenido.Replace("\r", "");
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        // Fecha Escritura
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Tried in order: the "Fecha escritura" label up to the line end; the date after
                // "Notario de <place> Don <name>, el", which ends at a comma, a semicolon or a
                // period not followed by digits, so dotted dates stay whole; the text after
                // "expedido el" up to " por", with or without a comma before it; and finally a
                // numeric date in parentheses after "fecha del otorgamiento de la escritura",
                // whose year part allows two to five digits or dots.
                if (Regex.IsMatch(pText, @"(?<=Fecha escritura(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Fecha escritura(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña|Dª| (?!Don|Doña|Dª)).*?, el).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña|Dª| (?!Don|Doña|Dª)).*?, el).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=expedido el).*?(?=(\,|\;\.|(?!\d+)) por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=expedido el).*?(?=(\,|\;\.|(?!\d+)) por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=fecha (del|de) otorgamiento de la (presente |)escritura\s+\()\d+[-/]\d+[-/][0-9\.]{2,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=fecha (del|de) otorgamiento de la (presente |)escritura\s+\()\d+[-/]\d+[-/][0-9\.]{2,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        // Fecha Inscripcion
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Takes the label form "inscrita con fecha" followed by a colon; failing that, the
                // text after "de fecha" on a line labeled "Inscripción ...:", which also covers
                // mortgages. Both read up to the line end.
                if (Regex.IsMatch(pText, @"(?<=inscrita con fecha(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=inscrita con fecha(\s+|)(\.){0,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Tambien recogemos las fecha de las hipotecas
                else if (Regex.IsMatch(pText, @"(?<=Inscripci[oó]n(\s+|)(\.){0,10}((\s+|)\:).*? de fecha).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Inscripci[oó]n(\s+|)(\.){0,10}((\s+|)\:).*? de fecha).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        // Fecha vencimiento
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // At least one dot is required between "Fecha vencimiento" and the colon, so
                // "Fecha vencimiento:" alone is not taken.
                if (Regex.IsMatch(pText, @"(?<=Fecha vencimiento(\s+|)(\.){1,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Fecha vencimiento(\s+|)(\.){1,10}((\s+|)\:(\s+|))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        // Numero de inscripción
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string DatoObtenido = "";
                // Flattening first lets "inscripción" and its number match across a line break.
                pText = pText.Replace("\n", " ");
                pText = pText.Replace("\r", "");
                // Tried in order: "resulta de la inscripción N", then the "Inscripción ...:"
                // label, then bare "inscripción N", then "inscripción/anotación N". Each takes the
                // digits, or else a single word character; the first and third forms also require
                // that no letter follows it. Example: "resulta de la inscripción 5ª de fecha"
                // captures " 5", trimmed to "5".
                if (Regex.IsMatch(pText, @"(?<=resulta de la inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=resulta de la inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Inscripci[oó]n(\s+|)(\.){0,10}((\s+|)\:(\s+|)))(\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DatoObtenido = Regex.Match(pText, @"(?<=Inscripci[oó]n(\s+|)(\.){0,10}((\s+|)\:(\s+|)))(\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    DatoObtenido = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    DatoObtenido = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                return DatoObtenido.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string DatoObtenido = "";
            try
            {
                // Any "Sin Asientos Pendientes", in any case, decides first and stores the
                // SinAsientosPendientes marker. Otherwise the text from the line after the
                // "Asientos pendientes" heading up to "\nEs nota informativa" is taken. An empty
                // result becomes DatoNoHallado.
                if (pText.IndexOf("Sin Asientos Pendientes", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    DatoObtenido = UtilesProcesarNotas.SinAsientosPendientes;
                }
                else if (Regex.IsMatch(pText, @"(?<=Asientos pendientes.*?\n).*?(?=\nEs nota informativa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    DatoObtenido = Regex.Match(pText, @"(?<=Asientos pendientes.*?\n).*?(?=\nEs nota informativa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                if (DatoObtenido.Length == 0)
                    DatoObtenido = UtilesProcesarNotas.DatoNoHallado;
                return DatoObtenido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
