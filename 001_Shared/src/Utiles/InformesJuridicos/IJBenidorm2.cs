/*
 * Parses the plain text of a Benidorm land-registry simple note into the fields of a NotaSimple,
 * using regular expressions throughout. Procesar runs four stages in a fixed order: ownership,
 * property data, charges and pending diary entries. Each stage reads TextoCompleto, writes onto
 * the same NotaSimple instance, and that instance is returned. Sections are first cut out between
 * fixed headings such as DESCRIPCIÓN, TITULARIDAD and CARGAS VIGENTES, and the field extractors
 * then search inside those sections. Field extractors catch their own exceptions and return an
 * empty string or a Spanish error text, while the section-building methods rethrow.
 */
using System;

using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Benidorm-specific note parser built on UtilesProcesarNotas, from which it takes
    /// DefinicionTitulos; it keeps no state of its own between calls.
    /// </summary>
    public class IJBenidorm2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same reference. TextoCompleto must already hold
        /// the whole note text, because every stage reads it. An exception from the ownership,
        /// property or charges stage stops the remaining stages.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Any failure here is turned into an error text by the method itself, so this last
            // stage never throws.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Replaces any existing Titularidad with a new object. Each field is extracted from the
        /// ownership block only, so a wrong block boundary affects all of them at once.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                // Titulares and Notario scan the same per-owner sub-blocks; see ExtraerTitulares
                // for how those are cut.
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                // Folio, Libro and Tomo all read the first line ending in four space-separated
                // numbers of up to four digits each.
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DescripcionFinca is set first because coefficient, address, surface, IDUFIR and
        /// cadastral reference are searched inside it.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // No section number is extracted for this registry, so Seccion is always empty.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole note only when the description yields an empty string.
                // An error text returned from a caught exception is not empty, so it is kept and
                // no fallback happens.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ExtraerBloqueCargas returns a fixed sentinel text when the note states it has no
        /// charges. That sentinel is stored as the block and yields an empty charge list.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string bloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = bloqueCompletoCargas;
                // The comparison must match ExtraerBloqueCargas' sentinel exactly, including the
                // final period. An empty block also reaches ExtraerCargas, which returns an empty
                // list for it.
                if (bloqueCompletoCargas != "Sin cargas registradas.")
                    pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
                else
                    pNota.Cargas = new List<Cargas>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a fixed text when nothing is pending. Otherwise it returns the text between the
        /// pending-entries heading and the end-of-note marker, or an empty string when either
        /// marker is missing.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string textAsientos = "";
                // The check is case-insensitive because the text is upper-cased before Contains.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                    textAsientos = "Sin asientos pendientes";
                else
                {
                    // Without Singleline the dot does not match newlines, so the next line
                    // flattens newlines to spaces before matching; the lazy quantifier stops at
                    // the first end marker.
                    Regex expReg = new Regex("(?<=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S).*?(?=FIN DE LA NOTA)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // Dashes and spaces are trimmed from both ends, removing separator lines next
                    // to the two markers.
                    textAsientos = expReg.Match(pNota.Replace('\n', ' ')).ToString().Trim(new char[] { '-', ' ' });
                }
                return textAsientos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// The pattern is case-sensitive and greedy with Singleline. It starts right after the
        /// first "TITULARIDAD" and runs to the last "CARGAS VIGENTES" in the text. If either is
        /// missing the result is empty.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                Regex expReg = new Regex("(?<=TITULARIDAD).*(?=CARGAS VIGENTES)", RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pTexto).Value;
                return textEncontrado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins the distinct owner names with "; ". A name is everything before the first digit in
        /// each owner sub-block, where the owner's identity number is expected.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                // A sub-block starts after a line containing TITULAR followed by a line of only
                // dashes or spaces. It ends before the next line starting with "--" or at the end
                // of the block.
                Regex expReg = new Regex(@"(?<=TITULAR.*?\n[- ]*\n).*?(?=\n--|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = expReg.Matches(pTitularidad);

                foreach (Match match in matches)
                {
                    // The lazy match stops at the first digit; a sub-block without any digit gives
                    // an empty name and is skipped.
                    Regex expReg2 = new Regex(@".*?(?=[0-9])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string nombre = expReg2.Match(match.Value).Value;
                    if (nombre.Length > 0)
                    {
                        // When the name does not end in a space, one trailing character is
                        // dropped. For example "NOMBRE APELLIDO,12345678" gives "NOMBRE APELLIDO,"
                        // which becomes "NOMBRE APELLIDO".
                        if (!nombre.EndsWith(" "))
                            nombre = nombre.Substring(0, nombre.Length - 1).Trim();
                        else
                            nombre = nombre.Trim();

                        // Duplicates are detected by substring search on the text accumulated so
                        // far, so a name already contained in an earlier name is also skipped.
                        if (!titulares.Contains(nombre))
                            titulares = string.Format("{0}{1}; ", titulares, nombre.Replace('\n', ' '));
                    }

                }
                // Removes the trailing "; " left by the last append.
                if (titulares.Length > 0)
                    titulares = titulares.Substring(0, titulares.Length - 2);

                return titulares.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Takes the text after the first "FECHA DE INSCRIPCIÓN:" (accented or not) up to
                // the next comma or line end.
                Regex expReg = new Regex(@"(?<=FECHA DE INSCRIPCI[OÓ]N:).*?(?=,|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = expReg.Match(pTexto).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // For a line ending "1234 567 89 5", Tomo is 1234, Libro 567 and Folio 89. The
                // folio is the third of the four numbers, located by the two before it and the one
                // after it. The first such position in the text wins.
                Regex expReg = new Regex(@"(?<=\d{1,4} \d{1,4} )\d{1,4}(?= \d{1,4}\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = expReg.Match(pTexto).Value;
                return folio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // The book number is the second number, so it needs one number before it and two
                // after it on the same line.
                Regex expReg = new Regex(@"(?<=\d{1,4} )\d{1,4}(?= \d{1,4} \d{1,4}\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = expReg.Match(pTexto).Value;
                return libro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // The volume is the first number, the one followed by exactly three more
                // space-separated numbers and a newline.
                Regex expReg = new Regex(@"\d{1,4}(?= \d{1,4} \d{1,4} \d{1,4}\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = expReg.Match(pTexto).Value;
                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same owner sub-blocks as ExtraerTitulares. From each it takes the text between
        /// "AUTORIZANTE :" and the next comma, then joins the distinct values with "; ".
        /// </summary>
        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                string notario = "";
                Regex expReg = new Regex(@"(?<=TITULAR.*?\n[- ]*\n).*?(?=\n--|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = expReg.Matches(pTitularidad);

                foreach (Match match in matches)
                {
                    // The space before the colon is part of the literal, so "AUTORIZANTE:" without
                    // it does not match.
                    Regex expReg2 = new Regex(@"(?<=AUTORIZANTE :).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string notario2 = expReg2.Match(match.Value).Value;
                    if (notario2.Length > 0 && !notario.Contains(notario2))
                        notario = string.Format("{0}{1}; ", notario, notario2.Replace('\n', ' '));
                }
                if (notario.Length > 0)
                    notario = notario.Substring(0, notario.Length - 2);

                return notario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Takes the text after the first "por título de" up to the next "con ", across
                // line breaks. The result is empty when either phrase is missing.
                Regex expReg = new Regex("(?<=por t[íi]tulo de ).*?(?=con )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textoTitulo = expReg.Match(pTexto).Value;
                return textoTitulo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description runs from the first "DESCRIPCIÓN" heading to the first
                // "TITULARIDAD" after it, case-insensitive, and is returned untrimmed.
                Regex expReg = new Regex("(?<=DESCRIPCI[OÓ]N).*?(?=TITULARIDAD)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcion = expReg.Match(pDatosFinca).Value;

                return descripcion;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// First tries the "cuota elementos comunes:" label up to the end of its line. When that is
        /// empty it uses the text after "cuotas de participación" up to the next period.
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                Regex expReg = new Regex("(?<=cuota elementos comunes:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coef = expReg.Match(pDatosFinca).Value;
                if (coef.Length == 0)
                {
                    // This fallback may span lines, so newlines are flattened to spaces in the
                    // returned value.
                    expReg = new Regex("(?<=cuotas de participaci[oó]n).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    coef = expReg.Match(pDatosFinca).Value;
                }
                return coef.Replace('\n', ' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Urban properties are tried first with the "urbana: vivienda." prefix, up to a period or
        /// line end. Otherwise the text after the first street-type word up to the next period is
        /// used.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string textEncontrado = "";
                Regex expReg;

                // The URBANA check is case-insensitive; without it the first pattern is not tried
                // at all.
                if (pDatosFinca.ToUpper().Contains("URBANA"))
                {
                    expReg = new Regex("(?<=urbana: vivienda\\.).*?(?=\\.|\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    textEncontrado = expReg.Match(pDatosFinca).Value;
                }

                if (textEncontrado.Length == 0)
                {
                    // The keyword itself is excluded by the lookbehind: "Calle Mayor 5, bajo."
                    // gives "Mayor 5, bajo". Newlines are flattened so an address split across
                    // lines is still found.
                    expReg = new Regex("(?<=calle|camino|plaza|avenida).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    textEncontrado = expReg.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerNumeroFinca(string pTextNota)
        {
            try
            {
                // Reads the registry property number from the "FINCA DE BENIDORM Nº: " label to
                // the end of its line, trimmed.
                Regex expReg = new Regex("(?<=FINCA DE BENIDORM Nº: ).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string nFinca = expReg.Match(pTextNota).Value;
                return nFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Works in two passes. The first collects every phrase starting at "superficie" and ending
        /// at a period or "lindero", joined with ", ". The second splits that text at commas and
        /// keeps only the pieces that mention METRO or M2.
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficies = "";

                // A lookahead rather than a lookbehind, so the word "superficie" stays part of
                // each phrase.
                Regex expReg = new Regex("(?=superficie).*?(?=\\.|lindero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = expReg.Matches(pDatosFinca);

                foreach (Match match in matches)
                {
                    if (match.Value.Length > 0)
                        superficies = string.Format("{0}{1}, ", superficies, match.Value.Replace('\n', ' ').Trim());
                }

                // Trim removes only the trailing space, so the text still ends in a comma and the
                // second pass ends with an empty piece, which is then dropped.
                string textSeleccionado = superficies.Trim();

                superficies = "";
                // Cuts the text into comma-separated pieces. Pieces are kept untrimmed, so the
                // space after each comma stays at the start of the next kept piece.
                expReg = new Regex("(?<=^|,).*?(?=,|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                matches = expReg.Matches(textSeleccionado);

                foreach (Match match in matches)
                {
                    string cadenaEvaluar = match.Value.ToUpper();
                    // "METROS CUADRADOS" and "75 M2" both qualify; a piece holding only a label
                    // such as "útil" does not.
                    if (cadenaEvaluar.Contains("METRO") || cadenaEvaluar.Contains("M2"))
                        superficies = string.Format("{0}{1}, ", superficies, match.Value);
                }

                // Removes the trailing ", " left by the last kept piece.
                if (superficies.Length > 0)
                    superficies = superficies.Substring(0, superficies.Length - 2);

                return superficies;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the digit run that follows an IDUFIR label, in any of its accepted forms, or an
        /// empty string when none is found.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string textEncontrado = "";
            try
            {
                // The lookbehind accepts "IDUFIR" with optional dashes, "Identificador Único de
                // Finca Registral", or "Identificador Único de la finca (Floti)" with optional
                // parts. These may be followed by an optional colon, newline or opening
                // parenthesis. Constructs of the form (x|(?!x)) make x optional. The digits must
                // be followed by whitespace, newline, ")" or ".", so digits at the very end of the
                // text do not match.
                Match textMatch = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (textMatch != null && textMatch.Value.Length > 0)
                    textEncontrado = textMatch.Value;
                return textEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the first cadastral reference value after a "Referencia catastral" or "Ref.
        /// cat." label, or an empty string when none is found.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string textEncontrado = "";
            try
            {
                // The (?i) flag sits inside the lookbehind group, so only the label is
                // case-insensitive. The value must be 14 to 50 characters of digits, upper-case
                // letters or "/". The value ends before punctuation, a newline, a capitalised
                // word, trailing numbers, middle dots or the end of the text.
                Match textMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)", RegexOptions.Singleline);
                if (textMatch != null && textMatch.Value.Length > 0)
                    textEncontrado = textMatch.Value;
                return textEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the sentinel when the note says it has none; otherwise returns the trimmed text
        /// between "CARGAS VIGENTES" and "Documentos relativos a la finca".
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Case-sensitive check; the returned text must stay identical to the one
                // ExtraerDatosCarga compares against.
                if (pTexto.Contains("NO hay cargas registradas"))
                    return "Sin cargas registradas.";

                // Lazy, so the block ends at the first closing phrase; when either phrase is
                // missing the block is empty.
                Regex expReg = new Regex("(?<=CARGAS VIGENTES).*?(?=Documentos relativos a la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pTexto).Value;
                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one Cargas per heading, then fills each entry's fields
        /// from its own piece of text.
        /// </summary>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> cargas = new List<Cargas>();

                // Rewrites known charge openings into the "- HEADING:" shape that the heading
                // pattern below recognises. Replacements without a leading newline only form a
                // heading when the phrase already starts a line.
                pCargas = pCargas.Replace("Una MODIFICACION DE HIPOTECA", "- MODIFICACION DE HIPOTECA:");
                pCargas = pCargas.Replace("DIVISIÓN HORIZONTAL", "- DIVISIÓN HORIZONTAL");
                pCargas = pCargas.Replace("Una NOVACIÓN", "- NOVACIÓN:");
                pCargas = pCargas.Replace(" Una NOVACION", "- NOVACIÓN:");
                // Order matters: the two "Esta finca queda AFECTA" forms become "\n- AFECTA:"
                // first. The following "\n- AFECTA " rule then only touches headings that still
                // lack the colon, so no heading gets two colons.
                pCargas = pCargas.Replace("\nEsta finca queda AFECTA", "\n- AFECTA:");
                pCargas = pCargas.Replace("\n- Esta finca queda AFECTA", "\n- AFECTA:");
                pCargas = pCargas.Replace("\n- AFECTA ", "\n- AFECTA:");

                pCargas = pCargas.Replace("- AFECCIONES", "- AFECTA:");
                pCargas = pCargas.Replace("Una HIPOTECA", "- HIPOTECA:");
                pCargas = pCargas.Replace("-Terminación Obra Nueva", "- TERMINACIÓN OBRA NUEVA:");

                // A heading is a newline, "- ", 3 to 50 letters (accented included, any case) or
                // spaces, and a colon.
                Regex expReg = new Regex(@"\n- [a-záéíóú ]{3,50}:", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = expReg.Matches(pCargas);

                int lastPosicion = 0;
                Cargas cargaEvaluar;

                // Each piece runs from the previous cut to the start of the next heading. For "-
                // HIPOTECA: x\n- AFECTA: y" with the second heading at index 13, the pieces are
                // [0,13) and from 13 to the end, which starts with "\n".
                foreach (Match match in matches)
                {
                    cargaEvaluar = new Cargas();
                    cargaEvaluar.Descripcion = pCargas.Substring(lastPosicion, match.Index - lastPosicion);
                    cargas.Add(cargaEvaluar);
                    lastPosicion = match.Index;
                }
                // Adds the text after the last heading, or the whole block when no heading was
                // found. An empty block adds nothing and gives an empty list.
                if (lastPosicion < pCargas.Length)
                {
                    cargaEvaluar = new Cargas();
                    cargaEvaluar.Descripcion = pCargas.Substring(lastPosicion, pCargas.Length - lastPosicion);
                    cargas.Add(cargaEvaluar);
                }

                // Every field is searched only within its own piece, so a value written in another
                // charge's text is not picked up.
                foreach (Cargas carga in cargas)
                {
                    carga.Capital = ObtenerCapital(carga.Descripcion);
                    carga.Costas = ObtenerCostas(carga.Descripcion);
                    // Pieces after the first start at their heading's newline. The first piece may
                    // start at its heading without that newline, so leading newlines are skipped.
                    carga.Hipoteca = carga.Descripcion.ToUpper().TrimStart('\n').StartsWith("- HIPOTECA");
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                }

                return cargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the principal amount between "para responder de" and "de principal". When that is
        /// empty, it uses the text after "la cantidad de" up to "euros", plus an optional "con ...
        /// céntimos".
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";

                Regex expReg = new Regex("(?<=para responder de).*?(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                capital = expReg.Match(pCarga.Replace('\n', ' ')).Value;
                if (capital.Length == 0)
                {
                    expReg = new Regex("(?<=la cantidad de).*?euros( con .*? c[eé]ntimos)?", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    capital = expReg.Match(pCarga.Replace('\n', ' ')).Value;
                }

                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";

                // Requires a semicolon just before the amount: "; 1.200,00 euros de costas y
                // gastos" gives "1.200,00 euros".
                Regex expReg = new Regex("(?<=;) [\\.,0-9]* euros(?= de costas y gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = expReg.Match(pCarga.Replace('\n', ' ')).ToString();

                return costas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the creditor named after "a favor de", up to ", para responder" or ",
        /// modificando", with newlines flattened.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                Regex expReg = new Regex("(?<=a favor de).*?(?=, para responder|, modificando)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;

                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// First looks for a dd/mm/yy or dd/mm/yyyy date anywhere after a "fecha". Failing that, it
        /// takes a written date after "benidorm a " or "el día".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                Regex expReg = new Regex("(?<=fecha.*?)[0-9]{2}/[0-9]{2}/[0-9]{2,4}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                if (textEncontrado.Length == 0)
                {
                    // Lazy up to "de", then the first digit run: "el día 5 de marzo de 2010" gives
                    // "5 de marzo de 2010".
                    expReg = new Regex("(?<=benidorm a |el d[ií]a).*?de.*?[0-9\\.]+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                }
                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Prefers the text after "inscripción Nª de fecha" (accented ó, one digit) up to the next
        /// comma. Otherwise it takes the numeric date nearest the end of the piece.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                Regex expReg = new Regex("(?<=inscripción \\dª de fecha).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                if (textEncontrado.Length == 0)
                {
                    // RightToLeft makes the search start from the end, so the last dd/mm/yyyy date
                    // preceded somewhere by "fecha" is returned.
                    expReg = new Regex("(?<=fecha.*?)[0-9]{2}/[0-9]{2}/[0-9]{2,4}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                }
                else if (textEncontrado.Contains("al folio"))
                {
                    // Keeps only the part before "al folio" when the volume and folio follow the
                    // date before the comma.
                    textEncontrado = textEncontrado.Substring(0, textEncontrado.IndexOf("al folio"));
                }
                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Prefers the text after "fecha de vencimiento del" up to the next comma. Otherwise it
        /// takes a term after "plazo de" up to "contados" or "al pago". Spaces and commas are
        /// trimmed from both ends.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                Regex expReg = new Regex("(?<=fecha de vencimiento del).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                if (textEncontrado.Length == 0)
                {
                    expReg = new Regex("(?<=plazo de).*?(?=contados|al pago)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                }
                return textEncontrado.Trim(new char[] { ' ', ',' });
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Takes the text up to the next comma after either the Benidorm deed formula or
                // the word "notario", whichever comes first in the piece.
                Regex expReg = new Regex("(?<=en virtud de escritura otorgada en benidorm ante|notario).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string textEncontrado = expReg.Match(pText.Replace('\n', ' ')).Value;
                return textEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Returns the single digit after the last "inscripción " in the piece: "inscripción 3ª ...
        /// inscripción 5ª" gives "5". With no match it returns an empty string.
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string textoEncontrado = "";
                Regex expReg = new Regex(@"(?<=inscripci[óo]n )\d", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = expReg.Matches(pText.Replace('\n', ' '));
                // Each match overwrites the previous one, so only the last survives.
                foreach (Match match in matches)
                    textoEncontrado = match.Value;
                return textoEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first DefinicionTitulos entry, in that collection's order, found in
                // the text ignoring case. The entry is returned upper-cased, or null when no entry
                // appears.
                string tituloEncontrado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return tituloEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
