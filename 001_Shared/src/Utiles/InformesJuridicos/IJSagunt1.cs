/*
 * Parses the full text of a NotaSimple into structured fields using regular expressions, and
 * returns the same object, mutated. Procesar first strips page footers, then fills these in order:
 * the pending journal entries, the property data, the ownership and finally the charges. Order
 * matters here: the tomo, libro and folio lookups read the property description saved by the
 * property step, and the charges step receives the notary found by the ownership step. Each
 * section is cut out between its heading lines, flattened to one line and passed to small
 * extractors. Most extractors return a trimmed string, which is empty when nothing matches or a
 * fixed message when an exception is caught. Several fields are searched in the description first
 * and in the whole text only when that yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Reads DatoNoHallado, DatoMultiple, DefinicionTitulos, FincaLibreCargas and
    /// NoHayCargasRegistradas as inherited members; none of them is declared in this class.
    /// </summary>
    public class IJSagunt1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Método Principal.
        /// - Procesa un objeto NotaSimple, modificando y buscando datos en el bloque de texto completo.
        /// - Retorna el objeto nota simple modificado.
        /// - Aplica a Sagunt 1.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes every page footer (the registry site address, then 'Pág.' or 'Pag.' and a
            // page number) before any section is cut out. This keeps footers that fall inside a
            // section out of the extracted blocks and fields.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            // Reads only TextoCompleto, so it depends on none of the later steps; it only needs to
            // run after the footer removal above.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Must run before ExtraerTitularidades, which reads pNota.DatosFinca.DescripcionFinca
            // when it looks for tomo, libro and folio.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Runs last because its second argument is the notary that the ownership step has just
            // stored.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region Extracción y Parseo de los Datos de la Finca, Titularidades y Cargas

        /// <summary>
        /// Creates a new Titularidad, replacing any earlier one, from the block between the
        /// TITULARIDAD and CARGAS DE LA FINCA headings.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque is the flattened copy that the date, notary and title lookups below read.
            // ObtenerTitulares receives the raw block instead, because its pattern treats line
            // breaks as boundaries between holders.
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            // Folio, tomo and libro come from the property description first. The whole text is
            // searched only when that gives DatoNoHallado or an empty string. A caught error
            // returns a non-empty message, so that message is kept and no second search runs. The
            // same two-step lookup is repeated for tomo and libro below.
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
        /// Fills a new DatosFinca from the block between the DATOS DE LA FINCA and TITULARIDAD
        /// headings, stored as one line. Several fields search that description before the whole
        /// text. The fallback runs only when the first result is an empty string, so a non-empty
        /// error message or DatoMultiple is kept as it is.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string bloqueDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = bloqueDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // The surface is searched only in the description, with no fallback to the whole text.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //SE HA DE BUSCAR EN LA NOTA COMPLETA, DURANTE EL PROCESO ES POSIBLE QUE DEVUELVA "DatoNoHallado"
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if(pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The property number, like the section below, is searched only in the whole text and
            // never in the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //SE HA DE BUSCAR EN LA NOTA COMPLETA, DURANTE EL PROCESO ES POSIBLE QUE DEVUELVA "Multiples Datos Encontrados"
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            
            //SE HA DE BUSCAR EN LA NOTA COMPLETA, DURANTE EL PROCESO ES POSIBLE QUE DEVUELVA "DatoNoHallado"
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            
            //SE HA DE BUSCAR EN LA NOTA COMPLETA, DURANTE EL PROCESO ES POSIBLE QUE DEVUELVA "DatoNoHallado"
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if(pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // A new list replaces whatever Cargas held, so running this step again does not
                // duplicate charges.
                pNota.Cargas = new List<Cargas>();
                // The block keeps its line breaks here because SepararBloqueCargas splits charges
                // at a newline followed by a keyword. Line breaks are removed later, one charge at
                // a time.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> bloquesCargasIndividuales = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas c;
                foreach (string cargaIndividual in bloquesCargasIndividuales)
                {
                    c = new Cargas();
                    // Each extractor below receives this single-line Descripcion rather than the
                    // raw piece, so its patterns never see a newline inside a charge.
                    c.Descripcion = cargaIndividual.Replace("\n", " ").Replace("\r", "");
                    c.Capital = ObtenerCapitalCarga(c.Descripcion);
                    c.Costas = ObtenerCostasCarga(c.Descripcion);
                    c.Entidad = ObtenerBancoCarga(c.Descripcion);
                    c.Hipoteca = CargaEsHipoteca(c.Descripcion);
                    c.Titulo = ObtenerTituloCarga(c.Descripcion);
                    c.Notario = ObtenerNotarioCarga(c.Descripcion, pNotarioTitular);
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(c.Descripcion);    
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                    c.NumeroInscripcion = ObtenerNumInscripcion(c.Descripcion);
                    pNota.Cargas.Add(c);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A thin wrapper over the full text; when no block is found, the result is DatoNoHallado.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Funciones de extracción de datos de la finca y el bloque de titularidades

        /// <summary>
        /// - Obtiene la Descripción de la Finca del Texto Completo
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string textoResultado = "";
            try
            {
                // Case-sensitive. DATOS DE LA FINCA must stand on its own line, with optional
                // surrounding spaces. The lazy body stops at the first following TITULARIDAD that
                // ends a line. Without both headings the result is empty. Singleline lets the dot
                // cross line breaks.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // Like most extractors here, a caught exception becomes a fixed non-empty message
                // instead of propagating, so Procesar goes on with the remaining fields.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// - Obtiene la dirección de la finca.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string textoResultado = "";
            try
            {
                // Four patterns are tried in order, and the first that matches wins. This one
                // takes a street-type word (calle, avenida, plaza, parcela or Otros, among others)
                // and everything after it, up to the line break before a Superficie, Nº DE, CUOTA
                // or COEFICIENTE line. The flattened description has no line breaks, so this
                // branch can only succeed on the whole text.
                if (Regex.IsMatch(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\n(\s+|)(Superf[ií]cie|Nº\s+DE\s+|CUOTA|COEFICIENTE))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    textoResultado = Regex.Match(pText,
                    @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\n(\s+|)(Superf[ií]cie|Nº\s+DE\s+|CUOTA|COEFICIENTE))",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Second pattern, which needs sito, sita or situado/a first. It then takes a
                    // street-type word, up to 120 letters, digits, spaces or commas, 'número',
                    // another such run, then 'ciudad de' or 'término de' and a place. It ends
                    // before a period, a semicolon, a comma plus destinado, compuesto, superficie
                    // or distribuido, or 'con fachada'. IgnoreCase lets the uppercase character
                    // classes accept lowercase letters too.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Third pattern: the same shape with 'número' before the street-type word,
                    // which here also accepts 'sector'.
                    textoResultado = Regex.Match(pText,
                    @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Last resort: the text right after 'sito en' or 'situado en', starting at
                    // 'término'. It runs up to a comma followed by 'de' or 'que', a semicolon, a
                    // period or a descriptive word. When nothing matches, the empty result makes
                    // ExtraerDatosFinca search the whole text.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }

                // Line breaks become spaces, so a multi-line match from the whole text reads as
                // one line.
                textoResultado = textoResultado.Replace("\n", " ");
                textoResultado = textoResultado.Replace("\r", "");
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// - Obtiene la superficie construida de la finca.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string textoResultado = "";
            try
            {
                // Takes the text after 'Superficie Construida:' up to the first point that ends in
                // cuadrados, m2 or m². For example, 'Superficie construida: 85,50 m2' gives '85,50
                // m2'. The lazy body stops at the earliest unit, so a second measure further on is
                // not included.
                if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+Constru[iíï]da(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    textoResultado = Regex.Match(pText, 
                    @"(?<=Superf[ií]cie\s+Constru[iíï]da(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+[UÚ]til(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Only when no built surface is found is the same rule applied after
                    // 'Superficie Útil:'; if neither label is found, the result is an empty
                    // string.
                    textoResultado = Regex.Match(pText,
                    @"(?<=Superf[ií]cie\s+[UÚ]til(\s+|):).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                    .Value;
                }

                textoResultado = textoResultado.Replace("\n", " ");
                textoResultado = textoResultado.Replace("\r", "");
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// - Obtiene el número de finca.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string textoResultado = "";
            try
            {
                // Expects 'Finca Nº:' or 'Finca Nº :', then up to five digits or dots followed by
                // whitespace. 'Finca Nº: 8.765 ' gives '8.765'. A value of six characters such as
                // '12.345' cannot match at that position.
                if (Regex.IsMatch(pText, @"(?<=Finca\s+Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    textoResultado = Regex.Match(pText, @"(?<=Finca\s+Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();

                textoResultado = textoResultado.Replace("\n", " ");
                textoResultado = textoResultado.Replace("\r", "");
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// - Obtiene el coeficiente de la finca.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string textoResultado = "";
            try
            {
                MatchCollection coefMatchs;
                // RightToLeft scans from the end of the text. The label is CUOTA or COEFICIENTE
                // with an optional DE PARTICIPACIÓN, then ':' or '.' or '.-', and optionally some
                // words ending in 'de'. The value runs to the first %, 'por ciento' or 'por 100',
                // so 'CUOTA: 2,5 %' gives '2,5 %'.
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                {
                    coefMatchs = Regex.Matches(pText,
                    @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                    // Exactly one occurrence is required. Two or more labelled quotas give
                    // DatoMultiple instead of picking one, and because that value is not empty, no
                    // whole-text search follows.
                    if (coefMatchs.Count == 1)
                        textoResultado = Regex.Match(pText, 
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)",
                        RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)
                        .Value;
                    else
                        textoResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Fallback for running text: the value comes after cuota or coeficiente and an
                    // optional es, del or de, up to the first 'por ciento', 'por 100' or %. For
                    // example, 'cuota del 3,25 por ciento' gives '3,25 por ciento'. The same
                    // single-match rule applies.
                    coefMatchs = Regex.Matches(pText, 
                    @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (coefMatchs.Count == 1)
                        textoResultado = Regex.Match(pText, 
                        @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)",
                        RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)
                        .Value;
                    else
                        textoResultado = DatoMultiple;
                }

                textoResultado = textoResultado.Replace("\n", " ");
                textoResultado = textoResultado.Replace("\r", "");
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// - Obtiene sección de la nota simple.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string textoResultado = "";
            try
            {
                // Accepts 'Sección 2' (exactly one space before the digits) and, only if that
                // fails, '2ª Sección'. Either way the value is the digits alone, here '2'.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    textoResultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if(Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    textoResultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// - Obtiene el número identificador de Idufir en el Bloque de DatosFinca.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string textoResultado = "";
            try
            {
                // Not guarded by IsMatch; a failed match has an empty Value, which leaves the
                // result empty. The label may be IDUFIR with optional dashes or brackets,
                // 'Identificador Único de Finca Registral', or 'Identificador Único de la finca'
                // with an optional '(Floti)'. Optional colon, spaces, a literal backslash-n pair
                // or an opening bracket may follow. The digits must then end at whitespace, a
                // backslash-n pair, ')', '.' or '-', so 'IDUFIR: 12345 ' gives '12345'.
                Match identificador = Regex.Match(pDatosFinca,
                @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (identificador != null && identificador.Value.Length > 0)
                    textoResultado = identificador.Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// - Obtiene Referencia catastral en el Bloque de DatosFinca.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string textoResultado = "";
            try
            {
                // The label part carries an inline case-insensitive option, so forms such as
                // 'Referencia catastral', 'Ref. cat.' or 'REFERENCIA CATASTRAL número:' are
                // accepted, with optional colons, middle dots and line breaks. The reference
                // itself stays case-sensitive: 14 to 50 digits, uppercase letters, slashes or
                // hyphens. It must end at punctuation, a line break, a capitalised word, trailing
                // numbers, middle dots, ' y' or the end of text.
                Match refCatastral = Regex.Match(pDatosFinca,
                @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                RegexOptions.Singleline);
                if (refCatastral != null && refCatastral.Value.Length > 0)
                    textoResultado = refCatastral.Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// - Obtiene el bloque de titularidades de la nota simple.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string textoResultado = "";
            try
            {
                // Case-sensitive. The block starts after a line holding only TITULARIDAD and ends
                // before the first following CARGAS DE LA FINCA that ends its line.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // Unlike most extractors, an error here gives an empty block, so the ownership
                // fields are then searched in an empty string.
                return "";
            }
        }

        /// <summary>
        /// - Obtiene el titular en el bloque de Titularidades
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string textoResultado = "";
            try
            {
                // Case-sensitive. A holder starts at the beginning of the block, after a line
                // break, after ' y ' or after 'casado/a con'. It may be preceded by 'Los
                // cónyuges', 'Los esposos' or 'Los consortes' and by Don or Doña, which are left
                // out of the value. It must not start with a digit and is 5 to 100 uppercase
                // letters, digits, spaces, dots, commas, hyphens or line breaks. It ends before an
                // identity-number marker such as ', con DNI', ' NIF' or ' NIE', or before ' y ',
                // ', casado con', ', en régimen' or 'en cuanto a'.
                if (Regex.IsMatch(pText,
                    @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?<!\,))(\s+|\n)(con\s+|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|(\,|(?!\,))\s+en\s+cuanto\s+a))",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Worked case: in 'DON NOMBRE APELLIDO, con DNI ...', the greedy name run
                    // backs off until the lookahead fits, so the value is 'NOMBRE APELLIDO',
                    // without the comma.
                    MatchCollection titularMatch = Regex.Matches(pText,
                    @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?<!\,))(\s+|\n)(con\s+|)[CND](\.|)[NI](\.|)[IEF](\.|)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|(\,|(?!\,))\s+en\s+cuanto\s+a))",
                    RegexOptions.Compiled | RegexOptions.Singleline);
                    string tit;
                    foreach (Match m in titularMatch)
                    {
                        tit = m.Value.Replace("\n", " ").Trim();
                        // A value that still ends in a comma, as when the next marker is ' y ',
                        // loses it here.
                        if (tit.EndsWith(","))
                            tit = tit.Substring(0, tit.LastIndexOf(","));

                        // Holders are joined as 'A; B; '. The Contains test skips a name that is
                        // already present anywhere in the result, including one that is only part
                        // of a longer name added earlier.
                        if (!textoResultado.Contains(tit.Trim()))
                            textoResultado = textoResultado + tit.Trim() + "; ";
                    }
                }

                // Trimming leaves 'A; B;', and cutting the last semicolon gives 'A; B'. With no
                // match at all, the result is an empty string.
                textoResultado = textoResultado.TrimEnd().TrimStart();
                if (textoResultado.EndsWith(";"))
                    textoResultado = textoResultado.Substring(0, textoResultado.LastIndexOf(";"));
                return textoResultado.TrimEnd();
            }
            catch (Exception e)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// - Obtiene la fecha de la titularidad que se encuentra en el texto pasado como parametro.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string textoResultado = "";
            try
            {
                // A date is the text after one of three lead-ins: 'inscripción N(ª) con/de/lleva
                // fecha', 'autorizado/a en PLACE el (día)' or 'según ... el (día)'. In the last
                // two, 2 to 50 letters sit before 'el', and a bare 'el' must not be followed by
                // día or notario. The date runs lazily to the first comma, semicolon, period not
                // followed by a digit, ' la ', TOMO, LIBRO, FOLIO, INSCRI, ' por ', ' ante ',
                // según or end of text.
                if (Regex.IsMatch(pText,
                    @"(?<=(inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+|autorizad[oa]\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!(d[ií]a|notari[oa])))|seg[uú]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!(d[ií]a|notari[oa]))))).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|\s+por\s+|\s+ante\s+|seg[uú]n|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection datesMatch = Regex.Matches(pText,
                     @"(?<=(inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+|autorizad[oa]\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!(d[ií]a|notari[oa])))|seg[uú]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!(d[ií]a|notari[oa]))))).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|\s+por\s+|\s+ante\s+|seg[uú]n|$)",
                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in datesMatch)
                    {
                        // Duplicates are dropped with a case-insensitive containment test against
                        // the text built so far; each new date is appended followed by ' , '.
                        if (!textoResultado.Trim().ToUpper().Contains(m.Value.Trim().ToUpper()))
                            textoResultado = textoResultado + m.Value.Trim() + " , ";
                    }
                }

                // When anything was added, the string ends with ' , ', so exactly those three
                // characters are cut from the end.
                if (textoResultado.IndexOf(" , ") != -1)
                    textoResultado = textoResultado.Substring(0, textoResultado.Length - " , ".Length);
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// - Obtiene el notario que se encuentra en el texto pasado como parametro.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string textoResultado = "";
            try
            {
                // The name follows 'ante' or 'por', then 'su' or 'el' and 'notario/a'. An optional
                // 'de PLACE,' and an honorific (Don, Doña, Don/ña, D.) stay outside the value. It
                // ends at the first comma, semicolon, period not followed by a digit,
                // '-CONSTITUIDA', 'inscripción', ' el día' or según. Every occurrence is
                // collected.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection notarioMatch = Regex.Matches(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string notario;
                    foreach (Match m in notarioMatch)
                    {
                        notario = m.Value.Replace("\n", " ").Trim();
                        // Each distinct name is appended with '; ', and the final separator is cut
                        // below, as in ObtenerTitulares. A name already contained in the result is
                        // skipped.
                        if (!textoResultado.Contains(notario))
                            textoResultado = textoResultado + notario + "; ";
                    }
                }
                textoResultado = textoResultado.TrimEnd().TrimStart();
                if (textoResultado.EndsWith(";"))
                    textoResultado = textoResultado.Substring(0, textoResultado.LastIndexOf(";"));
                return textoResultado;
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// - Obtiene el título que se encuentra en el texto pasado como parametro.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string textoResultado = "";
            try
            {
                MatchCollection tituloMatch;
                // The title is what follows 'Adquirida por', with an optional 'título de'. It runs
                // up to a semicolon, a period, the end of text, or a comma before así, mediante,
                // otorgado/a or según.
                if (Regex.IsMatch(pText, @"(?<=Adquirida\s+por\s+(t[ií]tulo\s+de\s+|(?!t[ií]tulo\s+de\s+))).*?(?=\;|\.|$|\,\s+(as[ií]|mediante|otorgad[oa]|seg[uú]n))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tituloMatch = Regex.Matches(pText, @"(?<=Adquirida\s+por\s+(t[ií]tulo\s+de\s+|(?!t[ií]tulo\s+de\s+))).*?(?=\;|\.|$|\,\s+(as[ií]|mediante|otorgad[oa]|seg[uú]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string t;
                    foreach (Match m in tituloMatch)
                    {
                        t = m.Value.Replace("\n", " ").Trim();
                        // The test looks for the title directly followed by ' , ', so a title is
                        // skipped when it already stands as an earlier title or as the end of one.
                        if (!textoResultado.Contains(t + " , "))
                            textoResultado = textoResultado + t + " , ";
                    }
                    // Each ' y ' becomes ' ; ', so 'compraventa y donación , ' turns into
                    // 'compraventa ; donación , '; this also applies to a ' y ' inside a single
                    // title.
                    textoResultado = Regex.Replace(textoResultado, @"\s+y\s+", " ; ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    //TITULOS
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // Fallback when there is no 'Adquirida por' clause. Each DefinicionTitulos
                        // entry found anywhere in the text, ignoring case under the current
                        // culture, is appended once in uppercase. The while loop steps j past each
                        // occurrence, but the containment test means later occurrences add
                        // nothing.
                        int j = 0;

                        while (pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            j = pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase);
                            j += DefinicionTitulos[i].Length;
                            if (!textoResultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                textoResultado = textoResultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Both branches leave a trailing ' , ' when they found something, and it is
                // removed here, so 'COMPRAVENTA , ' becomes 'COMPRAVENTA'.
                if (textoResultado.IndexOf(" , ") != -1)
                    textoResultado = textoResultado.Substring(0, textoResultado.Length - " , ".Length);
                textoResultado = textoResultado.Replace("\n", " ").Replace("\r", "");
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// - Obtiene el folio de la finca.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string textoResultado = "";
            try
            {
                // Folio, tomo and libro are read only from the full sequence 'Tomo N, libro N,
                // folio N'. Each word may appear twice, commas are optional and numbers have up to
                // ten digits or dots, so a text missing any one of the three gives empty values
                // for all three. From 'Tomo 1.234, libro 56, folio 78.' the folio is '78'. The
                // greedy number first takes '78.', but the end check fails right after a period
                // that is not followed by another, so it backs off to '78'.
                if (Regex.IsMatch(pText, @"(?<=(Tomo\s+){1,2}[0-9\.]{1,10}(\,|)\s+(libro\s+){1,2}[0-9\.]{1,10}(\,|)\s+(folio\s+){1,2})[0-9\.]{1,10}(?=(\.|(?<!\.)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=(Tomo\s+){1,2}[0-9\.]{1,10}(\,|)\s+(libro\s+){1,2}[0-9\.]{1,10}(\,|)\s+(folio\s+){1,2})[0-9\.]{1,10}(?=(\.|(?<!\.)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// - Obtiene el tomo de la finca.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string textoResultado = "";
            try
            {
                // Same sequence as ObtenerFolio, with the tomo number as the value; the example
                // there gives '1.234'.
                if (Regex.IsMatch(pText, @"(?<=(Tomo\s+){1,2})[0-9\.]{1,10}(?=(\,|)\s+(libro\s+){1,2}[0-9\.]{1,10}(\,|)\s+(folio\s+){1,2}[0-9\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=(Tomo\s+){1,2})[0-9\.]{1,10}(?=(\,|)\s+(libro\s+){1,2}[0-9\.]{1,10}(\,|)\s+(folio\s+){1,2}[0-9\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// - Obtiene el libro de la finca.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string textoResultado = "";
            try
            {
                // The libro number from the same sequence; the example in ObtenerFolio gives '56'.
                if (Regex.IsMatch(pText, @"(?<=(Tomo\s+){1,2}[0-9\.]{1,10}(\,|)\s+(libro\s+){1,2})[0-9\.]{1,10}(?=(\,|)\s+(folio\s+){1,2}[0-9\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=(Tomo\s+){1,2}[0-9\.]{1,10}(\,|)\s+(libro\s+){1,2})[0-9\.]{1,10}(?=(\,|)\s+(folio\s+){1,2}[0-9\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region funciones de extracción de datos del bloque de Cargas

        /// <summary>
        /// - Obtiene el bloque de cargas de la nota simple.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string textoResultado = "";
            try
            {
                // Case-insensitive. The block runs from the CARGAS DE LA FINCA heading line to the
                // first 'Sin más cargas' or 'ASIENTOS LIBRO DIARIO PRESENTADOS'. Without either
                // end marker the block is empty, and an error also gives an empty string.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(Sin\s+m[aá]s\s+cargas|ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(Sin\s+m[aá]s\s+cargas|ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// - Separa el bloque de cargas de la nota simple en bloques individuales por cada carga.
        /// - parametros:
        ///     - pText: bloque de cargas.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listaResultado = new List<string>();
                // A block mentioning FincaLibreCargas, NoHayCargasRegistradas or 'LIBRE DE
                // CARGAS', compared in upper case, counts as having no charges, and the empty list
                // is returned.
                if(pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && 
                   pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                   pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Case-sensitive splitting. A charge begins at the very start of the block
                    // (without Multiline, both ^ anchors only match there) or at a listed keyword
                    // such as Hipoteca, Afección, Servidumbre, Derecho, SUJETA or 'Al margen de la
                    // inscripción'. It runs lazily until a line break, optionally followed by
                    // spaces or '- ', that precedes another keyword, or until 'LEY DE SUELO' or
                    // the end. So 'Hipoteca a favor ...\nAfección fiscal ...' yields two charges.
                    MatchCollection matchBloqueCargas = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|LEY\s+DE\s+SUELO).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n)|LEY\s+DE\s+SUELO|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    string textoCarga;
                    foreach (Match m in matchBloqueCargas)
                    {
                        // Whitespace-only pieces are dropped, so the list can be empty even when
                        // the block is not.
                        textoCarga = m.Value.TrimStart().TrimEnd();
                        if(textoCarga.Length > 0)
                            listaResultado.Add(textoCarga.Trim());
                    }
                }
                return listaResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// - Obtiene un bool si una carga es Hipoteca.
        /// - Parametros: 
        ///         - pText = Texto que contiene la carga.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            // True when the text holds 'HIPOTECA' (any case) directly followed by a space, period,
            // comma, colon or newline, or holds 'hipoteca constituída'. 'Hipotecaria' alone gives
            // false, because the letter after the word is none of those.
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
        /// - Obtener titulo de la carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // Case-sensitive. The title is the run of uppercase letters and spaces at the
                // start of the charge, ending where whitespace and a lowercase letter follow.
                // 'HIPOTECA a favor de ...' gives 'HIPOTECA', while a charge that starts in mixed
                // case, such as 'Hipoteca', gives nothing here.
                if(Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A result shorter than two characters, including no result, is replaced by the
                // first DefinicionTitulos entry contained in the text ignoring case, in uppercase.
                // If no entry is contained, the result is an empty string.
                if (textoResultado.Length < 2)
                {
                    textoResultado = DefinicionTitulos.Cast<String>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (textoResultado == null)
                        textoResultado = string.Empty;
                }
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// - Obtiene el notario de la carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        ///         - pNotarioTitularidad: Notario que aparece en la titularidad.         
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string textoResultado = "";
            try
            {
                // Only the first notary phrase is used: 'ante' or 'por', then su, el or la and
                // 'notario/a', plus an optional honorific (Don, Doña, Don/ña, D./Dña, D.) kept out
                // of the value. It ends at a comma, semicolon, period not followed by a digit,
                // '-CONSTITUIDA', '-INSCRI', 'inscripción', ' el día', practicado/a, amplicación
                // or según.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)(CONSTITU[IÍ]DA|INSCRI)|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)(CONSTITU[IÍ]DA|INSCRI)|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// - Obtiene el Capital de la carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // The capital follows préstamo, responder, respondiendo (ésta) or responderá plus
                // 'de' or 'por', with an optional 'hasta un máximo de' and 'la suma de'. It stops
                // before importe, por, 'de/del capital' or 'de/del principal', ', de', ' en ', a
                // period not followed by a digit, or '-,'. So 'préstamo de 100.000 euros de
                // principal' gives '100.000 euros', since the thousands dot does not end it.
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                else if(Regex.IsMatch(pText, @"(?<=(en\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Tried only if the first pattern fails. It also accepts 'en garantía de' or
                    // 'en garantía por' as the lead-in and does not stop at '-,'.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(en\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// - Obtiene las costas de la carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // RightToLeft picks the occurrence closest to the end. The amount lies between the
                // nearest preceding ';' or 'por ' and ' de/por/para costas y gastos' or '
                // intereses y costas'. For '...; 6.000 euros, para costas y gastos' it captures
                // '6.000 euros,'.
                if (Regex.IsMatch(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|costas|gastos))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Looser fallback that also accepts 'costas' or 'gastos' alone after de, por
                    // or para.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|costas|gastos))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft)
                    .Value;
                }
                textoResultado = textoResultado.Trim();
                // A trailing comma is removed, so the example above ends as '6.000 euros'.
                if (textoResultado.EndsWith(","))
                    textoResultado = textoResultado.Remove(textoResultado.LastIndexOf(","));
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// - Obtiene el Banco de la carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // The entity follows 'a favor del' or 'a favor de la', with an optional 'entidad',
                // then a space, a quote or a backslash-quote. It ends before a comma, semicolon,
                // colon, ' por ', ' en ', ' SE ' (matched ignoring case) or a period that does not
                // precede 'A.' or 'U.'. In 'a favor del BANCO X S.A. por' the dots inside S.A. are
                // kept, so the value is 'BANCO X S.A'.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Tried when the first pattern finds nothing. Here a plain 'de' is also
                    // accepted when it is not followed by 'la', so 'a favor de ENTIDAD, ...' gives
                    // 'ENTIDAD'.
                    textoResultado = Regex.Match(pText, 
                    @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                // Quote characters left in the value become spaces, which are trimmed away at the
                // ends.
                textoResultado = textoResultado.Replace('"', ' ');
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// - Obtiene la fecha de escritura de una carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // The date follows 'escritura otorgada en PLACE,' or 'autorizada en PLACE,', with
                // an optional 'ante el/su notario NAME,'. Then comes 'el día', 'el' with an
                // optional weekday name kept out of the value, or 'a fecha'. It ends at a comma,
                // semicolon, period not followed by a digit, 'ante ', constituída or 'por '.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)((el\s+d[ií]a|(?<!ante\s+)el\s+(?!(d[ií]a))((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)(\,|(?!\,))|(?!(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo))))|a\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)((el\s+d[ií]a|(?<!ante\s+)el\s+(?!(d[ií]a))((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)(\,|(?!\,))|(?!(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo))))|a\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=en\s+virtud\s+de.*?(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)(\,|(?!\,))|(?!(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)))).*?(?=\,|\;|\.(?!\d+)|\s+por\s+|\s+ante\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback: any 'en virtud de' followed, however far on, by 'el día' or by
                    // 'el' with an optional weekday. The same end markers apply, except
                    // constituída.
                    textoResultado = Regex.Match(pText,
                    @"(?<=en\s+virtud\s+de.*?(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)(\,|(?!\,))|(?!(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)))).*?(?=\,|\;|\.(?!\d+)|\s+por\s+|\s+ante\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// - Obtiene la fecha de Inscripcion de una carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // The text after 'inscripción', an optional number such as '3ª' or '3.', and 'con
                // fecha', 'de fecha' or 'lleva fecha'. It runs up to a comma, semicolon, period
                // not followed by a digit, ' la ', TOMO, LIBRO, FOLIO, INSCRI or end of text.
                if (Regex.IsMatch(pText,
                    @"(?<=inscripci[oó]n\s+([0-9.]{1,5}(ª|)(\.|(?!\.))\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)",
                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=inscripci[oó]n\s+([0-9.]{1,5}(ª|)(\.|(?!\.))\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)",
                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                     .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback: the text after 'a partir del día', up to a comma, a semicolon or a
                    // period not followed by a digit.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)
                    .Value;
                }
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// - Obtiene la fecha de Vencimiento de una carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string textoResultado = "";
            try
            {
                // The text after 'Vencimiento:' (a space before the colon is allowed), up to the
                // first comma, semicolon, period not followed by a digit, or end of text; empty
                // when the label is absent.
                if (Regex.IsMatch(pText, @"(?<=Vencimiento(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    textoResultado = Regex.Match(pText, @"(?<=Vencimiento(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// - Obtiene el numero de inscripción de una carga.
        /// - Parametros: 
        ///         - pText: Texto que contiene la carga.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string textoResultado = "";
                // RightToLeft returns the last reference in the charge. The value comes after
                // 'inscripción', 'anotación (letra)', 'inscripción/anotación' or 'insc/anot'. It
                // is 1 to 5 digits or one letter, followed by ª, whitespace, punctuation or the
                // end. With 'inscripción 2ª ... inscripción 5ª' the result is '5'.
                if (Regex.IsMatch(pText,
                    @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    textoResultado = Regex.Match(pText, 
                    @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                {
                    // Fallback for a margin note: 'al margen de la 3ª' gives '3'.
                    textoResultado = Regex.Match(pText, 
                    @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)",
                    RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                {
                    // Next fallback: the single letter after 'anotación letra' or 'cancelación
                    // letra', with optional spaces and colon in between, so 'cancelación letra: C'
                    // gives 'C'.
                    textoResultado = Regex.Match(pText,
                    @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]",
                    RegexOptions.IgnoreCase)
                    .Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                {
                    textoResultado = Regex.Match(pText,
                    @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]",
                    RegexOptions.IgnoreCase)
                    .Value;
                }
                return textoResultado.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region funciones de la parte final de nota (Sagunt 1)

        /// <summary>
        /// - Obtiene el bloque de los asientos pendientes en el diario.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string textoResultado = "";
            try
            {
                // An exact-case literal test. When the text says there are no pending documents,
                // that fixed sentence is returned without any pattern search.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    textoResultado = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=\n(\s+|)Sagunt(\s+|)\,\s+a\s+|ADVERTENCIA(\s+|)\:|ADVERTENCIAS(\s+|)\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Otherwise takes the text after the 'ASIENTOS LIBRO DIARIO ... PENDIENTES DE
                    // DESPACHO' heading, up to a line starting 'Sagunt, a ' or an 'ADVERTENCIA:'
                    // or 'ADVERTENCIAS:' label. The lookbehind allows any text between the two
                    // halves of the heading.
                    textoResultado = Regex.Match(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=\n(\s+|)Sagunt(\s+|)\,\s+a\s+|ADVERTENCIA(\s+|)\:|ADVERTENCIAS(\s+|)\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // When nothing is found, the result is DatoNoHallado rather than an empty string,
                // unlike the other block readers.
                if (textoResultado.Length == 0)
                    textoResultado = DatoNoHallado;
                return textoResultado.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
        
    }
}
