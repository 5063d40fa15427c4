/*
 * Parses the plain text of a registry note held in NotaSimple.TextoCompleto and fills its finca
 * data, ownership, charges and pending diary entries, using regular expressions in Spanish.
 * Procesar is the only public entry point. It strips page-footer text, then runs the section
 * extractors. Each extractor cuts a block between fixed uppercase headings (DATOS DE LA FINCA,
 * TITULARES, CARGAS DE LA FINCA, ASIENTOS LIBRO DIARIO) and applies field patterns to that block,
 * with some fields retried against the whole note when the block gives nothing. Ownership has to
 * be extracted before charges, because the owner's notary string is handed to the charge pass. The
 * Obtener helpers catch their own exceptions and return a fixed Spanish message, while
 * ExtraerCargas rethrows.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Names such as DatoNoHallado, DatoMultiple, DefinicionTitulos,
    /// FincaLibreCargas, NoHayCargasRegistradas and SinAsientosPendientes are used without
    /// qualification, so they come from the UtilesProcesarNotas hierarchy.
    /// </summary>
    public class IJMoncada1: UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the given note in place and returns the same instance. The calls run in a fixed
        /// order: clean the text, read the diary entries, read the finca, read the owners, then
        /// read the charges.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each page footer (a web address, "Pág." or "Pag." and a page number) before
            // any extraction. Otherwise a page break in the middle of a paragraph would put footer
            // text inside the blocks and fields that the lazy patterns below capture.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // ExtraerCargas reads Titularidad.Notario, so it only works after ExtraerTitularidades
            // has created Titularidad. Swapping these two calls would dereference a null
            // Titularidad.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the TITULARES block. For Folio, Tomo and Libro it falls
        /// back to the whole note when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Returns an empty string, not an error text, when the TITULARES / CARGAS DE LA FINCA
            // headings are absent or the regex throws. The field helpers below then simply find
            // nothing.
            string tBloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Only the stored Bloque is flattened to one line. The helpers below still receive the
            // raw block with its line breaks, because several owner and date patterns key on "\n".
            pNota.Titularidad.Bloque = tBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = this.ObtenerTitulares(tBloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(tBloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(tBloqueTitularidades); 
            pNota.Titularidad.Titulo = this.ObtenerTitulo(tBloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(tBloqueTitularidades);
            // Fallback: if the block has no "Tomo … libro … folio …" sequence, the first such
            // sequence anywhere in the note is used instead. ObtenerFolio yields "" on no match,
            // so the Length check is what normally triggers this.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            // Same fallback as for Folio. Tomo, Libro and Folio all come from the same "Tomo N,
            // libro N, folio N" pattern, so together they describe one sequence when found in the
            // same text.
            pNota.Titularidad.Tomo = this.ObtenerTomo(tBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(tBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. Most fields are searched first in the flattened description and
        /// then, if empty, in the whole note. The finca number and section are only searched in the
        /// whole note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // Keeps the raw description, with line breaks, alongside the flattened copy.
            // ObtenerDireccionFinca's first pattern needs a line break before "Superficie" and
            // would not match on the flattened text.
            string tDescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = tDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // Superficie has no whole-note fallback. A description without "Superficie
            // Construida:" or "Superficie Útil:" leaves it empty.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(tDescripcionFinca);
            // The retry only happens on an empty result. An error message returned from the catch
            // block has length and is kept as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            // May come back as DatoMultiple when the description holds more than one quota
            // statement. That value is not empty, so the whole-note retry is skipped.
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rebuilds pNota.Cargas from scratch, so calling it again replaces the list rather than
        /// appending to it. pNotarioTitular is the owner's notary string computed by
        /// ExtraerTitularidades.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                // Yields an empty list when the block states the finca is free of charges, when
                // the block is empty, or when splitting throws. In each case the loop below adds
                // nothing.
                List<string> tCargasSeparadas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas tNuevaCarga;
                foreach (string tTextoCarga in tCargasSeparadas)
                {
                    tNuevaCarga = new Cargas();
                    // Every field helper below reads this flattened text, so their patterns see
                    // spaces where the note had line breaks.
                    tNuevaCarga.Descripcion = tTextoCarga.Replace("\n", " ").Replace("\r", "");
                    tNuevaCarga.Capital = this.ObtenerCapitalCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.Costas = this.ObtenerCostasCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.Entidad = this.ObtenerBancoCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.Hipoteca = this.CargaEsHipoteca(tNuevaCarga.Descripcion);
                    tNuevaCarga.Titulo = this.ObtenerTituloCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.Notario = this.ObtenerNotarioCarga(tNuevaCarga.Descripcion, pNotarioTitular);
                    tNuevaCarga.FechaEscritura = this.ObtenerFechaEscrituraCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(tNuevaCarga.Descripcion);
                    tNuevaCarga.NumeroInscripcion = this.ObtenerNumInscripcion(tNuevaCarga.Descripcion);
                    // Runs after all fields are extracted. Helpers such as ObtenerTituloCarga
                    // therefore still see any leading uppercase heading line, and only the stored
                    // Descripcion loses it. A heading line is 2–25 capitals, spaces, hyphens or
                    // apostrophes, with an optional period, standing alone on a line.
                    if (Regex.IsMatch(tTextoCarga, @"(^|\n)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,25}(\s+|)(\.|)(\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Rebuilds Descripcion from the raw charge text with heading lines
                        // removed, then flattens and trims it. For example, "HIPOTECA\nA favor de
                        // …" becomes "A favor de …".
                        tNuevaCarga.Descripcion = Regex.Replace(tTextoCarga, @"(^|\n)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,25}(\s+|)(\.|)(\n)", "", RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "").Trim();
                    }
                    pNota.Cargas.Add(tNuevaCarga);
                }   
            }
            catch(Exception e)
            {
                // Propagates any failure, so an exception while splitting or filling charges
                // escapes Procesar. Most Obtener helpers never throw because they catch
                // internally.
                throw e;
            }
        }

        /// <summary>
        /// Thin wrapper. The search itself lives in ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #region Datos de la finca
        /// <summary>
        /// Returns the text between a "DATOS DE LA FINCA" heading line and the first later
        /// "TITULARES" followed by a line break, trimmed. Returns "" when either heading is absent.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string tResultado = "";
            try
            {
                // No IgnoreCase is set, so both headings must be uppercase. Singleline lets the
                // lazy body span lines, and laziness makes it stop at the nearest TITULARES rather
                // than a later one. The heading must be preceded by a newline, so it cannot be the
                // very first line of the text.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARES(\s+|)\n)",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARES(\s+|)\n)",
                            RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries four address shapes in order, and the first one that matches anywhere wins. The
        /// result is flattened to one line and trimmed, and is "" when none matches.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string tResultado = "";
            try
            {
                // First shape: from the first street word (calle, pasaje, avenida, plaza, parcela
                // and so on, in any case) up to a line break followed by "Superficie". This only
                // fits text that still has its line breaks.
                if (Regex.IsMatch(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela).*?(?=\n(\s+|)Superf[ií]cie)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tResultado = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela).*?(?=\n(\s+|)Superf[ií]cie)", 
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second shape: a street word somewhere after "sito/sita/situado/situada",
                    // then a name, "número", a value and "ciudad de" or "término de" plus a place.
                    // It ends before ".", ";", ", destinado/compuesto/superficie/distribuido" or
                    // "con fachada". For example, "situada en calle Mayor número 5, término de
                    // Ejemplo." gives "calle Mayor número 5, término de Ejemplo". The lookbehind
                    // has variable length, which .NET allows.
                    tResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third shape: same as the second but with "número" before the street word,
                    // and "sector" also accepted as a street word.
                    tResultado = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth shape: "sito en término …" up to ", de ", ", que ", ";", ".", or one
                    // of the descriptive words that usually follow a location.
                    tResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)",
                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado.TrimEnd().TrimStart();
            }
            catch(Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Prefers the built area over the usable area. The value runs from the label's colon up to
        /// the first point where the text ends in "cuadrados", "m2" or "m²". For example,
        /// "Superficie Construida: 85,50 metros cuadrados" gives "85,50 metros cuadrados", unit
        /// included.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+Constru[iíï]da(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tResultado = Regex.Match(pText, @"(?<=Superf[ií]cie\s+Constru[iíï]da(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+[UÚ]til(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tResultado = Regex.Match(pText, @"(?<=Superf[ií]cie\s+[UÚ]til(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads 1–5 digits or dots after "Finca Nº:" and requires whitespace right after them.
        /// "Finca Nº: 4521 " gives "4521", while a longer value such as "12.345" gives no match and
        /// returns "".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Two quota patterns are tried in order, and a single hit returns that text including its
        /// unit. Two or more hits of the chosen pattern return DatoMultiple instead of picking one.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string tResultado = "";
            try
            {
                MatchCollection tCoincidencias;
                // Labelled form: "CUOTA" or "COEFICIENTE", optional "DE PARTICIPACIÓN", then ":"
                // or "." (optionally "-"), up to "%", "por ciento" or "por 100". RightToLeft makes
                // the scan run from the end of the text.
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    tCoincidencias = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    // With exactly one hit, RightToLeft and left-to-right return the same
                    // occurrence. For example, "CUOTA: 2,50%" gives "2,50%" once trimmed.
                    tResultado = (tCoincidencias.Count == 1) ? Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value
                                : DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Prose form: "cuota/coeficiente", optional "es", "del" and "de", then text up
                    // to the unit. For example, "cuota es del 3 por ciento" gives "3 por ciento".
                    tCoincidencias = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    tResultado = (tCoincidencias.Count == 1) ? Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                                    : DatoMultiple;
                }
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns only the digits, taken from "Sección 2" or, failing that, from "2ª Sección".
        /// Both give "2". Returns "" otherwise.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Takes the digits after an "IDUFIR" marker or an "Identificador Único … Finca Registral"
        /// / "(Floti)" label. Hyphens, a colon, a line break and an opening parenthesis are
        /// optional around the marker. The digits must be followed by whitespace, ")", "." or "-".
        /// For example, "IDUFIR: 123456 " gives "123456".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string tResultado = "";
            try
            {
                Match tValorIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)",
                                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // An unsuccessful Match has an empty Value, so the result stays "" when no
                // identifier is present.
                if (tValorIdufir != null && tValorIdufir.Value.Length > 0)
                    tResultado = tValorIdufir.Value; 
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Only the label is case-insensitive, through the inline (?i) inside the lookbehind group.
        /// The code itself must be 14–50 uppercase letters, digits, "/" or "-". It must end before
        /// punctuation, a line break, a capitalised word, trailing numbers, middle dots, " y" or
        /// the end. For example, "Ref. catastral 12345678901234AB," gives "12345678901234AB".
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string tResultado = "";
            try
            {
                Match tValorReferencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (tValorReferencia != null && tValorReferencia.Value.Length > 0)
                    tResultado = tValorReferencia.Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region Titularidad
        /// <summary>
        /// Returns the text between a "TITULARES" line and the next line holding "CARGAS DE LA
        /// FINCA", trimmed. Both headings must be uppercase.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n)",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n)",
                            RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects uppercase owner names and joins them with "; ". For example, "DON NOMBRE
        /// APELLIDO, con N.I.F. …" yields "NOMBRE APELLIDO". No IgnoreCase is set, so lowercase
        /// names are not captured.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string tResultado = "";
            try
            {
                // A name starts at a line start, after " y ", or after "casado con". "Los
                // cónyuges" and "Don"/"Doña" may come before it but stay out of the match, and a
                // leading digit is rejected. The name is 5–100 capitals, digits, spaces, dots,
                // commas, hyphens or line breaks. It ends before an ID-document marker such as
                // "N.I.F." or "TARJETA DE RESIDENCIA", " y ", ", casado con", ", en régimen" or ",
                // en cuanto a".
                if(Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?<!\,))(\s+|\n)(con\s+|)([CND](\.|)[NI](\.|)[IEF](\.|)|TARJETA\s+DE\s+RESIDENCIA)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|\,\s+en\s+cuanto\s+a))"
                    , RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?<!\,))(\s+|\n)(con\s+|)([CND](\.|)[NI](\.|)[IEF](\.|)|TARJETA\s+DE\s+RESIDENCIA)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|\,\s+en\s+cuanto\s+a))",
                                                    RegexOptions.Compiled | RegexOptions.Singleline);
                    string tTitular;
                    foreach (Match tCoincidencia in tCoincidencias)
                    {
                        tTitular = tCoincidencia.Value.Replace("\n", " ").Trim();
                        // The greedy name class includes commas, so a match can end in one. It is
                        // cut off here before comparing and appending.
                        if (tTitular.EndsWith(","))
                            tTitular = tTitular.Substring(0, tTitular.LastIndexOf(","));
                        // Deduplication is a substring test on the accumulated string. A name
                        // already seen, or one that occurs inside an earlier name, is skipped.
                        if (!tResultado.Contains(tTitular.Trim()))
                            tResultado = tResultado + tTitular.Trim() + "; ";
                    }
                }
                tResultado = tResultado.TrimEnd().TrimStart();
                // Removes the final separator, so two owners come out as "NOMBRE UNO; NOMBRE DOS"
                // with no trailing ";".
                if (tResultado.EndsWith(";"))
                    tResultado = tResultado.Substring(0, tResultado.LastIndexOf(";"));
                return tResultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers every date phrase following "inscrito/suscrito/otorgado/autorizado/expedido [en
        /// LUGAR] [el día]" or "inscripción Nª con/de/lleva fecha". Each phrase ends at ",", ";", a
        /// period not followed by a digit, "por", " en", "ante", "mediante", "otorgado", "los",
        /// "don", "doña" or the end. Distinct phrases are joined with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao]|expedid[oa])((\s+|)en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}|(?!en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}))(\s+|)(\n|)(\s+|)(el(\s+|)(\n|)(\s+|)d[ií]a|el(\s+|)(\n|)(\s+|)(?!d[ií]a))|inscripci[oó]n(\s+|)(\n|)(\s+|)[0-9.]{1,5}(ª|)(\s+|)(\n|)(\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|por(\s+|)(\n|)(\s+|)|\s+en(\s+|)(\n|)(\s+|)|ante\s+|mediante|otorgad[oa]|los\s+|don\s+|doña\s+|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=(inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao]|expedid[oa])((\s+|)en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}|(?!en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}))(\s+|)(\n|)(\s+|)(el(\s+|)(\n|)(\s+|)d[ií]a|el(\s+|)(\n|)(\s+|)(?!d[ií]a))|inscripci[oó]n(\s+|)(\n|)(\s+|)[0-9.]{1,5}(ª|)(\s+|)(\n|)(\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|por(\s+|)(\n|)(\s+|)|\s+en(\s+|)(\n|)(\s+|)|ante\s+|mediante|otorgad[oa]|los\s+|don\s+|doña\s+|$)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match tCoincidencia in tCoincidencias)
                    {
                        // Case-insensitive substring deduplication: a phrase already contained in
                        // the accumulated result is not added again.
                        if (!tResultado.Trim().ToUpper().Contains(tCoincidencia.Value.Trim().ToUpper()))
                            tResultado = tResultado + tCoincidencia.Value.Trim() + " , ";
                    }
                }

                // Every append ends with " , ", so finding that separator means the last three
                // characters are one and can be dropped. With no hits the string stays "".
                if (tResultado.IndexOf(" , ") != -1)
                    tResultado = tResultado.Substring(0, tResultado.Length - " , ".Length);
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Three notary patterns are tried in order. Only the first that matches is used, and all
        /// of its hits are collected, deduplicated by substring and joined with "; ". For example,
        /// "notario de LOCALIDAD, Don NOMBRE APELLIDO, el …" gives "NOMBRE APELLIDO".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string tResultado = "";
            try {
                // First pattern: "notario/notaria", optional "de LUGAR" and comma, then an
                // honorific such as Don, Doña, Don/ña or D. The name ends at ",", ". -", ";",
                // "-CONSTITUIDA", "inscripción", " el día", "por ", "en " or "ante ".
                if (Regex.IsMatch(pText, @"(?<=notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}))(\,|(?!\,))(\s+|)(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?>!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(\s+|)\-|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}))(\,|(?!\,))(\s+|)(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?>!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(\s+|)\-|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach(Match tCoincidencia in tCoincidencias)
                    {
                        string tNotario = tCoincidencia.Value.Replace("\n", " ").Trim();
                        if (!tResultado.Contains(tNotario))
                            tResultado = tResultado + tNotario + "; ";   
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match tCoincidencia in tCoincidencias)
                    {
                        string tNotario = tCoincidencia.Value.Replace("\n", " ").Trim();
                        if (!tResultado.Contains(tNotario))
                            tResultado = tResultado + tNotario + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=notari[oa]\s+(\,|(?!\,))(\s+|)(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(\s+|)\-|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=notari[oa]\s+(\,|(?!\,))(\s+|)(Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.|(?!Don/ña|Don\/Doña|Don(?!(/ña|/Doña))|Doña|D\.))).*?(?=\,|\.(\s+|)\-|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|por\s+|en\s+|ante\s+)", 
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match tCoincidencia in tCoincidencias)
                    {
                        string tNotario = tCoincidencia.Value.Replace("\n", " ").Trim();
                        if (!tResultado.Contains(tNotario))
                            tResultado = tResultado + tNotario + "; ";
                    }
                }
                tResultado = tResultado.TrimEnd().TrimStart();
                // Drops the trailing "; " left by the loop before the result is flattened.
                if (tResultado.EndsWith(";"))
                    tResultado = tResultado.Substring(0, tResultado.LastIndexOf(";"));
                tResultado = tResultado.Replace("\n", " ");
                tResultado = tResultado.Replace("\r", "");
                return tResultado;
            }
            catch(Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Reads what follows "Adquirida por [título de]" up to ";", ".", the end, or ",
        /// así/mediante/otorgada". Distinct values are joined with " , ". When that phrase is
        /// absent, it lists every DefinicionTitulos entry found in the text instead, in uppercase.
        /// Returns "" when neither search finds anything.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Adquirida\s+por\s+(t[ií]tulo\s+de\s+|(?!t[ií]tulo\s+de\s+))).*?(?=\;|\.|$|\,\s+(as[ií]|mediante|otorgad[oa]))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tCoincidencias = Regex.Matches(pText, @"(?<=Adquirida\s+por\s+(t[ií]tulo\s+de\s+|(?!t[ií]tulo\s+de\s+))).*?(?=\;|\.|$|\,\s+(as[ií]|mediante|otorgad[oa]))",
                                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match tCoincidencia in tCoincidencias)
                    {
                        string tTitulo = tCoincidencia.Value.Replace("\n", " ").Trim();
                        // Deduplication compares on the value plus its separator, so only exact
                        // repeats of a whole entry are dropped.
                        if (!tResultado.Contains(tTitulo + " , "))
                            tResultado = tResultado + tTitulo + " , ";
                    }
                    // Splits combined acquisitions. For example, "compraventa y herencia" becomes
                    // "compraventa ; herencia". The replacement runs over the whole accumulated
                    // string.
                    tResultado = Regex.Replace(tResultado, @"\s+y\s+", " ; ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    // Fallback scan over the DefinicionTitulos array in declaration order, using
                    // case-insensitive current-culture IndexOf.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int BusquedaDesdeIndice = 0;
                        while (pText.IndexOf(DefinicionTitulos[i],BusquedaDesdeIndice, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // Moves the search start past each hit so the while loop progresses.
                            // The Contains check below makes each entry appear at most once
                            // however often it occurs.
                            BusquedaDesdeIndice = pText.IndexOf(DefinicionTitulos[i], BusquedaDesdeIndice, StringComparison.CurrentCultureIgnoreCase);
                            BusquedaDesdeIndice = BusquedaDesdeIndice + DefinicionTitulos[i].Length;
                            if (!tResultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                tResultado = tResultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Both branches leave a trailing " , " after the last entry, and it is cut here.
                if (tResultado.IndexOf(" , ") != -1)
                    tResultado = tResultado.Substring(0, tResultado.Length - " , ".Length);
                tResultado = tResultado.Replace("\n", " ").Replace("\r", "");
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Takes the folio only from a full "Tomo N[,] libro N[,] folio N" sequence, using the
        /// first such sequence. For example, "Tomo 1.234, libro 56, folio 78." gives "78". Greedy
        /// matching first takes "78." and then backs off so the trailing sentence period is
        /// excluded.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+[0-9\.]{1,10}(\,|)\s+libro\s+[0-9\.]{1,10}(\,|)\s+folio\s+)[0-9\.]{1,10}(?=(\.|(?<!\.)))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=Tomo\s+[0-9\.]{1,10}(\,|)\s+libro\s+[0-9\.]{1,10}(\,|)\s+folio\s+)[0-9\.]{1,10}(?=(\.|(?<!\.)))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Same sequence as ObtenerFolio, returning the tomo number: the example "Tomo 1.234, libro
        /// 56, folio 78." gives "1.234". Dots inside the number are kept.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+)[0-9\.]{1,10}(?=(\,|)\s+libro\s+[0-9\.]{1,10}(\,|)\s+folio\s+[0-9\.]{1,10})",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=Tomo\s+)[0-9\.]{1,10}(?=(\,|)\s+libro\s+[0-9\.]{1,10}(\,|)\s+folio\s+[0-9\.]{1,10})",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Same sequence again, returning the libro number: "56" for that example.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+[0-9\.]{1,10}(\,|)\s+libro\s+)[0-9\.]{1,10}(?=(\,|)\s+folio\s+[0-9\.]{1,10})", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=Tomo\s+[0-9\.]{1,10}(\,|)\s+libro\s+)[0-9\.]{1,10}(?=(\,|)\s+folio\s+[0-9\.]{1,10})", 
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion
        #region Cargas
        /// <summary>
        /// Returns the text between a "CARGAS DE LA FINCA" line and a line starting "ASIENTOS LIBRO
        /// DIARIO PRESENTADOS", case-sensitive, trimmed. The spaces between the last three words
        /// are optional. Returns "" otherwise.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS)",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                        tResultado = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS)",
                                    RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return tResultado.TrimEnd().TrimStart();
            }
            catch(Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns the charges block into one string per charge. Returns an empty list when the block
        /// declares no charges, when nothing matches, or when an exception occurs.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> tCargasSeparadas = new List<string>();
                // Any of four "free of charges" phrases, compared in uppercase, short-circuits to
                // an empty list. Two of the phrases are literals and two come from the constants
                // FincaLibreCargas and NoHayCargasRegistradas.
                if(pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1 &&
                    pText.ToUpperInvariant().IndexOf("SIN CARGAS") == -1 )
                    {
                    // Removes "Por razón de la matriz N [CARGAS URBANISTICAS]" fragments, so they
                    // neither start a charge nor become part of one.
                    pText = Regex.Replace(pText, @"Por\s+raz[oó]n\s+de\s+la\s+matriz\s+[0-9.]{1,10}(\s+CARGAS\s+URBANISTICAS|(?!\s+CARGAS\s+URBANISTICAS))", "", 
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // Removes the "(PRESCINDIENDO DE AFECCIONES FISCALES Y SERVIDUMBRES)" line,
                    // which would otherwise be captured as text of the first charge.
                    pText = Regex.Replace(pText, @"\((\s+|)PRESCINDIENDO\s+DE\s+AFECCIONES\s+FISCALES\s+Y\s+SERVIDUMBRES(\s+|)\)(\s+|)\n", "",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // Case-sensitive split. A charge starts at the start of the block (`^` without
                    // Multiline only matches there) or at an opening keyword such as Hipoteca,
                    // Afección, Servidumbre or Condición resolutoria. It runs lazily until a line
                    // break (optionally with spaces or "- ") followed by another keyword, or until
                    // "LEY DE SUELO" anywhere, or until the end. Keywords are listed in both cases
                    // where both spellings are expected.
                    MatchCollection tCargas = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|LEY\s+DE\s+SUELO).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n)|LEY\s+DE\s+SUELO|$))", 
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string tResultadoCarga;
                    foreach(Match tCarga in tCargas)
                    {
                        tResultadoCarga = tCarga.Value.TrimStart().TrimEnd();
                        // Matches that are blank after trimming are dropped, so the list holds
                        // only non-empty charges.
                        if (tResultadoCarga.Length > 0)
                        {
                            tCargasSeparadas.Add(tResultadoCarga.Trim());
                        }
                    }
                }
                return tCargasSeparadas;
            }
            catch(Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the text, compared in uppercase, contains "HIPOTECA" followed by a space,
        /// period, comma or line break. Lowercase "hipoteca constituída" or "hipoteca:" also count.
        /// A bare "HIPOTECA" at the very end of the text gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool tResultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                tResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                tResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                tResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                tResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                tResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                tResultado = true;
            return tResultado;
        }

        /// <summary>
        /// Takes the leading run of capitals and spaces that is followed by whitespace and a
        /// lowercase letter. For example, "HIPOTECA a favor de …" gives "HIPOTECA". Greedy matching
        /// first includes the trailing space, then backs off so the lookahead can match.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string tResultado = "";
            try
            {

                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                        tResultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", 
                            RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than two characters (no heading, or a single capital) falls
                // back to the first DefinicionTitulos entry contained in the text, in uppercase.
                if (tResultado.Length < 2)
                {
                    tResultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault yields null when no entry occurs, and that is normalised to
                    // "" so the Trim calls below do not fail.
                    if(tResultado == null)
                        tResultado = string.Empty;
                }
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Three patterns are tried in order, and only the first hit is returned. The returned name
        /// is trimmed.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad) {
            string tResultado = "";
            try
            {
                // First pattern: "Notario de LUGAR," (the notario word in any case, the rest
                // case-sensitive) with an optional honorific. The name ends at ",", ". -" or ";".
                if (Regex.IsMatch(pText, @"(?<=([Nn][Oo][Tt][Aa][Rr][Ii][Oo])\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,)(\s+|(?!\s+)){2,2}(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=(\,|\.(\s+|)(\-)|\;))",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=([Nn][Oo][Tt][Aa][Rr][Ii][Oo])\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,)(\s+|(?!\s+)){2,2}(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=(\,|\.(\s+|)(\-)|\;))",
                                    RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\s+amplicaci[oó]n))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|practicad[oa])",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\s+amplicaci[oó]n))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|practicad[oa])",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n)",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario"; 
            }
        }

        /// <summary>
        /// The first pattern reads what sits between "importe de" or "ampliación por:" and "
        /// de/por/para capital/principal". For example, "por un importe de 100.000 euros de
        /// principal" gives "100.000 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(importe\s+de\s+|ampliaci[oó]n\s+por(\s+|)\:)).*?(?=\s+(de|por|para)\s+(capital|principal))", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tResultado = Regex.Match(pText, @"(?<=(importe\s+de\s+|ampliaci[oó]n\s+por(\s+|)\:)).*?(?=\s+(de|por|para)\s+(capital|principal))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(por\s+)).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=\s+(de|por|para)\s+(capital|principal))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tResultado = Regex.Match(pText, @"(?<=(por\s+)).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=\s+(de|por|para)\s+(capital|principal))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// RightToLeft makes both patterns return the occurrence nearest the end of the text. For
        /// example, "…; 15.000 euros para costas y gastos" gives "15.000 euros". The value starts
        /// right after the closest preceding ";" or "por ".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    tResultado = Regex.Match(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas))",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=\;).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|costas|gastos))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    tResultado = Regex.Match(pText, @"(?<=\;).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|costas|gastos))",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                // When the amount is followed by a comma before "para costas", as in "15.000
                // euros, para costas y gastos", the trailing comma is removed here.
                tResultado = tResultado.Trim();
                if (tResultado.EndsWith(","))
                        tResultado = tResultado.Remove(tResultado.LastIndexOf(","));
                return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Two near-identical patterns are tried in order. Each reads the creditor after "a favor
        /// de/del/de la [entidad]" up to a comma, ";", " por ", " en cuanto/los", " SE ", or a
        /// period not followed by "A." or "U.". Letting those two letters through keeps company
        /// suffixes together.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // The match can begin at an opening quote, so quotes are blanked and then trimmed.
                // For example, 'a favor de la entidad "ENTIDAD EJEMPLO", por …' gives "ENTIDAD
                // EJEMPLO".
                tResultado = tResultado.Replace('"', ' ');
                return tResultado.TrimEnd().TrimStart();
            }
            catch(Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Four deed-date sources are tried in order: "FORMALIZADA en LUGAR el [día]", "FORMALIZADA
        /// … de/con fecha", "Escritura Pública de/con fecha", and "mandamiento de/con/en fecha". A
        /// period followed by a digit does not end the value, so dotted numeric dates stay whole.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(FORMALIZADA)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=(FORMALIZADA)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=FORMALIZADA.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=FORMALIZADA.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Escritura\s+P[uú]blica\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) 
                    tResultado = Regex.Match(pText, @"(?<=Escritura\s+P[uú]blica\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=mandamiento\s+(de|con|en)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=mandamiento\s+(de|con|en)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        
        /// <summary>
        /// Five registration-date sources are tried in order: "CONSTITUIDA … de/con fecha",
        /// "inscripción Nª con/de/lleva fecha", "nota de/con fecha", "inscrito el [día]" and
        /// "practicada de/con/en fecha". The first one that matches wins.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CONSTITU[IÍ]DA.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=CONSTITU[IÍ]DA.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=nota\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=nota\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscrit[oa]\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|Inscripci[oó]n|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=inscrit[oa]\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|Inscripci[oó]n|$)", 
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=practicada\s+(de|con|en)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=practicada\s+(de|con|en)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Removes any leftover "con/de/lleva fecha " words from the extracted value,
                // leaving only the date text.
                tResultado = Regex.Replace(tResultado, @"(con|de|lleva)\s+fecha\s+", "", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Reads the value after "VENCIMIENTO:" up to a comma, ";", a period not followed by a
        /// digit, or the end. Returns "" when there is no such label.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string tResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=VENCIMIENTO(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=VENCIMIENTO(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns either 1–5 digits or a single letter. RightToLeft makes the first pattern pick
        /// the last "inscripción N", "anotación [letra] X", "inscripción/anotación N" or
        /// "insc/anot: N" in the text.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string tResultado = "";
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    tResultado = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)",
                    RegexOptions.IgnoreCase))
                    tResultado = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)",
                                    RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]",
                    RegexOptions.IgnoreCase))
                    tResultado = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]",
                                    RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]",
                    RegexOptions.IgnoreCase))
                    tResultado = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]",
                                    RegexOptions.IgnoreCase).Value;
                return tResultado.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion
        #region Libro Diario 
        /// <summary>
        /// The literal "SIN PENDES" (case-sensitive) maps to SinAsientosPendientes. Otherwise the
        /// method takes the text after "ASIENTOS LIBRO DIARIO … PENDIENTES DE DESPACHO" up to
        /// "NOTA:" or "ADVERTENCIAS". An empty result becomes DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string tResultado = "";
            try
            {
                if (pText.IndexOf("SIN PENDES") != -1)
                {
                    tResultado = SinAsientosPendientes;
                }
                else if (Regex.IsMatch(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=NOTA(\s+|)\:|ADVERTENCIAS)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tResultado = Regex.Match(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=NOTA(\s+|)\:|ADVERTENCIAS)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Covers both a note where neither marker appears and a matched block with nothing
                // between its headings.
                if (tResultado.Length == 0)
                    tResultado = DatoNoHallado;
                return tResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
