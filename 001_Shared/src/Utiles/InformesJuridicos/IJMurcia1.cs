/*
 * Parses the plain text of a Spanish land-registry simple note into the structured fields of a
 * NotaSimple, using regular expressions keyed on the section headings DATOS DE LA FINCA,
 * TITULARES, CARGAS DE LA FINCA and ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO.
 * Procesar first strips page-footer text from TextoCompleto. It then fills pending diary entries,
 * property data, ownership and charges, in that order, and each step writes a fresh sub-object
 * onto the note. Each section body is cut out first and searched for its fields; several fields
 * fall back to the whole text when the section yields nothing. Every Obtener method catches its
 * own exceptions and returns an error sentence, an empty string or an empty list, so one failing
 * field does not stop the others. Where a pattern matches more than once, several extractors store
 * the inherited DatoMultiple value instead of choosing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Besides the NotaSimple passed in, it relies only on values
    /// inherited from UtilesProcesarNotas: DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and DefinicionTitulos.
    /// </summary>
    public class IJMurcia1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Works in place and returns the same pNota. TextoCompleto is rewritten, and
        /// AsientosPendientesDiario, DatosFinca, Titularidad, Cargas and BloqueCompletoCargas are
        /// replaced. Every later search sees the footer-free text produced by the first step.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each occurrence of the registradores.org address followed by "Pág." or
            // "Pag." and a page number, so page footers falling inside a section do not end up in
            // blocks or field values. Only that text is removed; the newlines around it stay, so
            // the heading patterns that need a newline still work.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Must stay after ExtraerTitularidades, because it reads pNota.Titularidad.Notario,
            // which exists only once that call has assigned a new Titularidad. Called earlier, it
            // would read whatever Titularidad the object already had, or fail if there was none.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Replaces Titularidad with a new object built from the TITULARES section. Titulares,
        /// Titulo, Folio, Tomo and Libro are searched in the raw block, newlines included, because
        /// ObtenerTitulares treats a line start as the point where a name may begin. Only Bloque
        /// stores the flattened single-line text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when the TITULARES or CARGAS DE LA FINCA heading is missing. The field
            // searches below then find nothing, and only Folio, Tomo and Libro get a second chance
            // on the full text.
            String bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Falls back to the whole note when the section gives no folio. The fallback takes the
            // first FOLIO label anywhere in the text, which may belong to another section. For
            // example, an empty block and a full text containing "TOMO 1.234, LIBRO 56, FOLIO 78"
            // give Folio "78", Tomo "1.234" and Libro "56" through the three fallbacks.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces DatosFinca. The DATOS DE LA FINCA block is flattened first and most fields are
        /// searched in it, with the full note as fallback only when the result is empty. An error
        /// sentence returned from a catch is not empty, so it is kept rather than retried. NFinca
        /// and Seccion are read from the full note only, and Superficie has no fallback.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            String datosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Newlines become spaces and carriage returns are dropped, so every pattern run on
            // DescripcionFinca sees one continuous line. Parts of a pattern that need a newline
            // can then only help in the full-text fallbacks.
            pNota.DatosFinca.DescripcionFinca = datosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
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
        /// Builds one Cargas entry for each piece that SepararBloqueCargas cuts out of the CARGAS
        /// DE LA FINCA section, in the order the pieces appear. pNotarioTitular is handed to
        /// ObtenerNotarioCarga for each piece.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // The full charges section is kept on the note as well as split. It is empty when
                // its headings are not found, which also leaves the list below empty.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Empty when the section declares the property free of charges or when no entry
                // start is recognised. In either case Cargas stays an empty list, not null.
                List<String> cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (String txt in cargas)
                {
                    carga = new Cargas();
                    // Every field below is searched in this flattened description, never in the
                    // raw piece, so none of these extractors sees a newline.
                    carga.Descripcion = txt.Replace("\n", " ").Replace("\r", "");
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
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only delegates to the block search. The stored value is never empty, because
        /// ObtenerBloqueAsientosPendientesDiario puts DatoNoHallado in place of an empty result.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region TitularidadFinca
        /// <summary>
        /// Takes the text between a line holding only "DATOS DE LA FINCA" and the next line holding
        /// only "TITULARES". The match is case-sensitive, and Singleline lets the lazy body span
        /// many lines while stopping at the first TITULARES line. Each "(\s+|)" allows any
        /// whitespace, newlines included, so the heading words may be split across lines. Returns
        /// "" when the headings are absent.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARES(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    temp = Regex.Match(pText, @"(?<=\n(\s+|)DATOS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARES(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries a chain of address patterns from the most specific to the most generic; the first
        /// pattern found anywhere in the text wins, and Match returns its leftmost occurrence. The
        /// order runs: "parcela señalada con el número", piso/planta combined with puerta and
        /// calle, street keywords, "señalado con el número", then "término … partido". Each pattern
        /// ends before a stop phrase such as ";", ".", ", de superficie" or ", que linda". When
        /// none matches, the result is "".
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=parcela\s+señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    temp = Regex.Match(pText, @"(?<=parcela\s+señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    // The floor-then-door form. With IgnoreCase the letter class also admits
                    // lowercase letters, so "Vivienda en planta segunda, puerta A, calle Mayor
                    // número 3, que linda…" gives "planta segunda, puerta A, calle Mayor número
                    // 3". The lazy tail stops at ", que linda", the first stop phrase it reaches.
                    temp = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    temp = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    // The lookahead starts the match at the first street keyword without consuming
                    // it, so the keyword is part of the result. ", con" ends the address except
                    // when followed by "entrada", which keeps phrases like ", con entrada por …"
                    // inside it.
                    temp = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    temp = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The last resort is a rural description: from "término" through "partido" and
                    // the following capitals, spaces and punctuation, up to a period, comma,
                    // semicolon or "superficie".
                    temp = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Any newline inside a full-text fallback match becomes a space, so the address is
                // always a single line.
                temp = temp.Replace("\n", " ");
                temp = temp.Replace("\r", "");
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Looks for the surface after one of several phrasings, checked in order: "tiene una
        /// superficie (total/construida/edificada) de", "superficie … en … de", "superficie
        /// construida de", "superficie útil de", and looser forms. The value runs lazily up to the
        /// first unit word: cuadrados, decímetros, m2, m² or the Catalan quadrats and decimetres.
        /// For "tiene una superficie construida de ochenta metros cuadrados", the first pattern
        /// yields "ochenta metros cuadrados" after trimming.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // When the chosen pattern occurs more than once in the description (for
                    // example several dwellings each with their own surface), the inherited
                    // DatoMultiple value is stored instead of picking one. Later patterns in the
                    // chain are not tried in that case.
                    if (Regex.Matches(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)                        
                        temp = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }

                temp = temp.Replace("\n", " ");
                temp = temp.Replace("\r", "");
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads 1 to 5 digits or dots placed straight after "Finca Nº:" and followed by
        /// whitespace. "Finca Nº: 4.521 " gives "4.521". A longer value such as "12.345" cannot be
        /// followed by whitespace within five characters, so the result is "".
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();
                temp = temp.Replace("\n", " ");
                temp = temp.Replace("\r", "");
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Searches for the participation quota, from "CUOTA DE PARTICIPACIÓN:" down to a plain
        /// "cuota/coeficiente es de". The value ends once "%" or "por ciento" has been read. The
        /// first three patterns use RightToLeft, so the engine scans from the end of the text, and
        /// Match would return the occurrence nearest the end.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String temp = "";
            try
            {
                MatchCollection matches;
                if (Regex.IsMatch(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase))
                {
                    matches = Regex.Matches(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase);
                    // Same rule as for the surface: more than one occurrence yields the inherited
                    // DatoMultiple value rather than a guess.
                    if (matches.Count == 1)
                        temp = Regex.Match(pText, @"(?<=CUOTA\s+DE\s+PARTICIPACI[OÓ]N(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase))
                {
                    matches = Regex.Matches(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase);
                    if (matches.Count == 1)
                        temp = Regex.Match(pText, @"(?<=CUOTA(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase))
                {
                    matches = Regex.Matches(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase);
                    if (matches.Count == 1)
                        temp = Regex.Match(pText, @"(?<=CUOTA(\s+|)(\:|\.(\-|(?!\-))).*?\s+de).*?(?<=%|por\s+ciento)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    // For "coeficiente de 2,15 por ciento", the lookbehind consumes "coeficiente "
                    // and "de ", and the result is "2,15 por ciento". "es " is skipped here
                    // because the text goes straight to "de".
                    matches = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    if (matches.Count == 1)
                        temp = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                    else temp = DatoMultiple;
                }
                temp = temp.Replace("\n", " ");
                temp = temp.Replace("\r", "");
                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts "Sección 2" or "2ª Sección" and returns only the digits, "2" in both cases. The
        /// first occurrence in the whole note wins.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Takes the digit run after an IDUFIR label: "IDUFIR" with optional dashes, "Identificador
        /// Único de Finca Registral", or "Identificador Único de la finca (Floti)". The label may
        /// be followed by an optional colon, newline and opening parenthesis. The digits must be
        /// followed by whitespace, a newline, ")", "." or "-". "IDUFIR: 30001 " gives "30001", but
        /// digits at the very end of the text with nothing after them are not taken.
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            String temp = "";
            try
            {
                Match coincidenciaAux = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (coincidenciaAux != null && coincidenciaAux.Value.Length > 0)
                    temp = coincidenciaAux.Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The inline (?i) makes only the label case-insensitive. The label accepts forms such as
        /// "Referencia catastral", "Ref. cat." or "Ref. catastral número:", with middle dots and
        /// line breaks allowed between its words. The value itself must be 14 to 50 uppercase
        /// letters, digits, "/" or "-". "Referencia Catastral: 1234567AB1234C0001XY." gives the
        /// 20-character code without the final period.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String temp = "";
            try
            {
                Match coincidenciaAux = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);                
                if (coincidenciaAux != null && coincidenciaAux.Value.Length > 0)
                    temp = coincidenciaAux.Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidades
        /// <summary>
        /// Takes the text between a line holding only "TITULARES" and the next line holding only
        /// "CARGAS DE LA FINCA" (case-sensitive). It returns "" when either heading is missing or
        /// the search throws.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    temp = Regex.Match(pText, @"(?<=\n(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A name may start at the beginning of the block, at a line start, after "y", or after
        /// "casado/a con". Optional "Los cónyuges" and "Don"/"Doña" prefixes are kept out of the
        /// result. The name is 5 to 100 capitals, digits, spaces, dots, commas, dashes or newlines,
        /// and must be followed by an identity-document token, " y ", ", casado con", ", en
        /// régimen" or "en cuanto a". The match is case-sensitive, so a lowercase letter ends the
        /// name. Results are joined with "; ".
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|(\s+|\n)casad[ao](\s+|\n)con(\s+|\n))(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?!\,))(\s+|\n)(con(\s+|\n)|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,(\s+|\n)casad[ao](\s+|\n)con|\,(\n|)(\s+|)en(\s+|\n)r[eé]gimen|(\,|)(\s+|\n)en(\s+|\n)cuanto(\s+|\n)a))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tituloCollection = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|(\s+|\n)casad[ao](\s+|\n)con(\s+|\n))(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?!\,))(\s+|\n)(con(\s+|\n)|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,(\s+|\n)casad[ao](\s+|\n)con|\,(\n|)(\s+|)en(\s+|\n)r[eé]gimen|(\,|)(\s+|\n)en(\s+|\n)cuanto(\s+|\n)a))", RegexOptions.Compiled | RegexOptions.Singleline);
                    String titular;
                    foreach (Match titulo in tituloCollection)
                    {
                        titular = titulo.Value.Replace("\n", " ").Trim();
                        // The greedy run can swallow the comma before the document token. In "Don
                        // NOMBRE APELLIDO, con N.I.F. …", the longest run that still satisfies the
                        // lookahead is "NOMBRE APELLIDO,", with the lookahead matching " con
                        // N.I.F". This step cuts the trailing comma.
                        if (titular.EndsWith(","))
                            titular = titular.Substring(0, titular.LastIndexOf(","));
                        // Duplicates are dropped with a substring test on the joined string, so a
                        // name that already appears inside an earlier entry is skipped as well.
                        if (!temp.Contains(titular.Trim()))
                            temp += titular.Trim() + "; ";
                    }
                }
                
                temp = temp.TrimEnd().TrimStart();
                // Removes the final separator left by the loop: "A; B; " becomes "A; B;" after
                // trimming, then "A; B".
                if (temp.EndsWith(";"))
                    temp = temp.Substring(0, temp.LastIndexOf(";"));

                return temp.TrimEnd();
            }
            catch (Exception )
            {
                return "Error al obtener los titulares";
            }
        }
        
        private String ObtenerFecha(String pText)
        {
            String temp = "";
            try
            {
                if (temp.IndexOf(" , ") != -1)
                    temp = temp.Substring(0, temp.Length - " , ".Length);
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la fecha";
            }
        }

        private String ObtenerNotario(String pText)
        {
            String temp = "";
            try
            {
                temp = temp.TrimEnd().TrimStart();
                if (temp.EndsWith(";"))
                    temp = temp.Substring(0, temp.LastIndexOf(";"));
                return temp;
            }
            catch (Exception )
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects the text after every "por título de" up to ";", "." or the end of the block,
        /// skipping repeats, and joins the pieces with " , ". "por título de compraventa. … por
        /// título de herencia;" gives "compraventa , herencia".
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection tituloCollection = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    String titulo;
                    foreach (Match titulos in tituloCollection)
                    {
                        titulo = titulos.Value.Replace("\n", " ").Trim();
                        if (!temp.Contains(titulo + " , "))
                            temp += titulo + " , ";
                    }
                }
                // Every appended title ends with " , ", so whenever the separator appears the
                // string ends with it, and this step cuts exactly those three characters.
                if (temp.IndexOf(" , ") != -1)
                    temp = temp.Substring(0, temp.Length - " , ".Length);
                temp = temp.Replace("\n", " ").Replace("\r", "");
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns up to six digits or dots after the first "FOLIO" plus whitespace, in any letter
        /// case. A label inside another word, such as "PORTAFOLIO 3", also matches. ObtenerTomo and
        /// ObtenerLibro below follow the same scheme with "TOMO" and "LIBRO".
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FOLIO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=FOLIO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Folio";
            }
        }

        private String ObtenerTomo(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TOMO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=TOMO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Tomo";
            }
        }

        private String ObtenerLibro(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=LIBRO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=LIBRO\s+)[0-9\.]{1,6}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas
        /// <summary>
        /// The charges section starts after a line holding only "CARGAS DE LA FINCA". It ends at
        /// whichever comes first: the ASIENTOS LIBRO DIARIO … PENDIENTES DE DESPACHO heading, or a
        /// line starting with "Murcia" later followed by "antes de la apertura". The lazy body
        /// stops at the first of the two.
        /// </summary>
        private String ObtenerBloqueCargas(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n).*?(?=((\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS(\s+|)Y(\s+|)PENDIENTES(\s+|)DE(\s+|)DESPACHO(\s+|)(\:|)(\s+|)\n)|(\n(\s+|)Murcia.*?antes(\s+|)de(\s+|)la(\s+|)apertura)))", RegexOptions.Compiled | RegexOptions.Singleline))
                    temp = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)\n).*?(?=((\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS(\s+|)Y(\s+|)PENDIENTES(\s+|)DE(\s+|)DESPACHO(\s+|)(\:|)(\s+|)\n)|(\n(\s+|)Murcia.*?antes(\s+|)de(\s+|)la(\s+|)apertura)))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. It returns an empty list on
        /// free-of-charges wording, when nothing is recognised, or when the work throws.
        /// </summary>
        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> cargas = new List<string>();
                // All three free-of-charges phrases are compared in upper case, so any letter case
                // in the note matches. Finding any one of them skips splitting entirely.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Drops the introduction "Por razón de la finca/matriz …:" up to its first
                    // colon, so it does not become part of the first charge.
                    pText = Regex.Replace(pText, @"Por\s+raz[oó]n\s+de\s+la\s+(finca|matriz).*?\:(\s+|(?!\s+))", "", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Trim();
                    // Replaces an "AFECCIONES FISCALES" heading line with a newline.
                    // Fiscal-affection entries under it can then still start a piece at a line
                    // start.
                    pText = Regex.Replace(pText, @"(\n|)(\s+|)AFECCIONES\s+FISCALES(\.|)(\s+|)(\.|)(\n|$)", "\n", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Trim();
                    // Replaces "Y la finca matriz con:" with a newline for the same reason, so the
                    // entries after it start on their own line.
                    pText = Regex.Replace(pText, @"(\n|)(\s+|)Y(\s+|)la(\s+|)finca(\s+|)matriz(\s+|)con(\s+|)\:(\s+|(?!\s+))", "\n", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Trim();
                    // A piece starts either right after an ordinal such as "1º." or "2ª." (the
                    // ordinal itself is left out), or at a line start with a keyword such as
                    // HIPOTECA, Afección, Anotación, Servidumbre, Derecho or Condición resolutoria
                    // (the keyword is kept). The piece runs lazily to the next ordinal or keyword
                    // line, or to the end. "1º. HIPOTECA a favor de …\n2º. Afección fiscal …"
                    // gives "HIPOTECA a favor de …" and "Afección fiscal …". A keyword at a line
                    // start inside a numbered entry also splits that entry.
                    MatchCollection matchCollection = Regex.Matches(pText, @"((?<=([0-9]{1,3}(º|ª)(\.)))|((^|\n|\n\s+|\n\-\s+)(Una\s+HIPOTECA|MODIFICADA|Afecci[oó]n(\s+urban[íi]stica|(?!\s+urban[íi]stica))|AFECCI[ÓO]N(\s+URBAN[ÍI]STICA|(?!\s+URBAN[ÍI]STICA))|Anotaci[oó]n|ANOTACI[OÓ]N|Reparcelaci[oó]n|REPARCELACI[ÓO]N|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(Amplicaci[óo]n|Modificaci[óo]n|Cancelaci[oó]n|Subrogaci[óo]n)\s+de\s+Hipoteca|(AMPLIACI[ÓO]N|MODIFICACI[OÓ]N|CANCELACI[OÓ]N|SUBROGACI[ÓO]N)\s+DE\s+HIPOTECA|Derecho|DERECHO|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria))).*?(?=(([0-9]{1,3}(º|ª)(\.)(?!$))|(^|\n|\n\s+|\n\-\s+)(Una\s+HIPOTECA|MODIFICADA|Afecci[oó]n(\s+urban[íi]stica|(?!\s+urban[íi]stica))|AFECCI[ÓO]N(\s+URBAN[ÍI]STICA|(?!\s+URBAN[ÍI]STICA))|Anotaci[oó]n|ANOTACI[OÓ]N|Reparcelaci[oó]n|REPARCELACI[ÓO]N|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(Amplicaci[óo]n|Modificaci[óo]n|Cancelaci[oó]n|Subrogaci[óo]n)\s+de\s+Hipoteca|(AMPLIACI[ÓO]N|MODIFICACI[OÓ]N|CANCELACI[OÓ]N|SUBROGACI[ÓO]N)\s+DE\s+HIPOTECA|Derecho|DERECHO|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria))|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                    String texto;
                    foreach (Match carga in matchCollection)
                    {
                        texto = carga.Value.TrimStart().TrimEnd();
                        // Pieces made only of whitespace, such as the gap between an ordinal and
                        // an immediately following keyword line, are dropped after trimming.
                        if (texto.Length > 0)
                            cargas.Add(texto.Trim());
                    }
                }
                return cargas;
            }
            catch (Exception )
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Counts a charge as a mortgage when "HIPOTECA" is followed by a space, period, comma or
        /// newline, or by a colon (in lowercase form), or when the text contains "hipoteca
        /// constituída". "Hipotecaria" does not count, and neither does a bare "HIPOTECA" at the
        /// very end of the text.
        /// </summary>
        private bool CargaEsHipoteca(String pText)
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
            return esHipoteca;
        }

        /// <summary>
        /// Three attempts, in order. First, a leading run of 4 to 20 capitals ending in HIPOTECA
        /// (for example "AMPLIACIÓN DE HIPOTECA …" gives "HIPOTECA"), or an Afección word. Second,
        /// the leading capitals before the first lowercase word ("SERVIDUMBRE de paso" gives
        /// "SERVIDUMBRE"). Third, the fallback below.
        /// </summary>
        private String ObtenerTituloCarga(String pText)
        {
            String temp = "";
            String titulo;
            try
            {
                if (Regex.IsMatch(pText, @"(^|^\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,20}HIPOTECA|Afecci[oó]n|AFECCI[OÓ]N)", RegexOptions.Compiled | RegexOptions.Singleline))
                    temp = Regex.Match(pText, @"(?<=(^|^\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,20}))HIPOTECA|Afecci[oó]n|AFECCI[OÓ]N", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    temp = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than two characters counts as no title. The first
                // DefinicionTitulos entry contained in the text (compared case-insensitively) is
                // used in upper case, so the order of that collection decides ties. If none is
                // found, the result is "".
                if (temp.Length < 2)
                {
                    titulo = DefinicionTitulos.Cast<string>().Where(definicion => pText.ToUpper().Contains(definicion.ToUpper())).Select(definicion => definicion.ToUpper()).FirstOrDefault();
                    if (titulo == null)
                        titulo = string.Empty;
                    temp = titulo;
                }
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Takes the name after "ante/por el/la notario de CIUDAD, Don", or after "ante el notario
        /// Don" without a city. It stops at a comma, ";", a period not followed by digits,
        /// "-CONSTITUIDA", "inscripción" or " el día". "ante el Notario de MURCIA, Don NOMBRE
        /// APELLIDO, el día …" gives "NOMBRE APELLIDO".
        /// </summary>
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\,\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,70}\,\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    temp = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                return temp.TrimStart().TrimEnd();
            }
            catch (Exception )
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes the amount after "préstamo de", "responder de/por" or "respondiendo de",
        /// optionally after "hasta un máximo de" or "la suma de". It ends before "importe", "por",
        /// "de capital/principal", ", de", " en " or a period not followed by a digit. "responder
        /// de 100.000,00 euros de principal" gives "100.000,00 euros": the dot in "100.000" is
        /// followed by digits, so it does not end the amount.
        /// </summary>
        private String ObtenerCapitalCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    temp = Regex.Match(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Three patterns tried in order. The first finds "una/la cantidad de" before "de/para
        /// costas y gastos", scanning right to left, so the occurrence nearest the end wins. The
        /// second accepts "cantidad/suma/importe/: de". The third takes the euro amount after a
        /// comma. For "importe de 15.000 euros para costas", only the second applies and the result
        /// is "15.000 euros".
        /// </summary>
        private String ObtenerCostasCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(cantidad|suma|importe|:) de ).*?(?=((de|para) costas|gastos)|que se presupuestan para (gastos|costas)|por)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(cantidad|suma|importe|:) de ).*?(?=((de|para) costas|gastos)|que se presupuestan para (gastos|costas)|por)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=\,\s+).*?(euros|c[eé]ntimos)(?= (de|para)\s+costas\s+y\s+gastos)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=\,\s+).*?(euros|c[eé]ntimos)(?=\s+(de|para)\s+costas\s+y\s+gastos)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.RightToLeft | RegexOptions.IgnoreCase).Value;

                temp = temp.Trim();
                // Cuts one trailing comma left when the amount is followed by ", de costas".
                if (temp.EndsWith(","))
                    temp = temp.Remove(temp.LastIndexOf(","));
                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes the creditor named after "a favor del", "a favor de" or "a favor de la (entidad)",
        /// with an optional opening quote. It ends at a comma, ";", or a period not followed by
        /// "A." or "U.". The period rule lets company suffixes pass: "a favor de la entidad CAJA
        /// EJEMPLO S.A., en garantía" gives "CAJA EJEMPLO S.A", since the last period is followed
        /// by a comma.
        /// </summary>
        private String ObtenerBancoCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                
                // Double quotes around the name become spaces and are then trimmed away.
                temp = temp.Replace('"', ' ');
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Takes the date after "escritura otorgada/autorizada el (día)". It ends at a comma, ";",
        /// a period not followed by digits, "ante", "constituida", "por" or "en". "escritura
        /// otorgada el día D de MES de AAAA ante …" gives "D de MES de AAAA", and dotted numeric
        /// dates are not cut at their dots.
        /// </summary>
        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|en\s+)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|en\s+)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;

                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Tried in order: "inscripción Nª (de la citada finca), de fecha / practicada el día …",
        /// then "inscrita el (día) …", then any text after "desde el ". The value ends at a comma,
        /// ";", a non-decimal period, "hasta", " de la finca" or "La ".
        /// </summary>
        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+citada\s+finca|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|La\s+)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+citada\s+finca|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|La\s+)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscrita\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|La\s+|Inscripci[oó]n)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=inscrita\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|La\s+|Inscripci[oó]n)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(desde\s+el\s+)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(desde\s+el\s+)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;

                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Accepts phrasings such as "vencimiento final será el día …" or "vencerá el …".
        /// "vencimiento final será el día D de MES de AAAA." gives "D de MES de AAAA".
        /// </summary>
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String temp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+mismo\s+|)(ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+mismo\s+|)(ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;

                return temp.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }       
        
        /// <summary>
        /// All but the last two patterns use RightToLeft, so the inscription mentioned last in the
        /// charge wins. For "… inscripción 2ª al tomo … inscripción 4ª al folio …" the first
        /// pattern gives "4ª". Only that first form keeps the "ª". The later patterns take digits,
        /// or a single letter not followed by another letter, after "inscripción", "anotación",
        /// "insc/anot:" or "anotación/cancelación letra".
        /// </summary>
        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                String temp = "";
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))(ª|)(?=\s+al\s+(libro|tomo|folio))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))(ª|)(?=\s+al\s+(libro|tomo|folio))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    temp = Regex.Match(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                return temp;
            }
            catch (Exception )
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Checked in order: a fixed no-pending-documents sentence, then the block between the
        /// ASIENTOS … PENDIENTES DE DESPACHO heading and a "Murcia … antes de la apertura" line
        /// (case-insensitive), then DatoNoHallado.
        /// </summary>
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String temp = "";
            try
            {
                // This literal test is case-sensitive. Other capitalisations fall through to the
                // block search, which then returns the text under the heading instead of the fixed
                // sentence.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    temp = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS(\s+|)Y(\s+|)PENDIENTES(\s+|)DE(\s+|)DESPACHO(\s+|)(\:|)(\s+|)\n).*?(?=\n(\s+|)Murcia.*?antes(\s+|)de(\s+|)la(\s+|)apertura)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    temp = Regex.Match(pText, @"(?<=\n(\s+|)ASIENTOS(\s+|)LIBRO(\s+|)DIARIO(\s+|)PRESENTADOS(\s+|)Y(\s+|)PENDIENTES(\s+|)DE(\s+|)DESPACHO(\s+|)(\:|)(\s+|)\n).*?(?=\n(\s+|)Murcia.*?antes(\s+|)de(\s+|)la(\s+|)apertura)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();

                // An empty result becomes DatoNoHallado, so callers never receive "" from this
                // method.
                if(temp.Length == 0)
                    temp = DatoNoHallado;
                return temp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
