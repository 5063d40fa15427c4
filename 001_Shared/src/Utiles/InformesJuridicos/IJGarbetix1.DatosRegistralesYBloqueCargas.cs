/*
 * Extracts the folio, tomo and libro numbers and the charges block from the plain text of a
 * property registry note. Each of the three number extractors takes the whole text and walks a
 * fixed if/else chain of layouts: a case-insensitive labelled regex, exact "Label: " prefixes,
 * dashed table headers whose next line ends with the numbers, an "Inscripción" layout, a holders
 * table, a single FINCA sentence, a "Tomo N Libro N Folio N" run and finally a loose search for
 * the last plain label. The first layout present decides the outcome, even when it yields an empty
 * string. Exceptions from the index arithmetic are caught and turned into a fixed error string. No
 * state is shared, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the folio number as trimmed text with commas removed. It returns an empty string
        /// when the chosen layout yields nothing, DatoNoHallado for an "Inscripción" text without
        /// "Datos Registrales", and "Error" when any step throws.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            // Stays empty when no branch assigns a value, which callers see as "not found" rather
            // than as an error.
            string sReturn = "";
            try
            {
                // IgnoreCase lets "Folio:" and "folio:" match as well, and the label must be
                // followed by exactly one space or a newline. \d+ stops at the first non-digit, so
                // "FOLIO: 1.234" gives "1". The "Folio: " and "FOLIO: " branches below run only
                // when this regex fails, for example when a non-digit follows the label.
                if (Regex.IsMatch(pText, "(?<=FOLIO:( |\\n))\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sReturn = Regex.Match(pText, "(?<=FOLIO:( |\\n))\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                
                else
                {
                    int indexOf1 = 0;
                    int indexOf = 0;
                    // The value ends at the next space, or at an earlier newline if one falls
                    // inside that span, and dots are removed. If no space follows, the negative
                    // length makes Substring throw, and the method returns "Error".
                    if (pText.IndexOf("Folio: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("Folio: ");
                        indexOf1 += "Folio: ".Length;
                        indexOf = pText.IndexOf(" ", indexOf1);
                        if(pText.Substring(indexOf1, indexOf - indexOf1).Contains("\n"))
                            indexOf = pText.IndexOf("\n", indexOf1);
                        sReturn = pText.Substring(indexOf1, indexOf - indexOf1).Replace(".", "");
                    }
                    else if (pText.IndexOf("FOLIO: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("FOLIO: ");
                        indexOf1 += "FOLIO: ".Length;
                        indexOf = pText.IndexOf(" ", indexOf1);
                        // Unlike the "Folio: " branch, this one has no newline check, and it also
                        // strips commas and turns each "/" into "0".
                        sReturn = pText.Substring(indexOf1, indexOf - indexOf1).Replace(".", "").Replace(",", "").Replace("/", "0");
                    }
                    else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                    {
                        // Table layout: the numbers are on the line after this dashed header.
                        // Searching from one past the header end skips the newline that ends the
                        // header itself, so the slice runs to the end of the next line.
                        indexOf1 = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                        indexOf1 += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                        indexOf = pText.IndexOf("\n", indexOf1 + 1);
                        string text1 = pText.Substring(indexOf1, indexOf - indexOf1);
                        string[] strarry1 = text1.Split(' ');
                        // With single-space splitting, the folio is the second-to-last token, the
                        // libro the third and the tomo the fourth from the end. For a next line
                        // ending "4512 320 98 1", this gives folio "98", libro "320" and tomo
                        // "4512". Repeated or trailing spaces add empty tokens and shift these
                        // positions.
                        sReturn = strarry1[strarry1.Count<string>() - 2];
                    }
                    else if (pText.IndexOf("Inscripción ......:") != -1)
                    {
                        // Without "Datos Registrales", the result is DatoNoHallado. With it, the
                        // last "Folio " in the text is used, and the value runs to the end of its
                        // line.
                        if (pText.IndexOf("Datos Registrales") != -1)
                        {
                            if (pText.IndexOf("Folio") != -1)
                            {
                                indexOf1 = pText.LastIndexOf("Folio ");
                                indexOf1 += "Folio ".Length;
                                indexOf = pText.IndexOf("\n", indexOf1);
                                // The value is accepted only when the line break is at most five
                                // characters after the value start: "Folio 98\n" gives "98", while
                                // a longer remainder leaves the result empty.
                                if (indexOf <= indexOf1 + 5)
                                    sReturn = pText.Substring(indexOf1, indexOf - indexOf1);
                            }
                        }
                        else
                            sReturn = DatoNoHallado;
                    }
                    else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                    {
                        // Holders table: the tokens between the line after "Nombre del titular"
                        // and the next "%" are flattened to one line. The entity "&#8211;" is
                        // removed before the line-break and "%" searches, so both searches run on
                        // the shortened text.
                        indexOf1 = pText.IndexOf("Nombre del titular");
                        pText = pText.Replace("&#8211;", "");
                        indexOf1 = pText.IndexOf("\n", indexOf1 + "Nombre del titular".Length);
                        indexOf = pText.IndexOf("%", indexOf1 + "%".Length);
                        if (indexOf > indexOf1)
                        {
                            pText = pText.Substring(indexOf1, indexOf - indexOf1).Replace("\n", " ");
                            string[] strarry2 = pText.Split(' ');
                            int num = 0;
                            foreach (string str in strarry2)
                            {
                                // The first token containing eight digits followed by a letter, or
                                // a letter followed by eight digits, anchors the row. The folio is
                                // read three tokens after it, the libro two and the tomo one, so
                                // "12345678Z 4512 320 98" gives folio "98". The regex is not
                                // anchored, so a longer token that contains such a run also
                                // matches.
                                if (Regex.IsMatch(str, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(str, "[A-Za-z][0-9]{8}"))
                                {
                                    // If the anchor is too close to the end, nothing is appended
                                    // and the result stays empty. The leading space added on
                                    // success is removed by the final trim.
                                    if (num + 3 < strarry2.Length)
                                        sReturn = sReturn + " " + strarry2[num + 3];
                                    break;
                                }
                                ++num;
                            }
                        }
                    }
                    else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                    {
                        // Same table handling as the 45-dash header, for a header whose first
                        // column has 42 dashes. It is reached only when none of the earlier
                        // layouts, including the holders table, are present.
                        indexOf1 = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                        indexOf1 += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                        indexOf = pText.IndexOf("\n", indexOf1 + 1);
                        string text1 = pText.Substring(indexOf1, indexOf - indexOf1);
                        string[] strarry1 = text1.Split(' ');
                        sReturn = strarry1[strarry1.Count<string>() - 2];
                    }
                    else if (Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                    {
                        // Single-sentence layout. The folio is taken between the word "folio" and
                        // the last "." of the match. For "…Ruzafa folio 98.\n" this gives " 98",
                        // and the leading space is trimmed at the end. The final "." in the
                        // pattern is an unescaped regex dot, so it matches any character.
                        string input = Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                        indexOf1 = input.IndexOf("folio") + "folio".Length;
                        sReturn = input.Substring(indexOf1, input.LastIndexOf(".") - indexOf1);
                    }
                    else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                    {
                        // Third table header, with newlines on both sides. Because the matched
                        // text already ends with "\n", indexOf1 points at the first character of
                        // the data line, and the tokens are read as in the other table branches.
                        indexOf1 = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                        indexOf1 += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                        indexOf = pText.IndexOf("\n", indexOf1 + 1);
                        string text1 = pText.Substring(indexOf1, indexOf - indexOf1);
                        string[] strarry1 = text1.Split(' ');
                        sReturn = strarry1[strarry1.Count<string>() - 2];
                    }
                    else if (Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                    {
                        // This second match scans the whole text for the first "Folio" followed by
                        // digits. Removing the label leaves a leading space, which the final trim
                        // drops.
                        string input = Regex.Match(pText, "Folio \\d+").Value;
                        sReturn = input.Replace("Folio", "");
                    }
                    else
                    {
                        // Loose fallback. Newlines are turned into spaces so that a number at the
                        // end of a line is still bounded by a space. The case-sensitive search
                        // uses the last lowercase "folio " in the text.
                        pText = pText.Replace("\n", " ");
                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            indexOf1 = pText.LastIndexOf("folio ");
                            indexOf1 += "folio ".Length;
                            indexOf = pText.IndexOf(" ", indexOf1);
                            // The value normally ends at the next space. If that space is more
                            // than five characters away, the next dot is tried, and if that is
                            // also too far, the next comma.
                            if (indexOf > indexOf1 + 5)
                            {
                                indexOf = pText.IndexOf(".", indexOf1);
                                if (indexOf > indexOf1 + 5)
                                    indexOf = pText.IndexOf(",", indexOf1);
                            }
                            // A -1 here means the comma search found nothing, so the next dot is
                            // used when one exists.
                            if (indexOf == -1 && pText.IndexOf(".", indexOf1) != -1)
                                indexOf = pText.IndexOf(".", indexOf1);
                            // With no terminator at all, the rest of the text is taken. Otherwise
                            // the value is kept only when it is at most five characters long. For
                            // example, "al folio 98, de" gives "98,", and the comma is then
                            // stripped below.
                            if (indexOf == -1)
                                sReturn = pText.Substring(indexOf1);
                            else if (indexOf <= indexOf1 + 5)
                                sReturn = pText.Substring(indexOf1, indexOf - indexOf1);
                        }
                    }
                }
                // Commas are removed from every branch's result, not only from the fallback.
                sReturn = sReturn.Replace(",", "");
                return sReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Index errors, such as a missing separator giving a negative Substring length, or
                // too few tokens in a table line, become the literal "Error". This keeps them
                // distinct from the empty "not found" result.
                return "Error";
            }
        }

        /// <summary>
        /// Returns the tomo number as trimmed text, using the same layout order as ObtenerFolio. It
        /// takes the fourth-from-last table token, the token right after the holders anchor, and
        /// the text between "Tomo" and the next comma in the FINCA sentence. It returns "Error" on
        /// any exception.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string sReturn = "";
            try
            {
                // IgnoreCase matching, as for the folio: "tomo:" or "Tomo:" followed by one space
                // or a newline and digits is taken here, and only the digit run is kept.
                if (Regex.IsMatch(pText, "(?<=TOMO:( |\\n))\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sReturn = Regex.Match(pText, "(?<=TOMO:( |\\n))\\d+" ,RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                else
                {
                    int indexOf1 = 0;
                    int num1 = 0;
                    // The value runs to the next space, with dots and commas removed. Unlike the
                    // folio branch, there is no newline check, so a value at the end of a line
                    // includes the following line up to its first space.
                    if (pText.IndexOf("Tomo: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("Tomo: ");
                        indexOf1 += "Tomo: ".Length;
                        num1 = pText.IndexOf(" ", indexOf1);
                        sReturn = pText.Substring(indexOf1, num1 - indexOf1).Replace(".", "");
                        sReturn = sReturn.Replace(",", "");
                    }
                    else if (pText.IndexOf("TOMO: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("TOMO: ");
                        indexOf1 += "TOMO: ".Length;
                        num1 = pText.IndexOf(" ", indexOf1);
                        sReturn = pText.Substring(indexOf1, num1 - indexOf1).Replace(".", "").Replace(",", "");
                    }
                    else
                    {
                        int index1;
                        if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                        {
                            index1 = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                            index1 += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                            int index2 = pText.IndexOf("\n", index1 + 1);
                            string text1 = pText.Substring(index1, index2 - index1);
                            string[] strarry1 = text1.Split(' ');
                            // The fourth token from the end of the table line is the tomo. For
                            // "4512 320 98 1", this gives "4512".
                            sReturn = strarry1[strarry1.Count<string>() - 4];
                        }
                        else if (pText.IndexOf("Inscripción ......:") != -1)
                        {
                            if (pText.IndexOf("Datos Registrales") != -1)
                            {
                                if (pText.IndexOf("Tomo") != -1)
                                {
                                    indexOf1 = pText.LastIndexOf("Tomo ");
                                    indexOf1 += "Tomo ".Length;
                                    num1 = pText.IndexOf(" ", indexOf1);
                                    // Unlike the folio version, the value here ends at the next
                                    // space rather than at a line break, and it is accepted only
                                    // within five characters.
                                    if (num1 <= indexOf1 + 5)
                                        sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                                }
                            }
                            else
                                sReturn = DatoNoHallado;
                        }
                        else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                        {
                            indexOf1 = pText.IndexOf("Nombre del titular");
                            pText = pText.Replace("&#8211;", "");
                            indexOf1 = pText.IndexOf("\n", indexOf1 + "Nombre del titular".Length);
                            num1 = pText.IndexOf("%", indexOf1 + "%".Length);
                            if (num1 > indexOf1)
                            {
                                pText = pText.Substring(indexOf1, num1 - indexOf1).Replace("\n", " ");
                                string[] strarry1 = pText.Split(' ');
                                int num2 = 0;
                                foreach (string str in strarry1)
                                {
                                    if (Regex.IsMatch(str, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(str, "[A-Za-z][0-9]{8}"))
                                    {
                                        // The tomo is the token right after the anchor. In
                                        // "12345678Z 4512 320 98", this gives "4512".
                                        if (num2 + 1 < strarry1.Length)
                                            sReturn = sReturn + " " + strarry1[num2 + 1];
                                        break;
                                    }
                                    ++num2;
                                }
                            }
                        }
                        else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                        {
                            indexOf1 = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                            indexOf1 += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                            index1 = pText.IndexOf("\n", indexOf1 + 1);
                            string text1 = pText.Substring(indexOf1, index1 - indexOf1);
                            string[] strarry1 = text1.Split(' ');
                            sReturn = strarry1[strarry1.Count<string>() - 4];
                        }
                        else if (Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                        {
                            string input = Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                            indexOf1 = input.IndexOf("Tomo") + "Tomo".Length;
                            // In the FINCA sentence, the tomo is the text between "Tomo" and the
                            // following comma. "Tomo 4512, libro" gives " 4512", which is trimmed
                            // at the end.
                            sReturn = input.Substring(indexOf1, input.IndexOf(",", indexOf1) - indexOf1);
                        }
                        else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                        {
                            indexOf1 = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                            indexOf1 += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                            index1 = pText.IndexOf("\n", indexOf1 + 1);
                            string text1 = pText.Substring(indexOf1, index1 - indexOf1);
                            string[] strarry1 = text1.Split(' ');
                            sReturn = strarry1[strarry1.Count<string>() - 4];
                        }
                        else if (Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                        {
                            // This takes the first "Tomo" followed by digits anywhere in the text.
                            // The leading space left after removing the label is trimmed on
                            // return.
                            string input = Regex.Match(pText, "Tomo \\d+").Value;
                            sReturn = input.Replace("Tomo", "");
                        }
                        else
                        {
                            // Lowercase fallback without flattening newlines. The end is the next
                            // space, or else the next comma, or the next dot when the comma is
                            // missing or too far. The value is kept only if an end was found
                            // within five characters.
                            if (pText.LastIndexOf("tomo ") != -1)
                            {
                                indexOf1 = pText.LastIndexOf("tomo ");
                                indexOf1 += "tomo ".Length;
                                num1 = pText.IndexOf(" ", indexOf1);
                                if (num1 > indexOf1 + 5)
                                {
                                    num1 = pText.IndexOf(",", indexOf1);
                                    if (num1 > indexOf1 + 5 || num1 == -1)
                                        num1 = pText.IndexOf(".", indexOf1);
                                }
                                if (num1 != -1 && num1 <= indexOf1 + 5)
                                    sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                                sReturn = sReturn.Replace(",", "");
                            }
                            else if (pText.LastIndexOf("Tomo") != -1 && pText.LastIndexOf("Tomo") != pText.LastIndexOf("Tomo : "))
                            {
                                indexOf1 = pText.LastIndexOf("Tomo");
                                indexOf1 += "Tomo".Length;
                                num1 = pText.IndexOf(" ", indexOf1);
                                // When a space follows directly, as in "Tomo 4512 ", indexOf1 sits
                                // on that space, so the search moves one further. The slice "
                                // 4512" is trimmed on return.
                                if (indexOf1 == num1)
                                {
                                    num1 = pText.IndexOf(" ", indexOf1 + 1);
                                }

                                if (num1 > indexOf1 + 5)
                                {
                                    num1 = pText.IndexOf(",", indexOf1);
                                    if (num1 > indexOf1 + 5)
                                        num1 = pText.IndexOf(".", indexOf1);
                                }
                                if (num1 <= indexOf1 + 5)
                                    sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                                sReturn = sReturn.Replace(",", string.Empty);
                            }
                            else if (pText.IndexOf("Tomo : ") != -1)
                            {
                                // For "Tomo : ", the value runs to the end of its line with dots
                                // removed: "Tomo : 4.512\n" gives "4512". num2 left at 0 means no
                                // line break was found, and the result stays empty.
                                indexOf1 = pText.IndexOf("Tomo : ");
                                indexOf1 += "Tomo : ".Length;
                                int num2 = 0;
                                if (pText.IndexOf("\n", indexOf1) != -1)
                                    num2 = pText.IndexOf("\n", indexOf1);
                                if (num2 != 0)
                                    sReturn =  pText.Substring(indexOf1, num2 - indexOf1).Replace(".", "");
                            }
                        }
                    }
                }
                return sReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception in the chain gives the literal "Error", the same text ObtenerFolio
                // uses.
                return "Error";
            }
        }
        
        /// <summary>
        /// Returns the libro number as trimmed text, using the same layout order. It takes the
        /// third-from-last table token, the second token after the holders anchor, and the text
        /// between "libro" and the next comma in the FINCA sentence. Its error text differs from
        /// the other two methods.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string sReturn = "";
            try
            {
                // IgnoreCase lookbehind, as in the other two methods. Only the leading digits
                // after "LIBRO:" and one space or newline are kept.
                if (Regex.IsMatch(pText, "(?<=LIBRO:( |\\n))\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sReturn = Regex.Match(pText, "(?<=LIBRO:( |\\n))\\d+",RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                else
                {
                    int indexOf1 = 0;
                    // The value first runs to the next space. If that slice, with dots removed,
                    // does not parse as a long, it is re-read up to the next line break. For
                    // example, "Libro: 320\nFolio 5 " first gives "320\nFolio", which fails to
                    // parse, and then gives "320".
                    if (pText.IndexOf("Libro: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("Libro: ");
                        indexOf1 += "Libro: ".Length;
                        int scannerPosition1 = 0;
                        long result1 = 0;
                        if (pText.IndexOf(" ", indexOf1) != -1)
                            scannerPosition1 = pText.IndexOf(" ", indexOf1);
                        if (!long.TryParse(pText.Substring(indexOf1, scannerPosition1 - indexOf1).Replace(".", ""), out result1))
                        {
                            scannerPosition1 = 0;
                            if (pText.IndexOf("\n", indexOf1) != -1)
                                scannerPosition1 = pText.IndexOf("\n", indexOf1);
                        }
                        // A position of 0 marks that no line break was found after a failed parse,
                        // and the result is then left empty.
                        if (scannerPosition1 != 0)
                            sReturn = pText.Substring(indexOf1, scannerPosition1 - indexOf1).Replace(".", "");
                    }
                    else if (pText.IndexOf("LIBRO: ") != -1)
                    {
                        indexOf1 = pText.IndexOf("LIBRO: ");
                        indexOf1 += "LIBRO: ".Length;
                        int num1 = pText.IndexOf(" ", indexOf1);
                        sReturn = pText.Substring(indexOf1, num1 - indexOf1).Replace(".", "").Replace(",", "");
                    }
                    else
                    {
                        int index1;
                        if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                        {
                            index1 = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                            index1 += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                            int index2 = pText.IndexOf("\n", index1 + 1);
                            string text = pText.Substring(index1, index2 - index1);
                            string[] strarry = text.Split(' ');
                            // The third token from the end of the table line is the libro. For
                            // "4512 320 98 1", this gives "320".
                            sReturn = strarry[strarry.Count<string>() - 3];
                        }
                        else if (pText.IndexOf("Inscripción ......:") != -1)
                        {
                            if (pText.IndexOf("Datos Registrales") != -1)
                            {
                                if (pText.IndexOf("Libro") != -1)
                                {
                                    indexOf1 = pText.LastIndexOf("Libro ");
                                    indexOf1 += "Libro ".Length;
                                    int num1 = pText.IndexOf(" ", indexOf1);
                                    // The value ends at the next space after the last "Libro ",
                                    // and it is accepted only within five characters.
                                    if (num1 <= indexOf1 + 5)
                                        sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                                }
                            }
                            else
                                sReturn = DatoNoHallado;
                        }
                        else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                        {
                            indexOf1 = pText.IndexOf("Nombre del titular");
                            // Unlike the other two methods, the line break is found before
                            // "&#8211;" is removed, so the index refers to the text before the
                            // replacement.
                            indexOf1 = pText.IndexOf("\n", indexOf1 + "Nombre del titular".Length);
                            pText = pText.Replace("&#8211;", "");
                            int num1 = pText.IndexOf("%", indexOf1 + "%".Length);
                            if (num1 > indexOf1)
                            {
                                pText = pText.Substring(indexOf1, num1 - indexOf1).Replace("\n", " ");
                                string[] strarry = pText.Split(' ');
                                int num2 = 0;
                                foreach (string str in strarry)
                                {
                                    if (Regex.IsMatch(str, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(str, "[A-Za-z][0-9]{8}"))
                                    {
                                        // The libro is the second token after the anchor. In
                                        // "12345678Z 4512 320 98", this gives "320".
                                        if (num2 + 2 < strarry.Length)
                                            sReturn = sReturn + " " + strarry[num2 + 2];
                                        break;
                                    }
                                    ++num2;
                                }
                            }
                        }
                        else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                        {
                            indexOf1 = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                            indexOf1 += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                            index1 = pText.IndexOf("\n", indexOf1 + 1);
                            string text = pText.Substring(indexOf1, index1 - indexOf1);
                            string[] strarry = text.Split(' ');
                            sReturn = strarry[strarry.Count<string>() - 3];
                        }
                        else if (Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                        {
                            string input = Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                            indexOf1 = input.IndexOf("libro") + "libro".Length;
                            // In the FINCA sentence, the libro is the text between "libro" and the
                            // next comma: "libro 320,Seccion" gives " 320".
                            sReturn = input.Substring(indexOf1, input.IndexOf(",", indexOf1) - indexOf1);
                        }
                        else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                        {
                            indexOf1 = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                            indexOf1 += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                            index1 = pText.IndexOf("\n", indexOf1 + 1);
                            string text = pText.Substring(indexOf1, index1 - indexOf1);
                            string[] strarry = text.Split(' ');
                            sReturn = strarry[strarry.Count<string>() - 3];
                        }
                        else if (Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                        {
                            // This takes the first "Libro" followed by digits anywhere in the
                            // text, and the leading space is trimmed on return.
                            string input = Regex.Match(pText, "Libro \\d+").Value;
                            sReturn = input.Replace("Libro", "");
                        }
                        else
                        {
                            // Lowercase fallback. Unlike the tomo version, a missing space also
                            // triggers the comma search, and then the dot search, before the
                            // five-character limit is applied.
                            if (pText.LastIndexOf("libro ") != -1)
                            {
                                indexOf1 = pText.LastIndexOf("libro ");
                                indexOf1 += "libro ".Length;
                                int num1 = pText.IndexOf(" ", indexOf1);
                                if (num1 > indexOf1 + 5 || num1 == -1)
                                {
                                    num1 = pText.IndexOf(",", indexOf1);
                                    if (num1 > indexOf1 + 5 || num1 == -1)
                                        num1 = pText.IndexOf(".", indexOf1);
                                }
                                if (num1 <= indexOf1 + 5)
                                    sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                                sReturn = sReturn.Replace(",", "");
                            }
                            else if (pText.LastIndexOf("Libro ") != -1)
                            {
                                // Capitalised "Libro " fallback. A space more than five characters
                                // away falls back to the comma, and then to the dot. Unlike the
                                // lowercase branch, commas are not stripped from this result.
                                indexOf1 = pText.LastIndexOf("Libro ");
                                indexOf1 += "Libro ".Length;
                                int num1 = pText.IndexOf(" ", indexOf1);
                                if (num1 > indexOf1 + 5)
                                {
                                    num1 = pText.IndexOf(",", indexOf1);
                                    if (num1 > indexOf1 + 5)
                                        num1 = pText.IndexOf(".", indexOf1);
                                }
                                else if (num1 == -1)
                                {
                                    // With no space after the label, a dot ends the value.
                                    num1 = pText.IndexOf(".", indexOf1);
                                    if (num1 > indexOf1 + 5)
                                        num1 = pText.IndexOf(".", indexOf1);
                                }
                                if (num1 <= indexOf1 + 5)
                                    sReturn = pText.Substring(indexOf1, num1 - indexOf1);
                            }
                        }
                    }
                }
                return sReturn.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Exceptions here return "Error al obtener el Libro" rather than the "Error" used
                // by ObtenerFolio and ObtenerTomo, so callers comparing against "Error" see a
                // different text for this method.
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the text of the charges section, trimmed. It returns DatoNoHallado when
        /// neither layout is found or when matching throws.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string str = DatoNoHallado;
            try
            {
                // First layout: lazy, single-line matching takes everything after "GRAVADA con las
                // siguientes cargas:" up to the first "TITULAR/ES DEL DOMINIO o DERECHO/S:". The
                // second layout takes the text after a "CARGAS" banner framed by at least thirty
                // underscores on each side. That text runs up to the next run of fourteen
                // underscores.
                if (Regex.IsMatch(pText, "(?<=GRAVADA con las siguientes cargas:).*?(?=TITULAR/ES DEL DOMINIO o DERECHO/S:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    str = Regex.Match(pText, "(?<=GRAVADA con las siguientes cargas:).*?(?=TITULAR/ES DEL DOMINIO o DERECHO/S:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=(_){30,} CARGAS (_){30,}\n).*?(?=______________)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    str = Regex.Match(pText,
                        @"(?<=(_){30,} CARGAS (_){30,}\n).*?(?=______________)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Trimming removes the line breaks that surround the block in both layouts. When
                // neither layout matched, the trimmed DatoNoHallado is returned.
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return DatoNoHallado;
            }
        }

    }
}
