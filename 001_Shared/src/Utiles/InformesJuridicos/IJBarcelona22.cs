/*
 * Parses the raw text of a registry note held in a NotaSimple into structured fields: pending
 * diary entries, property data, ownership and current charges. Procesar first strips the
 * page-header link and page-number text, then fills each section in turn. The charge step reads
 * Titularidad.Notario, so ownership has to be extracted before charges. Each Obtener helper runs a
 * chain of regular expressions over the full text or over a block already cut from it, keeps the
 * first pattern that matches, and trims the result. Most helpers catch exceptions and return a
 * message string in place of the value, so one failed field does not stop the rest.
 */
#region Using
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Shared;
using Shared.Utiles;
#endregion

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Processor for one layout of registry note. It inherits DatoMultiple, DatoNoHallado,
    /// SinAsientosPendientes and the DefinicionTitulos collection from UtilesProcesarNotas and
    /// returns or searches for them below.
    /// </summary>
    public class IJBarcelona22 : UtilesProcesarNotas
    {
        /// <summary>
        /// Se realiza la extracción de todos datos del informe, en concreto:
        /// - Titularidades
        /// - Datos de la finca
        /// - Cargas vigentes
        /// - Asientos pendientes del diario
        /// </summary>
        /// <param name="pNota"> Nota simple con el texto en bruto</param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Borra todos los enlaces a registradores.org de la cabecera de cada página
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            //Extrae los asientos pendientes
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extrae los datos de la finca
            ExtraerDatosFinca(pNota);

            //Extrae las titularidades
            ExtraerTitularidades(pNota);

            //Extrae las cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The instance passed in is changed in place and returned. TextoCompleto now holds the
            // header-stripped text, and DatosFinca, Titularidad and Cargas are replaced with new
            // objects on each call.
            return pNota;
        }

        #region METODOS PRIVADOS EXTERNOS

        /// <summary>
        /// Address, coefficient and surface are searched only inside the description block. If that
        /// block comes back empty, those three fields come back empty too, because their patterns
        /// have nothing to match.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            //Descripción de la finca
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            //Dirección
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            //Número de finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            //Superficie
            pNota.DatosFinca.Superficie = ObtenerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

            //Seccion
            pNota.DatosFinca.Seccion = string.Empty;

            //IDUFIR
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The whole text is searched only when the description gave an empty string. An error
            // message from the first call is not empty, so it is kept and the fallback is not run.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same two-step search as the Idufir: description first, then the full text only when
            // the first result is empty.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Titulares, Fecha, Notario and Titulo come from the ownership block, which has its line
        /// breaks already flattened. Folio, Tomo and Libro are searched across the whole note, so
        /// the first such label anywhere in the text is the one that counts.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            pNota.Titularidad = new Titularidad();

            //Bloque con todas las titulares
            pNota.Titularidad.Bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            //Titulares de la propiedad
            pNota.Titularidad.Titulares = ObtenerTitulares(pNota.Titularidad.Bloque);

            //Fechas de las possibles compras
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);

            //Notario que executa la compra
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);

            //Titulo de la propiedad
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            //Folio
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            //Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            //Libro
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts out the charges block, splits it into one string per charge and builds a Cargas
        /// object for each piece. pNotarioTitular is handed on to ObtenerNotarioCarga for every
        /// charge.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The list is assigned before anything that can throw. An exception rethrown from here
            // leaves pNota.Cargas holding the charges added so far and reaches the caller of
            // Procesar.
            try
            {
                // Starts as an empty list, so a note with no charges block ends with zero charges,
                // not null.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // An empty block gives no matches, so the loop below does not run at all.
                List<string> bloquesDeCargasIndividuales = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                // Por cada carga vigente en el registro:
                foreach (string textoDeCargaIndividual in bloquesDeCargasIndividuales)
                {
                    // Every field below is read from the flattened Descripcion rather than the raw
                    // piece, so the patterns see former line breaks as spaces.
                    Cargas cargaDeLaFinca = new Cargas();

                    // Descripción de la carga
                    cargaDeLaFinca.Descripcion = textoDeCargaIndividual.Replace("\n", " ").Replace("\r", " ");

                    // Capital
                    cargaDeLaFinca.Capital = ObtenerCapitalCarga(cargaDeLaFinca.Descripcion);

                    // Costas
                    cargaDeLaFinca.Costas = ObtenerCostasCarga(cargaDeLaFinca.Descripcion);

                    // Entidad
                    cargaDeLaFinca.Entidad = ObtenerBancoCarga(cargaDeLaFinca.Descripcion);

                    // Tipo de carga
                    cargaDeLaFinca.Hipoteca = CargaEsHipoteca(cargaDeLaFinca.Descripcion);

                    // Título
                    cargaDeLaFinca.Titulo = ObtenerTituloCarga(cargaDeLaFinca.Descripcion);

                    // Notario
                    cargaDeLaFinca.Notario = ObtenerNotarioCarga(cargaDeLaFinca.Descripcion, pNotarioTitular);

                    // Fecha de la escritura
                    cargaDeLaFinca.FechaEscritura = ObtenerFechaEscrituraCarga(cargaDeLaFinca.Descripcion);

                    // Fecha de la inscripción
                    cargaDeLaFinca.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaDeLaFinca.Descripcion);

                    // Fecha de vencimiento
                    cargaDeLaFinca.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaDeLaFinca.Descripcion);

                    // Número de inscripción
                    cargaDeLaFinca.NumeroInscripcion = ObtenerNumInscripcion(cargaDeLaFinca.Descripcion);

                    // Charges are appended in the order their pieces appear in the block.
                    pNota.Cargas.Add(cargaDeLaFinca);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the block text, the inherited no-entries or not-found value, or an error
        /// message, exactly as the helper produced it.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion


        #region METODOS PRIVADOS OBTENER DATOS
        // Identificadores para descripción de la finca, direción y superficie.
        private string ObtenerDescripcionFinca(string pText)
        {
            string datos = "";
            try
            {
                // Singleline lets the dot cross line breaks, and the lazy .*? stops at the first
                // 'Titular registral:' after the label. For example, 'Descripción de la finca:
                // URBANA piso\nTitular registral:' yields ' URBANA piso\n' before it is flattened
                // and trimmed. Both labels must be present or the result is empty.
                if (Regex.IsMatch(pText, @"(?<=Descripci[oó]n de la finca:).*?(?=Titular registral:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=Descripci[oó]n de la finca:).*?(?=Titular registral:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Line breaks become spaces so the single-line address, coefficient and surface
                // searches can span what were separate lines.
                datos = datos.Replace("\n", " ");
                datos = datos.Replace("\r", " ");

                //Quita los espacios sobrantes
                datos = datos.TrimEnd().TrimStart();

                return datos;
            }
            catch (Exception)
            {
                // On failure this message becomes the description itself, and the later finca
                // searches run against it.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries four patterns in order and keeps the first that matches. Each stops at the first
        /// following period or semicolon, and the result is empty when none matches.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string datos = "";
            try
            {
                // The article is optional in the lookbehind, so the earliest valid start is right
                // after 'en '. For example, 'sita en la calle Mayor 3;' gives 'la calle Mayor 3'.
                if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    datos = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Has no lookbehind, so the keyword is kept in the result. For example, 'Piso
                    // primero, en calle Mayor 3.' returns 'Piso primero, en calle Mayor 3'. A
                    // space is needed on both sides of the street word.
                    datos = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same lead-in as the first pattern, but it requires 'el' or 'la' after 'en'.
                    datos = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For the 'asigna el número ... en ...' wording. The match starts at 'número',
                    // so that word is part of the returned address.
                    datos = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Trims both ends. When no branch matched, the result is an empty string.
                return datos.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Takes the text from just after 'superficie' up to the first unit word: Spanish or
        /// Catalan square metres, decimetres, m2 or m². For example, 'superficie de noventa metros
        /// cuadrados' gives 'de noventa metros cuadrados'.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string datos = "";

            //Múltiples metros?
            try
            {
                if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A single occurrence is returned as is. Two or more return the inherited
                    // DatoMultiple instead of picking one of them.
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        datos = Regex.Match(pText, @"(?<=superf(i|í)cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        // No match at all leaves datos empty, which is what the method then
                        // returns.
                        datos = DatoMultiple;
                    }
                }

                return datos.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string datos = "";
            try
            {
                // The label must follow a line break, so a 'Finca:' in the middle of a sentence is
                // skipped. The value runs to the first hyphen or to the description label. For
                // example, '\nFinca: 1234 - de Barcelona' gives '1234'.
                if (Regex.IsMatch(pText, @"(?<=\nFinca:).*?(?=\-|Descripci[oó]n de la finca:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=\nFinca:).*?(?=\-|Descripci[oó]n de la finca:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return datos.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string datos = "";
            try
            {
                // The match starts after 'cuota de' or 'coeficiente de' and includes 'por ciento'.
                // For example, 'cuota de 2,50 por ciento' gives '2,50 por ciento'.
                if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente) (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(cuota|coeficiente) (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Two or more quotas in the description return DatoMultiple rather than one of
                    // them.
                    if (matches.Count == 1)
                        datos = Regex.Match(pText, @"(?<=(cuota|coeficiente) (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        datos = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (matches.Count == 1)
                        datos = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        datos = DatoMultiple;
                }
                // Empty when neither form appears in the description.
                return datos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSuperficieFinca(string pText)
        {
            string datos = "";
            try
            {
                // Looks for the text after 'superficie construida,' plus any text and a further
                // comma, up to the first unit word. This branch takes the first match even when
                // there are several.
                if (Regex.IsMatch(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    datos = Regex.Match(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Unlike the first branch, several matches here yield DatoMultiple.
                    if (matches.Count == 1)
                        datos = matches[0].Value;
                    else
                        datos = DatoMultiple;
                }
                return datos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts an IDUFIR label, optionally wrapped in hyphens, or the 'Identificador Único de
        /// Finca Registral' and 'Identificador único de la finca' variants. The label may be
        /// followed by a colon and whitespace or a line break. Only the digits are returned, and
        /// they must be followed by whitespace or a newline. For example, 'IDUFIR: 12345 ' gives
        /// '12345', while digits that end the text are not taken.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string datos = "";
            try
            {
                //       Encuentra el 'idufir' en el texto.
                //       Tres busquedas una despues de la otra.
                //           - Si encuentra la busqueda en una instancia,
                //             no comprueba el resto y almacena el resultado.
                /** 1ª busqueda.
                                IDUFIR:
                            */
                /** 2ª busqueda.

                                Identificador Unico de Finca ...... Registral

                                o

                                Identificador Unico de Finca /registral
                                Identificador Único de Finca / registral

                                o

                                Identificador Unico de la finca (Floti)
            */
                /** 3ª busqueda.
                                Identificador único de la finca:
                            */
                Match objMatchIDUFIR = Regex.Match(pDatosFinca,
                    @"(?<=(" +
                        @"(\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|" +
                        @"Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|" +
                        @"Identificador\s+[UÚ]nico(" +
                            @"\s+de\s+(la\s+|(?!la\s+))finca" +
                        @"|(?!\s+de\s+(la\s+|(?!la\s+))finca))(" +
                            @"\s+\((\s+|)Floti(\s+|)\)" +
                        @"|(?!\s+\((\s+|)Floti(\s+|)\))))" +
                        @"(\s+|)(\:|(?!\:))" +
                        @"(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+))" +
                    @")" +
                    @"[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A failed Regex.Match gives an empty Value, so datos stays empty.
                // ExtraerDatosFinca treats that empty result as the signal to search the whole
                // text.
                if (objMatchIDUFIR != null && objMatchIDUFIR.Value.Length > 0)
                    datos = objMatchIDUFIR.Value;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The inline (?i) sits inside the lookbehind group, so only the label is case-insensitive.
        /// The code itself must be 14 to 50 upper-case letters, digits or slashes. The label also
        /// accepts 'cadastral', accented 'Referència', and 'número' or 'nº'.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string datos = "";
            try
            {
                //       Comprueba referencia catastral.
                /** Formato.
                                REFERENCIA CATASTRAL
                                Formato -alfanumérico- 
                                Siempre tiene 14 caracteres en mayúscula, hasta 15
                                Si más cantidad de caracteres, el sistema informático corta
                    */
                Match objMatchRefCatastral = Regex.Match(pDatosFinca,
                    @"(?<=(" +
                        @"(?i)" +
                            @"Refer[eèé]ncia(\s+|)(\n|)(\s+|)" +
                            @"ca[td]astral(\s+|)(\n|)(\s+|)(" +
                                    @"n[uú]m(ero|(?!ero))|" +
                                    @"nº" +
                                @"|)(\s+|)(\n|)(\s+|)" +
                                @"(\:|)(\s+|)(\n|)(\s+|(?!\s+))" +
                        @")" +
                    @")" +
                    @"[0-9A-Z/]{14,50}" +
                    @"(?=" +
                        @"\.|\,|\;" +
                        @"|\n" +
                        @"|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]" +
                            @"[a-záéíóúàèìòùäëïöüâêîôûñç]" +
                        @"|(\s+\d+){1,5}" +
                        @"|$" +
                    @")",
                    RegexOptions.Singleline);
                // The code must be followed by punctuation, a newline, a capitalised word, one to
                // five space-separated numbers, or the end of the text. For example, 'Referencia
                // catastral: ABCD1234EFGH56.' gives 'ABCD1234EFGH56'.
                if (objMatchRefCatastral != null && objMatchRefCatastral.Value.Length > 0)
                    datos = objMatchRefCatastral.Value;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueTitularidades(string pText)
        {
            string datos = "";
            try
            {
                // Cuts the text between 'Titular registral:' and 'Cargas vigentes sobre la
                // finca:'. If either label is missing the block is empty, and so are all ownership
                // fields taken from it.
                if (Regex.IsMatch(pText, @"(?<=Titular registral:).*?(?=Cargas vigentes sobre la finca:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=Titular registral:).*?(?=Cargas vigentes sobre la finca:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Flattened so the owner, date and title patterns can match across former line
                // breaks.
                datos = datos.Replace("\n", " ");
                datos = datos.Replace("\r", " ");

                return datos.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Returns an empty string on failure rather than a message, so the ownership
                // searches simply find nothing.
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string datos = "";
            try
            {
                // Case-sensitive: an owner is a run of upper-case letters and spaces directly
                // before ', con'. For example, 'doña NOMBRE APELLIDO, con NIF' gives 'NOMBRE
                // APELLIDO' after trimming.
                if (Regex.IsMatch(pText, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=, con)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=\, con)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        string titularActual = match.Value.Replace("\n", " ").Trim();
                        // Deduplicates with Contains, so a name that is a substring of one already
                        // collected is skipped as well.
                        if (!datos.Contains(titularActual))
                            datos += titularActual + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=\"")([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,]{1,})(?=\"", con)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=\"")([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,]{1,})(?=\"", con)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        string titularActual = match.Value.Replace("\n", " ").Trim();
                        if (!datos.Contains(titularActual))
                            datos += titularActual + "; ";
                    }
                }
                
                datos = datos.TrimEnd().TrimStart();

                // Removes the final separator. For example, 'A; B; ' trims to 'A; B;' and then
                // becomes 'A; B'.
                if (datos.EndsWith(";"))
                    datos = datos.Substring(0, datos.LastIndexOf(";"));

                return datos;

            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        private string ObtenerFecha(string pText)
        {
            string datos = "";
            try
            {
                // Takes the text after 'de fecha' that follows any earlier 'inscripción', up to ',
                // de la finca'. For example, 'inscripción 2ª de fecha <fecha>, de la finca' gives
                // ' <fecha>'.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n .* de fecha).*?(?=\, de la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection fechas = Regex.Matches(pText, @"(?<=inscripci[oó]n .* de fecha).*?(?=\, de la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in fechas)
                    {
                        // A date already present as a substring of the joined string is not
                        // appended again.
                        if (!datos.Contains(match.Value))
                            datos += match.Value + " , ";
                    }
                }

                // With at least one separator present, this drops the last three characters, which
                // is the trailing ' , '.
                if (datos.IndexOf(" , ") != -1)
                    datos = datos.Substring(0, datos.Length - " , ".Length);

                datos = datos.Replace("\n", " ");
                datos = datos.Replace("\r", " ");

                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string datos = "";
            try
            {
                // RightToLeft makes Matches scan from the end of the block, so the notaries are
                // collected in reverse order of appearance and the last one is listed first. Each
                // value runs up to ', el '.
                if (Regex.IsMatch(pText, @"(?<=notario( |\n)de.*?\,( |\n)(Don|Doña|D\.|)).*?(?=\, el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=notario( |\n)de.*?\,( |\n)(Don|Doña|D\.|)).*?(?=\, el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match match in matches)
                    {
                        // Substring-based deduplication, as in ObtenerTitulares. Each name keeps
                        // its own inner spacing, and only the ends of the joined string are
                        // trimmed.
                        if (!datos.Contains(match.Value))
                            datos += match.Value + "; ";
                    }
                }

                datos = datos.TrimEnd().TrimStart();

                // Removes the trailing ';' left by the join.
                if (datos.EndsWith(";"))
                    datos = datos.Substring(0, datos.LastIndexOf(";"));

                return datos;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string datos = "";
            try
            {
                // Case-sensitive upper-case title between ', por' or 'y por' and ', mediante' or
                // ', en '. For example, ', por COMPRAVENTA, mediante' gives 'COMPRAVENTA'.
                if (Regex.IsMatch(pText, @"(?<=(,|y) por)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(?=, (mediante|en ))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(,|y) por)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(?=, (mediante|en ))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        string tituloActual = match.Value.Replace("\n", " ").Trim();
                        // Checks for the title followed by the separator, so a title that only
                        // appears inside a longer one is still added.
                        if (!datos.Contains(tituloActual + " , "))
                            datos += tituloActual + " , ";
                    }
                }
                else
                {
                    // Used only when no upper-case title matched. It checks each entry of the
                    // inherited DefinicionTitulos, ignoring case, and adds each entry found at
                    // least once, in upper case.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int numOccurrences = 0;
                        // Moves the search start past each occurrence until none is left. The
                        // Contains check below makes sure each title is added only on its first
                        // hit.
                        while (pText.IndexOf(DefinicionTitulos[i], numOccurrences, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            numOccurrences = pText.IndexOf(DefinicionTitulos[i], numOccurrences, StringComparison.CurrentCultureIgnoreCase);
                            numOccurrences += DefinicionTitulos[i].Length;
                            if (!datos.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                datos += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Strips the trailing ' , ' separator, as in ObtenerFecha.
                if (datos.IndexOf(" , ") != -1)
                    datos = datos.Substring(0, datos.Length - " , ".Length);

                datos = datos.Replace("\r\n", " ");
                datos = datos.Replace("\n", " ");

                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        private string ObtenerFolio(string pText)
        {
            string datos = "";
            try
            {
                // The first form needs 'FOLIO:' and takes up to five digits or dots, so 'Folio:
                // 1.234' gives '1.234' and a longer number is cut to its first five characters.
                // The RightToLeft fallback takes the last 'FOLIO <digits>' in the text, and its
                // leading space is trimmed afterwards.
                if (Regex.IsMatch(pText, @"(?<=FOLIO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=FOLIO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=FOLIO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    datos = Regex.Match(pText, @"(?<=FOLIO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                return datos.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string datos = "";
            try
            {
                // Same two forms as ObtenerFolio, applied to the TOMO label.
                if (Regex.IsMatch(pText, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=TOMO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    datos = Regex.Match(pText, @"(?<=TOMO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        private string ObtenerLibro(string pText)
        {
            string datos = "";
            try
            {
                // Same two forms as ObtenerFolio, applied to the LIBRO label.
                if (Regex.IsMatch(pText, @"(?<=LIBRO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=LIBRO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=LIBRO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    datos = Regex.Match(pText, @"(?<=LIBRO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private string ObtenerBloqueCargas(string pText)
        {
            string datos = "";

            try
            {
                // Takes the text between 'Cargas vigentes sobre la finca:' and the closing 'La
                // finca de que se trata no tiene más cargas'. Without that closing sentence the
                // block is empty and no charges are produced.
                if (Regex.IsMatch(pText, @"(?<=Cargas vigentes sobre la finca:).*?(?=La finca de que se trata no tiene m[aá]s cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Match(pText, @"(?<=Cargas vigentes sobre la finca:).*?(?=La finca de que se trata no tiene m[aá]s cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return datos.TrimEnd().TrimStart();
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
                List<string> list = new List<string>();
                // A piece starts after a 'digits)' marker or after '.-' followed by a line break,
                // and ends before the next marker or at the end. For example, '1) Hipoteca ... 2)
                // Embargo ...' gives 'Hipoteca ...' and 'Embargo ...'. Any 'digits)' inside a
                // charge's own text also starts a new piece.
                MatchCollection matches = Regex.Matches(pText, @"(?<=\d+\)|\.\-\n).*?(?=\d+\)|\.-\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach(Match match in matches)
                {
                    string matchTrimmed = match.Value.TrimStart().TrimEnd();
                    // Whitespace-only pieces between adjacent markers are dropped.
                    if (matchTrimmed.Length > 0)
                        list.Add(matchTrimmed.Trim());
                }

                return list;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            // Matches on upper- or lower-cased copies of the text. 'hipoteca' counts only when
            // followed by a space, period, comma, colon or newline, or in 'hipoteca constituída'.
            // So 'HIPOTECA a favor' gives true, and 'hipotecaria' alone gives false.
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

        private string ObtenerTituloCarga(string pText)
        {
            string datos = "";
            try
            {
                // Returns the first entry of DefinicionTitulos, in collection order, whose
                // upper-case form appears in the upper-cased charge text. A later entry that also
                // appears is ignored.
                datos = DefinicionTitulos.Cast<string>().
                        Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).
                        Select(titulo => titulo.ToUpper()).FirstOrDefault();
                // FirstOrDefault yields null when no entry is found, and this turns it into an
                // empty string before trimming.
                if (datos == null)
                    datos = string.Empty;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string datos = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa] de (.)*(,)? (Don|Doña|)).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after a 'por el/la Notario de ...' lead-in up to the next ',
                    // el'. The place and the optional Don or Doña sit inside the lookbehind.
                    datos = Regex.Match(pText, @"(?<=por (el|la) Notari[oa] de (.)*(,)? (Don|Doña|)).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=ante su Notari[oa] (Don|Doña|)).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback for the 'ante su Notario' wording, with the same ', el' end marker.
                    datos = Regex.Match(pText, @"(?<=ante su Notari[oa] (Don|Doña|)).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // A substitution is shown with a separator: 'X sustituido por Y' becomes 'X ; Y'.
                if (Regex.IsMatch(datos, @"sustitu[ií]d[oa] por", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    datos = Regex.Replace(datos, @"sustitu[ií]d[oa] por", ";", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string datos = "";
            try
            {
                // Cantidad expresada entre las palabras 'terminos:' y 'de principal' referida a CAPITAL.
                if (Regex.IsMatch(pText, @"(?<=t[eé]rminos\:).*?(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Nine patterns are tried in order and the first match wins. For example,
                    // 'términos: 100.000 euros de principal' gives '100.000 euros'.
                    datos = Regex.Match(pText, @"(?<=t[eé]rminos\:).*?(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|deuda|responder|respondiendo) de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Amount after 'préstamo de', 'deuda de' or 'respondiendo de'. It ends before
                    // 'por', 'de capital', 'de principal' or ', de'.
                    datos = Regex.Match(pText, @"(?<=(pr[eé]stamo|deuda|responder|respondiendo) de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=deuda reconocida de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    datos = Regex.Match(pText, @"(?<=deuda reconocida de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                else if (Regex.IsMatch(pText, @"(?<=t[eé]rminos:).*? euros .*?(?=(por|de) (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // RightToLeft returns the last 'términos: ... euros ...' occurrence, ending
                    // before 'por' or 'de' followed by capital or principal.
                    datos = Regex.Match(pText, @"(?<=t[eé]rminos:).*? euros .*?(?=(por|de) (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\w\)).*?(?=de capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Text after a 'letter)' marker, such as 'a)', up to 'de capital'.
                    datos = Regex.Match(pText, @"(?<=\w\)).*?(?=de capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=pr[eé]stamo)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(EUROS|C[EÉ]NTIMOS|€)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Case-sensitive upper-case amount in words directly after 'préstamo',
                    // including the currency word that ends it.
                    datos = Regex.Match(pText, @"(?<=pr[eé]stamo)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(EUROS|C[EÉ]NTIMOS|€)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo reducido a|pr[eé]stamo (?!reducido a)))(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(EUROS|C[EÉ]NTIMOS|€)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same as the previous form, but it also allows the 'préstamo reducido a'
                    // wording before the amount.
                    datos = Regex.Match(pText, @"(?<=(pr[eé]stamo reducido a|pr[eé]stamo (?!reducido a)))(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(EUROS|C[EÉ]NTIMOS|€)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo reducido a|pr[eé]stamo concedido|pr[eé]stamo (?!reducido a|concedido)).*?)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=(por|de) (capital|principal)|\, de)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the last upper-case run before the capital or principal marker after a
                    // préstamo lead-in, without a currency word.
                    datos = Regex.Match(pText, @"(?<=(pr[eé]stamo reducido a|pr[eé]stamo concedido|pr[eé]stamo (?!reducido a|concedido)).*?)(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=(por|de) (capital|principal)|\, de)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=PRINCIPAL:).*?(EUROS|C[EÉ]NTIMOS|€)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last resort for the 'PRINCIPAL: ... EUROS.' layout. The currency word is
                    // included and the period is not.
                    datos = Regex.Match(pText, @"(?<=PRINCIPAL:).*?(EUROS|C[EÉ]NTIMOS|€)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Empty when none of the nine patterns matched.
                return datos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string datos = "";
            try
            {
                // EXPLICACIÓN DE LA REGEX:
                // Cantidad expresada entre las palabras 'cantidad|suma|importe|: de' y 'de|para costas|gastos|que se presupuestan para gastos|costas' referida a COSTAS.
                if (Regex.IsMatch(pText, @"(?<=\, a )(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=(de|para) (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The first pattern allows letters and spaces only, not digits, so it catches
                    // amounts written in words. For example, ', a mil euros de costas' gives 'mil
                    // euros'.
                    datos = Regex.Match(pText, @"(?<=\, a )(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\b)(?=(de|para) (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cantidad|suma|importe|:) de ).*?(?=((de|para) costas|gastos)|que se presupuestan para (gastos|costas))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Numeric form. For example, 'cantidad de 6.000 euros para costas' gives
                    // '6.000 euros'.
                    datos = Regex.Match(pText, @"(?<=(cantidad|suma|importe|:) de ).*?(?=((de|para) costas|gastos)|que se presupuestan para (gastos|costas))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\w\)).*?(?=en concepto de (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // RightToLeft takes the last amount after a 'letter)' marker that comes before
                    // 'en concepto de costas' or 'en concepto de gastos'.
                    datos = Regex.Match(pText, @"(?<=\w\)).*?(?=en concepto de (costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=COSTAS E INTERESES PRESUPUESTADOS:).*?(EUROS|C[EÉ]NTIMOS|€)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For the 'COSTAS E INTERESES PRESUPUESTADOS:' layout. The currency word is
                    // kept.
                    datos = Regex.Match(pText, @"(?<=COSTAS E INTERESES PRESUPUESTADOS:).*?(EUROS|C[EÉ]NTIMOS|€)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Any '@' characters in the captured amount are removed before trimming.
                datos = datos.Replace("@", "");

                // Quita los espacios sobrantes
                datos = datos.Trim();

                // Quita la última coma al final del valor si existe
                if (datos.EndsWith(","))
                    datos = datos.Remove(datos.LastIndexOf(","));

                // A trailing comma has already been removed at this point, so ', ' endings do not
                // reach the caller.
                return datos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string datos = "";
            try
            {
                // Flattening lets the 'a favor de' lead-in and the name match across what were
                // separate lines.
                pText = pText.Replace("\n", " ");
                // Case-sensitive: the name is two or more characters from A-Z, space, parentheses,
                // dots and double quotes, ending before a comma, period or 'para'. For example, 'a
                // favor de la entidad "ENTIDAD EJEMPLO S.A.", para' captures the quoted name.
                if (Regex.IsMatch(pText, @"(?<=a favor (de la entidad|de la compañ[ií]a mercantil|de (?!(la entidad|la compañ[ií]a mercantil))))[A-Z (S\.A\.\"")]{2,}(?=\,|\.|para)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    datos = Regex.Match(pText, @"(?<=a favor (de la entidad|de la compañ[ií]a mercantil|de (?!(la entidad|la compañ[ií]a mercantil))))[A-Z (S\.A\.\"")]{2,}(?=\,|\.|para)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Quotes are stripped, so the example above becomes 'ENTIDAD EJEMPLO S.A.'
                    // after trimming.
                    datos = datos.Replace("\"", "");
                }

                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string datos = "";
            try
            {
                // Tipo 1): AUTORIZADO POR ANTE D/Dª <NOTARIO> EL <DIA> () &quot;<FECHA>&quot;, <NUM_ESCRITURA>,. 
                if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa] de (.)*(,)? (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|subsanada|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after the notary's name and 'el día' or 'el'. It ends at a
                    // comma, a period, 'subsanada' or the end of the text.
                    datos = Regex.Match(pText, @"(?<=por (el|la) Notari[oa] de (.)*(,)? (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|subsanada|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Tipo 2): AUTORIZADO POR ANTE SU NOTARIO DON <NOTARIO>, A <DIA> () &quot;<FECHA>&quot;, <NUM_ESCRITURA>.
                else if (Regex.IsMatch(pText, @"(?<=ante su Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same as the first form, but it follows an 'ante su Notario' lead-in and
                    // always ends at the next comma.
                    datos = Regex.Match(pText, @"(?<=ante su Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Tipo 3): AUTORIZADA POR EL DE <NOTARIO> DON <NOTARIO>, EL DIA () &quot;<FECHA>&quot;, &quot;<NUM_ESCRITURA>&quot;.
                else if (Regex.IsMatch(pText, @"(?<=autorizada por (el|la) de (.)*\, (Don|Doña|).*? (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For 'autorizada por el de <place>, Don ... el día'. It ends at a comma, a
                    // period or the end of the text.
                    datos = Regex.Match(pText, @"(?<=autorizada por (el|la) de (.)*\, (Don|Doña|).*? (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Quita la última y al final del valor si existe
                if (datos.Trim().EndsWith("y"))
                    datos = datos.Substring(0, datos.LastIndexOf("y"));

                return datos.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string datos = "";
            try
            {
                // All periods are removed before matching, so the returned date never contains a
                // period.
                pText = pText.Replace(".", "");

                // Tipo 1): Inscripción 1ª de fecha <FECHA>, al <CONTEXTO>.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)\, de fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For example, 'inscripción 3ª, de fecha <fecha>, al folio' gives ' <fecha>'.
                    datos = Regex.Match(pText, @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)\, de fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Tipo 2): Suscrita en <NOTARIO>, el día <DIA> (<FECHA>), 005449/2006.
                else if (Regex.IsMatch(pText, @"(?<=suscrita en (.)*(,)?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback for the 'suscrita en <place>, el día' wording.
                    datos = Regex.Match(pText, @"(?<=suscrita en (.)*(,)?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // The result is returned untrimmed, so it keeps the space that follows 'de fecha'
                // or 'el día'.
                return datos;

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string datos = "";
            try
            {
                // Tipo: Esta deuda ha de extinguirse en el día, finaliza el día (<DIA> (<FECHA>))
                if (Regex.IsMatch(pText, @"(?<=finaliza (el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Due date after 'finaliza el día' or 'finaliza el'. It ends at a comma, a
                    // period or the end of the text.
                    datos = Regex.Match(pText, @"(?<=finaliza (el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Tipo:  ... prescribiendo los vencimientos desde el 31/01/2019 al 31/01/2019,...
                else if (Regex.IsMatch(pText, @"(?<=vencimientos desde el .*? al).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For 'vencimientos desde el <a> al <b>,': the text after 'al' up to the comma
                    // is returned as the due date.
                    datos = Regex.Match(pText, @"(?<=vencimientos desde el .*? al).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Tipo:  ... deberá ser satisfecha el día 14/11/2022.
                else if (Regex.IsMatch(pText, @"(?<=debiendo ser satisfecha (el d[ií]a|el (?!d[ií]a))).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // For 'debiendo ser satisfecha el día <fecha>.': the date runs up to the
                    // period.
                    datos = Regex.Match(pText, @"(?<=debiendo ser satisfecha (el d[ií]a|el (?!d[ií]a))).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return datos.Trim();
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
                string datos = "";

                // Regla A: inscripci[oó]n (\d+|\w+)
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                {
                    // The value is a number, or a single letter not followed by another letter;
                    // IgnoreCase makes [a-z] cover upper case too. For example, 'inscripción 5ª'
                    // gives ' 5', while 'inscripción de' does not match at that spot.
                    datos = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;

                }
                // Regla B: inscripci[oó]n/anotaci[oó]n (\d+|\w)
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                {
                    // Used when the combined 'inscripción/anotación' label appears, since the
                    // slash keeps Rule A from matching there.
                    datos = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;

                }
                // Regla C: anotaci[oó]n (\d+)
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+)", RegexOptions.IgnoreCase))
                {
                    // Only digits are accepted after 'anotación'.
                    datos = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+)", RegexOptions.IgnoreCase).Value;

                }
                // Regla D: inscripci[oó]n: \d+ª
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                {
                    // For the colon form. The ordinal mark is kept, so 'inscripción: 4ª' gives '
                    // 4ª'.
                    datos = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;
                }

                // Not trimmed, so a match keeps its leading space. No match returns an empty
                // string.
                return datos;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string datos = "";
            try
            {
                // This exact phrase is checked case-sensitively before any pattern. When it is
                // present, the inherited SinAsientosPendientes value is returned.
                if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    datos = SinAsientosPendientes;

                }
                else if (Regex.IsMatch(pText, @"(?<=Asientos pendientes de despacho:).*?(?=\.\-\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after 'Asientos pendientes de despacho:' up to the first '.-'
                    // followed by a line break.
                    datos = Regex.Match(pText, @"(?<=Asientos pendientes de despacho:).*?(?=\.\-\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // When neither the phrase nor the block is found, the result is the inherited
                // DatoNoHallado rather than an empty string.
                if (datos.Length == 0)
                    datos = DatoNoHallado;


                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

    }
}
