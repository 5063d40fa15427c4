/*
 * Turns the plain text of a property registry extract into the fields of a NotaSimple, using
 * regular expressions built for one fixed layout. Procesar first strips page footers from
 * TextoCompleto. It then fills, in order, the pending-entries block, the property data, the
 * ownership data and the list of charges; each step reads TextoCompleto and writes its own object
 * on the note. Sections are cut out between rule lines of underscores that carry a heading. Most
 * fields are searched inside their section first, and in the whole text only when that search
 * returns an empty string. Each Obtener method tries an ordered list of patterns, keeps the first
 * one that matches, and returns an error message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for one text layout. The shared markers it uses (DatoNoHallado, DatoMultiple,
    /// DefinicionTitulos, FincaLibreCargas, NoHayCargasRegistradas) are not declared here, so they
    /// come from the UtilesProcesarNotas base chain.
    /// </summary>
    public class IJBarcelona14 : UtilesProcesarNotas
    {
        
        /// <summary>
        /// Mutates the note it receives and returns that same instance. The order matters:
        /// ExtraerCargas reads pNota.Titularidad.Notario, and Titularidad is only assigned inside
        /// ExtraerTitularidades, so titularities must be extracted before charges.
        /// </summary>
        public NotaSimple Procesar( NotaSimple pNota )
        {
            // Deletes the registry website page footers, with either spelling of "Pág." and the
            // page number. This runs before any section is cut, so a footer that falls in the
            // middle of a section does not get into the extracted text or break a lazy match.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Cuts the TITULARIDADES section once and runs every ownership extractor on it. Folio,
        /// tomo and libro fall back to the whole text, because those references often appear
        /// outside the section.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lstrBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            // Bloque keeps the section flattened to one line. The extractors below receive the raw
            // block with its line breaks, because several of their patterns anchor on "\n".
            pNota.Titularidad.Bloque = lstrBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lstrBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(lstrBloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(lstrBloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(lstrBloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(lstrBloqueTitularidades);
            // The fallback runs only when the result is empty or equals the base-class
            // DatoNoHallado marker. An error message returned by ObtenerFolio is non-empty, so it
            // is kept as is and the whole text is not searched.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(lstrBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(lstrBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Cuts the property description once, then derives each property field. Most fields are
        /// searched in the description first and in the whole text second. NFinca and Seccion are
        /// always read from the whole text, because the property number line and the section number
        /// sit outside the description.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string lstrDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Line breaks are flattened here, so every extractor that receives DescripcionFinca
            // sees one line. A pattern that expects "\n" can only match through the TextoCompleto
            // fallback.
            pNota.DatosFinca.DescripcionFinca = lstrDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback checks only for an empty string. An error message from the first call
            // therefore blocks the second search, and the same holds for Coeficiente, Idufir and
            // ReferenciaCatastral below.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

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
        /// <summary>
        /// Builds one Cargas object per entry of the CARGAS section. When the section is missing or
        /// says the property is free of charges, the list stays empty but is still assigned, so
        /// callers never get a null Cargas list from this path.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();

                // BloqueCompletoCargas keeps the raw section text on the note; the split into
                // entries works on that same string.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> tblnCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas oCarga;
                foreach (string lstrCarga in tblnCargas)
                {
                    oCarga = new Cargas();
                    // Each entry is flattened to a single line once, and every per-charge
                    // extractor reads this Descripcion. So patterns here can match across what
                    // were line breaks in the source.
                    oCarga.Descripcion = lstrCarga.Replace("\n", " ").Replace("\r", "");
                    oCarga.Capital = ObtenerCapitalCarga(oCarga.Descripcion);
                    oCarga.Costas = ObtenerCostasCarga(oCarga.Descripcion);
                    oCarga.Entidad = ObtenerBancoCarga(oCarga.Descripcion);
                    oCarga.Hipoteca = CargaEsHipoteca(oCarga.Descripcion);
                    oCarga.Titulo = ObtenerTituloCarga(oCarga.Descripcion);
                    // The titular's notary is passed through alongside the entry text.
                    oCarga.Notario = ObtenerNotarioCarga(oCarga.Descripcion, pNotarioTitular);
                    oCarga.FechaEscritura = ObtenerFechaEscrituraCarga(oCarga.Descripcion);
                    oCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(oCarga.Descripcion);
                    oCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(oCarga.Descripcion);
                    oCarga.NumeroInscripcion = ObtenerNumInscripcion(oCarga.Descripcion);

                    pNota.Cargas.Add(oCarga);
                }

            }
            catch (Exception ex)
            {
                // Any failure while building the list is rethrown to the caller of Procesar.
                // Charges already added stay in pNota.Cargas.
                throw ex;
            }
        }
        
        /// <summary>
        /// A thin wrapper, so Procesar handles this section with the same Extraer naming as the
        /// others.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        
        
        
        // Obtener Descripcion Finca
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when the heading pair is not found; the caller then gets an empty
            // description and falls back to TextoCompleto for each field.
            string lstrDescripcionFinca = "";
            try
            {
                // Takes everything after a "DESCRIPCIÓN DE LA FINCA" heading framed by 20–40
                // underscores on each side (with at most one whitespace run between them), up to
                // the next "TITULARIDADES" heading framed the same way. Singleline lets the lazy
                // .*? span lines, so the shortest block between the two headings is returned.
                if (Regex.IsMatch(pText, "(?<=(_){20,40}(\\s+){0,1}DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA(\\s+){0,1}(_){20,40}\\n).*?(?=(_){20,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){20,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrDescripcionFinca = Regex.Match(pText, "(?<=(_){20,40}(\\s+){0,1}DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA(\\s+){0,1}(_){20,40}\\n).*?(?=(_){20,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){20,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                lstrDescripcionFinca = lstrDescripcionFinca.Replace("\n", " ");
                lstrDescripcionFinca = lstrDescripcionFinca.Replace("\r", " ");

                // Both CR and LF became spaces above, so trimming removes the padding left where
                // the heading line ended.
                return lstrDescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        // Obtener Direccion Finca
        private string ObtenerDireccionFinca(string pText)
        {
            string lstrDireccionFinca = "";
            try
            {
                // Address patterns run from most to least specific, and only the first one that
                // matches is used. This one takes the text after "situado/situada/sito/sita en
                // el/la" up to the first ";" or ".". The empty alternative after "el|la" also
                // allows a bare "en".
                if (Regex.IsMatch(pText, "(?<=(situad[ao]|sit[ao])\\s+(en\\s+(el|la|))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrDireccionFinca = Regex.Match(pText, "(?<=(situad[ao]|sit[ao])\\s+(en\\s+(el|la|))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+Vivienda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrDireccionFinca = Regex.Match(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.|\\;|\\,\\s+Vivienda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrDireccionFinca = Regex.Match(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrDireccionFinca = Regex.Match(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                lstrDireccionFinca = lstrDireccionFinca.Replace("\n", " ");
                lstrDireccionFinca = lstrDireccionFinca.Replace("\r", "");

                return lstrDireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        // Obtener Superficie Construida
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lstrSuperficie = "";
            try
            {
                // A cascade of surface patterns, from the most explicit wording ("superficie
                // construida de", "superficie total construida es de") down to any "superficie ...
                // metros cuadrados". Each value ends at the first unit word: cuadrados,
                // decímetros, the Catalan quadrats/decimetres, m2 or m². Example: "superficie
                // construida de noventa metros cuadrados" gives "noventa metros cuadrados".
                if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))                {
                    // When the winning pattern occurs more than once, the method returns the
                    // base-class DatoMultiple marker instead of picking one surface. It does not
                    // go on to the next pattern.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+constru[ií]da(\\,|)\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+constru[ií]da(\\,|)\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie\\s+constru[ií]da(\\,|)\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Unlike most branches, this labelled form ("Superficie Construida:") and the
                    // comma form further down take the first match without counting repeats. The
                    // lookbehind at the end makes the match stop just after the unit word.
                    lstrSuperficie = Regex.Match(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=SUPERF[I|Í]CIE constru[ií]da\\,.*\\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrSuperficie = Regex.Match(pText, "(?<=SUPERF[I|Í]CIE constru[ií]da\\,.*\\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The collection is kept, so the count and the value come from one regex pass
                    // here.
                    MatchCollection tblpatron = Regex.Matches(pText, "(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (tblpatron.Count == 1)
                        lstrSuperficie = tblpatron[0].Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=comprensiva\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|centi?([aá]rea(s|))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=comprensiva\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|centi?([aá]rea(s|))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lstrSuperficie = Regex.Match(pText, "(?<=comprensiva\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|centi?([aá]rea(s|))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrSuperficie = DatoMultiple;
                }

                lstrSuperficie = lstrSuperficie.Replace("\n", " ");
                lstrSuperficie = lstrSuperficie.Replace("\r", "");

                // Returns "" when no pattern matched, which leaves Superficie empty.
                return lstrSuperficie.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        
        // Obtener Numero Finca
        private string ObtenerNumeroFinca(string pText)
        {
            string lstrNumeroFinca = "";
            try
            {
                // This search is case-sensitive, unlike most others. It expects a header such as
                // "FINCA DE X Nº: 1.234" followed by a line break, and then returns "1.234"
                // (digits and dots, at most five characters).
                if (Regex.IsMatch(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+)([0-9.]){1,5}(?=\\n)", RegexOptions.Compiled | RegexOptions.Singleline) )
                    lstrNumeroFinca = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+)([0-9.]){1,5}(?=\\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+).*?(?=(\\n|IDUFIR))", RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrNumeroFinca = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+).*?(?=(\\n|IDUFIR))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                
                lstrNumeroFinca = lstrNumeroFinca.Replace("\n", " ");
                lstrNumeroFinca = lstrNumeroFinca.Replace("\r", "");

                return lstrNumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        
        // Obtener Coeficiente Finca
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lstrCoeficienteFinca = "";
            try
            {
                MatchCollection tblPatrones;
                // A labelled quota ("Cuota: 2,50 por ciento") gives "2,50 por ciento". The
                // trailing lookbehind makes the lazy match end right after "por ciento" or "%".
                if (Regex.IsMatch(pText, "(?<=Cuota:).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrCoeficienteFinca = Regex.Match(pText, "(?<=Cuota:).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota\\.\\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrCoeficienteFinca = Regex.Match(pText, "(?<=Cuota\\.\\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente)\\s+(del|de(?!l))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblPatrones = Regex.Matches(pText, "(?<=(cuota|coeficiente)\\s+(del|de(?!l))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (tblPatrones.Count == 1)
                        lstrCoeficienteFinca = Regex.Match(pText, "(?<=(cuota|coeficiente)\\s+(del|de(?!l))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrCoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblPatrones = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (tblPatrones.Count == 1)
                        lstrCoeficienteFinca = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrCoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblPatrones = Regex.Matches(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (tblPatrones.Count == 1)
                        lstrCoeficienteFinca = Regex.Match(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lstrCoeficienteFinca = DatoMultiple;
                }

                // Returns "" when nothing matched. ExtraerDatosFinca then retries on the whole
                // text.
                return lstrCoeficienteFinca.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        
        // Obtener Seccion
        private string ObtenerSeccion(string pText)
        {
            string lstrSeccion = "";
            try
            {
                // "Sección 3" gives "3". If that form is absent, the ordinal form "3ª Sección"
                // also gives "3". Only the first occurrence in the whole text is used.
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrSeccion = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrSeccion = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lstrSeccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }
        
        // Obtener Idufir
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lstrIdufir = "";
            try
            {
                Match lobjMatch;
                // Accepts any of three labels: "IDUFIR" (optionally between hyphens),
                // "Identificador Único de Finca(s) Registral(es)", or "Identificador Único (de la
                // finca) (Floti)". These may be followed by an optional colon, spaces and one line
                // break. The value is the first run of digits after the label, and it must be
                // followed by whitespace or a newline. The regex is not marked Compiled, unlike
                // most others.
                lobjMatch = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lobjMatch != null && lobjMatch.Value.Length > 0)
                    lstrIdufir = lobjMatch.Value;
                // Empty when no label is found. The caller then repeats the search on
                // TextoCompleto.
                return lstrIdufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }
        
        
        
        
        //////////////////////////////////////////////////////////////////////////
        // Función : ObtenerBloqueTitularidades
        // Objetivo: Obtener el bloque completo de las titularidades.
        //////////////////////////////////////////////////////////////////////////
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lstrBloqueTitularidades = "";
            try
            {
                // The block lies between the TITULARIDADES heading and the CARGAS heading, each
                // framed by 20–40 underscores. When either heading is missing, the result is empty
                // and every titularity field below comes out empty, apart from the folio, tomo and
                // libro fallbacks.
                if (Regex.IsMatch(pText, "(?<=(_){20,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){20,40}\\n).*?(?=(_){20,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){20,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrBloqueTitularidades = Regex.Match(pText, "(?<=(_){20,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){20,40}\\n).*?(?=(_){20,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){20,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                
                return lstrBloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On failure this returns an empty string, not an error text, so the titularity
                // extractors just find nothing.
                return string.Empty;
            }
        }

        // Funcion : ObtenerTitulares
        // Objetivo: Obtener los DNI y Denominacion de los titulares de una nota simple
        private string ObtenerTitulares( string pText )
        {
            string lstrTitulares = "";
            try
            {
                // Case-sensitive on purpose. A holder is a run of 5–50 capital letters, spaces,
                // dots, commas or hyphens at the start of a line, directly followed (after
                // whitespace or "con DNI/NIF") by an ID shape: digits with a leading and/or
                // trailing letter, or dotted/hyphenated digit groups ending in a letter.
                // Mixed-case names never match.
                if (Regex.IsMatch( pText, "(^|\\n)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(con\\s+DNI/NIF\\s+|\\s+)((([a-zA-Z]\\d{6,8}[a-zA-Z])|\\d{6,8}[a-zA-Z]|[a-zA-Z]\\d{6,8}|(\\d+[\\.\\-]){1,5}[a-zA-Z])))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tblTitulares = Regex.Matches(pText, "(^|\\n)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(con\\s+DNI/NIF\\s+|\\s+)((([a-zA-Z]\\d{6,8}[a-zA-Z])|\\d{6,8}[a-zA-Z]|[a-zA-Z]\\d{6,8}|(\\d+[\\.\\-]){1,5}[a-zA-Z])))", RegexOptions.Compiled | RegexOptions.Singleline);
                    String strTmp;
                    foreach (Match lobjMatch in tblTitulares)
                    {
                        // The match can begin with the "\n" it was anchored on, so that character
                        // is turned into a space and trimmed away.
                        strTmp = lobjMatch.Value.Replace("\n", " ").Trim();
                        // The comma in the character class lets a match run up to the comma before
                        // the ID. Example: "\nAPELLIDO NOMBRE, " plus an eight-digit number and a
                        // letter gives "APELLIDO NOMBRE".
                        if (strTmp.EndsWith(","))
                            strTmp = strTmp.Substring(0, strTmp.LastIndexOf(","));
                        // Repeats are dropped through a substring test, so any holder whose text
                        // already appears inside the list is skipped as well.
                        if (!lstrTitulares.Contains(strTmp))
                            lstrTitulares += strTmp + "; ";
                    }
                }

                lstrTitulares = lstrTitulares.TrimEnd().TrimStart();

                // Each name was appended with "; ". After trimming, the last separator is a lone
                // ";", which is cut here.
                if (lstrTitulares.EndsWith(";"))
                    lstrTitulares = lstrTitulares.Substring(0, lstrTitulares.LastIndexOf(";"));

                return lstrTitulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        // Obtener Fecha Cabecera Nota Simple
        private string ObtenerFecha(string pText)
        {
            string lstrFecha = "";
            try
            {
                MatchCollection tblpatrones;
                Match lobjpatron;
                // The combined pattern collects every "con/de fecha ...", "el día ..." (not "el
                // diario") and "Fecha: ..." phrase, ending at a comma, a semicolon or a dot not
                // followed by a digit. A dot between digits therefore does not end the value. Each
                // value that is new is appended with " , ".
                if (Regex.IsMatch(pText, "((?<=(con|de)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+))|(?<=el\\s+d[ií]a(?!rio)).*?(?=\\,|\\;|\\.(?!\\d+))|(?<=Fecha\\:).*?(?=\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))                {
                    tblpatrones = Regex.Matches(pText, "((?<=(con|de)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+))|(?<=el\\s+d[ií]a(?!rio)).*?(?=\\,|\\;|\\.(?!\\d+))|(?<=Fecha\\:).*?(?=\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrFecha.Contains(lobjpatron.Value.Trim()))
                            lstrFecha += lobjpatron.Value.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=(con|de)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=(con|de)\\s+fecha).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrFecha.Contains(lobjpatron.Value.Trim()))
                            lstrFecha += lobjpatron.Value.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrFecha.Contains(lobjpatron.Value.Trim()))
                            lstrFecha += lobjpatron.Value.Trim() + " , ";
                    }
                }
                
                lstrFecha = lstrFecha.Replace("\n", " ");
                lstrFecha = lstrFecha.Replace("\r", "");

                // Every append ends with " , ", so whenever the separator is present, the last
                // three characters are that trailing separator.
                if (lstrFecha.IndexOf(" , ") != -1)
                    lstrFecha = lstrFecha.Substring(0, lstrFecha.Length - " , ".Length);

                return lstrFecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        // Obtener Notario
        private string ObtenerNotario(string pText)
        {
            string lstrNotario = "";
            try
            {
                MatchCollection tblpatrones;
                Match lobjpatron;
                // The first form reads the name after "notario de <place>, [Don/Doña/D.]" up to ",
                // el" or ", con". Names are 5–50 letters, spaces or punctuation, and all matches
                // are collected, separated by "; ", without repeats.
                if (Regex.IsMatch(pText, "(?<=notario(\\s+|\\n)de.*?\\,(\\s+|\\n)(Don/ña|Don|Doña|D\\.|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=\\,\\s+(el|con))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=notario(\\s+|\\n)de.*?\\,(\\s+|\\n)(Don/ña|Don|Doña|D\\.|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=\\,\\s+(el|con))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrNotario.Contains(lobjpatron.Value.Trim()))
                            lstrNotario += lobjpatron.Value.Trim() + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=notario(\\s+|\\n)(Don/ña|Don|Doña|D\\.|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=de(\\s+|\\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=notario(\\s+|\\n)(Don/ña|Don|Doña|D\\.|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=de(\\s+|\\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrNotario.Contains(lobjpatron.Value.Trim()))
                            lstrNotario += lobjpatron.Value.Trim() + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, "([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç \\.\\,\\-\\']{1,20}){1,5}(?=\\,\\s+el\\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç \\.\\,\\-\\']{1,20}){1,5}(?=\\,\\s+el\\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        if (!lstrNotario.Contains(lobjpatron.Value.Trim()))
                            lstrNotario += lobjpatron.Value.Trim() + "; ";
                    }
                }
                
                lstrNotario = lstrNotario.TrimEnd().TrimStart();

                // Cuts the final ";" left by the "; " separator after the trim above.
                if (lstrNotario.EndsWith(";"))
                    lstrNotario = lstrNotario.Substring(0, lstrNotario.LastIndexOf(";"));
                return lstrNotario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        // Obtener Titulo Titularidades
        private string ObtenerTitulo(string pText)
        {
            string lstrTitulo = "";
            try
            {
                MatchCollection tblpatrones;
                Match lobjpatron;
                String lstrTitulo2;
                
                // Reads the acquisition title from "Adquirida por título de X en virtud"; X is
                // kept with its line breaks flattened. Each distinct title is stored once, and the
                // check includes the " , " separator so that only whole entries count as
                // duplicates.
                if (Regex.IsMatch(pText, "(?<=Adquirida\\s+por\\s+t[ií]tulo\\s+de).*?(?=\\s+en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=Adquirida\\s+por\\s+t[ií]tulo\\s+de).*?(?=\\s+en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        lstrTitulo2 = lobjpatron.Value.Replace("\n", " ").Trim();
                        if (!lstrTitulo.Contains(lstrTitulo2 + " , "))
                            lstrTitulo += lstrTitulo2 + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=Adquirida\\s+por).*?(?=\\s+en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tblpatrones = Regex.Matches(pText, "(?<=Adquirida\\s+por).*?(?=\\s+en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Object tmp in tblpatrones)
                    {
                        lobjpatron = (Match)tmp;
                        lstrTitulo2 = lobjpatron.Value.Replace("\n", " ").Trim();
                        if (!lstrTitulo.Contains(lstrTitulo2 + " , "))
                            lstrTitulo += lstrTitulo2 + " , ";
                    }
                }
                else
                {
                    // When no "Adquirida por" wording exists, the block is scanned for every known
                    // title in DefinicionTitulos, with culture-aware case-insensitive search. Each
                    // title found is added once in upper case, in array order. The while loop
                    // moves pos past each hit, so it always ends.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int pos = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                            pos = pos + DefinicionTitulos[i].Length;
                            if (!lstrTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                lstrTitulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Removes the trailing " , " separator added by whichever branch filled the
                // string.
                if (lstrTitulo.IndexOf(" , ") != -1)
                    lstrTitulo = lstrTitulo.Substring(0, lstrTitulo.Length - " , ".Length);

                lstrTitulo = lstrTitulo.Replace("\n", " ").Replace("\r", "");
                return lstrTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On failure the method returns the bare word "Error", unlike the longer messages
                // used by the other extractors.
                return "Error";
            }
        }
        
        // Obtener Folio
        private string ObtenerFolio(string pText)
        {
            string lstrFolio = "";
            try
            {
                // A labelled folio ("FOLIO: 123" or "Folio : 12.3") returns at most five digits
                // and dots after the label.
                if (Regex.IsMatch(pText, "(?<=FOLIO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrFolio = Regex.Match(pText, "(?<=FOLIO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=Tomo.*?\\,\\s+libro.*?\\,\\s+folio).*?(?=\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrFolio = Regex.Match(pText, "(?<=Tomo.*?\\,\\s+libro.*?\\,\\s+folio).*?(?=\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return lstrFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        // Obtener Tomo
        private string ObtenerTomo(string pText)
        {
            string lstrTomo = "";
            try
            {
                // Same two forms as the folio. Here the prose case takes what lies between "Tomo"
                // and ", libro ..., folio ...". With "Tomo 1.234, libro 56, folio 78." the result
                // is "1.234".
                if (Regex.IsMatch(pText, "(?<=TOMO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrTomo = Regex.Match(pText, "(?<=TOMO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=Tomo).*?(?=\\,\\s+libro.*?\\,\\s+folio.*?\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrTomo = Regex.Match(pText, "(?<=Tomo).*?(?=\\,\\s+libro.*?\\,\\s+folio.*?\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return lstrTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        
        // Obtener Libro
        private string ObtenerLibro(string pText)
        {
            string lstrLibro = "";
            try
            {
                // The prose fallback reads between ", libro" and ", folio". The same sample gives
                // "56".
                if (Regex.IsMatch(pText, "(?<=LIBRO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrLibro = Regex.Match(pText, "(?<=LIBRO(\\s+\\:|\\:)(\\s+|))[0-9\\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=Tomo.*?\\,\\s+libro).*?(?=\\,\\s+folio.*?\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrLibro = Regex.Match(pText, "(?<=Tomo.*?\\,\\s+libro).*?(?=\\,\\s+folio.*?\\.(?!\\d+)|(con|de)\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return lstrLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        
        

        //////////////////////////////////////////////////////////////////////////
        // Función : ObtenerBloqueCargas
        // Objetivo: Obtener el bloque completo de las cargas.
        //////////////////////////////////////////////////////////////////////////
        private string ObtenerBloqueCargas(string pText)
        {
            string lstrBloqueCargas = "";
            try
            {
                // Takes everything after the CARGAS heading up to the first run of 40 or more
                // underscores, which the layout uses to close the section.
                if (Regex.IsMatch(pText, "(?<=(_){20,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){20,40}\\n).*?(?=(_){40,80})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrBloqueCargas = Regex.Match(pText, "(?<=(_){20,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){20,40}\\n).*?(?=(_){40,80})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return lstrBloqueCargas.TrimEnd().TrimStart();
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
                List<string> Cargas = new List<string>();

                // The block is not split at all when it contains either base-class "free of
                // charges" phrase or the literal "LIBRE DE CARGAS". All three checks are
                // case-insensitive.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Entries are separated by lines of 40–80 hyphens. Each match runs from the
                    // block start or just after a separator line up to the next separator or the
                    // end. Example: "A\n" + forty hyphens + "\nB" gives "A" and "B".
                    MatchCollection tblCargas = Regex.Matches(pText, "(?<=(^|\\n(\\-){40,80}\\n)).*?(?=(\\n(\\-){40,80}\\n|\\n(\\-){40,80}|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lobjMatch in tblCargas)
                    {
                        string Carga = lobjMatch.Value.TrimStart().TrimEnd();
                        // Consecutive separators or a separator at the edge produce zero-length or
                        // blank matches, which are dropped here.
                        if (Carga.Length > 0)
                            Cargas.Add(Carga.Trim());
                    }
                }

                return Cargas;
            }
            catch (Exception)
            {
                // On failure an empty list is returned, so ExtraerCargas simply records no
                // charges.
                return new List<string>();
            }
        }

        /// <summary>
        /// The keyword must be followed by a space, dot, comma, colon or line break, or appear as
        /// "hipoteca constituída". A word that only starts with it, such as "HIPOTECARIA", does not
        /// count. Entries arrive already flattened by ExtraerCargas, so the line-break test only
        /// matters for other callers.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            Boolean lblnHipoteca = false;

            // Distintas expresiones para representar la palabra Hipoteca.
            // La palabra Hipoteca puede presentarse de forma directa o indirecta : "SOBRE LA CUOTA INDIVISA QUE SE AFECTA A HIPOTECA , A SABER ..."

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lblnHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lblnHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lblnHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lblnHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lblnHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lblnHipoteca = true;

            return lblnHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string lstrTitulo = "";
            try
            {
                // This case-sensitive pattern takes the leading run of capitals and spaces,
                // provided it is followed by whitespace and a lowercase word. For example,
                // "HIPOTECA a favor de ..." gives "HIPOTECA".
                if (Regex.IsMatch(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrTitulo = Regex.Match(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A result of fewer than two characters means no usable heading was found. The
                // title then becomes the first DefinicionTitulos entry (in array order) found
                // anywhere in the entry, in upper case, or "" when none is found.
                if (lstrTitulo.Length < 2)
                {
                    lstrTitulo = DefinicionTitulos.Cast<string>()
                                            .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                                            .Select(titulo => titulo.ToUpper())
                                            .FirstOrDefault();

                    if (lstrTitulo == null) lstrTitulo = string.Empty;
                }

                return lstrTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }

        }
        
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lstrNotario = "";
            try
            {
                // Reads "notario de <place>, Don NAME" up to ", el", ", con", ", número" or ".
                // Por". Only the first match is used.
                if (Regex.IsMatch(pText, "(?<=notario\\s+de.*?(\\,\\s+|\\s+)(Don/ña|Don|Doña|D\\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=\\,\\s+(el|con|n[uú]mero)|\\.\\s+Por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrNotario = Regex.Match(pText, "(?<=notario\\s+de.*?(\\,\\s+|\\s+)(Don/ña|Don|Doña|D\\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-\\']{5,50}(?=\\,\\s+(el|con|n[uú]mero)|\\.\\s+Por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lstrNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        
        private string ObtenerCapitalCarga(string pText)
        {
            string lstrCapital = "";
            try
            {
                // Takes the amount after "préstamo de", "responder de", "respondiendo (ésta) de"
                // or "responderá de", up to "importe", "por", "de capital/principal" or ", de".
                // For example, "responder de 100.000 euros de principal" gives "100.000 euros".
                if (Regex.IsMatch(pText, "(?<=(pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])\\s+de\\s+).*?(?=importe|por|de\\s+(capital|principal)|\\,\\s+de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrCapital = Regex.Match(pText, "(?<=(pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])\\s+de\\s+).*?(?=importe|por|de\\s+(capital|principal)|\\,\\s+de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=suma\\s+de\\s+).*?(?=\\,\\s+en\\s+concepto\\s+de\\s+l[ií]mite\\s+de\\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrCapital = Regex.Match(pText, "(?<=suma\\s+de\\s+).*?(?=\\,\\s+en\\s+concepto\\s+de\\s+l[ií]mite\\s+de\\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                
                return lstrCapital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        
        private string ObtenerCostasCarga(string pText)
        {
            string lstrCostas = "";
            try
            {
                // The preferred form is "...; y de X de/para costas y gastos", where X is the text
                // after "; y de" up to the costs wording.
                if (Regex.IsMatch(pText, "(?<=\\;\\s+y\\s+de\\s+).*?(?=(de|para)(\\s+costas\\s+y\\s+gastos|costas|gastos|\\s+que\\s+se\\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrCostas = Regex.Match(pText, "(?<=\\;\\s+y\\s+de\\s+).*?(?=(de|para)(\\s+costas\\s+y\\s+gastos|costas|gastos|\\s+que\\s+se\\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(cantidad|suma|importe)\\s+de\\s+).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    lstrCostas = Regex.Match(pText, "(?<=(cantidad|suma|importe)\\s+de\\s+).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=\\;).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    lstrCostas = Regex.Match(pText, "(?<=\\;).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos|\\s+costas|\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                
                lstrCostas = lstrCostas.Trim();

                // A trailing comma from the captured amount is dropped.
                if (lstrCostas.EndsWith(","))
                    lstrCostas = lstrCostas.Remove(lstrCostas.LastIndexOf(","));

                return lstrCostas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }

        }
        
        private string ObtenerBancoCarga(string pText)
        {
            string lstrNombreBanco = "";
            try
            {
                // The creditor is read after "a favor del", "a favor de" or "a favor de la
                // (entidad|sociedad)", where "entidad"/"sociedad" must not be followed by
                // "número". An optional opening quote is skipped, and the name ends at the first
                // comma, dot or semicolon. The two patterns are tried in order.
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+(entidad|sociedad)(?!\\s+número)|(?!\\s+(entidad|sociedad))))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrNombreBanco = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+(entidad|sociedad)(?!\\s+número)|(?!\\s+(entidad|sociedad))))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+(entidad|sociedad)(?!\\s+número)|(?!\\s+(entidad|sociedad))))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrNombreBanco = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+(entidad|sociedad)(?!\\s+número)|(?!\\s+(entidad|sociedad))))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Any quote left inside the name becomes a space. For example, 'a favor de la
                // entidad "CAJA X".' gives "CAJA X".
                lstrNombreBanco = lstrNombreBanco.Replace('"', ' ');
                
                return lstrNombreBanco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }

        }
        
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lstrFechaEscritura = "";
            try
            {
                // The deed date is read after "autorizada el día", "autorizada el" or
                // "autorizada". It ends at ", ", a dot not followed by a digit, ";", "por " or "en
                // ". For example, "autorizada el día X, por ..." gives "X".
                if (Regex.IsMatch(pText, "(?<=autorizada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)|(?!el))).*?(?=\\,\\s+|\\.(?!\\d+)|\\;|por\\s+|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrFechaEscritura = Regex.Match(pText, "(?<=autorizada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)|(?!el))).*?(?=\\,\\s+|\\.(?!\\d+)|\\;|por\\s+|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lstrFechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }


        }
        
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lstrFechaInscripcion = "";
            try
            {
                // The text is flattened again so that the "$" alternatives below end a value only
                // at the end of the entry.
                pText = pText.Replace("\n", " ");
                pText = pText.Replace("\r", "");

                // "Fecha:" is checked first. The "De Fecha" form also ends at a hyphen.
                if (Regex.IsMatch(pText, "(?<=Fecha\\:).*?(?=(\\,|\\;|\\.(?!\\d+)|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrFechaInscripcion = Regex.Match(pText, "(?<=Fecha\\:).*?(?=(\\,|\\;|\\.(?!\\d+)|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=De\\s+Fecha).*?(?=(\\,|\\;|\\.(?!\\d+)|\\-|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrFechaInscripcion = Regex.Match(pText, "(?<=De\\s+Fecha).*?(?=(\\,|\\;|\\.(?!\\d+)|\\-|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lstrFechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lstrFechaVencimiento = "";
            try
            {
                // Reads the maturity date after "finaliza/finalizará el (día)". If that is absent,
                // it reads after "el último el día", and then after "no podrá exceder del/el día".
                // Only the first matching form is used.
                if (Regex.IsMatch(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrFechaVencimiento = Regex.Match(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrFechaVencimiento = Regex.Match(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=no\\s+podr[aá]\\s+exceder\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lstrFechaVencimiento = Regex.Match(pText, "(?<=no\\s+podr[aá]\\s+exceder\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return lstrFechaVencimiento.Trim();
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
                string lstrNumInscripcion = "";
                // The first two forms use RightToLeft, so the number taken is the last inscription
                // mentioned in the entry. "inscripción: 5ª" gives "5ª".
                if (Regex.IsMatch(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lstrNumInscripcion = Regex.Match(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lstrNumInscripcion = Regex.Match(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    lstrNumInscripcion = Regex.Match(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    lstrNumInscripcion = Regex.Match(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;

                // The number is returned untrimmed; the patterns never capture surrounding spaces.
                return lstrNumInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lstrReferenciaCatastral = "";
            try
            {
                // The inline (?i) is scoped to the label group, so "Referencia/Referència
                // catastral/cadastral" with optional "número"/"nº", colon and line breaks matches
                // in any case. The code itself must be 14–50 upper-case letters or digits, and
                // must be followed by punctuation, a line break, a capitalised word, trailing
                // numbers or the end of the text.
                Match lobjMatch = Regex.Match(pDatosFinca, "(?<=((?i)Refer[eèé]ncia(\\s+|)(\\n|)(\\s+|)ca[td]astral(\\s+|)(\\n|)(\\s+|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|)(\\n|)(\\s+|)(\\:|)(\\s+|)(\\n|)(\\s+|(?!\\s+))))[0-9A-Z]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|$)", RegexOptions.Singleline);
                if (lobjMatch != null && lobjMatch.Value.Length > 0)
                    lstrReferenciaCatastral = lobjMatch.Value;
                // Empty when no label is found. ExtraerDatosFinca then retries on the whole text.
                return lstrReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lstrBloque = "";
            try
            {
                // This is an exact, case-sensitive phrase. When found, a fixed sentence is stored
                // instead of the surrounding text.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lstrBloque = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+la\\s+presente\\s+nota\\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lstrBloque = Regex.Match(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+la\\s+presente\\s+nota\\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // An absent section is reported with the base-class DatoNoHallado marker rather
                // than an empty string.
                if (lstrBloque.Length == 0)
                    lstrBloque = DatoNoHallado;

                return lstrBloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
