/*
 * Turns the plain text of a property registry note (NotaSimple.TextoCompleto) into structured
 * fields: pending journal entries, finca data, ownership and charges. Procesar first strips a
 * repeated page footer from the text, then fills AsientosPendientesDiario, DatosFinca, Titularidad
 * and Cargas in that order, writing into the same NotaSimple it returns. Each section is cut out
 * by regular expressions keyed on headings framed by runs of underscores (the finca description,
 * TITULARIDADES, CARGAS). Each field is then pulled from its section by a chain of patterns tried
 * from the most specific wording to the most general, and the first pattern that matches decides.
 * Most extractors return an empty string when nothing matches and a fixed Spanish message when an
 * exception is thrown, and the surface and share extractors return DatoMultiple for repeated hits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Extends UtilesProcesarNotas, from which it takes DatoNoHallado, DatoMultiple,
    /// FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos. It keeps no fields of its
    /// own, so each call to Procesar works only on the note passed in.
    /// </summary>
    public class IJPozueloDeAlarcon1 : UtilesProcesarNotas
    {

        #region Metodos Publicos

        /// <summary>
        /// Método que permite procesar la nota simple que le pasemos como parámetro.
        /// </summary>
        /// <param name="pNota">
        /// Nota simple que hay que procesar para extraer los datos.
        /// </param>
        /// <returns>
        /// Devuelve la nota de entrada con todos los datos procesados.
        /// </returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            /*Correcciones previas a lanzar el procesado :
             1. Eliminar la seccion http//www.registradores.org... que ocurre en las páginas.
            */

            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            /*FIN Correcciones previas a lanzar el procesado*/

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // The footer has already been removed at this point, so later patterns never see it
            // wedged into a section at a page break. None of the finca fields are read by the
            // ownership or charges steps.
            ExtraerDatosFinca(pNota);

            // Must run before ExtraerCargas. It creates pNota.Titularidad, and the next call reads
            // pNota.Titularidad.Notario, which is set only here.
            ExtraerTitularidades(pNota);

            // The notary found in the ownership block is handed over together with the note.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The instance that came in is returned, with its text altered and its sections
            // replaced.
            return pNota;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARIDADES and CARGAS headings.
        /// Names are read from the raw block, because their pattern needs its line breaks. The
        /// date, notary, title and folio/tomo/libro references are read from a one-line copy that
        /// is stored in Bloque.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string txtBloqueTitularidades;

            // If the block is empty because a heading is absent or an exception occurred, every
            // field below is empty too. The exceptions are folio, tomo and libro, which then fall
            // back to the whole note.
            txtBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            // Line breaks become spaces and carriage returns are dropped. This way a phrase split
            // across lines, such as 'ante el' on one line and 'Notario' on the next, still matches
            // the single-spaced patterns.
            pNota.Titularidad.Bloque = txtBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            // Gets the raw block on purpose: ObtenerTitulares anchors each name at the start of
            // the text or after a newline, and the flattened Bloque no longer has those newlines.
            pNota.Titularidad.Titulares = ObtenerTitulares(txtBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // When the ownership block yields no folio, the first folio anywhere in the note is
            // used instead. ObtenerFolio yields an empty string when nothing matches, and the
            // length test catches that.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // The fallback for tomo, and the one for libro below, can pick up a reference printed
            // anywhere else in the note. That is because each extractor takes the first occurrence
            // of its word followed by digits.
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            

        }

        /// <summary>
        /// Fills a new DatosFinca from the description section and, for some fields, from the whole
        /// note when the description lacks them. The description is kept in two forms: the raw one
        /// with line breaks for the address pattern, and a flattened one, stored in
        /// DescripcionFinca, for the other fields.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string txtDescripcionFinca;

            pNota.DatosFinca = new DatosFinca();
            // Empty when the note lacks either the framed description heading or the TITULARIDADES
            // heading that closes it.
            txtDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = txtDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // The surface is read only from the description, with no fallback to the full text.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            // Takes the raw text because the address ends at a newline that starts a Ref., Nº
            // ORDEN, Superficie or Cuota line. The flattened copy has no newlines, so the pattern
            // would never match there.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(txtDescripcionFinca);

            // Si no.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number is searched in the whole note, never in the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The share is read only from the flattened description, with no fallback.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Takes the first section number anywhere in the note.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // Tried in the description first and then in the whole note, and the cadastral
            // reference below does the same. An exception in the extractor returns a non-empty
            // error text, so the empty-string fallback is then skipped.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            // Si no 
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            // Si no.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces pNota.Cargas with one Cargas entry per charge paragraph found under the CARGAS
        /// heading. The list stays empty when the block states the finca is free of charges or when
        /// no paragraphs are found. Each entry keeps its flattened paragraph in Descripcion, and
        /// every other field of the entry is extracted from that single string.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string txtBloqueCompletoCargas;
            List<string> lstCargas;
            Cargas Carga;

            try
            {
                // A fresh list is built on every call, so processing the same note twice does not
                // duplicate its charges.
                pNota.Cargas = new List<Cargas>();

                txtBloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Keeps the whole block as found, before it is split and before the
                // inherited-charge passages are removed.
                pNota.BloqueCompletoCargas = txtBloqueCompletoCargas;

                lstCargas = SepararBloqueCargas(txtBloqueCompletoCargas);

                foreach (string item in lstCargas)
                {
                    Carga = new Cargas();
                    // Flattening happens before any field is extracted, so no charge extractor
                    // ever sees a newline. The field patterns are written to run across what were
                    // line breaks.
                    Carga.Descripcion = item.Replace("\n", " ").Replace("\r", "");
                    Carga.Capital = ObtenerCapitalCarga(Carga.Descripcion);
                    Carga.Costas = ObtenerCostasCarga(Carga.Descripcion);
                    Carga.Entidad = ObtenerBancoCarga(Carga.Descripcion);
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
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the text between the heading 'Descripción de la finca' and the TITULARIDADES
        /// heading, each framed by 20 to 50 underscores on both sides, with the ends trimmed.
        /// Singleline lets the lazy .*? span lines, and it stops at the first TITULARIDADES
        /// heading. The newline required after the opening frame keeps the heading's own line out
        /// of the result.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string DescripcionFinca = "";

            try
            {
                // IsMatch and Match run the same pattern, so the text is scanned twice. The guard
                // only decides whether DescripcionFinca keeps its empty default, and the same
                // pairing recurs throughout the class.
                if (Regex.IsMatch(pText, "(?<=(_){20,50}(\\s+|)Descripci[oó]n\\s+de\\s+la\\s+finca(\\s+|)(_){20,50}\\n).*?(?=(_){20,50}(\\s+|)TITULARIDADES(\\s+|)(_){20,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    DescripcionFinca = Regex.Match(pText, "(?<=(_){20,50}(\\s+|)Descripci[oó]n\\s+de\\s+la\\s+finca(\\s+|)(_){20,50}\\n).*?(?=(_){20,50}(\\s+|)TITULARIDADES(\\s+|)(_){20,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToString();

                return DescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is returned as if it were the description. The
                // DescripcionFinca-based fields are then searched inside that message.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Reads the address after 'Localización:' (the colon may follow spaces) up to the first
        /// newline that begins a 'Ref.', 'Nº ORDEN', 'Superficie' or 'Cuota' line. It then removes
        /// a ', Situación:' label and joins the lines. Example: 'Localización: Calle A 5,
        /// Situación: bajo' followed by a newline and 'Superficie…' captures ' Calle A 5,
        /// Situación: bajo' and returns 'Calle A 5 bajo'.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string DireccionFinca = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Localizaci[oó]n(\\:|\\s+\\:)).*?(?=\\n(Ref\\.|Nº(\\s+|)ORDEN|Superf[ií]cie|Cuota))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    DireccionFinca = Regex.Match(pText, "(?<=Localizaci[oó]n(\\:|\\s+\\:)).*?(?=\\n(Ref\\.|Nº(\\s+|)ORDEN|Superf[ií]cie|Cuota))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToString();


                // Only the label and the comma before it are removed; the words after the label
                // stay part of the address.
                if (Regex.IsMatch(DireccionFinca, "\\,\\s+Situaci[oó]n\\:", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    DireccionFinca = Regex.Replace(DireccionFinca, "\\,\\s+Situaci[oó]n\\:", "", RegexOptions.IgnoreCase | RegexOptions.Singleline| RegexOptions.Compiled).ToString();

                // The newlines are joined only after the match, because the pattern needed them to
                // find where the address ends.
                DireccionFinca = DireccionFinca.Replace("\n", " ");
                DireccionFinca = DireccionFinca.Replace("\r", "");


                return DireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Finds the surface by trying a chain of patterns, from specific wordings ('Superficie:
        /// Construida:', 'superficie construida de', 'superficie útil') down to any text after
        /// 'superficie'. Each pattern ends at a unit word such as cuadrados, decímetros, metres, m2
        /// or m². The first pattern that matches decides, and later patterns are not tried even if
        /// they would match. When the deciding pattern occurs more than once, the result is
        /// DatoMultiple.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string SuperficieConstruida = "";
            try
            {
                // Example: 'Superficie: Construida: 85,50 metros cuadrados' gives '85,50 metros
                // cuadrados'. The labels sit in the lookbehind, so only the figure and its unit
                // are captured. This branch does not count hits and keeps the first one.
                if (Regex.IsMatch(pText, "(?<=Superf[ií]cie(s|(?!s))(\\:|\\s+\\:)(\\s+|)([UÚ]til|Constru[ií]da|Terreno)(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    SuperficieConstruida = Regex.Match(pText, "(?<=Superf[ií]cie(s|(?!s))(\\:|\\s+\\:)(\\s+|)([UÚ]til|Constru[ií]da|Terreno)(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Two separate 'superficie construida de …' phrases, for instance for two
                    // parts of a building, give DatoMultiple rather than either figure.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))(constru[ií]da|edificada)\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Also accepts an optional comma, 'total' and 'aproximada' before 'de', and an
                    // optional colon after it.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The figure must be followed by 'construidos'. So 'superficie de 90 metros
                    // cuadrados construidos' yields '90 metros cuadrados'.
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Covers wordings like 'construida aproximada de 70 m2' in which 'superficie'
                    // does not directly precede the label.
                    if (Regex.Matches(pText, "(?<=(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=(constru[ií]da|edificada)(\\,|)(\\s+total|)\\s+(aproximada\\s+|)de(\\:|(?!\\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uúü]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Useful area, tried only after every built-area wording has failed; the class
                    // also accepts 'ü' in 'útil'.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uúü]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uúü]til\\s+(aproximada\\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de(\\s+unos|(?!\\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // 'superficie de unos 120 m2' gives '120 m2'. The negative lookahead stops a
                    // match from starting before 'unos', so that word is left to the lookbehind.
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de(\\s+unos|(?!\\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de(\\s+unos|(?!\\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Takes the first hit without counting, and requires exactly one space in
                    // 'Superficie Construida:'.
                    SuperficieConstruida = Regex.Match(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // For 'superficie total de X, equivalentes a Y metros cuadrados', the first
                    // figure X is skipped and Y is returned.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+total\\s+(es\\s+|)de.*?equivalentes\\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total|)(\\s+aproximada|)\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The generic 'superficie [total] [aproximada] [es] de' form, reached only
                    // when no wording above matched.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total|)(\\s+aproximada|)\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total|)(\\s+aproximada|)\\s+(es\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The catch-all: any text from 'superficie' to the nearest unit word. With
                    // Singleline this can span several sentences when the unit appears far away.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        SuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        SuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=SUPERF[I|Í]CIE constru[ií]da\\,.*\\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The greedy .* inside the lookbehind places the start after the last comma
                    // before the figure. Only the first hit is taken.
                    SuperficieConstruida = Regex.Match(pText, "(?<=SUPERF[I|Í]CIE constru[ií]da\\,.*\\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The matches are collected once and reused, so the count and the value come
                    // from the same scan.
                    MatchCollection matches = Regex.Matches(pText, "(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        SuperficieConstruida = matches[0].Value;
                    else
                        SuperficieConstruida = DatoMultiple;
                }


                // The remaining line breaks are joined here, because the wider patterns can
                // capture across lines.
                SuperficieConstruida = SuperficieConstruida.Replace("\n", " ");
                SuperficieConstruida = SuperficieConstruida.Replace("\r", "");


                return SuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads the number after 'FINCA DE &lt;place&gt; Nº:', matching case-sensitively. The
        /// first pattern accepts 1 to 5 digits or dots that end the line. Otherwise the second
        /// pattern takes anything up to the next newline, 'IDUFIR' or 'de'. Example: 'FINCA DE X
        /// Nº: 12.345' has six characters before the newline, so the first pattern fails and the
        /// second returns '12.345'.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string NumeroFinca = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+)([0-9.]){1,5}(?=\\n)", RegexOptions.Singleline | RegexOptions.Compiled))
                    NumeroFinca = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+)([0-9.]){1,5}(?=\\n)", RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                else if (Regex.IsMatch(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+).*?(?=(\\n|IDUFIR|de))", RegexOptions.Singleline | RegexOptions.Compiled))
                    NumeroFinca = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?) Nº\\:\\s+).*?(?=(\\n|IDUFIR|de))", RegexOptions.Singleline | RegexOptions.Compiled).ToString();


                NumeroFinca = NumeroFinca.Replace("\n", " ");
                NumeroFinca = NumeroFinca.Replace("\r", "");

                return NumeroFinca.TrimEnd().TrimStart();
            }
            catch(Exception) {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Extracts the participation share as the text that ends in '%' or 'por ciento', trying
        /// labelled forms such as 'Cuota.-' and 'Cuota de participación del' before looser ones.
        /// The branches using RightToLeft return the last occurrence in the text rather than the
        /// first. From the 'cuota … es del' form onward, a pattern that hits more than once yields
        /// DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string CoeficienteFinca = "";
            try
            {
                // 'Cuota.- 2,5 %' gives '2,5 %'. The label is in the lookbehind, and the lazy
                // match ends at the first position preceded by '%'.
                if (Regex.IsMatch(pText, "(?<=Cuota\\.\\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    CoeficienteFinca = Regex.Match(pText, "(?<=Cuota\\.\\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota\\.\\-.*de\\s+participaci[oó]n.*de).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled))
                {
                    // With RightToLeft, Match scans from the end, so when several shares follow
                    // 'Cuota.-' the one nearest the end of the text is returned.
                    CoeficienteFinca = Regex.Match(pText, "(?<=Cuota\\.\\-.*de\\s+participaci[oó]n.*de).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota\\s+de\\s+participaci[oó]n.*(del|de(?!l))).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    CoeficienteFinca = Regex.Match(pText, "(?<=Cuota\\s+de\\s+participaci[oó]n.*(del|de(?!l))).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota(\\s+DE\\s+COPROPIEDAD|(?!\\s+DE\\s+COPROPIEDAD))\\.\\-.*de).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled))
                {
                    // Also RightToLeft, and it accepts 'Cuota de copropiedad.-' as well as the
                    // bare 'Cuota.-' label.
                    CoeficienteFinca = Regex.Match(pText, "(?<=Cuota(\\s+DE\\s+COPROPIEDAD|(?!\\s+DE\\s+COPROPIEDAD))\\.\\-.*de).*?(?<=(%|por\\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota:(\\s+DE\\s+PARTICIPACI[OÓ]N|(?!\\s+DE\\s+PARTICIPACI[OÓ]N))).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    CoeficienteFinca = Regex.Match(pText, "(?<=Cuota:(\\s+DE\\s+PARTICIPACI[OÓ]N|(?!\\s+DE\\s+PARTICIPACI[OÓ]N))).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente)(\\s+DE\\s+PARTICIPACI[OÓ]N|(?!\\s+DE\\s+PARTICIPACI[OÓ]N))\\s+(es\\s+|(?!\\s+es))(del|de(?!l))(\\s+copropiedad\\s+es\\s+(del|de(?!l))|(?!\\s+copropiedad\\s+es\\s+de))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // All matches are counted first; a single hit is returned and two or more give
                    // DatoMultiple.
                    MatchCollection matches = Regex.Matches(pText, "(?<=(cuota|coeficiente)(\\s+DE\\s+PARTICIPACI[OÓ]N|(?!\\s+DE\\s+PARTICIPACI[OÓ]N))\\s+(es\\s+|(?!\\s+es))(del|de(?!l))(\\s+copropiedad\\s+es\\s+(del|de(?!l))|(?!\\s+copropiedad\\s+es\\s+de))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=(cuota|coeficiente)(\\s+DE\\s+PARTICIPACI[OÓ]N|(?!\\s+DE\\s+PARTICIPACI[OÓ]N))\\s+(es\\s+|(?!\\s+es))(del|de(?!l))(\\s+copropiedad\\s+es\\s+(del|de(?!l))|(?!\\s+copropiedad\\s+es\\s+de))).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=CUOTAS\\:.*?\\s+[A-Z]\\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(Coeficiente|Cuota).*?(s\\:|\\:)).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=(Coeficiente|Cuota).*?(s\\:|\\:)).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=(Coeficiente|Cuota).*?(s\\:|\\:)).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota(s\\:|\\:)).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled))
                {
                    // Takes the last 'Cuota:' or 'Cuotas:' segment, then looks inside it for the
                    // figure after 'del', or after a comma not followed by ' y'. If that inner
                    // search finds none or several, DatoMultiple is returned. So this branch can
                    // report DatoMultiple even when the label occurs only once.
                    string txtPatronCuota = Regex.Match(pText, "(?<=Cuota(s\\:|\\:)).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled).Value;

                    MatchCollection matches = Regex.Matches(txtPatronCuota, "(?<=(del|\\,(?!\\s+y))).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(txtPatronCuota, "(?<=(del|\\,(?!\\s+y))).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota.*\\:).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=Cuota.*\\:).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=Cuota.*\\:).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=PARTICIPACI[OÓ]N\\s+INDIVISA\\s+de).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The last fallback, for an undivided participation ('participación indivisa
                    // de …').
                    MatchCollection matches = Regex.Matches(pText, "(?<=PARTICIPACI[OÓ]N\\s+INDIVISA\\s+de).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    if (matches.Count == 1)
                        CoeficienteFinca = Regex.Match(pText, "(?<=PARTICIPACI[OÓ]N\\s+INDIVISA\\s+de).*?(?<=(por\\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        CoeficienteFinca = DatoMultiple;
                }

                CoeficienteFinca = CoeficienteFinca.Replace("\n", " ");
                CoeficienteFinca = CoeficienteFinca.Replace("\r", "");

                // Trim removes whitespace at both ends, which is the same as the TrimEnd/TrimStart
                // pairs used elsewhere.
                return CoeficienteFinca.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the digits of the first 'Sección N' (one space, any case), or failing that of
        /// 'Nª Sección'. For example, '2ª Sección' gives '2'. The result is empty when neither form
        /// appears.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string Seccion = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Seccion = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Seccion = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;


                return Seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Finds the unique finca identifier: a run of digits after an 'IDUFIR' label (possibly in
        /// parentheses or between dashes), or after spelled-out forms such as 'Identificador Único
        /// de Finca Registral'. The digits must be followed by whitespace, ')', '.', '-' or a
        /// backslash plus 'n'. Those two literal characters are also allowed between the label and
        /// the number. For example, '(IDUFIR) 123.' gives '123'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                Match MatchIdufir = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value when nothing is
                // found, so the length test is what leaves Idufir empty.
                if (MatchIdufir != null && MatchIdufir.Value.Length > 0)
                    Idufir = MatchIdufir.Value;


                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds the cadastral reference after labels such as 'Referencia catastral', 'Ref. Cat.'
        /// or 'Ref. catastral número:'. Line breaks, spaces and middle dots are allowed between the
        /// label parts. The code must be followed by punctuation, a newline, a capitalised word,
        /// further numbers, middle dots, ' y' or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            
            try
            {
                // The inline (?i) applies only inside the label group, so the label is
                // case-insensitive while the code itself must be 14 to 50 uppercase letters,
                // digits, '/' or '-'.
                Match MatchRC = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (MatchRC != null && MatchRC.Value.Length > 0)
                    ReferenciaCatastral = MatchRC.Value;

                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch(Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the TITULARIDADES and CARGAS headings, each framed by 20 to 50
        /// underscores, trimmed. It is empty when a heading is absent.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string Bloque = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(_){20,50}(\\s+|)TITULARIDADES(\\s+|)(_){20,50}\\n).*?(?=(_){20,50}(\\s+|)CARGAS(\\s+|)(_){20,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Bloque = Regex.Match(pText, "(?<=(_){20,50}(\\s+|)TITULARIDADES(\\s+|)(_){20,50}\\n).*?(?=(_){20,50}(\\s+|)CARGAS(\\s+|)(_){20,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToString();

                return Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the field extractors, a failure here returns an empty block, the same as
                // an absent heading.
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects holder names into a '; '-separated list. A name is a run of 5 to 50 uppercase
        /// letters, spaces, dots, commas or hyphens that starts the text, starts a line or follows
        /// ' y '. It may come after 'Los cónyuges' and 'Don '/'Doña ', and must be followed by ',
        /// con', ', titulares' or a digit. Matching is case-sensitive, so only names written in
        /// capitals are taken.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Titulares = "";
            try
            {
                // For 'Don NOMBRE APELLIDO, con…', the greedy class would take ', ' as well, but
                // it backtracks until ', con' can follow, which yields 'NOMBRE APELLIDO'. The ^
                // anchor matches only the start of the whole text, so later names rely on the
                // newline or ' y ' alternatives.
                if (Regex.IsMatch(pText, "(?<=(^|\\n|\\s+y\\s+)(Los\\s+c[oó]nyuges\\s+|(?!Los\\s+c[oó]nyuges\\s+))(Don |Doña |(?!Don|Doña)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(\\,\\s+(con\\s+|titulares))|[0-9](?!\\s+(con\\s+|titulares)))", RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mTitulares = Regex.Matches(pText, "(?<=(^|\\n|\\s+y\\s+)(Los\\s+c[oó]nyuges\\s+|(?!Los\\s+c[oó]nyuges\\s+))(Don |Doña |(?!Don|Doña)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(\\,\\s+(con\\s+|titulares))|[0-9](?!\\s+(con\\s+|titulares)))", RegexOptions.Singleline | RegexOptions.Compiled);
                    string Titular;
                    foreach (Match item in mTitulares)
                    {
                        Titular = "";

                        // Re-applies the name pattern, anchored at the start of each hit. If that
                        // fails, the hit is kept as it is.
                        if (Regex.IsMatch(item.Value, "(?<=^)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(\\,\\s+(con\\s+|titulares))|[0-9](?!\\s+(con\\s+|titulares)))", RegexOptions.Singleline | RegexOptions.Compiled))
                            Titular = Regex.Match(item.Value, "(?<=^)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{5,50}(?=(\\,\\s+(con\\s+|titulares))|[0-9](?!\\s+(con\\s+|titulares)))", RegexOptions.Singleline | RegexOptions.Compiled).Value;
                        else
                            Titular = item.Value;


                        Titular = Titular.Replace("\n", " ").Trim();

                        // A trailing comma is removed, so 'NOMBRE,' and 'NOMBRE' are not listed as
                        // two holders.
                        if (Titular.EndsWith(","))
                        {
                            Titular = Titular.Substring(0, Titular.LastIndexOf(","));
                        }

                        // This is a substring test: a name that already appears in the list, even
                        // inside a longer name, is not added again.
                        if (!Titulares.Contains(Titular))
                            Titulares = Titulares + Titular + "; ";

                    }
                }

                Titulares = Titulares.TrimEnd().TrimStart();

                // Every name was appended with '; '. After trimming, that leaves a final ';',
                // which is cut here.
                if (Titulares.EndsWith(";"))
                {
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                }

                return Titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers the dates in the flattened ownership block. A date is the text after 'ante
        /// [Don/Doña/Dª] … el [día]', 'ordenado el [día]' or 'de fecha', up to a comma, a period
        /// not followed by a digit, a semicolon, ' en ' or 'por'. Distinct values are joined with '
        /// , '. Because only a period before a non-digit ends the value, a date written with dots
        /// between its digit groups stays whole.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Fecha = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=((ante\\s+(Don|Doña|Dª|(?!Don|Doña|Dª)).*?(\\s+|\\,\\s+)(?!por\\s+)|ordenad[oa]\\s+)el\\s+(d[íi]a|(?!d[íi]a))(?!Notario))|de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|\\s+en\\s+|s+por)|por|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection match = Regex.Matches(pText, "(?<=((ante\\s+(Don|Doña|Dª|(?!Don|Doña|Dª)).*?(\\s+|\\,\\s+)(?!por\\s+)|ordenad[oa]\\s+)el\\s+(d[íi]a|(?!d[íi]a))(?!Notario))|de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|\\s+en\\s+|s+por)|por|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match item in match)
                    {
                        // Each value is trimmed before the test, and a value already contained in
                        // the list is skipped.
                        if (!Fecha.Contains(item.Value.Trim()))
                            Fecha = Fecha + item.Value.Trim() + " , ";
                    }

                }
                else if (Regex.IsMatch(pText, "(?<=(ordenad[oa]\\s+el\\s+(d[íi]a|(?!d[íi]a))(?!Notario))|de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|\\s+en\\s+|s+por)|por|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // This pattern keeps only the 'ordenado el' and 'de fecha' forms, without the
                    // 'ante …' alternative.
                    MatchCollection match = Regex.Matches(pText, "(?<=(ordenad[oa]\\s+el\\s+(d[íi]a|(?!d[íi]a))(?!Notario))|de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|\\s+en\\s+|s+por)|por|en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match item in match)
                    {
                        if (!Fecha.Contains(item.Value.Trim()))
                            Fecha = Fecha + item.Value.Trim() + " , ";
                    }
                }

                // Every value was appended with ' , ', so whenever one was added the last three
                // characters are that separator, and they are cut.
                if (!(Fecha.IndexOf(" , ") == -1))
                    Fecha = Fecha.Substring(0, Fecha.Length - " , ".Length);

                return Fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects notary names from the ownership block. A name is the text after 'ante [el/la
        /// notario/a] [Don/Doña/Dª]' up to a following ' el', ' con', ' que', 'protocolo', 'según'
        /// or 'nº'. Distinct names are joined with '; '. For example, 'ante el Notario Don NOMBRE
        /// APELLIDO, el día…' gives 'NOMBRE APELLIDO'.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Notario = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=ante\\s+((el|la)\\s+notari[oa]\\s+|(?!(el|la)\\s+notari[oa]\\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\\s+|\\,\\s+)(el|con|que|protocolo|seg[uú]n|nº))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection match = Regex.Matches(pText, "(?<=ante\\s+((el|la)\\s+notari[oa]\\s+|(?!(el|la)\\s+notari[oa]\\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\\s+|\\,\\s+)(el|con|que|protocolo|seg[uú]n|nº))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match item in match)
                    {
                        if (!Notario.Contains(item.Value.Trim()))
                            Notario = Notario + item.Value.Trim() + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=por\\s+(el|la)(\\s+notari[oa]\\s+|(?!\\s+notari[oa]\\s+))(Don|Doña|Dª|(?!Don|Doña|Dª)))((?!Notari[oa])\\s+juzgado).*?(?=(\\s+|\\,\\s+)(el|con|que|protocolo|seg[uú]n|nº))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The second form takes 'por el/la …' followed by 'juzgado', so a court rather
                    // than a notary can end up in this field.
                    MatchCollection match = Regex.Matches(pText, "(?<=por\\s+(el|la)(\\s+notari[oa]\\s+|(?!\\s+notari[oa]\\s+))(Don|Doña|Dª|(?!Don|Doña|Dª)))((?!Notari[oa])\\s+juzgado).*?(?=(\\s+|\\,\\s+)(el|con|que|protocolo|seg[uú]n|nº))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match item in match)
                    {
                        if (!Notario.Contains(item.Value.Trim()))
                            Notario = Notario + item.Value.Trim() + "; ";
                    }
                }



                Notario = Notario.TrimEnd().TrimStart();

                // Names were appended with '; ', so the final ';' left after trimming is removed.
                if (Notario.EndsWith(";"))
                {
                    Notario = Notario.Substring(0, Notario.LastIndexOf(";"));
                }
                
                return Notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Reads how the property was acquired. 'Adquirida por compraventa en virtud de…' gives
        /// 'compraventa'. Distinct titles are joined with ' , ', and the final separator is then
        /// cut.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string TituloTitular = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Adquirida\\s+por).*?(?=(\\s+|\\,\\s+)en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection match = Regex.Matches(pText, "(?<=Adquirida\\s+por).*?(?=(\\s+|\\,\\s+)en\\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    string aux;
                    foreach (Match item in match)
                    {
                        aux = item.Value.Replace("\n", " ").Trim();

                        // Unlike the date and notary lists, this test includes the separator. A
                        // value is skipped only when it already appears at the end of a listed
                        // entry.
                        if (!TituloTitular.Contains(aux + " , "))
                            TituloTitular = TituloTitular + aux + " , ";
                    }
                }

                if (!(TituloTitular.IndexOf(" , ") == -1))
                    TituloTitular = TituloTitular.Substring(0, TituloTitular.Length - " , ".Length);

                TituloTitular = TituloTitular.Replace("\n", " ").Replace("\r", "");

                return TituloTitular.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the first 1 to 6 digits or dots after 'FOLIO' in any case, with or without a
        /// space. For example, 'Tomo 1.234, Libro 56, Folio 78' gives '78' here, '1.234' from
        /// ObtenerTomo and '56' from ObtenerLibro.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Folio = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=FOLIO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Folio = Regex.Match(pText, "(?<=FOLIO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                return Folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Same rule as ObtenerFolio, keyed on 'TOMO'.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Tomo = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=TOMO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Tomo = Regex.Match(pText, "(?<=TOMO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                return Tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Same rule as ObtenerFolio, keyed on 'LIBRO'.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Libro = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=LIBRO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Libro = Regex.Match(pText, "(?<=LIBRO(\\s+|))[0-9\\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                return Libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text after the framed CARGAS heading, up to the next run of 40 to 80
        /// underscores, trimmed. A shorter run of underscores inside the charges does not end it.
        /// The result is empty when the heading is absent or an exception occurs.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string Bloque = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(_){20,50}(\\s+|)CARGAS(\\s+|)(_){20,50}\\n).*?(?=(_){40,80})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Bloque = Regex.Match(pText, "(?<=(_){20,50}(\\s+|)CARGAS(\\s+|)(_){20,50}\\n).*?(?=(_){40,80})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToString();

                return Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. It removes the 'POR PROCEDENCIA DE
        /// LA FINCA' passages, cuts the rest at charge headings, and strips a leading mortgage
        /// heading from pieces that continue with a sentence. Any exception gives an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> Cargas;
            try
            {
                Cargas = new List<string>();

                // The ToUpperInvariant calls on both sides make this case-insensitive. If any of
                // the three free-of-charges phrases appears anywhere in the block, nothing is
                // split, even when other text follows it.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && 
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    string datoLimpiarProcedencia;
                    // Each passage that runs from 'POR PROCEDENCIA DE LA FINCA' to a 'FECHA:' or
                    // 'Fecha de Documento' date line ending in a newline is replaced by a single
                    // newline. The text after it therefore still starts a line for the split
                    // below. A passage whose date line does not have that shape is left in place.
                    datoLimpiarProcedencia = Regex.Replace(pText, "POR PROCEDENCIA DE LA FINCA.*?(FECHA\\:|Fecha de Documento)(\\n|)(\\s+|)[0-9]{2}\\/[0-9]{2}\\/[0-9.]{4,5}\\n", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    // A piece starts after an uppercase label ending in ':' or '.' (the label is
                    // excluded), at 'Una ', or at a line beginning with an optional
                    // ACEPTACIÓN/NOVACIÓN/SUBROGACIÓN/MODIFICACIÓN/DISTRIBUCIÓN/RECTIFICACIÓN, an
                    // optional 'DE' and then 'HIPOTECA'. It runs lazily to the next such start or
                    // to the end. No IgnoreCase is set, so the headings must be in capitals.
                    MatchCollection matches = Regex.Matches(datoLimpiarProcedencia, "((?<=(\\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ](?!MORT){1,})(\\:|\\.)|Una\\s+)|(?<=(^|\\n))(\\s+|)(ACEPTACI[OÓ]N\\s+|NOVACI[OÓ]N\\s+|SUBROGACI[OÓ]N\\s+|MODIFICACI[OÓ]N\\s+|DISTRIBUCI[OÓ]N\\s+|RECTIFICACI[OÓ]N\\s+|)(DE\\s+|)HIPOTECA).*?(?=(^|\\n)(\\s+|)(ACEPTACI[OÓ]N\\s+|NOVACI[OÓ]N\\s+|SUBROGACI[OÓ]N\\s+|MODIFICACI[OÓ]N\\s+|DISTRIBUCI[OÓ]N\\s+|RECTIFICACI[OÓ]N\\s+|)(DE\\s+|)HIPOTECA|\\n(\\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(?<!MORT)(\\:|\\.))|Una\\s+|$)", RegexOptions.Singleline | RegexOptions.Compiled);

                    string temp;
                    foreach (Match item in matches)
                    {
                        temp = item.Value.TrimStart().TrimEnd();

                        // When a piece begins with a heading such as 'HIPOTECA.' or 'NOVACIÓN DE
                        // HIPOTECA', followed by a sentence starting with 'Se' or 'La', only the
                        // part from that word on is kept. For example, 'HIPOTECA. La finca queda
                        // gravada…' becomes 'La finca queda gravada…'.
                        if (Regex.IsMatch(temp, "(?<=^(HIPOTECA|AMPLIACI[ÓO]N\\s+\\s+(DE\\s+|)HIPOTECA|NOVACI[OÓ]N\\s+(DE\\s+|)HIPOTECA|MODIFICACI[OÓ]N\\s+(DE\\s+|)HIPOTECA|ACEPTACION\\s+(DE\\s+|)HIPOTECA)(\\.(\\s+|)|\\s+))(Se|La).*($)", RegexOptions.Singleline | RegexOptions.Compiled))
                            temp = Regex.Match(temp, "(?<=^(HIPOTECA|AMPLIACI[ÓO]N\\s+\\s+(DE\\s+|)HIPOTECA|NOVACI[OÓ]N\\s+(DE\\s+|)HIPOTECA|MODIFICACI[OÓ]N\\s+(DE\\s+|)HIPOTECA|ACEPTACION\\s+(DE\\s+|)HIPOTECA)(\\.(\\s+|)|\\s+))(Se|La).*($)", RegexOptions.Singleline | RegexOptions.Compiled).Value;

                        // Pieces that are empty after trimming are dropped, and each kept piece is
                        // stored trimmed.
                        if (temp.Trim().Length > 0)
                            Cargas.Add(temp.Trim());
                    }
                }

                return Cargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true when the charge text contains 'HIPOTECA' followed by a space, period, comma
        /// or newline (compared in upper case), or 'hipoteca constituída' or 'hipoteca:' (compared
        /// in lower case). For example, '…HIPOTECA a favor…' gives true. '…préstamo HIPOTECARIO'
        /// gives false, as does the bare word at the very end of the text.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool Hipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                Hipoteca = true;


            return Hipoteca;

        }

        /// <summary>
        /// Takes the charge's leading uppercase heading: letters and spaces at the start, possibly
        /// after whitespace, followed by a lowercase word. For example, 'ANOTACIÓN PREVENTIVA de
        /// embargo' gives 'ANOTACIÓN PREVENTIVA', because backtracking gives up the trailing space
        /// so that ' de' can follow. No IgnoreCase is set, so a mixed-case opening yields nothing
        /// here.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string Titulo = "";
            try
            {
                if (Regex.IsMatch(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline | RegexOptions.Compiled))
                    Titulo = Regex.Match(pText, "(^|^\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                

                // A heading shorter than two characters, including no heading at all, falls back
                // to the first DefinicionTitulos entry that appears anywhere in the text
                // (case-insensitive), returned in upper case. The order of that list therefore
                // decides between several candidates.
                if (Titulo.Length < 2)
                {
                    Titulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault gives null when no entry is contained in the text, and that
                    // becomes an empty title.
                    if(Titulo == null)
                    {
                        Titulo = string.Empty;
                    }
                }
               
                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Reads the notary from the charge text. The first form is the text after 'por el/la/el/la
        /// Notario/a [Don/Doña]' up to ', de' or ' en '. Otherwise, for 'suscrito/a en … por
        /// [Don/Doña]', it takes the text up to the next comma, period or semicolon. For example,
        /// 'por el Notario Don NOMBRE APELLIDO en Ciudad' gives 'NOMBRE APELLIDO'.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=por\\s+(el|la|el\\/la)\\s+Notari[oa]\\s+(Don|Doña|(?!Don|Doña))).*?(?=\\,\\s+de|\\s+en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Notario = Regex.Match(pText, "(?<=por\\s+(el|la|el\\/la)\\s+Notari[oa]\\s+(Don|Doña|(?!Don|Doña))).*?(?=\\,\\s+de|\\s+en\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                }
                else if (Regex.IsMatch(pText, "(?<=suscrit[oa]\\s+en\\s+.*por\\s+(Don|Doña|(?!Don|Doña))).*?(?=\\,|\\.|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The greedy '.*' in the lookbehind means the name is taken after the last
                    // 'por' that follows 'suscrito en'.
                    Notario = Regex.Match(pText, "(?<=suscrit[oa]\\s+en\\s+.*por\\s+(Don|Doña|(?!Don|Doña))).*?(?=\\,|\\.|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }



                return Notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the secured principal by trying wordings in turn. They are: 'manera:'; phrases
        /// such as 'en garantía de', 'préstamo de' or 'responderá de' (optionally with 'hasta un
        /// máximo de' or 'la suma de'); 'suma de' before a credit-limit clause; 'responder: …
        /// capital … importe de'; 'responder de:'; 'capital de importe'; and 'asciende a'. The
        /// first wording found decides.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=manera\\:).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Example: '…de la siguiente manera: 100.000 euros de principal' gives
                    // '100.000 euros'.
                    Capital = Regex.Match(pText, "(?<=manera\\:).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(en\\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])\\s+(de|por)\\s+(hasta\\s+un\\s+m[aá]ximo\\s+de\\s+|(?!hasta\\s+un\\s+m[aá]ximo\\s+de\\s+))(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=importe|por|de(l|)\\s+(capital|principal)|\\,\\s+de|\\s+en\\s+|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The value stops at 'importe', 'por', 'de/del capital', 'de/del principal',
                    // ', de', ' en ' or a period not followed by a digit. So '…en garantía de
                    // 90.000,00 euros de principal' keeps the thousands dot and yields '90.000,00
                    // euros'.
                    Capital = Regex.Match(pText, "(?<=(en\\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])\\s+(de|por)\\s+(hasta\\s+un\\s+m[aá]ximo\\s+de\\s+|(?!hasta\\s+un\\s+m[aá]ximo\\s+de\\s+))(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=importe|por|de(l|)\\s+(capital|principal)|\\,\\s+de|\\s+en\\s+|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=suma\\s+de\\s+).*?(?=\\,\\s+en\\s+concepto\\s+de\\s+l[ií]mite\\s+de\\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Capital = Regex.Match(pText, "(?<=suma\\s+de\\s+).*?(?=\\,\\s+en\\s+concepto\\s+de\\s+l[ií]mite\\s+de\\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=responder\\:.*de(l|)\\s+capital.*importe\\s+de).*?(?=\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Capital = Regex.Match(pText, "(?<=responder\\:.*de(l|)\\s+capital.*importe\\s+de).*?(?=\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=responder\\s+de\\:).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Capital = Regex.Match(pText, "(?<=responder\\s+de\\:).*?(?=por|de\\s+(capital|principal)|\\,\\s+de|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=capital\\s+de\\s+importe).*(?>(céntimos|euros|€))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // This branch is greedy, so it runs to the last 'céntimos', 'euros' or '€' in
                    // the charge, not the first.
                    Capital = Regex.Match(pText, "(?<=capital\\s+de\\s+importe).*(?>(céntimos|euros|€))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=asciende\\s+a).*?(?>(céntimos|euros|€))(?=(\\,|\\.|\\;|\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // This branch is lazy: it ends at the first currency word that is followed by
                    // punctuation or whitespace.
                    Capital = Regex.Match(pText, "(?<=asciende\\s+a).*?(?>(céntimos|euros|€))(?=(\\,|\\.|\\;|\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                // Example: a captured '-120.000,00 € #-' becomes '120.000,00 €'. At most 14
                // digits, dots and commas are accepted before the optional euro sign.
                if (Regex.IsMatch(Capital, "(?<=\\-)[0-9.,]{1,14}((\\s+|)€|)(?=(\\s+|)\\#\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    //Entre -  y #- en ocasiones aparece el importe, ya que aparece el patrón "€ #-"
                    Capital = Regex.Match(Capital, "(?<=\\-)[0-9.,]{1,14}((\\s+|)€|)(?=(\\s+|)\\#\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                return Capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extracts the amount fixed for costs and expenses. The first form runs from 'costas y
        /// gastos [judiciales] de' to the first currency word. The second runs between '; y de
        /// [otros] [la cantidad de]' and '[más] de/para costas…'. The third takes the last
        /// 'cantidad/suma/importe de … euros' followed by 'de/para costas y gastos'. For example,
        /// '…; y de 6.000 euros para costas y gastos.' gives '6.000 euros'.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=costas\\s+y\\s+gastos(\\s+judiciales|(?!\\s+judiciales))\\s+de).*?(?>(céntimos|euros|€))(?=(\\,|\\.|\\;|\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Costas = Regex.Match(pText, "(?<=costas\\s+y\\s+gastos(\\s+judiciales|(?!\\s+judiciales))\\s+de).*?(?>(céntimos|euros|€))(?=(\\,|\\.|\\;|\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                }
                else if (Regex.IsMatch(pText, "(?<=\\;\\s+y\\s+de\\s+(otros\\s+|(?!otros))(la\\s+cantidad\\s+de|(?!la\\s+cantidad\\s+de))).*?(?=(m[aá]s(\\,\\s+|\\s+)|)(de|para)(\\s+costas\\s+y\\s+gastos|costas|gastos|\\s+que\\s+se\\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    Costas = Regex.Match(pText, "(?<=\\;\\s+y\\s+de\\s+(otros\\s+|(?!otros))(la\\s+cantidad\\s+de|(?!la\\s+cantidad\\s+de))).*?(?=(m[aá]s(\\,\\s+|\\s+)|)(de|para)(\\s+costas\\s+y\\s+gastos|costas|gastos|\\s+que\\s+se\\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(cantidad|suma|importe)\\s+de\\s+).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled))
                {
                    // RightToLeft makes Match return the qualifying amount nearest the end of the
                    // text.
                    Costas = Regex.Match(pText, "(?<=(cantidad|suma|importe)\\s+de\\s+).*?(c[ée]ntim(os|o)|euros(?!\\s+c[ée]ntimo)|€)(?=(\\s+de|(?!\\s+que\\s+se\\s+fijan)\\s+para|\\s+que\\s+se\\s+fijan\\s+para)(\\s+costas\\s+y\\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled).Value;
                }

                Costas = Costas.Trim();


                // With the second form, '…; y de 6.000 euros, más para costas…' captures '6.000
                // euros,'. The trailing comma is removed here.
                if (Costas.EndsWith(","))
                    Costas = Costas.Remove(Costas.LastIndexOf(","));

                return Costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the creditor named after 'a favor del', 'a favor de' or 'a favor de la
        /// [entidad]', possibly opened by a quote, up to the first comma, period or semicolon. A
        /// quote just before that stop is left out. Failing that, it takes the text between 'la
        /// entidad' and 'es sucesora'. Any remaining double quotes become spaces before the ends
        /// are trimmed.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string Banco = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Banco = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Banco = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=la\\s+entidad).*?(?=es\\s+sucesora)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Banco = Regex.Match(pText, "(?<=la\\s+entidad).*?(?=es\\s+sucesora)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                

                Banco = Banco.Replace('"', ' ');

                return Banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }


        }

        /// <summary>
        /// Takes the deed date. The first form is the text after 'por el/la Notario [Don/Doña] … de
        /// … el [día]', up to a comma, any period, 'subsanada', 'modificada', 'alegada' or the end.
        /// The greedy '.*' in that lookbehind lets any amount of text lie between the notary and
        /// the date.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Fecha = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=por\\s+(el|la|el\\/la)\\s+Notari[oa]\\s+(Don|Doña|).*(\\,\\s+|\\,|\\s+)de.*?(\\,\\s+|\\s+)(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=(\\,|\\.|subsanada|modificada|alegada|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Fecha = Regex.Match(pText, "(?<=por\\s+(el|la|el\\/la)\\s+Notari[oa]\\s+(Don|Doña|).*(\\,\\s+|\\,|\\s+)de.*?(\\,\\s+|\\s+)(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=(\\,|\\.|subsanada|modificada|alegada|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=suscrit[oa]\\s+en\\s+.*\\s+el(\\s+d[íi]a|(?!\\s+d[ií]a))).*(?=(\\,(\\s+|)|(?<!\\,)\\s+)por\\s+(Don|Doña|(?!Don|Doña)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Fecha = Regex.Match(pText, "(?<=suscrit[oa]\\s+en\\s+.*\\s+el(\\s+d[íi]a|(?!\\s+d[ií]a))).*(?=(\\,(\\s+|)|(?<!\\,)\\s+)por\\s+(Don|Doña|(?!Don|Doña)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;


                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Takes the registration date. The first form is the text after the first 'de fecha' (not
        /// 'de fechas'), up to a comma, semicolon, period not followed by a digit, or 'ante '. The
        /// second form requires 'inscripción … de fecha' and also stops at 'mediante'.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Fecha = "";
            try
            {
                
                if (Regex.IsMatch(pText, "(?<=de\\s+fecha(?!s)).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Fecha = Regex.Match(pText, "(?<=de\\s+fecha(?!s)).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[oó]n.*?de fecha(?!s)).*?(?=\\,\\s+|\\.(?!\\d+)|\\;|mediante)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Fecha = Regex.Match(pText, "(?<=inscripci[oó]n.*?de fecha(?!s)).*?(?=\\,\\s+|\\.(?!\\d+)|\\;|mediante)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Takes the maturity date from the first of several phrasings that appears. They are:
        /// 'finaliza/finalizará el [día]'; 'el último el día'; 'no podrá exceder [, en ningún
        /// caso,] del/el día'; 'vencimiento/vencerá [será/definitivamente] (d)el [día]'; 'hasta el
        /// día'; 'plazo hasta el [día]'; and two forms built around 'vencimiento [definitivo] del
        /// préstamo'. Each value runs to a comma or a period not followed by a digit, and some
        /// forms also stop at a semicolon or 'para'.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string FechaVencimiento = "";
            try
            {

                if (Regex.IsMatch(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=finaliz(ar[aá]|a)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                }
                else if (Regex.IsMatch(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=el\\s+[uú]ltimo\\s+el\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                else if (Regex.IsMatch(pText, "(?<=no\\s+podr[aá]\\s+exceder(\\,\\s+en\\s+ning[uú]n\\s+caso\\,|)\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=no\\s+podr[aá]\\s+exceder(\\,\\s+en\\s+ning[uú]n\\s+caso\\,|)\\s+(del|el)\\s+d[ií]a).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=venc(imiento|er[aá])\\s+(ser[aá]\\s+|definitivamente\\s+|)((d|)el\\s+d[ií]a|(d|)el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=venc(imiento|er[aá])\\s+(ser[aá]\\s+|definitivamente\\s+|)((d|)el\\s+d[ií]a|(d|)el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=hasta\\s+el\\s+d[ií]a).*?(?=\\,|\\.(?!\\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Also stops at 'para', so 'hasta el día X para…' returns only X.
                    FechaVencimiento = Regex.Match(pText, "(?<=hasta\\s+el\\s+d[ií]a).*?(?=\\,|\\.(?!\\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=plazo\\s+hasta\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=plazo\\s+hasta\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\.(?!\\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                //Los dos ultimos ya no buscan el vencimiento, si no corregir el previo, el cual no coge fecha.
                else if (Regex.IsMatch(pText, "(?<=vencimiento\\s+(definitivo\\s|)+del\\s+pr[eé]stamo.*(el\\s+d[ií]a)).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    FechaVencimiento = Regex.Match(pText, "(?<=vencimiento\\s+(definitivo\\s|)+del\\s+pr[eé]stamo.*(el\\s+d[ií]a)).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=el\\s+d[ií]a).*?(?=(\\,\\s+|(?<!\\,)\\s+)fecha\\s+de\\s+vencimiento\\s+(definitivo\\s|)+del\\s+pr[eé]stamo)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft))
                {
                    // With RightToLeft, the match is the date after the 'el día' nearest before
                    // the last 'fecha de vencimiento del préstamo' phrase.
                    FechaVencimiento = Regex.Match(pText, "(?<=el\\s+d[ií]a).*?(?=(\\,\\s+|(?<!\\,)\\s+)fecha\\s+de\\s+vencimiento\\s+(definitivo\\s|)+del\\s+pr[eé]stamo)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft).Value;
                }



                return FechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Reads the inscription or annotation number. After 'inscripción ', 'inscripción/anotación
        /// ' or 'anotación ', it takes a run of digits, or a single letter or digit that is not
        /// followed by a letter. IgnoreCase makes [a-z] cover capitals too. For example,
        /// 'inscripción 3ª' gives '3' and 'inscripción A,' gives 'A'. 'inscripción de…' does not
        /// match there, because 'd' is followed by a letter.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string Inscripcion = "";
                if (Regex.IsMatch(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    Inscripcion = Regex.Match(pText, "(?<=inscripci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    Inscripcion = Regex.Match(pText, "(?<=inscripci[óo]n/anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    Inscripcion = Regex.Match(pText, "(?<=anotaci[óo]n\\s+)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase))
                    Inscripcion = Regex.Match(pText, "(?<=inscripci[óo]n:\\s+)\\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=insc/anot(\\:|\\s+\\:))(\\s+|)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase))
                    Inscripcion = Regex.Match(pText, "(?<=insc/anot(\\:|\\s+\\:))(\\s+|)(\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase).Value;

                return Inscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the fixed sentence when the note contains 'NO hay documentos pendientes de
        /// despacho'. Otherwise it returns the text after 'al cierre del Libro Diario del día
        /// anterior a la fecha de expedición de la presente nota:' up to a run of 50 to 100
        /// underscores. If neither is found, it returns DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string Bloque = "";
            try
            {
                // IndexOf without a comparison argument is case-sensitive, so the phrase must have
                // 'NO' in capitals. Any other casing falls through to the regex.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    Bloque = "NO hay documentos pendientes de despacho.";
                }
                else if(Regex.IsMatch(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+la\\s+presente\\s+nota\\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    Bloque = Regex.Match(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+la\\s+presente\\s+nota\\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                // Checked before trimming, so a capture of only whitespace comes back as an empty
                // string rather than DatoNoHallado.
                if (Bloque.Length == 0)
                    Bloque = DatoNoHallado;

                


                return Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
