using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que procesa las partes de una información jurídica de un único PDF
    /// </summary>
    public class IJAlgeciras2 : UtilesProcesarNotas
    {
        #region Metodos publicos
        /// <summary>
        /// Procesa la nota simple
        /// </summary>
        /// <param name="pNota">Entidad de la nota simple</param>
        /// <returns>Entidad de la nota simple que fue pasada como parametro, con los datos extraidos del PDF procesado</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Page footers are stripped before any section is cut out. A footer that lands inside
            // a section would otherwise break the underscore-header lookaheads or split values
            // across pages. This pattern handles the "Página N" form of the footer.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // This pattern handles the abbreviated "Pág. N" footer. The unescaped dot accepts any
            // single character there.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            // Pending entries are read from the full text after footer removal and do not depend
            // on the other sections.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            // Titularidades must be extracted before the charges. The next line reads
            // Titularidad.Notario, and Titularidad is only created inside ExtraerTitularidades.
            ExtraerTitularidades(pNota);
            // The holders' notary is handed to the charge extraction as a second argument.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #endregion


        #region Metodos privados para procesar nota simple

        /// <summary>
        /// Extrae los datos relacionados con las titularidades de la nota simple
        /// </summary>
        /// <param name="pNota">Nota simple a procesar</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Obtener bloque 
            string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any previous one, so running Procesar twice on the same
            // note does not mix results.
            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened. The extractors below get the raw block because
            // the tomo, libro and folio patterns anchor on line breaks.
            pNota.Titularidad.Bloque = bloque.Replace("\n", " ").Replace("\r", "");
            //Titulares
            pNota.Titularidad.Titulares = ObtenerTitulares(bloque);
            //Fecha
            pNota.Titularidad.Fecha = ObtenerFecha(bloque);
            //Notario
            pNota.Titularidad.Notario = ObtenerNotario(bloque);
            //Titulo
            pNota.Titularidad.Titulo = ObtenerTitulo(bloque);
            //Folio
            pNota.Titularidad.Folio = ObtenerFolio(bloque);
            // When the block has no register row, the whole text is searched instead. An empty
            // result triggers the retry, but an error text returned by ObtenerFolio does not.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            //Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(bloque);
            // Same fallback as for the folio. The tomo is searched in the full text only when the
            // block gives nothing.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            //Libro
            pNota.Titularidad.Libro = ObtenerLibro(bloque);
            // Same fallback for the libro.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }


        /// <summary>
        /// Extrae los datos relacionados con la finca de la nota simple
        /// </summary>
        /// <param name="pNota">Nota simple a procesar</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A fresh DatosFinca is created, so every field starts from the extractors' results
            // and not from earlier data.
            pNota.DatosFinca = new DatosFinca();
            //Descripción
            string descripcion = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The description is flattened here. The extractors that receive DescripcionFinca see
            // spaces where the PDF had line breaks, so their "\n" alternatives only take effect on
            // the full-text fallback.
            pNota.DatosFinca.DescripcionFinca = descripcion.Replace("\n", " ").Replace("\r", "");
            //Superficie
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            //Direccion. Primero a partir del bloque de texto correspondiente a la finca, si no se encuentra con el texto completo
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // An empty address from the description falls back to the full text. An error text is
            // non-empty and stops the fallback.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            //Numero de finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            //Coeficiente. Primero a partir del bloque de texto correspondiente a la finca, si no se encuentra a partir del texto completo
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Same two-step lookup for the coefficient: the description first, then the whole
            // note.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            //Seccion
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            //Idufir. Primero a partir del bloque de texto correspondiente a la finca, si no se encuentra con el texto completo
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The IDUFIR is looked up in the description first, then in the whole note.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            //Referencia Catastral. Primero a partir del bloque de texto correspondiente a la finca y luego del texto completo
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // The cadastral reference is looked up in the description first, then in the whole
            // note.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }


        /// <summary>
        /// Extrae los datos relacionados con cargas dentro de la nota simple
        /// </summary>
        /// <param name="pNota">Nota simple a procesar</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is created before any parsing, so a note without charges ends with an
                // empty list rather than null.
                pNota.Cargas = new List<Cargas>();
                // The full charges block is kept on the note even when no individual charge can be
                // split out of it.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // This returns an empty list when the block says the property is free of charges,
                // so the loop then adds nothing.
                List<string> lstCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas c;
                foreach (var item in lstCargas)
                {
                    c = new Cargas();
                    //Título
                    c.Titulo = ObtenerTituloCarga(item);
                    //Hipoteca
                    c.Hipoteca = CargaEsHipoteca(item.Replace("\n", " ").Replace("\r", ""));
                    // This tests whether the charge starts with a "- TITLE" header line in
                    // capitals. A header such as "HIPOTECA.- MODIFICADA:" counts as one header: a
                    // period or line break followed by "- SUBROGADA/MODIFICADA/AMPLIADA" is
                    // treated as part of the title, not as its end.
                    if (Regex.IsMatch(item, @"((^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9\n]{1,}(((\.|\n)(?!(\s+|)\-(\s+|)((SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA]\s+Y\s+MODIFICAD[OA]|AMPLIAD[OA](?!\s+Y\s+MODIF))(\,|\:|))))|(\,|\.)(\s+|)\-(\s+|)((SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA]\s+Y\s+MODIFICAD[OA]|AMPLIAD[OA](?!\s+Y\s+MODIF))((\,|\:|))))",RegexOptions.Singleline))
                    {
                        // The same header pattern, with a trailing space, removes the title so
                        // that Descripcion holds only the body. The header is removed only when a
                        // space follows it.
                        c.Descripcion = Regex.Replace(item, @"((^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9\n]{1,}(((\.|\n)(?!(\s+|)\-(\s+|)((SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA]\s+Y\s+MODIFICAD[OA]|AMPLIAD[OA](?!\s+Y\s+MODIF))(\,|\:|))))|(\,|\.)(\s+|)\-(\s+|)((SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA]\s+Y\s+MODIFICAD[OA]|AMPLIAD[OA](?!\s+Y\s+MODIF))((\,|\:|)))) ", "", RegexOptions.Singleline).Trim();
                        // The body is flattened, so every amount, date and name pattern below
                        // works on single-line text.
                        c.Descripcion = c.Descripcion.Replace("\n", " ").Replace("\r", "").Trim();
                    }
                    else
                        c.Descripcion = item.Replace("\n", " ").Replace("\r", "").Trim();

                    // A dash left over from a header that was not removed is cut off, together
                    // with anything before it.
                    if (c.Descripcion.StartsWith("-"))
                        c.Descripcion = c.Descripcion.Substring(c.Descripcion.IndexOf("-") + 1).Trim();

                    //Capital
                    c.Capital = ObtenerCapitalCarga(c.Descripcion);
                    //Costas
                    c.Costas = ObtenerCostasCarga(c.Descripcion);
                    //Entidad
                    c.Entidad = ObtenerBancoCarga(c.Descripcion);
                    //Notario de la carga
                    c.Notario = ObtenerNotarioCarga(c.Descripcion, pNotarioTitular);
                    //Fecha de la escritura
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                    //Fecha de la inscripcion
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(c.Descripcion);
                    //Fecha de vencimiento
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                    //Número de inscripción
                    c.NumeroInscripcion = ObtenerNumInscripcion(c.Descripcion);
                    // A charge is added even when all of its fields came back empty.
                    pNota.Cargas.Add(c);
                }
            }
            catch (Exception ex)
            {
                // Any exception escapes to the caller of Procesar. The charges added before the
                // failure stay on pNota.Cargas.
                throw ex;
            }
        }

        /// <summary>
        /// Metodo que extrae el contenido del apartado Asientos pendientes del Diario en la Nota Simple
        /// </summary>
        /// <param name="pNota">Nota simple</param>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // The result is the pending-entries text, a fixed "no pending" sentence, DatoNoHallado
            // or an error text. It is never empty.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtiene la descripcion de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple</param>
        /// <returns>Descripción de la finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            { 
                // The description must start with "Municipio y finca" right after an underscore
                // rule. It runs up to the TITULARIDADES header framed by underscores. If either
                // marker is missing, the result is empty.
                Match m = Regex.Match(pText, @"(?<=(_){10,100}\n(\s+|))Municipio\s+y\s+finca.*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Errors are returned as text in the field itself. Because that text is non-empty,
                // it also stops the caller's full-text fallback.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtiene la dirección de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple o descripción de la finca</param>
        /// <returns>Dirección de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            try
            {
                //Calle y número citadas en Descripcion
                Match m = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    //Calle y número sin estar citados en Descripcion, pero si en el texto completo
                    //La "n" minuscula la añado porque hay cadenas que se ajustan a la expresión pero el cuando se dice una Dirección de la Referencia Catastral siempre contiene la "n"==> numero de orden
                    m = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\""]{1,220}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\""]{1,220}\s+(ciudad|t[eé]rmino(\s+municipal|(?!\s+municipal)))\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                    else
                    {
                        // Third choice: "sito/situado ... término de ...", with the same stop
                        // words as the previous pattern.
                        m = Regex.Match(pText, @"(sit[oa]|situad[oa])\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\""-.]{1,220}\s+(ciudad|t[eé]rmino(\s+municipal|(?!\s+municipal)))\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            resultado = m.Value;
                        else
                        {
                            //La calle y el número, antes de que termine la descripción
                            //Le incluyo un \s+[A-Z0-9-]{1,1} para que a final de una oración o frase 
                            //NO incluya la primera palabra de la siguiente oración o frase
                            m = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela).*?(?=(\.(?![A-Z0-9-]{1,1})|\;|\,\s+destinad[oa]|\,\s+(con\s+una|de)\s+superf[ií]cie)|\,\s+(que\s+tiene|por\s+d[oó]nde)|Conven)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0)
                                resultado = m.Value;
                        }
                    }
                }
                // Line breaks become spaces so that an address split across lines in the PDF reads
                // as one line.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtiene la superficie construida de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple o descripción de la finca</param>
        /// <returns>Superfice construida de la finca</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";
            try
            {

                // Each superficie step follows the same rule. Exactly one match gives the value.
                // Several matches give DatoMultiple. None moves on to the next pattern. This first
                // pattern requires the literal word "total" before "construida".
                MatchCollection m = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total)\s+constru[ií]da\s+(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|distrib)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                //Ej: "Superficie total construida, por todas sus plantas, es de 94,61 cuadrados, según mediciones convencionales. No se adjunta plano."
                if (m != null && m.Count > 0)
                {
                    // With several matches none is chosen; DatoMultiple is stored instead.
                    if (m.Count == 1)
                        resultado = m[0].Value;
                    else
                        resultado = DatoMultiple;
                }
                else
                {
                    //Ej: "Superficie construida es de 138 metros cuadrados, distribuidos en garaje de 18 metros cuadrados y .."
                     m = Regex.Matches(pText, @"(?<=((y\s+una\s+|(?!y\s+una\s+))superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da(\,|)\s+(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es|la)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|\s+y\s+una\s+superf)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Count > 0)
                    {
                        if (m.Count == 1)
                            resultado = m[0].Value;
                        else
                            resultado = DatoMultiple;
                    }
                    else
                    {
                        //Ej: "Superficie: Construida: 140 m2., Útil: 117 m2 y Parcelas de:867,26 m2 y 572,81 m2. Pasaje"
                        m = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(?=(\,|)(\s+|)([ÚU]til|Terreno|Lind|Divisi|Cuota|Coef))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Count > 0)
                        {
                            if (m.Count == 1)
                                resultado = m[0].Value;
                            else
                                resultado = DatoMultiple;
                        }
                        else
                        {
                            //Ej: "Respecto de esta finca basta según se expresa en la escritura objeto de la inscripción primera; superficies aproximadas: construida de 145 metros cuadrados, útil de 110,61"
                            m = Regex.Matches(pText, @"(?<=superf[ií]cies\s+aproximadas\:\s+constru[ií]da\s+(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|distrib)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Count > 0)
                            {
                                if (m.Count == 1)
                                    resultado = m[0].Value;
                                else
                                    resultado = DatoMultiple;
                            }
                            else
                            {
                                //Ej: "Superficie total aproximada de 90 metros cuadrados."
                                m = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total|)(\s+aproximada|)\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\.|\;|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Count > 0)
                                {
                                    if (m.Count == 1)
                                        resultado = m[0].Value;
                                    else
                                        resultado = DatoMultiple;
                                }
                                else
                                {
                                    //Ej: "Superficie de solar es de 4.036 centimetros cuadrados.", etc ....
                                    m = Regex.Matches(pText, @"(?<=superf[ií]cie\s+de\s+solar\s+(es\s+de\s+|de\s+(?!es)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,' ]{1,}(cuadrados|dec[ií]?(metros)|m2|m²|[aá]reas))(?=\;|\.|\-|\,(?!\d+)|distrib|refer|sit[oa]|Ref)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (m != null && m.Count > 0)
                                    {
                                        if (m.Count == 1)
                                            resultado = m[0].Value;
                                        else
                                            resultado = DatoMultiple;
                                    }
                                    else
                                    {
                                        //Ej: "Superficie útil (aproximada de) 140,34 cuadrados, según mediciones"
                                        m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\, ]{2,}((?i)cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.Singleline);
                                        if (m != null && m.Count > 0)
                                        {
                                            if (m.Count == 1)
                                                resultado = m[0].Value;
                                            else
                                                resultado = DatoMultiple;
                                        }
                                        else
                                        {
                                            //Ej: "Superficie: Útil: 126 m2., Terreno: Linda: Por el Norte ...."
                                            m = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:(\s+|)[ÚU]til(\s+|)\:).*?(?=(\,|)(\s+|)(Terreno|Lind))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (m != null && m.Count > 0)
                                            {
                                                if (m.Count == 1)
                                                    resultado = m[0].Value;
                                                else
                                                    resultado = DatoMultiple;
                                            }
                                            else
                                            {
                                                //Ej: "superficie de 392 centímetros cuadrados", "superficie  de 125,85 cuadrados", "Ej: "superficie de veinte decimetros cuadrados", etc...
                                                m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2|m²|[aá]reas))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                if (m != null && m.Count > 0)
                                                {
                                                    if (m.Count == 1)
                                                        resultado = m[0].Value;
                                                    else
                                                        resultado = DatoMultiple;
                                                }
                                                else
                                                {
                                                    //Ej: "Superficies: Terreno:114 m2., Linda: "
                                                    m = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)(del\s+|(?!del\s+))Terreno(\s+|)\:).*?(?=((\,|)(\s+|)Lind)|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (m != null && m.Count > 0)
                                                    {
                                                        if (m.Count == 1)
                                                            resultado = m[0].Value;
                                                        else
                                                            resultado = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        //Ej: "Superficie: Terreno:125 m2,Lind"
                                                        m = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:(\s+|)Terreno(\s+|)\:).*?(?=(\,|)(\s+|)(Lind))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                        if (m != null && m.Count > 0)
                                                        {
                                                            if (m.Count == 1)
                                                                resultado = m[0].Value;
                                                            else
                                                                resultado = DatoMultiple;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An error text is stored in Superficie itself.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Obtiene el número de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la Nota Simple</param>
        /// <returns>Número de la finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                // The finca number follows "FINCA DE ... Nº:". It is digits with dots, an optional
                // "/" part and at most one trailing letter. It ends at a sentence period, a line
                // end or "IDUFIR". Example: "Nº: 12.345/B." gives "12.345/B", and the final period
                // is not included.
                Match m = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Obtiene el Coeficiente de participación de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple o descripción de la finca</param>
        /// <returns>Coeficiente de participación de la finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                //Ej: Cuota de participación: 45 por 100 - Nro "
                MatchCollection m = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+de\s+participaci[oó]n|(?!\s+de\s+participaci[oó]n))(\s+|)(\:|\.\-)(\s+|))[0-9',.a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+(Nro|N[uú]mero))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Count > 0)
                {
                    if (m.Count == 1)
                        resultado = m[0].Value;
                    else
                        resultado = DatoMultiple;
                }
                else
                {
                    //Ej: "COEFICIENTE DE PARTICIPACIÓN (anterior): de la comunidad del 110.... %"
                    m = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Count > 0)
                    {
                        if (m.Count == 1)
                            resultado = m[0].Value;
                        else
                            resultado = DatoMultiple;
                    }
                }
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                // Only one match, or DatoMultiple, reaches this point; an empty string means no
                // coefficient was found.
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Obtiene la Sección de la finca
        /// </summary>
        /// <param name="pText">Texto completo nota simple</param>
        /// <returns>Sección de la finca</returns>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                // This form matches "Sección 2".
                Match m = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    // This form matches the ordinal "2ª Sección". It is used only when no number
                    // follows the word.
                    m = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Obtiene el Idufir de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto completo de la nota simple o descripción de la finca</param>
        /// <returns>Idufir de la finca</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The IDUFIR is read after an "IDUFIR" label or its spelled-out forms, allowing an
                // optional colon, line break or opening parenthesis. Only digits are taken, ending
                // at whitespace, ")" or ".".
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                   resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto completo de la nota simple o descripción de la finca</param>
        /// <returns>Referencia catastral de la finca</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                //A veces es "catastral" y otras veces "Catastral", una vez es "Referencia" y otras "Refencia" y otras veces viene partido de varias líneas
                //15 o 14 dígitos números y letras
                //La "n" minuscula la añado porque hay cadenas que se ajustan a la expresión pero el cuando se dice una Dirección de la Referencia Catastral siempre contiene la "n"==> numero de orden
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }


        /// <summary>
        /// Extrae un bloque de la nota simple donde se encuentran las titularidades
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>Bloque de las titularidades</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                // The section lies between the TITULARIDADES and CARGAS headers, each framed by 10
                // to 40 underscores. If either is missing, every holder field works on an empty
                // string.
                Match m = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae los Titulares de la nota simple a partir de su bloque de titularidades que obtuvimos con "ObtenerBloqueTitularidades"
        /// </summary>
        /// <param name="pText">Bloque de titularidades</param>
        /// <returns>Titular/es de la finca</returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Each match is one candidate holder segment. The loop below finds the name within
                // it.
                MatchCollection m = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del)", RegexOptions.Singleline);
                //La estructura de la cadena las tres primeras son o DNI, NIF, CIF
                //La estructura del pasaporte, "[A-Z]{1}(\-|)[0-9]{7,10}" -> al menos en 1 he visto que el guión es un espacio
                //Permisos de residencia "extranjeros": [A-Z]{1}(\-|)[0-9]{7,10}(\-|)[A-Z]{1}
                //"\n\d+/\d+\s+del" Por si son palabras expresadas en otros idiomas una se ajusta a esta última cadena
                //Por último el NO ajustarse a todas las anteriores + se cumple el ultimo patrón "(\,|)(\s+|\n)\d+/\d+\s+del" o patrones genéricos de no poder extraer el Titular cómo "\n\d+\,(\d+|$)" o "([0-9]{1,5}\.){1,5}"
                foreach (Match itemM in m)
                {
                    //Titular seguido de su documento de identidad
                    Match i = Regex.Match(itemM.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Singleline);
                    // Each holder step tries four name forms in turn. Names already contained,
                    // ignoring case, in the result are skipped, so a name that is a substring of
                    // one already added is dropped.
                    if (i != null && i.Value.Length > 0)
                    {
                        string next = i.Value.Replace("\n", " ").Trim();
                        // A trailing comma before the ID document is removed.
                        if (next.EndsWith(","))
                            next = next.Substring(0, next.LastIndexOf(","));
                        if (!resultado.ToUpper().Contains(next.ToUpper().Trim()))
                            resultado = resultado + next.Trim() + "; ";
                    }
                    else
                    {
                        //Si la filiación está toda en la misma línea, el titular va seguido de los números de tomo, libro, folio e inscripción
                         i = Regex.Match(itemM.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                        if (i != null && i.Value.Length > 0)
                        {
                            string next = i.Value.Replace("\n", " ").Trim();
                            if (next.EndsWith(","))
                                next = next.Substring(0, next.LastIndexOf(","));
                            if (!resultado.ToUpper().Contains(next.ToUpper().Trim()))
                                resultado = resultado + next.Trim() + "; ";
                        }
                        else
                        {
                            //Si no hay filiación, el separador es un "\n" seguido de números
                            i = Regex.Match(itemM.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                            if (i != null && i.Value.Length > 0)
                            {
                                string next = i.Value.Replace("\n", " ").Trim();
                                if (next.EndsWith(","))
                                    next = next.Substring(0, next.LastIndexOf(","));
                                if (!resultado.ToUpper().Contains(next.ToUpper().Trim()))
                                    resultado = resultado + next.Trim() + "; ";
                            }
                            else
                            {
                                //Titular seguido únicamente de la participación: "1/3 del pleno dominio"
                                i = Regex.Match(itemM.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                if (i != null && i.Value.Length > 0)
                                {
                                    string next = i.Value.Replace("\n", " ").Trim();
                                    if (next.EndsWith(","))
                                        next = next.Substring(0, next.LastIndexOf(","));
                                    if (!resultado.ToUpper().Contains(next.ToUpper().Trim()))
                                        resultado = resultado + next.Trim() + "; ";
                                }
                            }
                        }
                    }
                }
                resultado = resultado.TrimEnd().TrimStart();
                // Names are joined with "; ", so the last separator is removed.
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado.TrimEnd();
            }
            catch (Exception)
            {
                return"Error al obtener los titulares";
            }
        }


        /// <summary>
        /// Extrae la fecha del bloque de la titularidad
        /// </summary>
        /// <param name="pText">Bloque de la titularidad</param>
        /// <returns>Fecha del bloque de la titularidad</returns>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";
            try
            {
                // Every date-like phrase in the block is collected. Phrases already contained,
                // ignoring case, in the result are skipped, and the rest are joined with " , ".
                MatchCollection m = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match val in m)
                {
                    if (!resultado.ToUpper().Contains(val.Value.ToUpper().Trim()))
                    {
                        resultado = resultado + val.Value.Trim() + " , ";
                    }
                }
                // The final " , " is cut only if at least one date was added, so an empty result
                // is left as it is.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extrae el NOTARIO del bloque de la titularidad
        /// </summary>
        /// <param name="pText">Bloque de la titularidad</param>
        /// <returns>Notario del bloque de la titularidad</returns>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                // The notary's name follows "Autorizada/Constituida/otorgada por/ante (el notario)
                // (de PLACE,) Don/Doña". It ends at a comma, semicolon, date phrase, "sustituto"
                // or "con". Repeated names are kept once.
                MatchCollection m = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match val in m)
                {
                    if (!resultado.ToUpper().Contains(val.Value.ToUpper().Trim()))
                    {
                        resultado = resultado + val.Value.Trim() + "; ";
                    }
                }
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el titulo de la titularidad
        /// </summary>
        /// <param name="pText">Bloque de la titularidad</param>
        /// <returns>Titulo de la titularidad</returns>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                // The title follows "por título de" or "Adquirida por". Only capitals, periods and
                // spaces are allowed, and a period before "DE HIPOTECA" does not end it.
                MatchCollection m = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match val in m)
                {
                    string next = val.Value.Replace("\n", " ").Trim();
                    // Unlike the other lists, a title is skipped only if it appears followed by
                    // the separator, so shorter titles inside longer ones are still added.
                    if (!resultado.ToUpper().Contains(next.ToUpper() + " , "))
                    {
                        resultado = resultado + next + " , ";
                    }
                }
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\n", " ").Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el Folio en el que se encuentra el título de la finca
        /// </summary>
        /// <param name="pText">Texto titularidad</param>
        /// <returns>Folio de la titularidad</returns>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                // The register row is "NAME tomo libro folio [inscripción]" on one line. The folio
                // is the third number. Example: "PEREZ 1234 56 78 3\n" gives folio 78.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Extrae el Tomo en el que se encuentra el título de la finca
        /// </summary>
        /// <param name="pText">Texto titularidad</param>
        /// <returns>Tomo de la titularidad</returns>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                // The tomo is the first number of the same row. In "PEREZ 1234 56 78 3\n" it gives
                // 1234.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Extrae el Libro en el que se encuentra el título de la finca
        /// </summary>
        /// <param name="pText">Texto titularidad</param>
        /// <returns>Libro de la titularidad</returns>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                // The libro is the second number of the row. In "PEREZ 1234 56 78 3\n" it gives
                // 56. Only the first matching row is read.
                Match m = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }


        #endregion


        #region Métodos privados para procesar las cargas

        /// <summary>
        /// Obtiene la parte del texto de la nota simple donde pueden encontrarse las cargas de la finca
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple</param>
        /// <returns>Bloque con información sobre las cargas de la finca</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                // The charges block runs from the CARGAS header to the underscore rule before
                // DOCUMENTOS. Without DOCUMENTOS, the block is empty.
                Match m = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Separa en bloques individuales de cada Carga cada carga de la nota simple
        /// </summary>
        /// <param name="pText">Bloque de cargas</param>
        /// <returns>Lista de los diferentes bloques de cada carga</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> resultado = new List<string>();
                //Se eliminan las cabeceras del tipo "- Por instancia expedida por :" que dificultan separar las cargas
                pText = Regex.Replace(pText, @"(?<=\-)(\s+|)Por.*?\:(\s+|(?!\s+))", "", RegexOptions.Singleline).Trim();
                //Comprobación de si existe en texto de la nota simple alguno de estos patrones
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    //Cada carga empieza por una línea con "-" seguida de un título en mayúsculas, y termina donde empieza la siguiente
                    MatchCollection m = Regex.Matches(pText, @"((^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9\n]{1,}(\.|(\,|\.)(\s+|)\-(\s+|)((Una\s+HIPOTECA|SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA])(\,|\:|)))(\n|\s+)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}).*?(?=\n(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9\n]{1,}(\.|(\,|\.)(\s+|)\-(\s+|)((Una\s+HIPOTECA|SUBROGAD[OA]|MODIFICAD[OA]|AMPLIAD[OA])(\,|\:|)))(\n|\s+)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}|\n(_){20,100}|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match val in m)
                    {
                        string next = val.Value.TrimStart().TrimEnd();
                        // Empty segments are dropped so the caller never builds a charge from
                        // blank text.
                        if (next.Length > 0)
                            resultado.Add(next.Trim());
                    }
                }
                return resultado;
            }
            catch (Exception)
            {
                // On error the result is an empty list, so ExtraerCargas then adds no charges.
                return new List<string>();
            }
        }


        /// <summary>
        /// Comprueba si una carga es o no una Hipoteca
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>True, si la carga es una Hipoteca. False, si no lo es</returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;
            // "HIPOTECA" counts only when followed by a space, period, comma, colon, line break or
            // "constituída", so words that merely begin with it do not count. A "DIVISIÓN
            // HORIZONTAL" that mentions subrogation, modification or extension is also treated as
            // a mortgage.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;
            else if (Regex.IsMatch(pText, @"\-(\s+|)DIVISI[ÓO]N\s+HORIZONTAL.*?(SUBROGADA|MODIFICADA|AMPLIADA|AMPLIACI[ÓO]N|MODIFICACI[ÓO]N|SUBROGACI[ÓO]N)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                resultado = true;
            return resultado;
        }

        /// <summary>
        /// Obtiene el titulo de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Devuelve el título de la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado="";
            try
            {
                //Todos los títulos de las cargas empiezan por "-", por lo que la expresión comienza así
                Match m = Regex.Match(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9\n]{1,}(?=(\.\n|\.(?!\n)|\n(La|Una)))", RegexOptions.Singleline);
                if (m != null && m.Value.Length>0)
                {
                    resultado= m.Value;
                }
                else
                {
                    //Entramos por si falla la expresión anterior
                    //Lo que hace es comprobar si alguno de los titulos del fichero "DefinicionTitulos" esta contenido en el pText de la carga
                    IEnumerable<string> titulos = DefinicionTitulos.Cast<string>();
                    // The first entry of DefinicionTitulos that the text contains wins, so the
                    // order of that list decides ties. It is returned in upper case.
                    resultado = titulos.Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                }
                // FirstOrDefault gives null when no known title appears, and that null is turned
                // into an empty string.
                if (resultado == null)
                    resultado = string.Empty;
                resultado = resultado.Replace("\n", " ").Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Título";
            }
        }


        /// <summary>
        /// Obtiene el Notario interviniente en la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <param name="pNotarioTitularidad">Notaio de las titularidades</param>
        /// <returns>Notario de la carga</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                // The notary's name follows "ante/por el notario (de PLACE,) Don/Doña". A period
                // after a single capital, as in an initial, does not end the name.
                Match m = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length>0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }


        /// <summary>
        /// Obtiene el Capital de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Capital de la carga</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The amount follows loan or liability wording ("préstamo de", "responde por",
                // "hasta un máximo de", "importe de"). It ends before "de capital/principal", a
                // sentence period, "en" or a semicolon.
                Match m = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá])\s+(de(?!\s+la\s+inscripci[oó]n)|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    // RightToLeft takes the last "un total de ... del principal" in the charge.
                    m = Regex.Match(pText, @"(?<=un\s+total\s+de\s+).*?(?=de(l|)\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;

                }
                // For amounts given in both currencies, such as "1.000 PESETAS -6,01 EUROS-", the
                // part between the dashes after PESETAS is kept. In that example it is "6,01
                // EUROS".
                m = Regex.Match(resultado, @"(?<=PESETAS\s+\-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    // In the reverse layout, where the amount is followed by "-... PESETAS-", only
                    // the leading part before the dash is kept.
                    m = Regex.Match(resultado, @"(?<=^).*?(?=\-.*?PESETAS\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                }
                return resultado.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }


        /// <summary>
        /// Obtiene las costas de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Costas de la carga</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The costs amount follows "costas y gastos ... de/esto es". It ends at the last
                // currency word found by the lazy match.
                Match m = Regex.Match(pText, @"(?<=costas\s+y\s+gastos[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]{0,100}\s+(esto\s+es|de)\s+).*?(?<=euros|c[eé]ntimos|€|EUROS|C[EÉ]NTIMOS|pesetas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    // RightToLeft takes the last amount that comes just before "de/para/por costas
                    // (y gastos)".
                    m = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|y\s+de\s+).*?(?=(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                    else
                    {
                        //Costas escritas en letra
                        m = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|y\s+(de\s+|(?!de\s+)))[A-Z -]{1,}(?=(de|para|por|\-)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (m != null && m.Value.Length > 0)
                            resultado = m.Value;
                        else
                        {
                            // The last fallback requires the amount to end in a currency word
                            // right before the costs wording.
                            m = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|con\s+|y\s+(de\s+|(?!de\s+)))[0-9A-Z .-]{1,}(?<=euros|c[eé]ntimos|€|EUROS|C[EÉ]NTIMOS|pesetas)(?=(\s+|)(\,|)(\s+|)(de|para|por|\-)(\s+costas\s+y\s+gastos|\s+intereses\s+y\s+costas|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (m != null && m.Value.Length > 0)
                                resultado = m.Value;
                        }
                    }
                }
                // Here the two-currency rule needs exactly one space between PESETAS and the dash,
                // unlike the capital rule, which allows any whitespace.
                m = Regex.Match(resultado, @"(?<=PESETAS \-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    m = Regex.Match(resultado, @"(?<=^).*?(?=\-.*?PESETAS\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                }
                resultado = resultado.Trim();
                // A trailing comma left by the lookahead is removed.
                if (resultado.EndsWith(","))
                    resultado = resultado.Remove(resultado.LastIndexOf(","));
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }


        /// <summary>
        /// Obtiene el nombre del Banco en la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Nombre del Banco implicado en la carga</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The lender follows "a favor de(l)/de la (entidad)" and must not start with
                // "Don/Doña". A comma before "S.A." and the periods in "S.A."/"S.U." do not end
                // the name.
                Match m = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                // Quotes around the lender name become spaces and are then trimmed.
                resultado = resultado.Replace('"', ' ');
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }


        /// <summary>
        /// Extraer la Fecha de la Escritura de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Fecha de la escritura de la carga</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The deed date follows "escritura (de compra) otorgada/autorizada por ... el
                // (día)". It ends at a comma, semicolon, sentence period, "ante", "constituida" or
                // "por".
                Match m = Regex.Match(pText, @"(?<=escritura\s+(de\s+compra\s+|(?!de\s+compra\s+))(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    //Segunda expresión si no se cumple la primera -- instancia expedida por el Notario con fecha quince de noviembre de dos mil diez
                    m = Regex.Match(pText, @"(?<=instancia\s+expedida\s+por\s+.*?\s+(el\s+d[ií]a|(con|de)\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                    else
                    {
                        //Fecha indicada tras "el día" y antes de "constituida en"
                        m = Regex.Match(pText, @"(?<=el\s+d[ií]a).*?(?=(\.|\,|\;|)(\s+|)constitu[ií]da\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            resultado = m.Value;
                    }
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }


        /// <summary>
        /// Extraer la Fecha de la Inscripción de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Fecha de la inscripción de la carga</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The inscription date follows "inscripción/anotación N (de esta finca) de
                // fecha/el día" or "Fecha:". The "\+de" alternative needs a literal "+", so the
                // "de esta finca" wording is accepted only through the first branch.
                Match m = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada)\s+finca|(?!\+de\s+(dicha|esta|la\s+citada)\s+finca))(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    //Hipoteca sin fecha de inscripción
                    m = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha|practicada\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+|\-|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }


        /// <summary>
        /// Extraer la Fecha de Vencimiento de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Fecha de vencimiento de la carga</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The maturity date follows "vencimiento/vencerá (del préstamo) será/es de/el
                // día:". It ends at a comma, sentence period or the next field keyword (HIPOTEC,
                // CAPITAL, INTER...).
                Match m = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }


        /// <summary>
        /// Extrae el número de la inscripción de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Número de inscripción</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // RightToLeft makes the last mention win. The value is up to five digits or a
                // single capital letter, for lettered annotations. "(?i)" applies only to the
                // keyword.
                Match m = Regex.Match(pText, @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Métodos privados para procesar las advertencias

        /// <summary>
        /// Obtiene la parte de un texto donde aparecen los asientos pendientes de despacho en el diario de la registral
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple a procesar</param>
        /// <returns>Texto de los asientos pendientes de despacho</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                //Entra en el caso de que no haya documentos pendientes y nos muestre ese texto
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The text is cut from the "al cierre del Libro Diario..." sentence up to an
                    // underscore rule, a "place, a N" line or an ADVERTENCIAS heading.
                    Match m = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100}|Albacete(\,|)\s+a\s+\d+|\n(\s+|)ADVERTENCIAS(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                }
                // An empty result is stored as DatoNoHallado so callers can tell "not found" from
                // "none pending".
                if (resultado.Length == 0)
                    resultado = DatoNoHallado;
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
