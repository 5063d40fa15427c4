/*
 * Parses the plain text of a registry note (NotaSimple.TextoCompleto) into structured fields using
 * ordered regular expressions. Procesar removes page footers, then fills pending entries, property
 * data, ownership data and the list of charges. The order matters: ownership reads the flattened
 * property description, and charges receive the owner's notary. Helpers try patterns from most to
 * least specific and keep the first that matches. They return an empty string when nothing fits
 * and a fixed Spanish error text when an exception occurs. Repeated values are either joined or
 * replaced by the inherited multiple-value marker.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Tied to the section headers matched below: a dashed TITULAR line, RESUMEN DE CARGAS, a
    /// dashed ASIENTOS line and ADVERTENCIAS. The markers DatoNoHallado, DatoMultiple,
    /// FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos come from
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJFelanitx1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. TextoCompleto must not be null,
        /// because every later step reads it and some steps are outside any try block.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Footers go first so that a footer falling inside a paragraph that spans pages does
            // not break the patterns below. Both the abbreviated and the full page word, accented
            // or not, are removed together with the page number.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]gina \d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // ExtraerDatosFinca must run before ExtraerTitularidades, which reads
            // DatosFinca.DescripcionFinca for folio, tomo and libro. ExtraerTitularidades must run
            // before ExtraerCargas, which is given Titularidad.Notario.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #region Métodos de extracción
        /// <summary>
        /// Builds a fresh Titularidad from the block between the TITULAR header and the charges
        /// summary. The field extractors receive the block with its line breaks, because several of
        /// their first patterns anchor on "\n"; only the stored Bloque copy is flattened.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // Removes a dashed TITULAR header line if one is still inside the extracted block, so
            // it cannot feed the name, date and title patterns.
            if (System.Text.RegularExpressions.Regex.IsMatch(lTitularidad, @"\-{10,30}(\s+|)TITULAR(\s+|)\-{10,120}" + "\n", RegexOptions.Compiled | RegexOptions.Singleline)) lTitularidad = System.Text.RegularExpressions.Regex.Replace(lTitularidad, @"\-{10,30}(\s+|)TITULAR(\s+|)\-{10,120}" + "\n", "", RegexOptions.Compiled | RegexOptions.Singleline);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = lTitularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(lTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(lTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(lTitularidad);
            // Folio, tomo and libro are looked up in the flattened property description first. The
            // whole note is searched only when that returns an empty string or the not-found
            // marker. The error text an extractor returns on an exception is non-empty, so it does
            // not trigger the fallback.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Replaces DatosFinca with one built from the description paragraph. Address, coefficient,
        /// IDUFIR and cadastral reference are searched in the description, then in the whole note
        /// when the first search returns an empty string. Farm number and section are searched only
        /// in the whole note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string lDatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Line breaks become spaces and carriage returns are dropped, so extractors fed the
            // description see a single line. Those fed TextoCompleto still see the original
            // breaks.
            pNota.DatosFinca.DescripcionFinca = lDatosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the fallback; an error text or a DatoMultiple marker
            // from the description is kept as it is.
            if(pNota.DatosFinca.Direccion.Length == 0)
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
        /// Replaces pNota.Cargas with a new list holding one Cargas per piece returned by
        /// SepararBloqueCargas, in block order. When the block is missing or says the property is
        /// free of charges, the list stays empty.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<String> lCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCarga;
                foreach (string lBloqueCarga in lCargas)
                {
                    lCarga = new Cargas();
                    // Every per-charge extractor below works on this flattened Descripcion rather
                    // than on the raw piece, so none of their patterns can rely on line breaks.
                    lCarga.Descripcion = lBloqueCarga.Replace("\n", " ").Replace("\r", "");
                    lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);
                    lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    lCarga.Titulo = ObtenerTituloCarga(lCarga.Descripcion);
                    lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);
                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);
                    pNota.Cargas.Add(lCarga);
                }
            }
            catch (Exception ex)
            {
                // Unlike the Obtener helpers, which turn exceptions into error text, a failure
                // here propagates to the caller of Procesar.
                throw ex;
            }

        }
        /// <summary>
        /// Stores the pending presentation entries text, a fixed sentence when the note says there
        /// are none, or DatoNoHallado.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Métodos de obtención de los distintos bloques de información
        /// <summary>
        /// Returns the text that starts at "Finca", right after the "NOTA SIMPLE INFORMATIVA" title
        /// and its dashed underline, and stops before the dashed TITULAR header. Matching is
        /// case-sensitive, and the result is an empty string when either end is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lDescripcion = "";
            try
            {
                // The lookbehind requires the underline to end in a newline immediately before
                // "Finca", so a blank line between them prevents any match.
                if (Regex.IsMatch(pText, @"(?<=NOTA\s+SIMPLE\s+INFORMATIVA\s+\-{2,20}\n)Finca.*?(?=\-{10,30}(\s+|)TITULAR)", RegexOptions.Compiled | RegexOptions.Singleline))
                    lDescripcion = Regex.Match(pText, @"(?<=NOTA\s+SIMPLE\s+INFORMATIVA\s+\-{2,20}\n)Finca.*?(?=\-{10,30}(\s+|)TITULAR)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return lDescripcion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Tries seven address forms in order and returns the first match, trimmed, or an empty
        /// string. All forms are case-insensitive and Singleline, so when called on the whole note
        /// a match can run across line breaks.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lDireccion = "";
            try
            {
                // First form is "señalado con el número ...", up to a semicolon, a period, or a
                // comma that opens the measurements or use (", que mide", ", de cabida", ",
                // tiene", ", destinado" and others). For example, "señalada con el número 5 de la
                // calle X, que mide" gives "número 5 de la calle X".
                if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|en\s+cuyo|cuyo\s+acceso)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|en\s+cuyo|cuyo\s+acceso)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if(Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lDireccion = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return lDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Returns the area text with its unit word (cuadrados, decímetros, m2, m² or the Catalan
        /// forms), trying six phrasings from most to least specific. Within the first phrasing that
        /// matches, one occurrence is returned and several give DatoMultiple, so the method never
        /// picks between competing figures.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lSuperficieConstruida = "";
            try
            {
                // First phrasing needs "Planta" somewhere before "superficie (total)
                // (construida|edificada) de". The variable-length lookbehind can reach back across
                // the whole text. For example, "Planta baja. Superficie construida de 80 metros
                // cuadrados" yields "80 metros cuadrados" after trimming.
                if (Regex.IsMatch(pText, @"(?<=Planta.*?superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da\s+|edificada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // All matches of the phrasing are counted before one is taken. Two statements
                    // in this phrasing therefore give DatoMultiple even when they repeat the same
                    // figure.
                    if (Regex.Matches(pText, @"(?<=Planta.*?superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da\s+|edificada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=Planta.*?superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da\s+|edificada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=mide(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    if (Regex.Matches(pText, @"(?<=mide(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        lSuperficieConstruida = Regex.Match(pText, @"(?<=mide(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                return lSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Takes up to nine digits after "FINCA DE", a 5–50 character place name of letters,
        /// spaces, hyphens or apostrophes, and whitespace. IgnoreCase lets the name be in any case.
        /// For example, "FINCA DE NOMBRE 12345" gives "12345".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lNumero = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lNumero = Regex.Match(pText, @"(?<=FINCA\s+DE\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lNumero.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Tries three coefficient forms in order, each ending at "por ciento" or "%". The first is
        /// text after "cuota"/"coeficiente" and whitespace, the second text after "CUOTA:" or
        /// similar punctuation, and the third text after "Cuota." or "Cuota-" and a later "de". For
        /// example, "cuota de 2,50 por ciento" gives "de 2,50 por ciento", because the lookbehind
        /// consumes only the keyword and the space.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lCoeficiente = "";
            try
            {
                MatchCollection lRegsCoef;
                if(Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lRegsCoef = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (lRegsCoef.Count == 1)
                        lCoeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lCoeficiente = DatoMultiple;
                } 
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lRegsCoef = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (lRegsCoef.Count == 1)
                        lCoeficiente = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lCoeficiente = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    lRegsCoef = Regex.Matches(pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (lRegsCoef.Count == 1)
                        lCoeficiente = lRegsCoef[0].Value;
                    else
                        lCoeficiente = DatoMultiple;
                }
                return lCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Reads the section number from "Sección N" or "Nª Sección"; both "Sección 2" and "2ª
        /// Sección" give "2". It is empty when neither appears.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lSeccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Takes the digits after an IDUFIR label: "IDUFIR", "Identificador Único de Finca
        /// Registral", "Identificador Único de la finca (Floti)" and variants. A colon, a newline
        /// or an opening parenthesis may come between label and digits. The digits must be followed
        /// by whitespace, a newline, ")" or ".", so a number that ends the text is not taken.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lIdufir = "";
            try
            {
                Match lRegMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value, so the length
                // test is what decides.
                if (lRegMatch != null && lRegMatch.Value.Length > 0)
                    lIdufir = lRegMatch.Value;
                return lIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Makes up to two attempts. The first needs a "Referencia catastral" or "Ref. cat." label,
        /// case-insensitive through the inline (?i), followed by 14–50 upper-case letters, digits,
        /// "/" or "-". That value must end at punctuation, a newline, a capitalised word, trailing
        /// digit groups, middle dots, " y" or the end of text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lRefCatastral = "";
            try
            {
                Match lRegMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (lRegMatch != null && lRegMatch.Value.Length > 0)
                    lRefCatastral = lRegMatch.Value;
                else
                {
                    // Used only when the first attempt finds nothing. It allows any text between
                    // the label and "número" and accepts a shorter value followed by up to four
                    // space-separated digit groups.
                    lRegMatch = Regex.Match(pDatosFinca, @"(?<=(?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.).*?n[uú]mero(\s+|)(\n|)(\s+|))[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n)", RegexOptions.Singleline);
                    if (lRegMatch != null && lRegMatch.Value.Length > 0)
                        lRefCatastral = lRegMatch.Value;
                }
                return lRefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Returns the text between a dashed TITULAR header line and "RESUMEN DE CARGAS", matched
        /// case-sensitively. It is an empty string both when either end is absent and on an
        /// exception.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lTitularidad = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\-{10,30}(\s+|)TITULAR(\s+|)\-{10,120}" + "\n" + ").*?(?=RESUMEN\\s+DE\\s+CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                    lTitularidad = Regex.Match(pText, @"(?<=\-{10,30}(\s+|)TITULAR(\s+|)\-{10,120}" + "\n" + ").*?(?=RESUMEN\\s+DE\\s+CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return lTitularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Collects runs of 5–100 capitals, spaces, periods, commas and hyphens. Each run must
        /// follow a line start or " y ", optionally "Los cónyuges" and "Don"/"Doña", and be
        /// followed by ", NIF/DNI/CIF" (dotted or not) or " y ". Matching is case-sensitive, so
        /// names written in lower case are not found.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lTitulares = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,100}(?=(\,(\s+|\n)[CND](\.|)[NI](\.|)[IEF](\.|)|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lTitularidades = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,100}(?=(\,(\s+|\n)[CND](\.|)[NI](\.|)[IEF](\.|)|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline);
                    string lTitular;
                    foreach (Match lMatch in lTitularidades)
                    {
                        // Newlines inside a name become spaces, and a trailing comma, which the
                        // character class can capture, is cut off.
                        lTitular = lMatch.Value.Replace("\n", " ").Trim();
                        if (lTitular.EndsWith(","))
                            lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));
                        // Duplicates are dropped by a substring test on the joined text, so a name
                        // contained in one already collected is also skipped. For example, "AAA
                        // BBB" and "CCC DDD" build "AAA BBB; CCC DDD; ", which the steps below
                        // trim to "AAA BBB; CCC DDD".
                        if (!lTitulares.Contains(lTitular))
                            lTitulares += lTitular + "; ";
                    }
                }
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
        /// Tries two date forms. The first works on the flattened block: text after "inscripción Nª
        /// de/con fecha" or "escritura otorgada el (día)", up to a comma, a semicolon or a period
        /// not followed by digits, so numbers written with dots stay whole. The second is used only
        /// when the first finds nothing; it reads labelled lines "Fecha título ....:" or
        /// "Inscripción ....:" on the original text up to the line end.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lFechaTitulo = "";
            try
            {
                string lAux = pText.Replace("\n", " ");
                if (Regex.IsMatch(lAux, @"(?<=(inscripci[óo]n\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha|escritura\s+otorgada\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lFechas = Regex.Matches(lAux, @"(?<=(inscripci[óo]n\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha|escritura\s+otorgada\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lFechas)
                        if (!lFechaTitulo.Contains(lMatch.Value.Trim()))
                            lFechaTitulo += lMatch.Value.Trim() + " , ";
                }
                else if (Regex.IsMatch(pText, @"(?<=(Fecha\s+t[ií]tulo|Inscripci[oó]n)(\s+|)\.{1,}(\s+|)\:(\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha|(?!\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lFechas = Regex.Matches(pText, @"(?<=(Fecha\s+t[ií]tulo|Inscripci[oó]n)(\s+|)\.{1,}(\s+|)\:(\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha|(?!\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lFechas)
                        if (!lFechaTitulo.Contains(lMatch.Value.Trim()))
                            lFechaTitulo += lMatch.Value.Trim() + " , ";
                }
                // Each value is appended with " , ", so dropping the last three characters removes
                // only the final separator: "F1 , F2 , " becomes "F1 , F2".
                if (lFechaTitulo.IndexOf(" , ") != -1)
                    lFechaTitulo = lFechaTitulo.Substring(0, lFechaTitulo.Length - " , ".Length);
                return lFechaTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Tries three notary forms, and the first that matches wins. The first reads "Autoridad
        /// ....:" lines up to the line end. The second reads "ante el notario de PLACE, Don X" up
        /// to punctuation, "posteriormente" or another "ante el notario". The third reads the
        /// capitalised name after "expedido por el Secretario del". Distinct values are joined with
        /// "; ", and the trailing separator is removed.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lNotario = "";
            try
            {
                string lAux = pText.Replace("\n", " ");
                // The first test needs real line breaks, so it uses pText, while the other two use
                // the flattened lAux.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)Autoridad(\s+|)\.{1,}(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lRegsNotario = Regex.Matches(pText, @"(?<=\n(\s+|)Autoridad(\s+|)\.{1,}(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lRegsNotario)
                        if (!lNotario.Contains(lMatch.Value.Trim()))
                            lNotario += lMatch.Value.Trim() + "; ";
                }
                else if (Regex.IsMatch(lAux, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lRegsNotario = Regex.Matches(lAux, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}\,\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\´]{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lRegsNotario)
                        if (!lNotario.Contains(lMatch.Value.Trim()))
                            lNotario += lMatch.Value.Trim() + "; ";
                }
                else if (Regex.IsMatch(lAux, @"(?<=expedido\s+por\s+(el|la)\s+Secretari[oa]\s+del\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,100}(?=\,|\.(?!\d+)|\;|\s+de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lRegsNotario = Regex.Matches(lAux, @"(?<=expedido\s+por\s+(el|la)\s+Secretari[oa]\s+del\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,100}(?=\,|\.(?!\d+)|\;|\s+de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lRegsNotario)
                        if (!lNotario.Contains(lMatch.Value.Trim()))
                            lNotario += lMatch.Value.Trim() + "; ";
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
        /// Reads "Título ....:" lines up to a comma, period or semicolon at the line end. Failing
        /// that, it reads lines starting with "Por " up to "mediante escritura" or punctuation.
        /// Values are joined with " , ", and an entry is skipped when the accumulated text already
        /// holds it followed by that separator.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lTitulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\nT[ií]tulo(\s+|)\.{1,}(\s+|)\:).*?(?=[,.;]\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lRegsTitulo = Regex.Matches(pText, @"(?<=\nT[ií]tulo(\s+|)\.{1,}(\s+|)\:).*?(?=[,.;]\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lRegsTitulo)
                    {
                        string lAux = lMatch.Value.Replace("\n", " ").Trim();
                        if (!lTitulo.Contains(lAux + " , "))
                            lTitulo += lAux + " , ";
                    }
                } 
                else if (Regex.IsMatch(pText, @"(?<=\nPor\s+).*?(?=mediante\s+escritura|\.|\;|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lRegsTitulo = Regex.Matches(pText, @"(?<=\nPor\s+).*?(?=mediante\s+escritura|\.|\;|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lRegsTitulo)
                    {
                        string lAux = lMatch.Value.Replace("\n", " ").Trim();
                        if (!lTitulo.Contains(lAux + " , "))
                            lTitulo += lAux + " , ";
                    }
                }
                if (lTitulo.IndexOf(" , ") != -1)
                    lTitulo = lTitulo.Substring(0, lTitulo.Length - " , ".Length);
                lTitulo = lTitulo.Replace("\n", " ").Replace("\r", "");
                return lTitulo.TrimStart().TrimEnd();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Takes the first run of up to nine digits after "Folio" and whitespace, ignoring case;
        /// "Tomo 1234 Libro 56 Folio 78" gives "78". The result is empty when the word is absent.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lFolio = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lFolio = Regex.Match(pText, @"(?<=Folio\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Follows the same rule as ObtenerFolio for "Tomo"; the same example gives "1234".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string lTomo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lTomo = Regex.Match(pText, @"(?<=Tomo\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Follows the same rule for "Libro"; the same example gives "56".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string lLibro = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Libro\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lLibro = Regex.Match(pText, @"(?<=Libro\s+)[0-9]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the text after a line "Gravada con las siguientes cargas:" up to a dashed
        /// "ASIENTOS" header, matched case-insensitively. It is empty when either end is missing.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lCargas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)Gravada\s+con\s+las\s+siguientes\s+cargas(\s+|)\:\n).*?(?=\-{10,60}(\s+|)ASIENTOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCargas = Regex.Match(pText, @"(?<=\n(\s+|)Gravada\s+con\s+las\s+siguientes\s+cargas(\s+|)\:\n).*?(?=\-{10,60}(\s+|)ASIENTOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return lCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge. The list is empty when the block
        /// contains any of the three free-of-charges texts (compared upper-cased), when the block
        /// is empty, and on an exception.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lBloques = new List<string>();
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                    && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                    && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // A piece starts at the start of the text or at an opening keyword, and runs
                    // lazily until a newline (optionally followed by spaces or "- ") precedes
                    // another keyword, or to the end. "Hecho constar..." and "A consecuencia de la
                    // entrega de capital:" end a piece even mid-line. Matching is case-sensitive,
                    // which is why both spellings are listed. For example, "Hipoteca a favor de
                    // X\nServidumbre de paso" gives two pieces. A new keyword must go in both
                    // lists.
                    MatchCollection lFincasConsulta = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z]|Hech[ao]\s+constar\s+por\s+sobre\s+la\s+finca\s+de\s+[eé]ste\s+n[úu]mero\,|A\s+consecuencia\s+de\s+la\s+entrega\s+de\s+capital\:).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z])|Hech[ao]\s+constar\s+por\s+sobre\s+la\s+finca\s+de\s+[eé]ste\s+n[úu]mero\,|A\s+consecuencia\s+de\s+la\s+entrega\s+de\s+capital\:|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lRegex in lFincasConsulta)
                    {
                        string lAux = lRegex.Value.TrimStart().TrimEnd();
                        if (lAux.Length > 0)
                            lBloques.Add(lAux.Trim());
                    }
                }
                return lBloques;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns true when "HIPOTECA" is followed by a space, period, comma or newline (checked
        /// upper-cased), or when "hipoteca constituída" or "hipoteca:" appears (checked
        /// lower-cased). A longer word such as "hipotecario" does not count, because the following
        /// character must be one of those. There is no try block, so a null text throws to
        /// ExtraerCargas.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lEsHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lEsHipoteca = true;
            return lEsHipoteca;
        }
        /// <summary>
        /// Takes a leading run of capitals and spaces followed by whitespace and a lower-case
        /// letter; for example, "HIPOTECA a favor de" gives "HIPOTECA". Otherwise it takes the
        /// lower-case word between an initial "Gravada con una/un" and "a favor de". Both patterns
        /// are case-sensitive.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lTitulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    lTitulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=(^|^\s+)Gravada\s+con\s+(una|un))\s+[a-záéíóúàèìòùäëïöüâêîôûñç]{1,25}(?=\s+a\s+favor\s+de)", RegexOptions.Compiled | RegexOptions.Singleline))
                    lTitulo = Regex.Match(pText, @"(?<=(^|^\s+)Gravada\s+con\s+(una|un))\s+[a-záéíóúàèìòùäëïöüâêîôûñç]{1,25}(?=\s+a\s+favor\s+de)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than two characters falls back to the first DefinicionTitulos
                // entry found in the text, ignoring case, returned upper-cased. List order
                // therefore decides between several candidates, and no hit gives an empty string.
                if (lTitulo.Length < 2)
                    lTitulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                if (lTitulo == null)
                    lTitulo = string.Empty;
                return lTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Takes a 5–50 character name after "notario de PLACE," and an optional "Don", "Doña" or
        /// "D.". The name ends before a comma, a semicolon or a period not followed by digits, and
        /// matching ignores case.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lNotario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=notario\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}((\,|)\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\s+|)(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lNotario = Regex.Match(pText, @"(?<=notario\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}((\,|)\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\s+|)(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Takes the principal after "en garantía de/por" (optionally followed by "un préstamo
        /// de/por") up to "de principal" or "de capital". Otherwise it takes the text after "hasta
        /// la cantidad de" up to "céntimos", "euros" or "€". For example, "en garantía de un
        /// préstamo de 100.000 euros de principal" gives "100.000 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lCapital = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=en\s+garant[ií]a\s+(de|por)(\s+un\s+pr[ée]stamo\s+(de|por)|(?!\s+un\s+pr[ée]stamo\s+(de|por)))).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCapital = Regex.Match(pText, @"(?<=en\s+garant[ií]a\s+(de|por)(\s+un\s+pr[ée]stamo\s+(de|por)|(?!\s+un\s+pr[ée]stamo\s+(de|por)))).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=en\s+garant[ií]a\s+(de|por).*?\s+hasta\s+la\s+cantidad\s+de).*?(?<=(céntimos|euros(?<!\s+céntimo)|€))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCapital = Regex.Match(pText, @"(?<=en\s+garant[ií]a\s+(de|por).*?\s+hasta\s+la\s+cantidad\s+de).*?(?<=(céntimos|euros(?<!\s+céntimo)|€))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // When the amount gives pesetas and another figure joined by "o" or "u", only the
                // part after it is kept: "X PESETAS o Y euros" becomes "Y euros".
                if (Regex.IsMatch(lCapital, @"(?<=^.*?PESETAS\s+[OU]\s+).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCapital = Regex.Match(lCapital, @"(?<=^.*?PESETAS\s+[OU]\s+).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lCapital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// The first pattern runs RightToLeft, so it takes the span nearest the end between
        /// "cantidad (total) de" or "equivalente al" and "de/para costas (y gastos)" or "gastos".
        /// Otherwise it takes the text after " y de (la suma de)" up to those words or "que se
        /// fijan". Pesetas are stripped as for the capital, and a trailing comma is removed: "y de
        /// 500 euros, para costas" gives "500 euros".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string lCostas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=cantidad\s+(total\s+|)(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    lCostas = Regex.Match(pText, @"(?<=cantidad\s+(total\s+|)(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if(Regex.IsMatch(pText, @"(?<=(\;|\,|)\s+y\s+de\s+(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCostas = Regex.Match(pText, @"(?<=(\;|\,|)\s+y\s+de\s+(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                if (Regex.IsMatch(lCostas, @"(?<=^.*?PESETAS\s+[OU]\s+).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCostas = Regex.Match(lCostas, @"(?<=^.*?PESETAS\s+[OU]\s+).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                lCostas = lCostas.Trim();
                if (lCostas.EndsWith(","))
                    lCostas = lCostas.Remove(lCostas.LastIndexOf(","));
                return lCostas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Takes the text after "a favor del", "a favor de" or "a favor de la (entidad)", skipping
        /// an opening quote. It ends at an optional closing quote and the next comma, period or
        /// semicolon. The first test is tried before the second, and any quotes left inside become
        /// spaces before trimming; for example, 'a favor de la entidad "BANCO X", en' gives "BANCO
        /// X".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lBanco = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lBanco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lBanco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                lBanco = lBanco.Replace('"', ' ');
                return lBanco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Takes the text after "escritura otorgada/autorizada el (día)", ending at a comma, a
        /// semicolon, "ante" or a period not followed by digits. Otherwise it uses "escritura
        /// otorgada en PLACE, el día/a ...", which also stops at " y " or " por ".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lfecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lfecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if(Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\,\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+))).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lfecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\,\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+))).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lfecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Tries three forms. The first is "con fecha X, causó la inscripción", which also accepts
        /// "fcha" and "incripción". The second is "inscripción Nª de/con fecha X" or "que lleva
        /// fecha X", and the third a bare "que/y lleva fecha X". The latter two stop at
        /// punctuation, "hasta" or " al".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lfecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=con\s+f(e|)cha).*?(?=(\,|)(\s+caus[oó]|)\s+la\s+in(s|)cripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lfecha = Regex.Match(pText, @"(?<=con\s+f(e|)cha).*?(?=(\,|)(\s+caus[oó]|)\s+la\s+in(s|)cripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9A-Zºª, ]{1,}(\;\s+|\s+)(de|con|(que|y)\s+lleva)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lfecha = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9A-Zºª, ]{1,}(\;\s+|\s+)(de|con|(que|y)\s+lleva)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=((que|y)\s+lleva)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lfecha = Regex.Match(pText, @"(?<=((que|y)\s+lleva)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lfecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Tries seven phrasings in order, and the first match wins: "finalizará el día", "no podrá
        /// exceder del día", "vencimiento será el día", "el último el día", "hasta el día", "plazo
        /// hasta el" and "primer vencimiento ... y el último el día". In the third phrasing the
        /// negative lookbehind rejects "primer vencimiento", so a first-instalment date is not read
        /// as the maturity there.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lfecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(?<!primer\s+)venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=(?<!primer\s+)venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=hasta\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=primer\s+venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|).*?y\s+el\s+[úu]ltimo\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lfecha = Regex.Match(pText, @"(?<=primer\s+venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|).*?y\s+el\s+[úu]ltimo\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return lfecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Reads the number after "inscripción", "inscripción/anotación" or "anotación": digits, or
        /// one letter or digit not followed by a letter. It then tries "inscripción: Nª" and
        /// "anotación/cancelación letra X". Case is ignored, so "inscripción de" is rejected
        /// because "d" is followed by "e", "anotación A," gives "A" and "inscripción 3ª" gives "3".
        /// The result is empty when nothing matches.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lNumero = "";
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    lNumero = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    lNumero = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    lNumero = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase))
                    lNumero = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    lNumero = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                return lNumero;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// The exact, case-sensitive phrase "Sin asientos pendientes" yields a fixed sentence.
        /// Otherwise the result is the text between the dashed "ASIENTOS DE PRESENTACIÓN
        /// PENDIENTES" header line and a line starting with "ADVERTENCIAS". When nothing is found
        /// it becomes DatoNoHallado, and it is trimmed on return.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lAsientosPendientes = "";
            try
            {
                if (pText.IndexOf("Sin asientos pendientes") != -1)
                {
                    lAsientosPendientes = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=\-{10,60}(\s+|)ASIENTOS\s+DE\s+PRESENTACI[OÓ]N\s+PENDIENTES(\s+|)\-{10,60}" + "\n" + ").*?(?=\n(\\s+|)ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                    lAsientosPendientes = Regex.Match(pText, @"(?<=\-{10,60}(\s+|)ASIENTOS\s+DE\s+PRESENTACI[OÓ]N\s+PENDIENTES(\s+|)\-{10,60}" + "\n" + ").*?(?=\n(\\s+|)ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                if (lAsientosPendientes.Length == 0)
                    lAsientosPendientes = DatoNoHallado;
                return lAsientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
