/*
 * Pulls single fields of a property (finca) record out of its plain text: built surface,
 * description, participation quota or coefficient, section, IDUFIR, cadastral reference and the
 * ownership block. Each private method takes the whole text and tests a fixed, ordered list of
 * labels or regular expressions; the first one present picks the branch, which cuts the text
 * between that label and an end marker and then cleans the slice. A method returns an empty string
 * when none of its labels appears. Any exception thrown while slicing is caught and turned into a
 * fixed message, or into an empty string for the ownership block. The methods share no state
 * beyond the inherited DatoMultiple value, which some of them return when a label occurs more than
 * once.
 */
using System.Text.RegularExpressions;
using System;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJMajadahonda2 : UtilesProcesarNotas
    {
        #region METODOS PRIVADOS

        /// <summary>
        /// Finds the built surface by testing labels in priority order; the first label present
        /// wins even if a later branch would give a cleaner value. Most branches slice from just
        /// after the label to a unit word such as "cuadrados". Some keep the unit word and some
        /// drop it, so the returned text is not uniform. The shared cleanup at the end runs on
        /// every branch's result.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string toReturn = "";
            try
            {
                // All later searches run on one line, so a label or value split across lines in
                // the source text still matches here.
                pText = pText.Replace("\n", " ");
                int indexToStart;
                int indexToEnd;

                // Dashed LOCALIZACIÓN layout: the surface is only looked for inside the block
                // between this header and the DESCRIPCION DE LA FINCA header.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    indexToStart = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    indexToStart += "------------------ LOCALIZACIÓN ------------------".Length;
                    indexToEnd = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // Without the closing header the end index is -1, the length is negative, and
                    // Substring throws into the catch.
                    string localizacion = pText.Substring(indexToStart, indexToEnd - indexToStart);

                    indexToStart = localizacion.IndexOf("Superficie Construida:");
                    indexToStart += "Superficie Construida:".Length;
                    indexToEnd = localizacion.IndexOf(" metros cuadrados");
                    // When "Superficie Construida:" is absent its start becomes -1 plus the label
                    // length, so this check leaves the result empty unless the unit text lies
                    // after that point.
                    if (indexToEnd > indexToStart)
                        toReturn = localizacion.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // The first and last positions differ only when the phrase appears at least
                    // twice, which is reported as DatoMultiple rather than picking one.
                    if (indexToStart == (pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        indexToStart += "superficie construida de".Length;
                        indexToEnd = pText.IndexOf("cuadrados", indexToStart, StringComparison.CurrentCultureIgnoreCase);
                        indexToEnd += "cuadrados".Length;
                        // The slice keeps the unit. "superficie construida de 85 metros cuadrados"
                        // gives " 85 metros cuadrados", which the final trim turns into "85 metros
                        // cuadrados".
                        toReturn = pText.Substring(indexToStart, indexToEnd -  indexToStart);
                    }
                    else
                        toReturn = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(superf(i|í)cie( |\n)total( |\n)constru(i|í)da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The pattern accepts "superficie" or "superfície" and "construida" or
                    // "construída", with "total" between them, in any case.
                    MatchCollection Matches = Regex.Matches(pText, "(superf(i|í)cie( |\n)total( |\n)constru(i|í)da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (Matches.Count > 1)
                        toReturn = DatoMultiple;
                    else
                    {
                        // The value starts right after the matched phrase; the search for
                        // "cuadrados" here is case-sensitive and the unit word is left out.
                        indexToStart = Matches[0].Index + Matches[0].Value.Length;
                        indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                        if (indexToEnd != -1)
                        {
                            toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                            // Keeps only what follows the last "de ". "superficie total construida
                            // de 90 metros cuadrados" slices to " de 90 metros " and ends as "90
                            // metros".
                            if (toReturn.LastIndexOf("de ") != -1)
                                toReturn = toReturn.Substring(toReturn.LastIndexOf("de ") + "de".Length);
                        }
                    }
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented "superfície" form; the unit may be the Spanish "cuadrados" or
                    // "quadrats", and either is kept in the result.
                    indexToStart = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "superfície ".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart, StringComparison.CurrentCultureIgnoreCase);
                    if (indexToEnd == -1)
                    {
                        // When neither unit word follows, the end lands before the start and
                        // Substring throws into the catch.
                        indexToEnd = pText.IndexOf("quadrats", indexToStart, StringComparison.CurrentCultureIgnoreCase);
                        indexToEnd += "quadrats".Length;
                    }
                    else
                        indexToEnd += "cuadrados".Length;
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Case-sensitive label; the slice stops before "cuadrados", so "100 metros
                    // cuadrados" yields "100 metros". A missing unit makes Substring throw.
                    indexToStart = pText.IndexOf("Superficies: Construida:");
                    indexToStart += "Superficies: Construida:".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Same shape as the previous branch for the accented "Construída:" label.
                    indexToStart = pText.IndexOf("Construída:");
                    indexToStart += "Construída:".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Needs both markers; the value is everything between "EXTENSION:" and " de
                    // superficie útil". A text with only "EXTENSION:" reaches the later EXTENSION
                    // branch instead.
                    indexToStart = pText.IndexOf("EXTENSION:");
                    indexToStart += "EXTENSION:".Length;
                    indexToEnd = pText.IndexOf(" de superficie útil");
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "SUPERFICIE CONSTRUIDA:".Length;
                    // "m²" is searched from the start of the text, not from the label, so an
                    // earlier "m²" puts the end before the start and the guard below leaves the
                    // result empty.
                    indexToEnd = pText.IndexOf("m²");
                    // "cuadrados" is only a fallback when the text has no "m²" at all.
                    if (indexToEnd == -1 && pText.IndexOf("cuadrados", indexToStart) != -1)
                        indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive lowercase "construida"; the upper-case and "superficie
                    // construida de" forms have been handled by earlier branches.
                    indexToStart = pText.IndexOf("construida");
                    indexToStart += "construida".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    // When found, the unit word is kept; when missing, the end stays -1 and the
                    // Substring below throws into the catch.
                    if (indexToEnd != -1)
                        indexToEnd += "cuadrados".Length;

                    string datosConstruida = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                    indexToStart = 0;
                    if (datosConstruida.LastIndexOf("de ") != -1 && datosConstruida.LastIndexOf("de ") < indexToEnd)
                        indexToStart = datosConstruida.LastIndexOf("de ") + "de".Length;
                    toReturn = datosConstruida.Substring(indexToStart).Trim();
                    // With no "de ", the trimmed slice can begin with the comma that followed the
                    // label: ", 80 metros cuadrados" becomes " 80 metros cuadrados".
                    if (toReturn.IndexOf(",") == 0)
                        toReturn = toReturn.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs from "edificada:" to the first "TITULARIDAD" anywhere in the
                    // text; the check keeps the result empty when that word is missing or comes
                    // earlier.
                    indexToStart = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "edificada:".Length;
                    indexToEnd = pText.IndexOf("TITULARIDAD");
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    // The first "superficie " (with a space) is compared with the last
                    // "superficie" (without one), so any second occurrence, including
                    // "superficies", gives DatoMultiple.
                    if (indexToStart == (pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        indexToStart += "superficie ".Length;
                        indexToEnd = 0;
                        // Upper-casing makes the "CUADRADOS" search case-insensitive while reusing
                        // the same positions on the original text.
                        if (pText.ToUpper().IndexOf("CUADRADOS", indexToStart) != -1)
                        {
                            indexToEnd = pText.ToUpper().IndexOf("CUADRADOS", indexToStart);
                            // A period between the start and "CUADRADOS" moves the end back to
                            // that period.
                            if (pText.IndexOf(".", indexToStart) < indexToEnd)
                                indexToEnd = pText.IndexOf(".", indexToStart);
                            // Skips a leading "de ". "superficie de 75,50 metros cuadrados"
                            // becomes "75,50 metros ", trimmed to "75,50 metros".
                            if (pText.IndexOf("de ", indexToStart) != -1 && pText.IndexOf("de ", indexToStart) < indexToEnd)
                                indexToStart = pText.IndexOf("de ", indexToStart) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", indexToStart) != -1)
                            indexToEnd = pText.IndexOf("m²", indexToStart);
                        else if (pText.IndexOf("m2", indexToStart) != -1)
                            indexToEnd = pText.IndexOf("m2", indexToStart);
                        else if (pText.IndexOf(",", indexToStart) != -1)
                            indexToEnd = pText.IndexOf(",", indexToStart);
                        // indexToEnd stays 0 when no terminator was found, and the result stays
                        // empty.
                        if (indexToEnd != 0)
                            toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                        // Anything from a semicolon on is dropped, so a following clause is not
                        // carried into the value.
                        if (toReturn.Contains(";"))
                            toReturn = toReturn.Substring(0, toReturn.IndexOf(";"));
                    }
                    else
                        toReturn = DatoMultiple;
                }
                else if (pText.IndexOf("EXTENSION:") != -1)
                {
                    // Bare "EXTENSION:" form; the unit is left out and a missing "cuadrados" makes
                    // Substring throw.
                    indexToStart = pText.IndexOf("EXTENSION:");
                    indexToStart += "EXTENSION:".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // " mide " form; the unit is kept, e.g. " mide 60 metros cuadrados" gives "60
                    // metros cuadrados".
                    indexToStart = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += " mide ".Length;
                    indexToEnd = pText.IndexOf("cuadrados", indexToStart);
                    if (indexToEnd != -1)
                        indexToEnd += "cuadrados".Length;
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                toReturn = toReturn.Replace("\n", " ");
                // Replace removes every "aproximada " in the value, not just the leading one; the
                // same holds for "de " below.
                if (toReturn.StartsWith("aproximada "))
                    toReturn = toReturn.Replace("aproximada ", string.Empty);
                if (toReturn.StartsWith("de "))
                    toReturn = toReturn.Replace("de ", string.Empty);
                toReturn = toReturn.Replace("útil:", "");

                // All colons are removed, so label remnants such as "Construida:" cannot end up in
                // the value.
                toReturn = toReturn.Replace(":", "");
                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception, most often a Substring call with an end before its start, comes
                // back as this fixed text instead of a value.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the free-text description block between a description heading and the next
        /// section. Three layouts are tried in order, and all line breaks in the result become
        /// spaces.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string toReturn = "";
            try
            {
                // The lookbehind needs "DESCRIPCIÓN" or "DESCRIPCION" in any case; the lazy match
                // stops at the first "GRAVADA con las siguientes cargas:". IsMatch and Match each
                // run the pattern once.
                if (Regex.IsMatch(pText, "(?<=DESCRIPCI(Ó|O)N).*?(?=GRAVADA con las siguientes cargas:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    toReturn = Regex.Match(pText, "(?<=DESCRIPCI(Ó|O)N).*?(?=GRAVADA con las siguientes cargas:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=((_){20,} DESCRIPCI(O|Ó)N DE LA FINCA (_){20,}\n)).*?(?=(_){20,} TITULARIDADES (_){20,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    toReturn = Regex.Match(pText, "(?<=((_){20,} DESCRIPCI(O|Ó)N DE LA FINCA (_){20,}\n)).*?(?=(_){20,} TITULARIDADES (_){20,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int indexToStart = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    indexToStart += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    // The TITULARIDADES banner is searched only after the start; if it is missing
                    // the length is negative and Substring throws into the catch.
                    int indexToEnd = pText.IndexOf("______________ TITULARIDADES _________________", indexToStart);

                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Replace("\n", "\r\n").Trim();
                    // Strips any underscores left from the banners inside the slice.
                    toReturn = toReturn.Replace("_", "");
                }
                // "\r\n" pairs, including those made just above, become two spaces; the outer trim
                // only removes them at the ends.
                toReturn = toReturn.Replace("\n", " ");
                toReturn = toReturn.Replace("\r", " ");

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Extracts the participation quota or coefficient. Labels are tried in a fixed order, and
        /// most branches take the text from the label up to the next period. The final check turns
        /// a result that holds two or more percentages into DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string toReturn = "";
            try
            {
                int indexToStart;
                int indexToEnd;

                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "Coeficiente:".Length;
                    // Case-insensitive "Coeficiente:"; the value ends at the first period after
                    // it, so a decimal written with a point, such as "2.35", is cut at that point.
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    // LastIndexOf searches back from the stop found earlier, so only a "de "
                    // between the label and that stop moves the start.
                    if (pText.LastIndexOf("de ", indexToEnd) > indexToStart)
                        indexToStart = pText.LastIndexOf("de ", indexToEnd) + "de".Length;
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                    // Text from "OBSERVACIONES" on is dropped when no period came before that
                    // heading.
                    if (toReturn.Contains("OBSERVACIONES"))
                        toReturn = toReturn.Substring(0, toReturn.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same handling as the "Coeficiente:" branch for "CUOTA:" in any case. "CUOTA:
                    // de 1,5 por ciento." gives "1,5 por ciento".
                    indexToStart = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "CUOTA:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    if (pText.LastIndexOf("de ", indexToEnd) > indexToStart)
                        indexToStart = pText.LastIndexOf("de ", indexToEnd) + "de".Length;
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                    if (toReturn.Contains("OBSERVACIONES"))
                        toReturn = toReturn.Substring(0, toReturn.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case-insensitive "General:" up to the next period.
                    indexToStart = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "General:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 || (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    // Spaced-letter headings: the value runs from "Cuota de participación:" to the
                    // following "Orden"; the check leaves the result empty if "Orden" is missing.
                    indexToStart = pText.IndexOf("Cuota de participación:");
                    indexToStart += "Cuota de participación:".Length;
                    indexToEnd = pText.IndexOf("Orden", indexToStart);
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "Total cuota de participación".Length;
                    // The colon after "Total cuota de participación" is optional; if present, the
                    // value starts after it.
                    if (pText.IndexOf(":", indexToStart) != -1)
                        indexToStart = pText.IndexOf(":", indexToStart) + 1;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    // Case-sensitive label with capital "Participación", ending at the next
                    // period.
                    indexToStart = pText.IndexOf("Cuota de Participación:");
                    indexToStart += "Cuota de Participación:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    if (indexToEnd > indexToStart)
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "cuota de ".Length;
                    // If "participación" directly follows "cuota de ", the start skips it and one
                    // more character, the space or colon after it.
                    if (pText.IndexOf("participación", indexToStart, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", indexToStart, StringComparison.CurrentCultureIgnoreCase) == indexToStart)
                        indexToStart = pText.IndexOf("participación", indexToStart, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    // When no period follows, "por ciento" and then "%" are used as the end; both
                    // are searched from the start of the text.
                    if (indexToEnd == -1 && pText.IndexOf("por ciento") != -1)
                        indexToEnd = pText.IndexOf("por ciento");
                    else if (indexToEnd == -1 && pText.IndexOf("%") != -1)
                        indexToEnd = pText.IndexOf("%");
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                    // Keeps what follows the last "del ". "cuota de participación del 2,15 por
                    // ciento." slices to "del 2,15 por ciento" and returns "2,15 por ciento".
                    if (toReturn.IndexOf("del ") != -1)
                    {
                        indexToStart = toReturn.LastIndexOf("del ");
                        indexToStart += "del ".Length;
                        toReturn = toReturn.Substring(indexToStart);
                    }
                    else if (toReturn.LastIndexOf("de ") != -1 && toReturn.LastIndexOf("de otro ") == -1)
                    {
                        indexToStart = toReturn.LastIndexOf("de ");
                        indexToStart += "de ".Length;
                        toReturn = toReturn.Substring(indexToStart);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "Cuota:".Length;

                    int indexEndPoint = pText.IndexOf(".", indexToStart);
                    int indexEndLine = pText.IndexOf("\n", indexToStart);

                    if (indexEndPoint != -1 && (indexEndPoint < indexEndLine || indexEndLine == -1 || indexEndLine - indexToStart < 15))
                    {
                        toReturn = pText.Substring(indexToStart, indexEndPoint - indexToStart).Trim();
                    }
                    else
                    {
                        if (indexEndLine != -1)
                            toReturn = pText.Substring(indexToStart, indexEndLine - indexToStart).Trim();
                        else if (pText.IndexOf(",", indexToStart) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", indexToStart) < pText.IndexOf("por ciento"))
                                toReturn = pText.Substring(indexToStart, pText.IndexOf("por ciento", indexToStart) - indexToStart).Trim();
                            else
                                toReturn = pText.Substring(indexToStart, pText.IndexOf(",", indexToStart) - indexToStart).Trim();
                        }
                    }
                    if (toReturn.IndexOf("por ciento") != -1)
                        toReturn = toReturn.Substring(0, toReturn.IndexOf("por ciento") + "por ciento".Length);
                    if (toReturn.EndsWith(" por"))
                        toReturn = toReturn + " ciento.";
                    if (toReturn.IndexOf(" Nro") != -1)
                        toReturn = toReturn.Substring(0, toReturn.IndexOf(" Nro"));
                    if (toReturn.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        toReturn = toReturn.Remove(toReturn.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // Lower-case "cuota del " up to the next period.
                    indexToStart = pText.IndexOf("cuota del ");
                    indexToStart += "cuota del ".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    indexToStart = pText.IndexOf("COEFICIENTES:");
                    indexToStart += "COEFICIENTES:".Length;
                    // "COEFICIENTES:" takes everything to the end of the text, with line breaks
                    // turned into spaces.
                    toReturn = pText.Substring(indexToStart).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    // Colon form of "COEFICIENTE GENERAL", up to the next period.
                    indexToStart = pText.IndexOf("COEFICIENTE GENERAL:");
                    indexToStart += "COEFICIENTE GENERAL:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    indexToStart = pText.IndexOf("CUOTA GENERAL:");
                    indexToStart += "CUOTA GENERAL:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    // "CUOTA GENERAL de" without a colon; the value starts after "de".
                    indexToStart = pText.IndexOf("CUOTA GENERAL de");
                    indexToStart += "CUOTA GENERAL de".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    indexToStart = pText.IndexOf("COEFICIENTE GENERAL");
                    // This branch keeps the label in the result: "COEFICIENTE GENERAL 3,5%." gives
                    // "COEFICIENTE GENERAL 3,5%".
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    // The "CUOTAS: General: " and "QUOTES: General: " labels are handled the same
                    // way, up to the next period.
                    indexToStart = pText.IndexOf("CUOTAS: General: ");
                    indexToStart += "CUOTAS: General: ".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    indexToStart = pText.IndexOf("QUOTES: General: ");
                    indexToStart += "QUOTES: General: ".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Case-sensitive "Cuota " followed by a space, up to the next period.
                    indexToStart = pText.IndexOf("Cuota ");
                    indexToStart += "Cuota ".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "CUOTAS:".Length;
                    // Ends after the last "POR CIENTO." in the whole text, so several quotas
                    // listed after "CUOTAS:" are kept together; the multiple-percentage check
                    // below can then return DatoMultiple.
                    indexToEnd = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (indexToEnd != -1)
                        indexToEnd += "POR CIENTO.".Length;
                    else if (indexToEnd == -1 && pText.IndexOf(".", indexToStart) != -1)
                        indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    indexToStart = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    indexToStart += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    // A period within four characters is taken as a decimal point, and the next
                    // period is used. "3.25 por ciento." gives "3.25 por ciento".
                    if (indexToEnd - indexToStart < 4)
                        indexToEnd = pText.IndexOf(".", indexToEnd + 1);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    indexToStart = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    indexToStart += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    // Ends at the next comma, not at a period.
                    indexToEnd = pText.IndexOf(",", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    indexToStart = pText.IndexOf("beneficios y cargas:");
                    indexToStart += "beneficios y cargas:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                    // This branch's line breaks become spaces here; the shared cleanup below does
                    // the same for every branch.
                    toReturn = toReturn.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    indexToStart = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    indexToStart += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexToStart = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "CUOTA.-".Length;
                    indexToEnd = pText.IndexOf(".", indexToStart);
                    // The three-argument IndexOf looks for " de " only between the start and the
                    // period, so a "de" after the value cannot move the start.
                    if (pText.IndexOf(" de ", indexToStart, indexToEnd - indexToStart) != -1 && indexToStart < pText.IndexOf(" de ", indexToStart, indexToEnd - indexToStart))
                        indexToStart = pText.IndexOf(" de ", indexToStart, indexToEnd - indexToStart) + " de ".Length;

                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }

                // Two or more "por ciento", in any case, in the extracted text means several
                // quotas were captured, and DatoMultiple is returned instead.
                if (toReturn.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && toReturn.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != toReturn.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    toReturn = DatoMultiple;
                else if (toReturn.IndexOf("%") != -1 && toReturn.IndexOf("%") != toReturn.LastIndexOf("%"))
                    toReturn = DatoMultiple;

                // "\r\n" is replaced first so that each pair becomes one space rather than two.
                toReturn = toReturn.Replace("\r\n", " ");
                toReturn = toReturn.Replace("\r", " ");
                toReturn = toReturn.Replace("\n", " ");

                return toReturn.Trim();
            }
            catch (Exception ex)
            {
                // Any exception, such as a Substring call with a negative length when no period
                // follows the label, returns this fixed text.
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Extracts the registry section number or ordinal. A branch is tried only when the labels
        /// before it are absent.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string toReturn = "";
            try
            {
                int indexToStart;
                int indexToEnd;

                // "SECC." is followed directly by the value, which ends at the next space; with no
                // space after it, Substring throws into the catch.
                if (pText.IndexOf("SECC.") != -1)
                {
                    indexToStart = pText.IndexOf("SECC.");
                    indexToStart += "SECC.".Length;
                    indexToEnd = pText.IndexOf(" ", indexToStart);
                    toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including "ª", then the last word of it. "finca de
                    // la 2ª Sección " gives " 2ª", trimmed to "2ª".
                    string text = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    indexToStart = text.LastIndexOf(" ");
                    toReturn = text.Substring(indexToStart);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    indexToStart = pText.IndexOf("Sección ");
                    indexToStart += "Sección ".Length;
                    // The label only counts if it comes before "CARGAS"; with no "CARGAS" in the
                    // text IndexOf gives -1, the test fails, and the result stays empty.
                    if (indexToStart < pText.IndexOf("CARGAS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        indexToEnd = pText.IndexOf(" ", indexToStart);
                        // A terminator is accepted only within four characters of the start: first
                        // a space, then a period, then a line break.
                        if (indexToEnd > indexToStart + 4)
                            indexToEnd = pText.IndexOf(".", indexToStart);
                        if (indexToEnd > indexToStart + 4)
                            indexToEnd = pText.IndexOf("\n", indexToStart);
                        if (indexToEnd <= indexToStart + 4)
                            toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Replace("\n", "\r\n");

                        // "Sección 3, tomo" ends at the space after "3,", and removing the comma
                        // leaves "3".
                        toReturn = toReturn.Replace(",", "");
                    }
                }

                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Reached only when the case-sensitive "Sección " is absent, for example with
                    // a lower-case "sección"; the value runs to the next case-sensitive "de".
                    indexToStart = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    indexToStart += "de la sección ".Length;
                    if (indexToStart < pText.IndexOf("CARGAS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        indexToEnd = pText.IndexOf("de", indexToStart);
                        toReturn = pText.Substring(indexToStart, indexToEnd - indexToStart).Replace("\n", "\r\n");
                    }
                }

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the digits that follow an IDUFIR or "Identificador Único" label, or an empty
        /// string when the pattern does not match.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string toReturn = "";
            try
            {
                // The lookbehind allows dashes, spaces, a colon, a line break and an opening
                // parenthesis between the label and the number. The digits must be followed by
                // whitespace, a line break, ")", "." or "-". Only the first match is used.
                Match id = new Regex(@"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Match(pDatosFinca);
                if (id != null && id.Value.Length > 0)
                    toReturn = id.Value;

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference that follows a "Referencia catastral" label or one of
        /// its abbreviations, or an empty string.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string toReturn = "";
            try
            {
                // The inline (?i) sits inside the lookbehind group, so only the label is
                // case-insensitive. The code itself must be 14 to 50 digits, upper-case letters,
                // "/" or "-". It must be followed by punctuation, a line break, a capitalised
                // word, up to five numbers, middle dots, " y" or the end of the text.
                Match refcat = new Regex(@"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline).Match(pDatosFinca);
                if (refcat != null && refcat.Value.Length > 0)
                    toReturn = refcat.Value;

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the ownership block between one of two heading and closing pairs. An exception
        /// gives an empty string here, unlike the other methods, which return a message.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string toReturn = "";

            try
            {
                // Text layout: everything after "TITULAR/ES DEL DOMINIO o DERECHO/S:" up to the
                // first "DIARIO DE PRESENTACIÓN" or "DIARIO DE PRESENTACION".
                if (Regex.IsMatch(pText, "(?<=TITULAR/ES DEL DOMINIO o DERECHO/S:).*?(?=DIARIO DE PRESENTACI(O|Ó)N)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    toReturn = Regex.Match(pText, "(?<=TITULAR/ES DEL DOMINIO o DERECHO/S:).*?(?=DIARIO DE PRESENTACI(O|Ó)N)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=((_){20,} TITULARIDADES (_){20,}\n)).*?(?=(_){20,} CARGAS (_){20,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    toReturn = Regex.Match(pText, "(?<=((_){20,} TITULARIDADES (_){20,}\n)).*?(?=(_){20,} CARGAS (_){20,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
