/*
 * Turns the raw text of a Jávea nota simple in pNota.TextoCompleto into structured fields on the
 * same NotaSimple object. Procesar cuts the text into sections at fixed headings (DATOS DE LA
 * FINCA, TITULARIDAD, CARGAS DE LA FINCA, ASIENTOS LIBRO DIARIO). Each field helper then pulls one
 * value from its section with a lookbehind/lookahead regex bounded by fixed Spanish phrases. The
 * field helpers catch their own exceptions and return an empty string, false or an error message,
 * while the three section methods and ExtraerCargas rethrow, so only failures there reach the
 * caller. ExtraerCargas is the one stateful step: it splits the charges block into fragments and
 * can carry a trailing line from one fragment into the next.
 */
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Metodos para procesar notas simples de Jávea.
    /// </summary>
    public class IJJavea2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Metodo para procesar una Nota Simple.
        /// </summary>
        /// <param name="pNota">Nota simple.</param>
        /// <returns>Nota procesada.</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Extraer titulares
            ExtraerTitularidades(pNota);
            //Extraer datos finca
            ExtraerDatosFinca(pNota);
            //Extraer datos cargas
            ExtraerDatosCarga(pNota);
            //Extraer asientos pendientes
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            // pNota is filled in place and the same reference is returned. The titularidad, finca
            // and cargas steps each read TextoCompleto and write only their own properties; an
            // exception in one of them leaves Procesar, so the later steps do not run.
            return pNota;
        }

        /// <summary>
        /// Obtiene la titularidad de la nota simple.
        /// </summary>
        /// <param name="pNota">Nota simple.</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The .* is greedy and Singleline, so the block runs from the first TITULARIDAD
                // (any case) to the last CARGAS DE LA FINCA; with no match the block is empty and
                // every value below comes back empty.
                string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloque;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloque);
                // Each helper searches the whole block on its own and keeps only the first match
                // of its own pattern, so these assignments do not depend on each other or on their
                // order.
                pNota.Titularidad.Fecha = ExtraerFecha(bloque);
                pNota.Titularidad.Folio = ExtraerFolio(bloque);
                pNota.Titularidad.Libro = ExtraerLibro(bloque);
                pNota.Titularidad.Notario = ExtraerNotario(bloque);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloque);
                pNota.Titularidad.Tomo = ExtraerTomo(bloque);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene los datos de la finca.
        /// </summary>
        /// <param name="pNota">Nota simple.</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // DescripcionFinca has to be assigned before the lines that follow, because
                // coeficiente, dirección, superficie and the first Idufir and referencia catastral
                // attempts read it instead of the full text.
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The retry over the full text happens only when the description gave an empty
                // result; ObtenerIdufir's error message is non-empty, so after an exception no
                // second search is made.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same rule as for the Idufir: only an empty result from the description triggers
                // a search over the whole text.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene los datos de las carga de la Nota.
        /// </summary>
        /// <param name="pNota">Nota simple.</param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                // If ExtraerCargas throws, the exception leaves Procesar and Cargas keeps this
                // empty list; on success it is replaced by the list built on the next line.
                pNota.Cargas = new System.Collections.Generic.List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extraer la información del bloque del Libro Diario.
        /// </summary>
        /// <param name="pNota">Nota</param>
        /// <returns>Bloque del libro diario.</returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            // Passes the full text straight through; ObtenerBloqueAsientosPendientesDiario catches
            // every exception, so this step always yields a string.
            return ObtenerBloqueAsientosPendientesDiario(pNota);
        }

        /// <summary>
        /// Obtiene el bloque de la titularidad de la nota.
        /// </summary>
        /// <returns>Bloque de la titularidad de la nota.</returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=TITULARIDAD).*(?=CARGAS DE LA FINCA)",
                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                     System.Text.RegularExpressions.RegexOptions.Compiled |
                                     System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el titular de la Nota Simple Jávea. Devuelve un string con el titular
        /// o los titulares separados por comas.
        /// </summary>
        /// <param name="pTitularidad">Titularidad Nota.</param>
        /// <returns>Nombre del titular o titulares.</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                // Working line by line means a titular is only found when Don/Doña and the
                // following "en cuanto a" sit on the same line; Singleline has no effect on the
                // pattern since no piece contains a newline.
                System.Collections.Generic.List<string> lineasTitulares = pTitularidad.Split('\n').ToList();
                System.Text.RegularExpressions.Regex re;
                string Titular;
                foreach (string linea in lineasTitulares)
                {
                    // IgnoreCase applies to both the Don/Doña lookbehind and "en cuanto a", and
                    // the lazy .*? stops at the first "en cuanto a", so each line contributes at
                    // most one titular.
                    re = new System.Text.RegularExpressions.Regex(@"(?<=Don|Doña).*?(?=en cuanto a)",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                            System.Text.RegularExpressions.RegexOptions.Compiled |
                                             System.Text.RegularExpressions.RegexOptions.Singleline);
                    Titular = re.Match(linea).ToString();
                    // Each non-empty match is appended untrimmed with a ", " separator; lines
                    // without a match add nothing.
                    if (Titular.Length > 0)
                        titulares = System.String.Format("{0}{1}, ", titulares, Titular.ToString());
                }

                // Drops the trailing separator: if two lines gave "A" and "B", the buffer is "A,
                // B, " (6 characters) and cutting 2 leaves "A, B". With no matches the buffer is
                // empty and the length check skips the cut.
                if (titulares.Length > 2)
                    titulares = titulares.Substring(0, titulares.Length - 2);

                return titulares.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae la fecha de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Fecha de la titularidad.</returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Newlines become spaces first so phrases split across lines still match. The date
                // starts right after the first " el " that follows some "otorgada en " and runs to
                // the next "ante su Notario "; the greedy (.*) in the lookbehind lets the place
                // have any length, and the result is not trimmed.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=otorgada en (.*) el ).*?(?=ante su Notario )",
                                          System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                           System.Text.RegularExpressions.RegexOptions.Compiled |
                                            System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto.Replace('\n', ' ')).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el folio de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Folio de la titularidad.</returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Folio, tomo and libro expect the order "al folio F al tomo T, libro L..": for
                // "al folio 12 al tomo 34, libro 56.." this returns "12", ExtraerTomo "34" and
                // ExtraerLibro "56". These three keep newlines, but Singleline lets .*? cross
                // them, and none of the results is trimmed.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=al folio ).*?(?= al tomo)",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                         System.Text.RegularExpressions.RegexOptions.Compiled |
                                          System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el libro de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Libro de la titularidad.</returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // The end marker is two literal dots, and the lazy match runs from ", libro " to
                // the first such pair after it.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=, libro ).*?(?=\.\.)",
                                     System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                       System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el tomo de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Tomo de la titularidad.</returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<= al tomo ).*?(?=, libro)",
                                     System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                       System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el notario de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Notario de la titularidad.</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The notario runs from "ante su Notario " to the first ". - Inscripción" in the
                // newline-free text, either phrase in any case.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=ante su Notario ).*?(?=\. - Inscripción)",
                                     System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                       System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto.Replace('\n', ' ')).ToString();
                // The honorific is removed with case-sensitive Replace on every occurrence: "Don X
                // Y" becomes " X Y" and then "X Y" after Trim, while a capitalised "DON " is kept.
                if (salida.Contains("Don"))
                    salida = salida.Replace("Don ", " ");
                if (salida.Contains("Doña"))
                    salida = salida.Replace("Doña ", " ");
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el titulo de la titularidad de la nota simple Jávea.
        /// </summary>
        /// <param name="pTexto">Bloque titularidad nota.</param>
        /// <returns>Titulo de la titularidad.</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Captures the words between "por título de " and the first " en escritura" after
                // them, so "por título de compraventa en escritura" gives "compraventa".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=por título de ).*?(?= en escritura)",
                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae la descripción de la finca de la nota simple de Jávea.
        /// </summary>
        /// <param name="pDatosFinca">Bloque de datos de la finca de la nota.</param>
        /// <returns>Descripción de la finca.</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Runs on the full text with newlines replaced, so the description never contains
                // a newline and the helpers that read it never see one. The lazy .*? ends it at
                // the first TITULARIDAD in any case after DATOS DE LA FINCA.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=DATOS DE LA FINCA).*?(?=TITULARIDAD)",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el coeficiente de la finca de la nota simple de Jávea.
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca extraida de la Nota.</param>
        /// <returns>Coeficiente de la finca.</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // For "Cuota de Participación: 1,25%" the match is " 1,25" and the trim leaves
                // "1,25"; the percent sign is outside the lookahead.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=Cuota de Participación:).*?(?=%)",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                         System.Text.RegularExpressions.RegexOptions.Compiled |
                                          System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pDatosFinca).ToString();
                return salida.Replace('\n', ' ').Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae la dirección de la finca de la nota simple de Jávea.
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca extraida de la Nota.</param>
        /// <returns>Dirección de la finca.</returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string direccion = "";
                // Without IgnoreCase, "Lugar" and "Calle" must be capitalised exactly. The
                // lookbehind accepts "Lugar " or " Calle " (with a leading space), and the address
                // runs to the first ". Obra ", so "... Calle Mayor 3. Obra nueva" gives "Mayor 3".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=Lugar | Calle ).*?(?=\. Obra )",
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                direccion = re.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return direccion.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae el numero de la finca de la nota simple de Jávea.
        /// </summary>
        /// <param name="pDatosFinca">Datos finca de la Nota.</param>
        /// <returns>Número de la finca.</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Reads between "FINCA Nº: " and "de JAVEA" in the full text; "FINCA Nº: 1234 de
                // JAVEA" gives "1234 " and the trim leaves "1234".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=FINCA Nº: ).*?(?=de JAVEA)",
                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pDatosFinca).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae la superficie de la finca de la nota simple de Jávea.
        /// </summary>
        /// <param name="pDatosFinca">Datos finca extraida de la Nota.</param>
        /// <returns>Superficie de la finca.</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficie = "";

                // This first pass only counts. Each match starts right after an occurrence of
                // "superficie" in any case and needs a later colon with a word character just
                // before it; two or more matches make the value DatoMultiple. There is no
                // Singleline, which does not matter because the description has no newlines.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=superficie).*?(?=\b.{0,20}\b:)",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                         System.Text.RegularExpressions.RegexOptions.Compiled);
                System.Text.RegularExpressions.MatchCollection datosMatch = re.Matches(pDatosFinca);

                //Si hay más de una match es porque es un dato multiple.
                if (datosMatch.Count > 1)
                    superficie = DatoMultiple;
                else if (datosMatch.Count == 1)
                {
                    // With exactly one match, the value is the text after the first colon that
                    // follows "superficie", up to the next period: "superficie útil: 80 metros
                    // cuadrados." gives " 80 metros cuadrados", trimmed on return.
                    re = new System.Text.RegularExpressions.Regex(@"(?<=superficie(.*):).*?(?=\.)",
                                         System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                          System.Text.RegularExpressions.RegexOptions.Compiled);
                    superficie = re.Match(pDatosFinca).ToString();
                }

                // No match, and a single match whose second pattern finds nothing, both fall back
                // to the inherited DatoNoHallado; only an exception returns an empty string.
                if (superficie.Length == 0)
                    superficie = DatoNoHallado;
                return superficie.Replace('\n', ' ').Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Idufir de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque datos de la finca.</param>
        /// <returns>Idufir de la finca.</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string salida = "";
            try
            {
                // The lookbehind accepts, in any case: IDUFIR with optional dashes and spaces
                // around it; "Identificador Único de Finca Registral" with optional "de" and
                // plural endings; or "Identificador Único" optionally followed by "de la finca"
                // and "(Floti)". After the label come optional spaces, a colon, a newline and an
                // opening parenthesis. The value is digits only and must be followed by
                // whitespace, a newline, ")", "." or "-", so "IDUFIR: 12345." yields "12345".
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                                        @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|" +
                                        @"Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|" +
                                        @"Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))" +
                                        @"(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))" +
                                        @"[0-9]{1,}(?=\s+|\n|\)|\.|\-)",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                         System.Text.RegularExpressions.RegexOptions.Singleline
                                          );
                if ((match != null) && (match.Value.Length > 0))
                    salida = match.Value;
                return salida.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la Referencia Catastral de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque datos de la finca.</param>
        /// <returns>Referencia catastral de la finca.</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string salida = "";
            try
            {
                // Only the label ignores case, because the inline (?i) sits inside the lookbehind
                // group and ends with it. The label is "Ref" plus "erencia" (e, è or é) or ".",
                // then "ca", t or d, and "astral" or "."; between its parts may come spaces,
                // newlines, middle dots, "la", número/núm/nº and a colon. The value is 14 to 50
                // digits, capital letters, "/" or "-": "Referencia catastral: ABCD1234567890, ..."
                // yields the 14-character "ABCD1234567890".
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                                  @"(?<=((?i)Ref(er[eèé]ncia|\.)" +
                                  @"(\s+|)(\n|)(\s+|)ca[td](astral|\.)" +
                                   @"(\s+|\·|)(\n|)(\s+|\·|)" +
                                    @"(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)" +
                                     @"(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))" +
                                       @"[0-9A-Z/-]{14,50}" +
                          @"(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                    System.Text.RegularExpressions.RegexOptions.Singleline);
                // The code must end right before ".", ",", ";", a newline, whitespace and a
                // capitalised word, whitespace and up to five numbers, middle dots, " y" or the
                // end of the text; none of these begins with a code character, so a run longer
                // than 50 or ending elsewhere gives no match and an empty result.
                if ((match != null) && (match.Value.Length > 0))
                    salida = match.Value;
                return salida.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Extrae el bloque de cargas de la Nota simple.
        /// </summary>
        /// <param name="pTexto">Nota simple.</param>
        /// <returns>bloque de cargas de la Nota simple.</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Greedy and Singleline: runs from the first CARGAS DE LA FINCA to the last
                // ASIENTOS LIBRO DIARIO, any case. If either heading is absent the block is empty,
                // which gives no fragments and an empty list in ExtraerCargas.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=CARGAS DE LA FINCA).*(?=ASIENTOS LIBRO DIARIO)",
                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                string salida = re.Match(pTexto).ToString();
                return salida;
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Extrae las cargas de la nota simple de Jávea.
        /// </summary>
        /// <param name="pCargas">Bloque de cargas de la nota simple.</param>
        /// <returns>Lista de cargas de la nota simple.</returns>
        private System.Collections.Generic.List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                System.Collections.Generic.List<Cargas> salida = new System.Collections.Generic.List<Cargas>();
                Cargas carga = new Cargas();
                string cadenaCompleta = "";
                // cadenaCortada carries state across loop iterations: the last line cut from a
                // fragment that ends in "en", waiting to be put before the next " cuanto "
                // fragment. It is declared outside the loop for that reason and is not reset at
                // the top of each pass.
                string cadenaCortada = "";
                // Splits the block case-sensitively: each match starts right after one of "Por
                // razón ", " cuanto ", "Al margen de " or "MODIFI" and ends just before the next
                // of these or the end of the text. The marker is not part of the match, which is
                // why each branch below puts its own marker back in front.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=Por razón | cuanto |Al margen de |MODIFI).*?(?=(Por razón | cuanto |Al margen de |MODIFI|$))",
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                       System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection coleccionMatchCargas = re.Matches(pCargas);
                System.Text.RegularExpressions.Regex subRe;
                string subMatch;

                foreach (System.Text.RegularExpressions.Match match in coleccionMatchCargas)
                {
                    // One Cargas is added for every fragment, including fragments that fit no
                    // branch; those get an empty Descripcion and leave cadenaCortada unchanged for
                    // the next fragment.
                    carga = new Cargas();
                    cadenaCompleta = "";
                    if (match.ToString().StartsWith(@"de la matriz"))
                    {
                        // Restoring "Por razón " also makes ObtenerFechaInscripcion use its "Por
                        // razón de " pattern and makes ObtenerTitulo return empty, since the text
                        // before " a favor de " then contains DE LA MATRIZ.
                        cadenaCompleta = System.String.Format("Por razón {0}",match.ToString());
                        if (match.ToString().EndsWith(@"en"))
                        {
                            subRe = new System.Text.RegularExpressions.Regex(@"(?<=\n).*(?=$)",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                            subMatch = subRe.Match(match.ToString()).ToString();
                            // Each pass drops everything up to and including the first newline,
                            // and the loop stops once no newline is left, so cadenaCortada ends as
                            // the last line. For "de la matriz A\nB\nC en" the passes give "B\nC
                            // en", then "C en", and then an empty match.
                            do
                            {
                                cadenaCortada = subMatch;
                                subMatch = subRe.Match(subMatch).ToString();
                            }
                            while (subMatch.Length > 0);
                            // Removes the carried line and the newline before it: with "Por razón
                            // de la matriz A\nB\nC en" and cadenaCortada "C en" (4 characters), 5
                            // characters are cut and "Por razón de la matriz A\nB" remains.
                            cadenaCompleta = cadenaCompleta.Remove(cadenaCompleta.Length - cadenaCortada.Length - 1);
                        }
                        else
                            cadenaCortada = "";
                    }
                    else if (match.ToString().StartsWith(@"a "))
                    {
                        if (cadenaCortada.Length == 0)
                        {
                            // With nothing carried, the prefix is the block's opening text: for a
                            // block starting "HIPOTECA en cuanto a ...", " cuanto " is at index 11
                            // and Substring(0, 12) keeps "HIPOTECA en" plus the following space.
                            int indiceInicio = pCargas.IndexOf(@" cuanto ");
                            cadenaCortada = pCargas.Substring(0, indiceInicio + 1);
                        }
                        // Rebuilds the phrase split by the marker: carried "HIPOTECA en" and
                        // fragment "a la finca X" become "HIPOTECA en cuanto a la finca X".
                        cadenaCompleta = System.String.Format("{0} cuanto {1}", cadenaCortada, match.ToString());
                        // The carried line is used once only. Replacing it here stops it from being
                        // attached to a later fragment; a fragment ending in "en" passes on its own
                        // last line instead.
                        if (match.ToString().EndsWith(@"en") && match.ToString().IndexOf('\n') != -1)
                        {
                            cadenaCortada = match.ToString().Substring(match.ToString().LastIndexOf('\n') + 1);
                            cadenaCompleta = cadenaCompleta.Remove(cadenaCompleta.Length - cadenaCortada.Length - 1);
                        }
                        else
                            cadenaCortada = "";
                    }
                    else if (match.ToString().StartsWith(@"la inscripción "))
                    {
                        // Restoring "Al margen de " lets ObtenerNumeroInscripcion find "Al margen
                        // de la inscripción " and makes ObtenerTitulo return empty, since its
                        // prefix then contains INSCRIPCIÓN.
                        cadenaCompleta = System.String.Format("Al margen de {0}", match.ToString());
                        if (match.ToString().EndsWith(@"en"))
                        {
                            subRe = new System.Text.RegularExpressions.Regex(@"(?<=\n)[^\n]*$",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                            // Like the "de la matriz" branch, this takes only the last line, so
                            // only that line is moved to the next fragment.
                            cadenaCortada = subRe.Match(match.ToString()).ToString();
                            cadenaCompleta = cadenaCompleta.Remove(cadenaCompleta.Length - cadenaCortada.Length - 1);
                        }
                        else
                            cadenaCortada = "";
                    }
                    else if (match.ToString().StartsWith(@"CADA "))
                    {
                        // "CADA " fragments follow the marker "MODIFI", so gluing the two back
                        // together restores the word, as in "MODIFICADA ...".
                        cadenaCompleta = System.String.Format("MODIFI{0}", match.ToString());
                        if (match.ToString().EndsWith(@"en"))
                        {
                            // This pattern is greedy from the first newline to the end, so a
                            // fragment with three lines carries both its second and third lines,
                            // not only the last one as in the other branches.
                            subRe = new System.Text.RegularExpressions.Regex(@"(?<=\n).*",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                            cadenaCortada = subRe.Match(match.ToString()).ToString();
                            cadenaCompleta = cadenaCompleta.Remove(cadenaCompleta.Length - cadenaCortada.Length - 1);
                        }
                        else
                            cadenaCortada = "";
                    }
                    // Every helper below reads the rebuilt cadenaCompleta, so each sees the
                    // restored marker and, for "a " fragments, the carried prefix; an empty
                    // cadenaCompleta yields empty strings and Hipoteca false.
                    carga.Descripcion = cadenaCompleta;
                    carga.Capital = ObtenerCapital(cadenaCompleta);
                    carga.Costas = ObtenerCostas(cadenaCompleta);
                    carga.Entidad = ObtenerEntidad(cadenaCompleta);
                    carga.FechaEscritura = ObtenerFechaEscritura(cadenaCompleta);
                    carga.FechaInscripcion = ObtenerFechaInscripcion(cadenaCompleta);
                    carga.FechaVencimiento = ObtenerFechaVencimiento(cadenaCompleta);
                    carga.Hipoteca = EsHipoteca(cadenaCompleta);
                    carga.Notario = ObtenerNotario(cadenaCompleta);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(cadenaCompleta);
                    carga.Titulo = ObtenerTitulo(cadenaCompleta);
                    salida.Add(carga);
                }
                return salida;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el capital de la carga de Jávea.
        /// </summary>
        /// <param name="pCarga">Carga.</param>
        /// <returns>Capital del préstamo.</returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string salida = "";
                // Case-sensitive. The match starts after the first " por " in the charge and runs
                // to " EUROS DE PRINCIPAL;", so "... por 60.000,00 EUROS DE PRINCIPAL;" gives
                // "60.000,00".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<= por ).*?(?= EUROS DE PRINCIPAL;)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                         System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene las costas de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Costas de la carga.</returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string salida = "";
                // Any case; ", y por 9.000,00 euros para costas y gastos" gives "9.000,00".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=, y por ).*?(?= euros para costas y gastos)",
                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene la entidad prestataria.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Entidad de la carga.</returns>
        private string ObtenerEntidad(string pCarga)
        {
            try
            {
                string salida = "";
                // Case-sensitive. The entity ends at whichever of " en cuanto a " or " por " comes
                // first after " a favor de ", so " a favor de ENTIDAD X por 100" gives "ENTIDAD
                // X".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<= a favor de ).*?(?= en cuanto a | por )",
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de escritura de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Fecha de la escritura.</returns>
        private string ObtenerFechaEscritura(string pCarga)
        {
            try
            {
                string salida = "";
                // Takes the words between "en escritura de fecha " and the first ", autorizada por
                // " after them, in any case, trimmed.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=en escritura de fecha ).*?(?=, autorizada por )",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Fecha de inscripción de la carga.</returns>
        private string ObtenerFechaInscripcion(string pCarga)
        {
            try
            {
                string salida = "";
                System.Text.RegularExpressions.Regex re;
                // Charges rebuilt from a "de la matriz" fragment start with "Por razón de " and
                // take everything after the first " de fecha " to the end. Others look for
                // "CONSTITUIDA … de fecha " or " - Inscripción Nª, de fecha " (one to three
                // digits) and stop at ". FORMALIZADA" or the end: " - Inscripción 3ª, de fecha X.
                // FORMALIZADA" gives "X".
                if (pCarga.StartsWith(@"Por razón de "))
                    re = new System.Text.RegularExpressions.Regex(@"(?<= de fecha ).*?(?=$)",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                else
                    re = new System.Text.RegularExpressions.Regex(@"(?<=CONSTITUIDA (.*) de fecha | - Inscripción ([0-9]{1,3})ª, de fecha ).*?(?=$|\. FORMALIZADA)",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento del prestamo.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Fecha de vencimiento de la hipoteca.</returns>
        private string ObtenerFechaVencimiento(string pCarga)
        {
            try
            {
                string salida = "";
                // Takes the text after "Fecha de Vencimiento " in any case, up to the first comma.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=Fecha de Vencimiento ).*?(?=,)",
                                          System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                           System.Text.RegularExpressions.RegexOptions.Compiled |
                                            System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene si la carga es o no una hipoteca.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Si es o no hipoteca.</returns>
        private bool EsHipoteca(string pCarga)
        {
            try
            {
                string salida = "";
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@".*?(?= a favor de )",
                                          System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                           System.Text.RegularExpressions.RegexOptions.Compiled |
                                            System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga).ToString();
                if (salida.ToUpper().Trim().Equals("HIPOTECA"))
                    return true;
                // Taken together, the checks return true whenever the upper-cased charge contains
                // HIPOTECA anywhere, HIPOTECARIA included, and false otherwise, including for an
                // empty charge.
                if ((pCarga.ToUpper().IndexOf("HIPOTECARIA") != -1) ||
                    (pCarga.ToUpper().IndexOf("HIPOTECA") != -1))
                    return true;
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Obtiene el notario de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Notario que formalizo la poliza.</returns>
        private string ObtenerNotario(string pCarga)
        {
            try
            {
                string salida = "";
                // The place after "Notario de " must be one word of 2 to 50 ASCII letters followed
                // by a space; the name then runs to the first period. "autorizada por el Notario
                // de CIUDAD X Y." gives "X Y", while a place word with an accented letter gives no
                // match.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=autorizada por el Notario de \b[A-Z]{2,50} \b).*?(?=\.)",
                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                        System.Text.RegularExpressions.RegexOptions.Compiled |
                                         System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene el numero de inscripción de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>El número de la inscripción a la que hace alusión.</returns>
        private string ObtenerNumeroInscripcion(string pCarga)
        {
            try
            {
                string salida = "";
                // Accepts "-Inscripción " or "- Inscripción ", "CONSTITUIDA en la inscripción " or
                // "Al margen de la inscripción ", in any case. It stops at " de fecha" (comma
                // optional) or ", aparece extendida ", so " - Inscripción 3ª, de fecha X" gives
                // "3ª".
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=-( )?Inscripción |CONSTITUIDA en la inscripción |Al margen de la inscripción ).*?(?=(,)? de fecha|, aparece extendida )",
                                     System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                       System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene el titulo de la carga.
        /// </summary>
        /// <param name="pCarga">Cuerpo de la carga.</param>
        /// <returns>Título de la carga.</returns>
        private string ObtenerTitulo(string pCarga)
        {
            try
            {
                string salida = "";
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@".*?(?= a favor de )",
                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                       System.Text.RegularExpressions.RegexOptions.Compiled |
                                        System.Text.RegularExpressions.RegexOptions.Singleline);
                salida = re.Match(pCarga.Replace('\n', ' ')).ToString();
                // The words before the first " a favor de " become the title, so "HIPOTECA a favor
                // de ENTIDAD X" gives "HIPOTECA". The title is cleared when that prefix mentions
                // an inscripción or "de la matriz", as the "Al margen de" and "Por razón" branches
                // produce.
                if ((salida.Length == 0) || (salida.ToUpper().Contains("INSCRIPCIÓN")) ||
                      (salida.ToUpper().Contains("DE LA MATRIZ")))
                    salida = System.String.Empty;
                return salida.Trim();
            }
            catch (System.Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Obtiene el bloque de los asientos pendientes de despacho 
        /// </summary>
        /// <returns>Bloque de los asientos del libro diario.</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string salida = "";
            try
            {
                // The checks run in this order and the first hit wins; only the third ignores
                // case.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    salida = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int indiceInicio;
                    int indiceFin;
                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        indiceInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        indiceFin = pText.IndexOf(".", indiceInicio);
                        // Keeps the sentence from the phrase up to, but not including, the next
                        // period. If no period follows, IndexOf gives -1, Substring throws and the
                        // catch returns the error text.
                        salida = pText.Substring(indiceInicio, (indiceFin - indiceInicio));
                    }
                    else if (pText.ToLower().IndexOf("no existen documentos pendientes de despacho") != -1)
                        salida = "No existen documentos pendientes de despacho";
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        indiceInicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        indiceInicio = pText.IndexOf(":", indiceInicio) + 1;
                        indiceFin = pText.IndexOf(".", indiceInicio);
                        // Skips the heading and the first colon after it, then takes the text up
                        // to the next period: "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE
                        // DESPACHO: ninguno." yields " ninguno", trimmed to "ninguno" on return.
                        salida = pText.Substring(indiceInicio, (indiceFin - indiceInicio));
                    }
                }
                // When none of the phrases is present, or a branch produced an empty slice, the
                // inherited DatoNoHallado is returned instead.
                if (salida.Length == 0)
                    salida = DatoNoHallado;
                return salida.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
