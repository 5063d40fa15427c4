/*
 * Turns the full text of a NotaSimple into structured fields by cutting it into labelled blocks
 * and running ordered lists of regular expressions and index searches over them. Procesar runs
 * four steps that write straight into the note: pending entries from the presentation block,
 * property data from the description and the whole text, ownership from the block between the
 * owner and charges headings, and one Cargas row per numbered charge. Most Obtener helpers keep
 * the first pattern in their list that matches, trim it, and return an empty string when nothing
 * matched or a fixed Spanish message when an exception was thrown. Several fields are searched
 * first in a narrower block and again in the whole text only when that gives an empty result.
 * DatoNoHallado, DatoMultiple, DefinicionTitulos and the other constants used here are inherited
 * from UtilesProcesarNotas.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;

    public class IJViladecans : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note in place and returns the same instance, so callers may use either
        /// reference.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerCargas reads pNota.Titularidad.Notario, so it has to run after
            // ExtraerTitularidades, which creates that Titularidad.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region Extraccion de Datos

        /// <summary>
        /// A new Titularidad replaces any earlier one, so running this again discards values set
        /// before; every field except the folio, tomo and libro retries comes only from the
        /// ownership block.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string texto = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = texto;
            pNota.Titularidad.Titulares = ObtenerTitulares(texto);
            pNota.Titularidad.Fecha = ObtenerFecha(texto);
            pNota.Titularidad.Notario = ObtenerNotario(texto);
            pNota.Titularidad.Titulo = ObtenerTitulo(texto);
            pNota.Titularidad.Folio = ObtenerFolio(texto);
            // Folio, Tomo and Libro need a complete "Tomo/Libro/Folio:" line ending in a line
            // feed. When the ownership block lacks it, or is empty because a heading was missing,
            // the lookup is repeated on the whole note and takes the first such line found
            // anywhere.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(texto);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo .Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            
            pNota.Titularidad.Libro = ObtenerLibro(texto);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro .Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is extracted first because address, share, IDUFIR and cadastral
        /// reference are looked for in it before falling back to TextoCompleto; surface, property
        /// number and section are read only from the whole text. The fallback fires on an empty
        /// result only, and the helpers' error messages are non-empty, so an exception in the first
        /// search is not retried.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string texto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            
            // A match inside the description wins over any match elsewhere in the note; the whole
            // text is searched only when the description yields an empty string.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds pNota.Cargas from the text between "CARGAS:" and "PRESENTACIÓN:", with three
        /// outcomes: a single placeholder row filled with DatoNoHallado when the block equals that
        /// constant, an empty list when it equals FincaLibreCargas or, ignoring case,
        /// NoHayCargasRegistradas, and otherwise one row per piece returned by SepararBloqueCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Every occurrence of the two subheadings is removed (case-sensitive), and this
            // stripped text is what gets stored in BloqueCompletoCargas and compared below; no
            // trim follows the removal, so whitespace that surrounded a heading stays in the text.
            string texto = ObtenerBloqueCargas(pNota.TextoCompleto).Replace ("Cargas de procedencia","").Replace ("Cargas propias","");
            pNota.BloqueCompletoCargas = texto;
            pNota.Cargas = new List<Cargas>();

            if (texto == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            }
            else
            {
                // The comparison is exact for FincaLibreCargas but case-insensitive for
                // NoHayCargasRegistradas; either match leaves the list empty instead of adding a
                // placeholder row.
                if (texto == FincaLibreCargas || texto.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()) { }
                else
                {
                    List<string> cargas = SepararBloqueCargas(texto);
                    foreach (string carga in cargas)
                    {
                        // Each field is parsed independently from the same piece. Descripcion
                        // keeps the whole piece with line breaks turned into spaces, while the
                        // extractors see the original line feeds, which many of their patterns use
                        // as end markers.
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(carga),
                            Titulo = ObtenerTituloCarga(carga),
                            Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(carga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(carga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
                            Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(carga),
                            Costas = ObtenerCostasCarga(carga),
                            NumeroInscripcion = ObtenerNumInscripcion(carga),
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Stores the result as returned, which can also be DatoNoHallado or SinAsientosPendientes
        /// rather than extracted text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion

        #region Obtencion de datos

        /// <summary>
        /// Reads the digits after "FINCA:" (case-sensitive, and a single space after the colon is
        /// required): "FINCA: 1234" matches " 1234", trimmed to "1234". Only the first occurrence
        /// counts; no match gives an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA:) \d+", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=FINCA:) \d+", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On an exception this message becomes the value itself; because it is non-empty,
                // the empty-result fallbacks in the Extraer methods do not retry the search.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries four address patterns in order and keeps the first one that matches anywhere in
        /// the text; all ignore case and use Singleline, so a match can run across line breaks
        /// until its end marker.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";

            try
            {
                // First choice: text after "frente a la " or "frente a " that starts with a street
                // type and runs through "número" (or "numero") up to the next comma, dot or
                // semicolon; the street word and the number stay in the result.
                if (Regex.IsMatch(pText, @"(?<=frente a( la | ))(calle|avenida|pasaje|ronda|carretera|plaza).*?n(u|ú)mero.*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=frente a( la | ))(calle|avenida|pasaje|ronda|carretera|plaza).*?n(u|ú)mero.*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second choice: from "piso", "planta", "sito" or "sita" through a street type
                    // with spaces on both sides, up to the next dot or semicolon; the leading word
                    // is kept in the result.
                    resultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Cuts the second-choice result before an access clause, so "planta baja de la
                    // calle Mayor número 1, por donde se accede" becomes "planta baja de la calle
                    // Mayor número 1"; without such a clause the pattern fails and the result is
                    // kept unchanged.
                    if (Regex.IsMatch(resultado, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\, (\b[a-z ]{1,}\b) (accede|acceso))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        resultado = Regex.Match(resultado, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\, (\b[a-z ]{1,}\b) (accede|acceso))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|las|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third choice: whatever follows "sito en el", "sita en la", "sita en las" and
                    // similar, up to the next semicolon or dot.
                    resultado = Regex.Match(pText, @"(?<=sit(a|o) (en (el|las|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth choice: from "número" after "asigna el ", through a later "en ", up
                    // to the next semicolon or dot.
                    resultado = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Limpiar datos
                resultado = resultado.Replace("\r\n", " ");
                // "\r\n" was replaced first so it yields one space, not two; the lone "\n" and
                // "\r" replacements handle the other line endings so the address comes back on one
                // line.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Cascade of surface patterns, from the labelled "Superficie construida:" form down to
        /// free-text index searches; the first pattern found anywhere decides the branch. In most
        /// branches more than one match gives DatoMultiple instead of picking one. Results keep
        /// their unit words, e.g. " 85,00 metros cuadrados" trimmed to "85,00 metros cuadrados".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";

            try
            {
                // Line feeds become spaces in textoAuxiliar, and most branches count and extract
                // on it so the surface comes back on one line, while some checks still run on
                // pText. With Singleline, "." crosses line breaks, so both texts match at the same
                // places for patterns that contain no "\n".
                string textoAuxiliar = pText.Replace("\n", " ");
                // First choice: "Superficie construida:" followed by text up to a unit word such
                // as "cuadrados", "decímetros", "m2", "m²", "quadrats" or "decimetres".
                if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoAuxiliar, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second choice, reached when the labelled form has no unit word: the rest of
                    // the line after the label, stopping before ",\n" or "\n"; this branch does
                    // not check for duplicates.
                    resultado = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("\n", " ");
                }
                else if (Regex.IsMatch(textoAuxiliar, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoAuxiliar, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoAuxiliar, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoAuxiliar, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoAuxiliar, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The unit must be directly followed by " construidos", so "Mide 90 metros
                    // construidos" gives " 90 metros", trimmed to "90 metros".
                    if (Regex.Matches(textoAuxiliar, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoAuxiliar, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoAuxiliar, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoAuxiliar, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoAuxiliar, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoAuxiliar, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Matches wording such as "de los que 60 metros se hallan edificados"; the
                    // match ends with "metros " and the trailing space is trimmed, giving "60
                    // metros".
                    if (Regex.Matches(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Any text may sit between "superficie" and "construida de" in the lookbehind,
                    // so "superficie total construida de 120 metros cuadrados" gives "120 metros
                    // cuadrados".
                    if (Regex.Matches(pText, @"(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superficie( |\n)(u|ú)til( |\n)(aproximada( |\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {

                    // Useful surface with an optional "aproximada"; the label words may be
                    // separated by a space or a line feed.
                    if (Regex.Matches(pText, @"(?<=superficie( |\n)(u|ú)til( |\n)(aproximada( |\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superficie( |\n)(u|ú)til( |\n)(aproximada( |\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else resultado = DatoMultiple;
                }
                else
                {
                    // Index-based fallback used when no pattern matched. "superficie construida
                    // de" is taken only if it occurs exactly once, which holds when its first and
                    // last positions are equal; otherwise the result is DatoMultiple.
                    int posicionInicial, posicionFinal;
                    if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionInicial = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                        if (posicionInicial == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posicionInicial = posicionInicial + "superficie construida de".Length;
                            // The value ends at the first "cuadrados" after the label, and that
                            // word's length is added so the unit stays in the result; with no
                            // "cuadrados" after it, IndexOf gives -1, Substring throws, and the
                            // catch returns the error message.
                            posicionFinal = pText.IndexOf("cuadrados", posicionInicial, StringComparison.CurrentCultureIgnoreCase);
                            posicionFinal = posicionFinal + "cuadrados".Length;
                            resultado = (pText.Substring(posicionInicial, posicionFinal - posicionInicial));
                        }
                        else resultado = DatoMultiple;
                    }
                    else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Looser fallback on "superficie ". The uniqueness test compares the first
                        // "superficie " with the last "superficie" without the space, so any
                        // further occurrence, even inside "superficies", makes the result
                        // DatoMultiple.
                        posicionInicial = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (posicionInicial == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posicionInicial = posicionInicial + "superficie ".Length;
                            posicionFinal = 0;
                            // The value ends before "CUADRADOS" (found on an upper-cased copy), or
                            // else before "m²", "m2" or the next comma. posicionFinal stays 0 when
                            // none exists, which leaves the result empty. Example: "superficie
                            // aproximada de 60 metros cuadrados." gives "60 metros", since the
                            // start moves past "de " and the unit word is excluded.
                            if (pText.ToUpper().IndexOf("CUADRADOS", posicionInicial) != -1)
                            {
                                posicionFinal = pText.ToUpper().IndexOf("CUADRADOS", posicionInicial);
                                // A dot that comes before "CUADRADOS" ends the value there
                                // instead.
                                if ((pText.IndexOf(".", posicionInicial) < posicionFinal))
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                                // When "de " appears before the end, the start moves past it, so
                                // words like "aproximada de" drop out of the value.
                                if ((pText.IndexOf("de ", posicionInicial) != -1) && (pText.IndexOf("de ", posicionInicial) < posicionFinal))
                                    posicionInicial = pText.IndexOf("de ", posicionInicial) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", posicionInicial) != -1)
                                posicionFinal = pText.IndexOf("m²", posicionInicial);
                            else if (pText.IndexOf("m2", posicionInicial) != -1)
                                posicionFinal = pText.IndexOf("m2", posicionInicial);
                            else if (pText.IndexOf(",", posicionInicial) != -1)
                                posicionFinal = pText.IndexOf(",", posicionInicial);

                            if (posicionFinal != 0)
                                resultado = (pText.Substring(posicionInicial, posicionFinal - posicionInicial));

                            // A veces el delimitador No es el que se espera
                            if (resultado.Contains(";"))
                            {
                                // Cuts the value at its first semicolon when a clause ends with
                                // ';' before any of the end terms above.
                                resultado = resultado.Substring(0, resultado.IndexOf(";"));
                            }
                        }
                        else resultado = DatoMultiple;
                    }
                }

                // Limpiar datos
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes the text between "DESCRIPCIÓN:" (or "DESCRIPCION:") and the first following
        /// "TITULAR/ES:", case-sensitive, with line breaks turned into spaces. ExtraerDatosFinca
        /// searches several fields in this text, and an empty result sends those searches to the
        /// whole note.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI(O|Ó)N:).*?(?=TITULAR/ES:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=DESCRIPCI(O|Ó)N:).*?(?=TITULAR/ES:)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.TrimEnd().TrimStart();
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Share of the property: after "CUOTA:" or "Coeficiente:", the lazy match ends at the
        /// first point that directly follows "ciento" or "%", so "CUOTA: 2,50 por ciento" yields
        /// "2,50 por ciento". "General:" and then "cuota de"/"cuota del" ... "por ciento" are tried
        /// next, in that order.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Limpiar datos
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Section, found with case-sensitive IndexOf searches tried in order: "SECC." up to the
        /// next space, an ordinal before "ª Sección ", a short token after "Sección ", and the text
        /// after "de la sección " up to the next "de". A missing end marker makes Substring throw,
        /// and the error message is returned.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";

            try
            {
                int posicionInicial;
                int posicionFinal;

                if (pText.IndexOf("SECC.") != -1)
                {
                    posicionInicial = pText.IndexOf("SECC.");
                    posicionInicial = posicionInicial + "SECC.".Length;
                    posicionFinal = pText.IndexOf(" ", posicionInicial);
                    resultado = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including "ª" and takes its last space-delimited
                    // word, so "de la 2ª Sección de" gives "2ª" after trimming.
                    string t1 = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posicionInicial = t1.LastIndexOf(" ");
                    resultado = t1.Substring(posicionInicial);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    posicionInicial = pText.IndexOf("Sección ");
                    posicionInicial = posicionInicial + "Sección ".Length;
                    posicionFinal = pText.IndexOf(" ", posicionInicial);
                    // The token is accepted only when its end lies within four characters of the
                    // start; a space too far away is replaced by the next dot, then by the next
                    // line feed. "Sección 3 de" gives "3"; when the chosen end is still more than
                    // four characters past the start, the result stays empty.
                    if (posicionFinal > posicionInicial + 4)
                        posicionFinal = pText.IndexOf(".", posicionInicial);
                    if (posicionFinal > posicionInicial + 4)
                        posicionFinal = pText.IndexOf("\n", posicionInicial);
                    if (!(posicionFinal > posicionInicial + 4))
                        resultado = (pText.Substring(posicionInicial, posicionFinal - posicionInicial)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionInicial = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial = posicionInicial + "de la sección ".Length;
                    // The end is the next lower-case "de", which also matches inside "del", so "de
                    // la sección 2 de" gives "2".
                    posicionFinal = pText.IndexOf("de", posicionInicial);
                    resultado = (pText.Substring(posicionInicial, posicionFinal - posicionInicial)).Replace("\n", "\r\n");
                }

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// IDUFIR: accepts "IDUFIR" with optional dashes and spaces around it, "Identificador Único
        /// de Finca Registral" in singular or plural, or "Identificador Único de la finca" with an
        /// optional "(Floti)", each followed by an optional colon, line feed and opening
        /// parenthesis. The value is the run of digits after the label, which must be followed by
        /// whitespace, a line feed, ")" or "."; the first occurrence wins, and an empty string
        /// means none was found.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                Match m;
                m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Cadastral reference: the label accepts forms such as "Referencia catastral", "Ref. cat."
        /// and "Refª catastral", accented variants, and an optional "número" or "nº", with ":",
        /// ".-", "." or middle dots as separators. The inline (?i) sits inside the label group, so
        /// only the label ignores case. The value must be 14 to 50 upper-case letters, digits, "/"
        /// or "-", and must end before punctuation, a line feed, a capitalised word, digit groups,
        /// middle dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                Match m;
                m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Everything between "TITULAR/ES:" and the first following "CARGAS:", case-sensitive and
        /// trimmed. It is empty when either heading is missing, and then every ownership lookup
        /// comes back empty except the folio, tomo and libro fallbacks.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=TITULAR/ES:).*?(?=CARGAS:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=TITULAR/ES:).*?(?=CARGAS:)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Owner names: each match starts at the start of the block, after " y ", or after a comma
        /// not followed by " con", and ends before ", con" plus an identity keyword (DNI, NIF, NIE,
        /// CIF, tarjeta, pasaporte, nacionalidad). For "X, con DNI 1 y Y, con NIE 2" the result is
        /// "X; Y".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string tit;
                    foreach (Match match in matches)
                    {
                        tit = match.Value.Replace("\n", " ").Trim();
                        // Duplicate removal is a substring test, so a name already contained in an
                        // earlier one is also left out; names are joined with "; ".
                        if (!resultado.Contains(tit)) resultado += tit + "; ";
                    }
                }

                // Limpiar datos
                resultado = resultado.TrimEnd().TrimStart();
                // Trimming turns the final "; " into ";", which is cut here, so "X; Y; " becomes
                // "X; Y".
                if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every value after "Fecha inscripción:" and then every value after "Fecha
        /// escritura:", each up to the end of its line. Values already present are skipped, and the
        /// rest are joined with " , ", so two different dates d1 and d2 come back as "d1 , d2".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Fecha inscripci(o|ó)n(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=Fecha inscripci(o|ó)n(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                        if (!resultado.Contains(match.Value.Trim())) resultado += match.Value.Trim() + " , ";
                }

                if (Regex.IsMatch(pText, @"(?<=Fecha escritura(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=Fecha escritura(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                        if (!resultado.Contains(match.Value.Trim())) resultado += match.Value.Trim() + " , ";
                }

                // Every added value carried a trailing " , ", so when any was added the last three
                // characters are that separator and are cut.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);


                // Limpiar datos
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Notary of the ownership entry: the rest of the line after "Notario/Autoridad:". Only the
        /// first honorific found among "Don ", "Doña " and "D." is removed, though every occurrence
        /// of that one is. Procesar passes this value on to ExtraerCargas.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Notario/Autoridad(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Notario/Autoridad(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // Limpiar datos
                    if (resultado.IndexOf("Don ") != -1) resultado = resultado.Replace ("Don ","");
                    else if (resultado.IndexOf("Doña ") != -1) resultado = resultado.Replace("Doña ", "");
                    else if (resultado.IndexOf("D.") != -1) resultado = resultado.Replace("D.", "");
                }


                // Limpiar datos
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Acquisition title: between "Título :" (a space before the colon is required) and
        /// "Notario/Autoridad", every all-capitals word is collected once and joined with " , ", so
        /// "Título : COMPRAVENTA\nNotario/Autoridad" gives "COMPRAVENTA". When that finds nothing,
        /// the DefinicionTitulos entries found anywhere in the text, ignoring case, are used
        /// instead, in list order and upper-cased.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=T(i|í)tulo :).*?(?=Notario/Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    string titulo = Regex.Match(pText, @"(?<=T(i|í)tulo :).*?(?=Notario/Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    if (Regex.IsMatch(titulo, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ]{1,}\b)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        MatchCollection matches = Regex.Matches(titulo, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ]{1,}\b)", RegexOptions.Compiled | RegexOptions.Singleline);
                        string t;
                        foreach (Match match in matches)
                        {
                            t = match.Value.Replace("\n", " ").Trim();
                            if (!resultado.Contains(t)) resultado += t + " , ";
                        }
                    }
                }

                int i, j;
                if (resultado.Length == 0)
                {
                    for (i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        j = 0;
                        // The while loop walks through every occurrence of the entry, but the
                        // Contains test adds it at most once; an entry already contained in a
                        // longer entry added earlier is skipped too.
                        while (pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            j = pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase);
                            j = j + (DefinicionTitulos[i]).Length;
                            if (!resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) resultado = (resultado + DefinicionTitulos[i].ToUpper() + " , ");
                        }
                    }
                }

                // Removes the trailing " , " left by the last added title, as in ObtenerFecha.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                // Limpiar datos
                resultado = resultado.Replace("\r\n", " ");
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Folio is the third number of a "Tomo/Libro/Folio: a/b/c" line and must be followed
        /// directly by a line feed, so "Tomo/Libro/Folio: 1/2/3\n" gives "3". ObtenerTomo and
        /// ObtenerLibro read the first and second numbers of the same line under the same line-feed
        /// rule.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";

            try
            {

                if (Regex.IsMatch(pText, @"(?<=Tomo/Libro/Folio(:| :) \d+\/\d+\/)\d+(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Tomo/Libro/Folio(:| :) \d+\/\d+\/)\d+(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// The match includes the space after the colon, which the trim removes; the lookahead
        /// requires the two other numbers and a line feed after the tomo.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";

            try
            {
                //Tomo/Libro/Folio: 2847/691/217
                if (Regex.IsMatch(pText, @"(?<=Tomo/Libro/Folio(:| :)) \d+(?=\/\d+\/\d+\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Tomo/Libro/Folio(:| :)) \d+(?=\/\d+\/\d+\n)", RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Middle number of the line; the lookahead requires "/folio" followed by a line feed.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";

            try
            {
                //Tomo/Libro/Folio: 2847/691/217
                if (Regex.IsMatch(pText, @"(?<=Tomo/Libro/Folio(:| :) \d+\/)\d+(?=\/\d+\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Tomo/Libro/Folio(:| :) \d+\/)\d+(?=\/\d+\n)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Charges block: everything between "CARGAS:" and the first following "PRESENTACIÓN:" (or
        /// "PRESENTACION:"), case-sensitive and trimmed; empty when either heading is missing.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=CARGAS:).*?(?=PRESENTACI(O|Ó)N:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=CARGAS:).*?(?=PRESENTACI(O|Ó)N:)", RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. Regex.Split with a zero-width
        /// lookahead cuts before each "N)" marker without removing it; every
        /// digits-plus-parenthesis sequence is then deleted from each piece, and pieces of five
        /// characters or fewer are dropped. A marker such as "12)" is also cut between its digits,
        /// leaving "1", which the length test discards.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> resultado = new List<string>();
                List<string> cargas = Regex.Split(pText, @"(?=\d+\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();
                string texto;
                foreach (string carga in cargas)
                {
                    texto = Regex.Replace(carga, @"\d+\)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (texto.Length > 5)
                    {
                        // A piece containing "MODIFICADA" or "AMPLIACION DE HIPOTECA" (upper case,
                        // no accent) is split again before each line that starts with either word,
                        // ignoring case there. Each part is trimmed, so later parts start with the
                        // keyword, and CargaEsHipoteca counts a part starting with "MODIFICADA" as
                        // a mortgage.
                        if (Regex.IsMatch(texto, @"(MODIFICADA|AMPLIACION DE HIPOTECA)", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // The pattern also yields empty matches, such as the one at the end of
                            // the text, and the length test skips them.
                            MatchCollection matches = Regex.Matches(texto, @".*?(?=(\nMODIFICADA|\nAMPLIACION DE HIPOTECA|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            foreach (Match match in matches)
                                if (match.Value.Length > 0)
                                    resultado.Add(match.Value.Trim());
                        }
                        else resultado.Add(texto.Trim());
                    }
                }

                return resultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Mortgage test based on plain substring searches: "HIPOTECA" followed by a space, dot,
        /// comma or line feed, or "hipoteca constituída" or "hipoteca:", in any letter case. A text
        /// starting with "MODIFICADA" (case-sensitive) also counts. A word such as "HIPOTECARIA" on
        /// its own does not match.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) resultado = true;
            else if (pText.StartsWith("MODIFICADA")) resultado = true;

            return resultado;
        }

        /// <summary>
        /// Charge type from DefinicionTitulos: an entry found within the first four characters wins
        /// at once. Otherwise the entry whose first occurrence comes earliest is kept, and on equal
        /// positions the one earlier in the list stays.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";

            try
            {
                int i, j;
                for (i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                {
                    // Comun, cuando el Tipo esta en la misma linea
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                        pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        resultado = DefinicionTitulos[i].ToUpper();
                        break;
                    }
                    else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (resultado == string.Empty) resultado = DefinicionTitulos[i].ToUpper();
                        else
                        {
                            j = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                            int k = pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase);
                            if (j < k) resultado = DefinicionTitulos[i].ToUpper();
                        }
                    }
                }

                // "AFECTA" (case-sensitive) starting at positions 1 to 14 overrides any title with
                // "AFECCION"; position 0 is excluded by the "> 0" test.
                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) resultado = "AFECCION";

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Notary of a charge: the rest of the line after "Notario:", or else, in narrative text,
        /// the words after "autorizada por el Notario de PLACE," up to the next dot or comma. The
        /// same single-honorific removal as in ObtenerNotario follows.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Notario(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Notario(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada por el Notario de \b[A-Z ]{2,50}\b\,).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=autorizada por el Notario de \b[A-Z ]{2,50}\b\,).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Limpiar datos
                if (resultado.IndexOf("Don ") != -1) resultado = resultado.Replace("Don ", "");
                else if (resultado.IndexOf("Doña ") != -1) resultado = resultado.Replace("Doña ", "");
                else if (resultado.IndexOf("D.") != -1) resultado = resultado.Replace("D.", "");
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// The rest of the line after "Capital:" or "Capital :", first occurrence only; an empty
        /// string when absent.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Capital( :|:)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Capital( :|:)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.Replace("\n", " ").Trim();
            }

            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// The rest of the line after "Costas:" or "Costas y gastos:", optionally with a space
        /// before the colon; first occurrence only.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(Costas|Costas y gastos)( :|:)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(Costas|Costas y gastos)( :|:)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Limpiar datos
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {

                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Creditor: the rest of the line after "A favor de:", or else everything from "A favor de
        /// " up to "NUEVA RESPONSABILIDAD HIPOTECARIA", which can span several lines and is
        /// flattened with spaces.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=A favor de(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=A favor de(:| :)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=A favor de ).*?(?=NUEVA RESPONSABILIDAD HIPOTECARIA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=A favor de ).*?(?=NUEVA RESPONSABILIDAD HIPOTECARIA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Deed date in the shape digits/digits/ followed by one or two digit runs, each optionally
        /// ending in a dot, so a full stop right after the year stays in the result. A "Fecha
        /// escritura:" or "Fecha escritura/título:" label is tried first; otherwise the text after
        /// " el" in "autorizada por el Notario de PLACE, ... el" is taken up to the next dot, comma
        /// or semicolon, where PLACE must be a single word.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Fecha escritura(/título|)(:| :) )\d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Fecha escritura(/título|)(:| :) )\d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)por( |\n)el( |\n)Notario( |\n)de( |\n)\b[A-Z]{2,50}\b\,.*? el).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=autorizada( |\n)por( |\n)el( |\n)Notario( |\n)de( |\n)\b[A-Z]{2,50}\b\,.*? el).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Limpiar datos
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Registration date from three patterns. The first, for "Inscripción/Fecha:" lines, tests
        /// a pattern without the date part, so it can leave an empty string when no date follows.
        /// The two patterns below form their own if/else chain: a match there replaces this result,
        /// which survives only when neither of them matches.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Inscripci(o|ó)n/Fecha(:| :).*? de fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Inscripci(o|ó)n/Fecha(:| :).*? de fecha) \d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // "Inscripción:" followed by any text, then " de fecha " and the date; Singleline
                // lets the gap span lines.
                if (Regex.IsMatch(pText, @"(?<=Inscripci(o|ó)n(:| :).*? de fecha )\d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Inscripci(o|ó)n(:| :).*? de fecha )\d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripci(o|ó)n( |\n)(\d+|\d+ª|\w)\,( |\n)de( |\n)fecha).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Narrative form such as "inscripción 3ª, de fecha ...", taken up to the next
                    // dot, comma or semicolon; the leading space is trimmed afterwards.
                    resultado = Regex.Match(pText, @"(?<=inscripci(o|ó)n( |\n)(\d+|\d+ª|\w)\,( |\n)de( |\n)fecha).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Limpiar datos
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Maturity: the date after "hasta el" or "hasta" somewhere after "Plazo/vencimiento:", in
        /// the same shape as the deed date.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Plazo/vencimiento(:| :).*? (hasta el|hasta)) \d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Plazo/vencimiento(:| :).*? (hasta el|hasta)) \d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Registration or annotation number from the first of many patterns that matches; the
        /// result is a digit run, an ordinal ending in "ª", or a single letter. The first two
        /// patterns are case-sensitive and need a space before the colon. The third accepts any
        /// "inscripción" followed by a space or line feed and a word character, so the later
        /// patterns are consulted only when no such phrase occurs anywhere in the text.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // With "(\d+|\w)", a digit run is taken whole and otherwise one character:
                // "Inscripción/Fecha : 5ª" gives "5", and "Inscripción/Fecha : B" gives "B".
                if (Regex.IsMatch(pText, @"(?<=Inscripción/Fecha :) (\d+|\w)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Inscripción/Fecha :) (\d+|\w)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=INSCRIPCI(O|Ó)N :) \d+", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=INSCRIPCI(O|Ó)N :) \d+", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc\/anot:) \d+", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=insc\/anot:) \d+", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiar datos
                return resultado.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Pending entries: the text between "PRESENTACIÓN:" and "ADVERTENCIAS", case-sensitive. If
        /// it mentions "Con referencia a la finca", everything after its first colon is returned on
        /// one line; if it says "Que no existen documentos presentados", the result is
        /// SinAsientosPendientes. Otherwise, or when either heading is missing, the result is
        /// DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";

            try
            {
                string presentacion = "";

                if (Regex.IsMatch(pText, @"(?<=PRESENTACI(O|Ó)N:).*?(?=ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    presentacion = Regex.Match(pText, @"(?<=PRESENTACI(O|Ó)N:).*?(?=ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    if (presentacion.IndexOf("Con referencia a la finca", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // With no colon in the block, IndexOf gives -1 and adding one gives 0, so
                        // the whole block is kept.
                        int posicionInicial = presentacion.IndexOf(":");
                        posicionInicial = posicionInicial + ":".Length;
                        resultado = presentacion.Substring(posicionInicial).Replace("\n", " ");
                    }
                    else if (presentacion.IndexOf("Que no existen documentos presentados", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        resultado = SinAsientosPendientes;
                    }
                }

                if(resultado.Length == 0) resultado = DatoNoHallado;

                // Limpiar datos
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }


        #endregion
    }
}
