/*
 * Parses the plain text of a Spanish land-registry note (NotaSimple) into structured fields:
 * property data, ownership, encumbrances and pending diary entries. Procesar drives the run. It
 * first deletes the repeated page-footer text from pNota.TextoCompleto, then fills pNota section
 * by section, so every later search sees the cleaned text. Sections are found by headings framed
 * by runs of underscores (a "FINCA DE ... Nº:" header, TITULARIDADES, CARGAS), and fields are
 * pulled out with ordered lists of regular expressions where the first pattern that matches wins.
 * Each Obtener method catches its own exceptions and returns a fixed error text, except the two
 * block finders, which return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Takes DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas and
    /// DefinicionTitulos from UtilesProcesarNotas, since none of them is declared here; Procesar is
    /// the only public entry point.
    /// </summary>
    public class IJMenorca : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. The footer removal must run before
        /// the extractors, or footer text could end up inside the extracted blocks and values.
        /// Requires pNota.TextoCompleto to be set before the call.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar página del texto
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            // Works on the cleaned text; the result is either the pending-entries text, a fixed
            // sentence, DatoNoHallado or an error text, never empty.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            // Must run before ExtraerCargas: the next line reads pNota.Titularidad.Notario, which
            // is only set here, so swapping the two calls would dereference a null Titularidad.
            this.ExtraerTitularidades(pNota);
            // The owner's notary is handed on to the per-charge notary lookup together with the
            // note.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARIDADES and CARGAS headings.
        /// Names are searched in the raw block, while date, notary and title are searched in the
        /// flattened copy. Folio, Tomo and Libro fall back to the whole note when the block gives
        /// nothing. If the block is not found, every field comes out empty except where the
        /// whole-text fallback finds a value.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            var resultTitularidad = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // Any earlier Titularidad on the note is replaced, so calling this twice does not
            // merge results.
            pNota.Titularidad = new Titularidad();
            // Flattens the block: "\n" becomes a space and "\r" is dropped, so "A\r\nB" becomes "A
            // B" and the later patterns can match across original line breaks.
            pNota.Titularidad.Bloque = resultTitularidad.Replace("\n", " ").Replace("\r", "");
            // The raw block, with its line breaks, is passed here because the name pattern anchors
            // on the start of a line (^ or \n), which the flattened copy no longer has.
            pNota.Titularidad.Titulares = this.ObtenerTitulares(resultTitularidad);
            pNota.Titularidad.Fecha = this.ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = this.ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(pNota.Titularidad.Bloque);
            // First looks only inside the ownership block so that a Folio mentioned elsewhere in
            // the note is not picked up ahead of it.
            pNota.Titularidad.Folio = this.ObtenerFolio(resultTitularidad);
            // Either an empty result or DatoNoHallado triggers a second search over the whole
            // note, which returns the first "Folio:" found anywhere.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            // Same block-first, whole-note-second lookup as Folio, for the volume number.
            pNota.Titularidad.Tomo = this.ObtenerTomo(resultTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            // Same block-first, whole-note-second lookup as Folio, for the book number.
            pNota.Titularidad.Libro = this.ObtenerLibro(resultTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Fills a new DatosFinca from the description section and, where that gives nothing, from
        /// the whole note. Superficie is read only from the description. NFinca and Seccion are
        /// read only from the whole note. Direccion, Coeficiente, Idufir and ReferenciaCatastral
        /// try the description first.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // Returns "" when the framed "FINCA DE ... Nº:" section is absent. In that case every
            // description-based search below finds nothing, and the whole-note fallbacks take
            // over.
            var descFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The flattened description is what gets stored and what all description-based
            // searches below receive.
            pNota.DatosFinca.DescripcionFinca = descFinca.Replace("\n", " ").Replace("\r", "");
            // No fallback to the whole note here, so an empty description yields an empty surface.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty string triggers the fallback. An error text from the first call, or
            // DatoMultiple from other fields, is kept as is.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            // Searched in the raw note because the number pattern needs a line break right after
            // the number, and the flattened description has none.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Only the whole note is searched for the section number.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            // Search is tried first in the description, where the identifier normally sits, then
            // in the whole note when empty.
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            // Same description-first, whole-note-second order as the IDUFIR lookup.
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds one Cargas object per entry in the CARGAS section. Each entry's title is read
        /// from its raw text. All other fields are read from the entry with its leading heading
        /// removed and its line breaks flattened. Any exception is thrown back to Procesar, and
        /// pNota.Cargas may then hold the entries added before the failure.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is replaced on each call, so a note with no charges ends with an empty
                // list rather than null.
                pNota.Cargas = new List<Cargas>();
                // The whole section is stored with its line breaks intact, because
                // SepararBloqueCargas starts each entry at a line start.
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                // Comes back empty when the section says the property is free of charges, in which
                // case the loop adds nothing.
                List<string> tmpBloqueCargas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);
                foreach (string cargaTexto in tmpBloqueCargas)
                {
                    Cargas carga = new Cargas();
                    // Taken from the raw entry, before the heading is stripped, because the title
                    // pattern looks at the entry's first word.
                    carga.Titulo = this.ObtenerTituloCarga(cargaTexto);
                    // Detects a leading heading: optional whitespace, 4 to 25 letters or spaces
                    // (IgnoreCase lets lowercase count too), then ".-" or "." and whitespace. For
                    // example "HIPOTECA.- A favor de ..." becomes "A favor de ..." after the
                    // replace. Because the check ignores case, any leading word of that length
                    // followed by a period is removed the same way.
                    if (Regex.IsMatch(cargaTexto, @"(?<=^)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,25}(\.\-|\.(?!\-))(\n|\s+)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                        carga.Descripcion = Regex.Replace(cargaTexto, @"(?<=^)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,25}(\.\-|\.(?!\-))(\n|\s+)", "", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "");
                    else
                        carga.Descripcion = cargaTexto.Replace("\n", " ").Replace("\r", "");
                    // Every field from here on is searched in the cleaned, single-line
                    // Descripcion, so none of these patterns can rely on line breaks.
                    carga.Capital = this.ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = this.ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = this.ObtenerBancoCarga(carga.Descripcion);
                    // A plain keyword test on the description, not a regex.
                    carga.Hipoteca = this.CargaEsHipoteca(carga.Descripcion);
                    // Passes the owner's notary along with the entry text.
                    carga.Notario = this.ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = this.ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = this.ObtenerNumInscripcion(carga.Descripcion);
                    // Entries keep the order in which they appear in the CARGAS section.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception Ex)
            {
                // Rethrows to the caller, so a failure in one entry stops the whole charges
                // extraction.
                throw Ex;
            }
        }
        /// <summary>
        /// Thin wrapper kept so Procesar reads the pending entries from the note object like the
        /// other extractors.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        /// <summary>
        /// Captures the property description. The lookbehind needs a line break, a run of 15 to 250
        /// underscores and another line break right before "FINCA DE &lt;name&gt; Nº:". The lazy
        /// body then stops at the line before the underscore-framed TITULARIDADES heading. The
        /// heading line itself is part of the result, which is why the number search elsewhere can
        /// also work on it.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string result = "";
            try
            {
                // The same pattern is run once to test and again to read the value, a style used
                // by every extractor in this class; Singleline lets "." cross line breaks.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,250}(\n))(\s+|)FINCA\s+DE\s+(.*?)\s+Nº(\s+|)\:.*?(?=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,250}(\n))(\s+|)FINCA\s+DE\s+(.*?)\s+Nº(\s+|)\:.*?(?=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                // An unmatched search leaves result as "", so this returns an empty string, which
                // callers treat as not found.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is returned as if it were the description, so it is stored in
                // DescripcionFinca and searched by the description-based extractors.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Tries a fixed sequence of address patterns and keeps the first that matches, most
        /// specific first. Each stops at a ";", a ".", or a phrase that starts the next part of the
        /// description, such as ", de superficie" or ", que mide". Returns "" when none match. The
        /// caller then retries with the whole note.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string result = "";
            try
            {
                // Plot case: the value starts at "núm." or "número" after "parcela señalada con
                // el". Example: "parcela señalada con el número 12, de la urbanización ..." gives
                // "número 12", because ", de " ends the match.
                if (Regex.IsMatch(pText, @"(?<=parcela\s+señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(?<=parcela\s+señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partida\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partida\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                // Matches can span lines because of Singleline, so line breaks are flattened
                // before trimming.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned as the address, so the caller's empty check does not retry with the
                // whole note.
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Tries a fixed sequence of surface patterns and keeps the first that matches. Each
        /// returns the text after its intro phrase up to and including a unit word (cuadrados,
        /// decímetros, quadrats, decímetres, m2 or m²). If the chosen pattern matches more than
        /// once, the value is DatoMultiple instead of any one of them. Example: "tiene una
        /// superficie construida de 85 metros cuadrados" gives "85 metros cuadrados" after
        /// trimming.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string result = "";
            try
            {
                // Most specific case: "tiene una superficie", optional "total", "construida" or
                // "edificada", an optional ", excluida la rampa, ", then "es de" or "de" and an
                // optional "unos".
                if (Regex.IsMatch(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Counts matches of this same pattern only. Two descriptions of the same kind,
                    // for example two dwellings each with "tiene una superficie ... de", give
                    // DatoMultiple rather than picking one.
                    if (Regex.Matches(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        result = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    if (Regex.Matches(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        result = Regex.Match(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(superf[ií]cie(\s+|)(\:|\.(\-|(?!\-)))(\s+Ocupa|(?!\s+Ocupa))|\,\s+y)).*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)(?=(\s+constru|(?>!(\s+constru|\s+[uú]ti|\s+de))|\,|\;|\.(?!\d+)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection m = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+|)(\:|\.(\-|(?!\-)))(\s+Ocupa|(?!\s+Ocupa))|\,\s+y)).*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)(?=(\s+constru|(?>!(\s+constru|\s+[uú]ti|\s+de))|\,|\;|\.(?!\d+)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m.Count == 1)
                        result = Regex.Match(pText, @"(?<=(superf[ií]cie(\s+|)(\:|\.(\-|(?!\-)))(\s+Ocupa|(?!\s+Ocupa))|\,\s+y)).*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)(?=(\s+constru|(?>!(\s+constru|\s+[uú]ti|\s+de))|\,|\;|\.(?!\d+)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        result = DatoMultiple;
                }
                // Empty when no pattern matched; DatoMultiple passes through these replaces
                // unchanged.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Stored as the surface value, so callers see this text instead of an empty field.
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Reads the property number from the header line "FINCA DE &lt;name&gt; Nº:
        /// &lt;number&gt;". The pattern needs one space before "Nº" and the colon right after it.
        /// The value is 1 to 15 digits, dots or slashes ending the line. Example: "FINCA DE ALAIOR
        /// Nº: 1234/5" followed by a line break gives "1234/5". Letters in the number make it fail.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string result = "";
            try
            {
                // The lookahead requires a line break after the number, which is why the caller
                // passes the raw note rather than the flattened description.
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|)(\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|)(\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Finds the participation quota through four patterns of decreasing strictness: "CUOTA DE
        /// PARTICIPACIÓN" with ":" or "." or ".-", then plain "CUOTA" with those separators, then
        /// "cuota"/"coeficiente" with optional "es" and "de". Each must reach "%" or "por ciento".
        /// As with the surface, more than one match of the chosen pattern gives DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string result = "";
            try
            {
                // The first three patterns use RightToLeft, so the value read by Match is the
                // occurrence nearest the end of the text.
                if (Regex.IsMatch(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    var m = Regex.Matches(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m.Count == 1)
                        result = Regex.Match(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    var m = Regex.Matches(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m.Count == 1)
                        result = Regex.Match(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    var m = Regex.Matches(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m.Count == 1)
                        result = Regex.Match(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // The last pattern runs left to right and returns from the number up to and
                    // including "%" or "por ciento".
                    var m = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m.Count == 1)
                        result = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        result = DatoMultiple;
                }
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                // Trim is the same as the TrimEnd/TrimStart pair used elsewhere.
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Returns the section number from either "Sección 2" or "2ª Sección" (both give "2"). Only
        /// a single space is accepted between the word and the number, and "" is returned when
        /// neither form is present.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Finds the unique property identifier after labels such as "IDUFIR", "Identificador Único
        /// de Finca Registral" or "Identificador Único de la finca", each with optional dashes,
        /// colon, line break or opening parenthesis before the digits. Only digits are kept; the
        /// match must be followed by whitespace, a line break, ")", "." or "-". Example: "IDUFIR:
        /// 12345678901234." gives "12345678901234". This pattern is built without
        /// RegexOptions.Compiled.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string result = "";
            try
            {
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // An unsuccessful match has an empty Value, so the length test is what separates
                // found from not found.
                if (m != null && m.Value.Length > 0)
                    result = m.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Finds the cadastral reference after labels like "Referencia catastral", "Ref. cat." or
        /// "Ref. catastral nº", spelled in either case. The separators between label words may be
        /// spaces, line breaks or "·". The code itself must be 14 to 50 uppercase letters, digits,
        /// "/" or "-". It must be followed by punctuation, a line break, a capitalised word,
        /// trailing numbers, "·" characters, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string result = "";
            try
            {
                // The inline (?i) sits inside the lookbehind group, so only the label ignores
                // case. A reference written with lowercase letters does not match.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    result = m.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Returns the ownership section. The lookbehind needs a line break and the word
        /// TITULARIDADES framed by 15 to 50 underscores on each side. The lazy body ends before the
        /// same kind of line for CARGAS. If either heading is missing, the result is "".
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Collects holder names. The search is case-sensitive, so a name is a run of 5 to 100
        /// uppercase letters, digits, spaces, . , - or line breaks. Each run starts at a line
        /// start, after " y ", or after "casado/a con", optionally past "Los
        /// cónyuges/esposos/consortes" and "Don"/"Doña". It ends before ", con NIF/DNI/CIF", " y ",
        /// ", casado con", ", en régimen" or ", en cuanto a". Example: "TITULAR UNO y TITULAR DOS,
        /// con NIF ..." gives "TITULAR UNO; TITULAR DOS".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string result = "";
            try
            {
                // The honorific is consumed by the lookbehind, so "DON X Y, con DNI" yields "X Y"
                // without the "DON".
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=(\,(\s+|\n)(con\s+|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|\,\s+en\s+cuanto\s+a))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection m = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=(\,(\s+|\n)(con\s+|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|\,\s+en\s+cuanto\s+a))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match item in m)
                    {
                        string itemValue = item.Value.Replace("\n", " ").Trim();

                        // The character run may include a comma, so one left at the end is cut off
                        // before the duplicate check.
                        if (itemValue.EndsWith(","))
                            itemValue = itemValue.Substring(0, itemValue.LastIndexOf(","));
                        // A substring test, not an exact one: once "TITULAR UNO BIS" is stored, a
                        // later "TITULAR UNO" is skipped because it already appears inside the
                        // result.
                        if (!result.Contains(itemValue.Trim()))
                            result = result + itemValue.Trim() + "; ";
                    }
                }
                result = result.TrimEnd().TrimStart();
                // Removes the "; " left after the last name; an empty result stays "".
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                return result.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Gathers every date fragment after "Fecha:", "el día", "de fecha" or "con fecha". Each
        /// fragment ends at ",", ";", a period not followed by a digit, "otorgado/a", "por", " en "
        /// or "ante". The fragments are joined with " , ". A period followed by a digit, as in a
        /// dotted numeric date, does not end the fragment.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    var m = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match item in m)
                    {
                        // Skips a fragment already contained in the result, compared in upper
                        // case, so repeats of the same date are listed once.
                        if (!result.Trim().ToUpper().Contains(item.Value.Trim().ToUpper()))
                            result = result + item.Value.Trim() + " , ";
                    }
                }
                // Every append ends with " , ", so when the separator is present the result ends
                // with it and this cuts exactly that last separator.
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Gathers every notary or court. The value starts after "ante/por el/la/su (notario/a)
        /// (Don/Doña/Dª)" and stops at ", ", "inscripción:", " con", ". INSC" or the end of the
        /// text. Example: "ante el notario Don X Y, ..." gives "X Y". For "por el Juzgado de ..."
        /// the lookahead is zero-width, so the value begins with "Juzgado".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el|la|su|el\/la)(\s+notari[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con|\.\s+INSC|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    var m = Regex.Matches(pText, @"(?<=(ante|por)\s+(el|la|su|el\/la)(\s+notari[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con|\.\s+INSC|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match item in m)
                    {
                        string itemValue = item.Value.Replace("\n", " ").Trim();
                        // Skips a name already contained in the result, so the same notary named
                        // in several inscriptions appears once, joined with "; ".
                        if (!result.Contains(itemValue))
                            result = result + itemValue + "; ";
                    }
                }
                result = result.TrimEnd().TrimStart();
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Gathers every "por título de &lt;x&gt;" phrase up to the next ";" or ".". For example
        /// "por título de compraventa." gives "compraventa". Distinct titles are joined with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    var m = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match titulo in m)
                    {
                        string tituloTxt = titulo.Value.Replace("\n", " ").Trim();
                        // The duplicate test includes the trailing separator, so only a title
                        // already stored in full is skipped, not one that is merely part of a
                        // longer title.
                        if (!result.Contains(tituloTxt + " , "))
                            result = result + tituloTxt + " , ";
                    }
                }
                // Removes the final " , ", which is always present when anything was appended.
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);
                result = result.Replace("\n", " ").Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other extractors, the error text here is just "Error", and it is
                // stored as the title.
                return "Error";
            }
        }
        /// <summary>
        /// Returns the first 1 to 9 digits or dots after "Folio:", allowing spaces around the
        /// colon. Example: "Folio: 1.234" gives "1.234". Returns "" when absent, which triggers the
        /// whole-note fallback in ExtraerTitularidades.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Same pattern as ObtenerFolio keyed on "Tomo:"; "Tomo: 98" gives "98".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Same pattern as ObtenerFolio keyed on "Libro:"; returns the first occurrence only.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the charges section. It starts after the CARGAS heading framed by 15 to 50
        /// underscores and ends before the next line made of 15 to 150 underscores. If either line
        /// is missing, the result is "", and the split below then produces no entries.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,150}(\s+|)\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,150}(\s+|)\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Splits the charges section into one string per entry. If the section contains
        /// FincaLibreCargas, NoHayCargasRegistradas or "LIBRE DE CARGAS" anywhere (compared in
        /// upper case), the list is empty, even if other entries are written alongside. Text before
        /// the first recognised heading belongs to no entry.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> result = new List<string>();
                // Upper-casing both sides makes the three phrase checks case-insensitive.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // An entry starts at the start of the text or of a line (optionally after
                    // spaces or "- ") with a keyword such as Afección, Anotación, Hipoteca,
                    // Derecho or Servidumbre, followed by a line break, comma or period. Phrases
                    // such as "Reglamento de Comunidad" or "Al margen de la inscripción" also
                    // start an entry without punctuation, and so does a run of 25 to 75 hyphens.
                    // Each entry runs lazily until the next such start or the end of the section.
                    // Matching is case-sensitive, which is why each keyword is listed in both
                    // capitalisations.
                    MatchCollection m = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+|(\-){25,75})((Afecci[oó]n(\s+urban[íi]stica|(?!\s+urban[íi]stica))|AFECCI[ÓO]N(\s+URBAN[ÍI]STICA|(?!\s+URBAN[ÍI]STICA))|Anotaci[oó]n|ANOTACI[OÓ]N|Reparcelaci[oó]n|REPARCELACI[ÓO]N|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(Amplicaci[óo]n|Modificaci[óo]n)\s+de\s+Hipoteca|(AMPLIACI[ÓO]N|MODIFICACI[OÓ]N|CANCELACI[OÓ]N|SUBROGACI[ÓO]N)\s+DE\s+HIPOTECA|Derecho|DERECHO|Prohibici[oó]n|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria|Esta\s+finca\s+queda\s+afectada|Como\s+procedente)(\n|\,|\.)|Servidumbre(s|)|Reglamento(s|)\s+de\s+[Cc]omunidad|Al(\n|)(\s+|)margen(\n|)(\s+|)de(\n|)(\s+|)la(\n|)(\s+|)inscripci[oó]n|La\s+finca\s+est[aàá]\s+afecta)).*?(?=(((^|\n|\n\s+|\n\-\s+)((Afecci[oó]n(\s+urban[íi]stica|(?!\s+urban[íi]stica))|AFECCI[ÓO]N(\s+URBAN[ÍI]STICA|(?!\s+URBAN[ÍI]STICA))|Anotaci[oó]n|ANOTACI[OÓ]N|Reparcelaci[oó]n|REPARCELACI[ÓO]N|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(Amplicaci[óo]n|Modificaci[óo]n|Cancelaci[óo]n|Subrogaci[oó]n)\s+de\s+Hipoteca|(AMPLIACI[ÓO]N|MODIFICACI[OÓ]N|CANCELACI[OÓ]N|SUBROGACI[ÓO]N)\s+DE\s+HIPOTECA|Derecho|DERECHO|Prohibici[oó]n|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria|Esta\s+finca\s+queda\s+afectada|Como\s+procedente)(\n|\,|\.)|Servidumbre(s|)|Reglamento(s|)\s+de\s+[Cc]omunidad|Al(\n|)(\s+|)margen(\n|)(\s+|)de(\n|)(\s+|)la(\n|)(\s+|)inscripci[oó]n|La\s+finca\s+est[aàá]\s+afecta)|(\-){25,75})|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match item in m)
                    {
                        string itemValue = item.Value.TrimStart().TrimEnd();
                        // Whitespace-only matches are dropped so they do not become empty charges.
                        if (itemValue.Length > 0)
                            result.Add(itemValue.Trim());
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Decides whether a charge is a mortgage by plain text search. The word must be followed
        /// by a space, ".", ",", ":" or a line break, or be part of "hipoteca constituída", in any
        /// case. So "hipotecario" does not count, and "HIPOTECA" as the very last word of the text
        /// returns false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            var result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;
            return result;
        }
        /// <summary>
        /// Picks the charge title. First choice is a case-sensitive run of capitals and spaces at
        /// the start, followed by whitespace and a lowercase letter; "HIPOTECA a favor ..." gives
        /// "HIPOTECA". If that fails and "HIPOTECA A FAVOR" appears in any case, the title is
        /// "HIPOTECA". Otherwise the inherited title list decides.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string result = "";
            try
            {
                // A heading followed by punctuation, as in "HIPOTECA.- A favor", does not satisfy
                // the lowercase lookahead, so such entries fall through to the next checks.
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (pText.ToUpper().IndexOf("HIPOTECA A FAVOR") >= 0)
                    result = "HIPOTECA";
                // Also catches a one-letter match. The title then becomes the first entry of
                // DefinicionTitulos that the text contains, upper-cased. The collection's order
                // decides ties, and no entry contained gives "".
                if (result.Length < 2)
                {
                    result = this.DefinicionTitulos.Cast<string>().Where((string titulo) => pText.ToUpper().Contains(titulo.ToUpper())).Select((string titulo) => titulo.ToUpper()).FirstOrDefault();
                    if (result == null)
                        result = string.Empty;
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Finds the notary named in one charge. The value starts after "ante/por el/la/su
        /// notario/a", optionally followed by "de &lt;town&gt;" and a comma or "de Menorca", and an
        /// optional "Don", "Doña", "Don/ña" or "D.". It ends at ",", a period not followed by a
        /// digit, ";", "-CONSTITUIDA", "inscripción" or " el día". Example: "ante el notario de
        /// Mahón, Don X Y, el día ..." gives "X Y". Returns "" when no pattern matches.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string result = "";
            try
            {
                // The town part allows 5 to 70 letters, spaces, hyphens or apostrophes, so a very
                // short or very long town name fails this branch and is left to the looser ones
                // below.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\,\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\,\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\s+de\s+Menorca\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\s+de\s+Menorca\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Returns the principal amount: the text after "un principal de" up to "céntimos", "euros"
        /// or "€", which must be followed by ",", "." or ";". Example: "un principal de 100.000
        /// euros, ..." gives "100.000 euros". The lazy body stops at the first currency word that
        /// meets this rule.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=un\\s+principal\\s+de).*?(céntimos|euros|€)(?=[,.;])", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, "(?<=un\\s+principal\\s+de).*?(céntimos|euros|€)(?=[,.;])", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Returns the amount set for costs: the text after "la cantidad de" up to "de" or "para"
        /// followed by "costas y gastos", "costas", "gastos" or "que se fijan". Example: "la
        /// cantidad de 5.000 euros, para costas y gastos" first gives "5.000 euros,"; the lines
        /// below then cut the trailing comma to leave "5.000 euros".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=la\s+cantidad\s+de).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=la\s+cantidad\s+de).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                result = result.Trim();
                if (result.EndsWith(","))
                    result = result.Remove(result.LastIndexOf(","));
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Returns the creditor entity after "a favor del", "a favor de" or "a favor de la
        /// (entidad)". The value ends at an optional quote followed by ",", ";" or a period; a
        /// period directly before "A." or "U." does not end it. Example: "a favor de BANCO EJEMPLO
        /// S.A. en garantía" gives "BANCO EJEMPLO S.A", because the final period is followed by a
        /// space and ends the match.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                // Quotes are turned into spaces, so quotes at the ends disappear with the trim and
                // inner ones become spaces.
                result = result.Replace('"', ' ');
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Returns the deed date after "escritura otorgada/autorizada el (día)". It ends at ",",
        /// ";", a period not followed by a digit, "ante ", "constituida" or "por ". Only the first
        /// occurrence is returned.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Returns the inscription date through three fallbacks. The first is "inscripción N(ª)",
        /// optional "de la citada finca" and comma, then "de/con fecha" or "practicada el día". The
        /// second is "a partir del día". The third is a looser "inscripción(/anotación) N ...
        /// fecha" with any text in between. Each ends at ",", ";", a period not followed by a
        /// digit, "hasta" or " de la finca".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+citada\s+finca|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+citada\s+finca|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n(/anotaci[oó]n|)\s+[0-9]{1,9}(ª|).*?\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n(/anotaci[oó]n|)\s+[0-9]{1,9}(ª|).*?\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Returns the due date after "vencimiento" or "vencerá", with optional "final",
        /// "será"/"definitivamente" and "es", then "el (día)". Failing that, it tries "período
        /// comprendido ... hasta el (día)", then "plazo (de la misma) hasta el (día)". Each value
        /// ends at ",", ";" or a period not followed by a digit.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(ser[aá]\s+|definitivamente\s+|)(es\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(ser[aá]\s+|definitivamente\s+|)(es\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=per[ií]odo\s+comprendido.*?hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=per[ií]odo\s+comprendido.*?hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+(de\s+la\s+misma|)\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=plazo\s+(de\s+la\s+misma|)\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Returns the inscription or annotation number, trying the patterns in order. Most use
        /// RightToLeft, so the last mention in the entry wins. The value is either digits or a
        /// single character followed by something other than a letter; IgnoreCase makes the [a-z]
        /// test cover capitals too. Example: "inscripción 3ª al tomo" gives "3ª", while the second
        /// pattern reads "inscripción 12ª de ..." as "12" without the ordinal sign. Returns "" when
        /// nothing matches.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string result = "";
                if (Regex.IsMatch(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))(ª|)(?=\\s+al\\s+(libro|tomo|folio))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))(ª|)(?=\\s+al\\s+(libro|tomo|folio))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    result = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    result = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Reports documents still pending in the registry diary. If the exact, case-sensitive
        /// sentence "NO hay documentos pendientes de despacho" appears, the result is that sentence
        /// with a final period. Otherwise it is the text after "Documentos relativos a la finca
        /// presentados y pendientes de despacho ...:" up to a run of 10 or more underscores.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    result = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                // Unlike the other extractors, an empty result here becomes DatoNoHallado instead
                // of "".
                if (result.Length == 0)
                    result = DatoNoHallado;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is returned as the pending-entries value, so callers cannot tell
                // it apart from found text except by its content.
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
