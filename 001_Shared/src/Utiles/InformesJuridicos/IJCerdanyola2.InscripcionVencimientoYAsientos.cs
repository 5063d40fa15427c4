/*
 * Pulls single values out of the free text of a registry note: the date a charge was entered, its
 * expiry date, the entry number, and the block of documents still pending in the Diario. Each
 * method checks a fixed list of literal markers and regular expressions in priority order, and the
 * first marker present decides the branch, even when that branch then finds nothing. The methods
 * share no state: each takes the whole text and returns a string. On any exception each one
 * returns a fixed error message instead of throwing. The two date methods call arreglarFecha when
 * a cut that stopped at a period may have split a year written with a thousands point.
 */
using System;
using System.Text.RegularExpressions;
using Generic;
using Shared;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Scans for inscription-date markers from the most specific to the most generic. Most
        /// branches find a start index just after a marker and an end index at the next period,
        /// comma or line break, then cut between them. If a terminator is missing, the end index is
        /// -1, the Substring length goes negative, and the catch returns the error text. Whatever a
        /// branch produces goes through the same final cleanup at the end.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Stays empty when no marker matches, so the caller then gets an empty string.
            string res = "";
            try
            {
                int inicio;
                int fin;

                //Tarragona -1232
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // The search for "Fecha:" starts at the "Inscripción:" label so that an
                    // earlier "Fecha:" belonging to another field is skipped.
                    inicio = pText.IndexOf("Fecha:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                    {
                        inicio = inicio + "Fecha:".Length;
                        // The date runs to the end of its line. Without a line break it stops
                        // before "Población", and failing that it takes the rest of the text.
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            res = pText.Substring(inicio, fin - inicio);
                        else if (pText.IndexOf("Población", inicio) != -1)
                            res = pText.Substring(inicio, pText.IndexOf("Población", inicio) - inicio);
                        else
                            res = pText.Substring(inicio);
                    }
                }
                //Tarragona -1227
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    inicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // Starts after "de fecha" if it appears anywhere after the marker,
                        // otherwise just after the first "de" that follows.
                        if (pText.IndexOf("de fecha", inicio) != -1)
                            inicio = (pText.IndexOf("de fecha", inicio)) + ("de fecha".Length);
                        else
                            inicio = (pText.IndexOf("de", inicio)) + ("de".Length);
                    }
                    fin = pText.IndexOf("\n", inicio);

                    // The date stops at the line break or at an earlier period, whichever comes
                    // first on that line.
                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    // If the cut ended on a one-digit token, for example "12 de abril de 2" from
                    // "2.010.", arreglarFecha extends it to the next period.
                    res = arreglarFecha(pText, inicio, fin);
                    if (res.EndsWith("."))
                        res = res.Substring(0, res.LastIndexOf("."));
                }
                else if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    inicio = pText.IndexOf("- CONSTITUIDA");
                    // "con la fecha " is tried before "con fecha ". If neither appears, the start
                    // stays on the "- CONSTITUIDA" marker itself.
                    if (pText.IndexOf("con la fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con la fecha ", inicio);
                        inicio += "con la fecha ".Length;
                    }
                    else if (pText.IndexOf("con fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con fecha ", inicio);
                        inicio += "con fecha ".Length;
                    }
                    fin = pText.IndexOf(".", inicio);
                    string textoFecha = pText.Substring(inicio, fin - inicio);
                    // This is the same one-digit check as arreglarFecha, done inline. With "con
                    // fecha 5 de junio de 2.003." the first cut is "5 de junio de 2", its last
                    // token "2" is one character long, so the end moves to the period after "003".
                    if (textoFecha.LastIndexOf(" ") != -1 && textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= (fin + 1))
                            fin = pText.IndexOf(".", fin + 1);
                    }
                    res = pText.Substring(inicio, fin - inicio).Trim();
                    // Drops a leading "de " left over when the marker was followed by "de fecha".
                    if (res.IndexOf("de ") == 0)
                        res = res.Substring(3);

                }
                //Tarragona 2399
                else if (Regex.IsMatch(pText, @"(?<=Constitu(i|í)da.*?practicada( |\n)en( |\n)fecha).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Singleline lets the lazy ".*?" cross line breaks between "Constituida" and
                    // "practicada en fecha". The character class accepts both "i" and "í". The
                    // value runs up to the first period or comma.
                    res = Regex.Match(pText, @"(?<=Constitu(i|í)da.*?practicada( |\n)en( |\n)fecha).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                //Tarragona 2243
                else if (Regex.IsMatch(pText, @"(?<=Constitu(i|í)da.*?en.*escritura.*(con|de).*fecha).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The match starts right after the first "fecha" that is preceded by
                    // "Constituida … escritura … con/de". It runs lazily up to the next period.
                    res = Regex.Match(pText, @"(?<=Constitu(i|í)da.*?en.*escritura.*(con|de).*fecha).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }


                else if (pText.IndexOf("Constituída") != -1)
                {
                    inicio = pText.IndexOf("Constituída");
                    // "de fecha " and "de\nfecha " have the same length, so the single Length on
                    // the "de fecha " literal below skips either form correctly.
                    if (pText.IndexOf("de fecha ", inicio) != -1 || pText.IndexOf("de\nfecha ", inicio) != -1)
                    {
                        if (pText.IndexOf("de fecha ", inicio) != -1)
                            inicio = pText.IndexOf("de fecha ", inicio);
                        else
                            inicio = pText.IndexOf("de\nfecha ", inicio);
                        inicio += "de fecha ".Length;
                    }
                    // The end is the next period, or the next line break when the text has no
                    // period after the start.
                    fin = pText.IndexOf(".", inicio);
                    if (fin == -1 && pText.IndexOf("\n", inicio) != -1)
                        fin = pText.IndexOf("\n", inicio);


                    // When the text ends with the marker itself, there is no date to cut, so the
                    // not-found value from the base class is used.
                    if (pText.EndsWith("Constituída"))
                        res = DatoNoHallado;
                    else
                        res = arreglarFecha(pText, inicio, fin);


                    // The check for " EL" is case-sensitive. Only an uppercase " EL" that follows
                    // the date cuts it short.
                    if (res.Contains(" EL"))
                        res = res.Substring(0, res.IndexOf(" EL"));

                }
                else if (Regex.IsMatch(pText, @"(?<=inscrita el).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after "inscrita el", ignoring case, up to the first comma or
                    // period.
                    res = Regex.Match(pText, @"(?<=inscrita el).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    // Last resort: compare the last "inscripción" (culture-aware,
                    // case-insensitive) with the first numbered "inscripción N" (regex, with or
                    // without the accent). The branch continues only when a numbered inscription
                    // exists and the last occurrence is a different one. With a single
                    // "inscripción 4ª" the two indexes are equal and the result stays empty.
                    inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase); //Tarragona -1233
                    Match match = Regex.Match(pText, @"inscripci(ó|o)n( |\n)(\d+)", RegexOptions.IgnoreCase);
                    if (match.Success && inicio != match.Index)
                    {
                        if (inicio == -1)
                            inicio = pText.IndexOf("inscripció");

                        if (inicio != -1)
                        {
                            // The sub-branches search forward from the anchor, except "de fecha "
                            // and the final "fecha" fallback, which look only at the text before
                            // it.
                            if (pText.IndexOf("fecha", inicio) != -1)//Tarragona -1237	
                            {
                                inicio = pText.IndexOf("fecha", inicio);
                                // Skips "fecha" plus the single space that is expected to follow.
                                inicio += "fecha ".Length;
                                fin = pText.IndexOf(".", inicio);
                                // The end is the period or the comma, whichever comes first. If
                                // there is no period, the comma is used.
                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                                if (fin != -1)
                                {
                                    string textoFecha = pText.Substring(inicio, fin - inicio);
                                    textoFecha = textoFecha.Replace("\n", " ");
                                    // A one-digit last token means a period split the year. The
                                    // end then moves to the next line break, else to " Folio",
                                    // else to the end of the text. It is clamped back to the first
                                    // comma if a comma comes earlier.
                                    if (textoFecha.LastIndexOf(" ") != -1 && textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= (fin + 1))
                                            if (pText.IndexOf("\n", fin) != -1)
                                                fin = pText.IndexOf("\n", fin);
                                            else if (pText.IndexOf(" Folio", fin) != -1) //Tarragona 1884
                                                fin = pText.IndexOf(" Folio", fin);
                                            else //Tarragona 2305
                                                fin = -1;

                                        if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);

                                    }
                                }
                                // An end of -1 here means no usable terminator, so the rest of the
                                // text is taken.
                                if (fin == -1)
                                    res = pText.Substring(inicio);
                                else
                                    res = pText.Substring(inicio, fin - inicio);

                                // Cuts off a trailing "al folio" reference that the end search did
                                // not stop at.
                                if (res.IndexOf("al folio") != -1) //Tarragona 1907
                                    res = res.Substring(0, res.IndexOf("al folio"));

                                // Removes the period left inside a year such as "2.010". The final
                                // cleanup removes periods again for every other branch.
                                res = res.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", inicio) != -1) //Tarragona 2303
                            {
                                // Same pattern as the "fecha" branch, anchored on "data ". The end
                                // falls back from period or comma to line break, then to the end
                                // of the text.
                                inicio = pText.IndexOf("data", inicio);
                                inicio += "data ".Length;
                                fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                                if (fin == -1) fin = pText.IndexOf("\n", inicio);
                                if (fin == -1)
                                    res = pText.Substring(inicio);
                                else
                                    res = pText.Substring(inicio, fin - inicio);
                            }
                            //Tarragona ESP-T62
                            else if (Regex.IsMatch(pText, @"(?<=inscripci(o|ó)n( |\n)\d+(ª|)( |\n)de( |\n)fecha).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            {
                                // Matches "inscripción N", with an optional ª, then "de fecha".
                                // Any of those gaps may be a space or a line break. The date is
                                // taken up to the next period or comma.
                                res = Regex.Match(pText, @"(?<=inscripci(o|ó)n( |\n)\d+(ª|)( |\n)de( |\n)fecha).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            }
                            else if (pText.IndexOf("de fecha ", 0, inicio) != -1) //Tarragona -2305
                            {
                                // The IndexOf overload with start 0 and count equal to the anchor
                                // index searches only the text before the last inscription word.
                                inicio = pText.IndexOf("de fecha ", 0, inicio);
                                inicio += "de fecha ".Length;
                                // The end is the comma, unless "motivada por" comes before it.
                                // Only when there is no comma does the period become the end.
                                fin = pText.IndexOf(",", inicio);
                                if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin)
                                    fin = pText.IndexOf("motivada por", inicio);
                                if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                                    fin = pText.IndexOf(".", inicio);

                                res = arreglarFecha(pText, inicio, fin).Trim();
                            }
                            else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", inicio) == -1 || pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase))) //Tarragona -2304
                            {
                                inicio = pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase);
                                // "dia ".Length equals "día ".Length (4), so this skips the
                                // accented word and its following space.
                                inicio += "dia ".Length;
                                fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                                if (fin == -1) fin = pText.IndexOf("\n", inicio);
                                if (fin == -1)
                                    res = pText.Substring(inicio);
                                else
                                    res = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("practicada el ", inicio) != -1) //Girona V2 1010
                            {
                                inicio = pText.IndexOf("practicada el ", inicio);
                                inicio += "practicada el ".Length;
                                // Ends at the first comma, or before " en" when the text has no
                                // comma after the start.
                                fin = pText.IndexOf(",", inicio);
                                if (fin == -1 && pText.IndexOf(" en", inicio) != -1)
                                    fin = pText.IndexOf(" en", inicio);

                                res = pText.Substring(inicio, fin - inicio);
                            }
                            //Tarragona - 10109
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // Line breaks become spaces so that markers split across lines are
                                // found. Each replacement keeps the length, so later indexes still
                                // line up with the text.
                                pText = pText.Replace("\n", " ");
                                inicio = pText.IndexOf("suscrita en ");
                                inicio += "suscrita en ".Length;
                                // The date begins after the first " el " following "suscrita en ".
                                // Without it, the date starts right after the marker.
                                if (pText.IndexOf(" el ", inicio) != -1)
                                    inicio = pText.IndexOf(" el ", inicio) + " el ".Length;
                                fin = pText.IndexOf(".", inicio);
                                res = arreglarFecha(pText, inicio, fin);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int aux = pText.LastIndexOf("fecha");
                                    // The last "fecha" in the text is used only when it lies
                                    // before the inscription anchor. If it does not, the result
                                    // stays empty.
                                    if (aux < inicio)
                                    {
                                        aux = aux + "fecha".Length;
                                        fin = pText.IndexOf(",", aux);
                                        if (fin == -1) fin = pText.IndexOf(".", aux);
                                        string textoFecha = pText.Substring(aux, fin - aux);
                                        // Same one-digit year check. Here the end moves to the
                                        // next line break after the comma or period.
                                        if (textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= (fin + 1))
                                                fin = pText.IndexOf("\n", fin);
                                        }
                                        res = pText.Substring(aux, fin - aux);
                                        if (res.EndsWith("."))
                                            res = res.Substring(0, res.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // Periods are stripped and line breaks flattened for every branch. For example, "
                // 12 de abril de 2.010\n" becomes "12 de abril de 2010".
                res = res.Replace(".", "");
                return res.Replace("\n", " ").Trim();
            }
            catch (Exception)
            { return "Error al obtener la Fecha de Inscripción"; }
        }
        /// <summary>
        /// Finds the expiry date through a similar ordered chain of markers. Unlike the inscription
        /// date, the final step only turns line breaks into spaces: periods stay and the value is
        /// not trimmed. Two literal results and any text containing "MENSUALES" are turned into an
        /// empty string.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string res = "";
            try
            {
                int inicio;
                int fin;

                //Tarragona -1232
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes the text after "Vencimiento: El día" up to the first period, trimmed.
                    inicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento: El día".Length;
                    fin = pText.IndexOf(".", inicio);
                    res = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1) //Tarragona 2208
                {
                    // This case-sensitive marker is checked before the generic "Vencimiento:"
                    // branch, which ignores case and would also match it. arreglarFecha keeps a
                    // year such as "2.030" whole.
                    inicio = pText.IndexOf("- VENCIMIENTO:");
                    inicio += "- VENCIMIENTO:".Length;
                    fin = pText.IndexOf(".", inicio);
                    res = arreglarFecha(pText, inicio, fin).Trim();
                }
                //Tarragona -1236
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento:".Length;
                    // The end is the line break. An earlier "-" or an earlier "PLAZO:" shortens
                    // the value when it comes first.
                    fin = pText.IndexOf("\n", inicio);
                    if (pText.IndexOf("-", inicio) != -1 && (fin == -1 || (fin != -1 && fin > pText.IndexOf("-", inicio))))
                        fin = pText.IndexOf("-", inicio);
                    if (pText.IndexOf("PLAZO:", inicio) != -1 && fin > pText.IndexOf("PLAZO:", inicio)) //Tarragona - 2192
                        fin = pText.IndexOf("PLAZO:", inicio);

                    res = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1) //Tarragona - 2258
                {
                    inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento final el día".Length;
                    fin = pText.IndexOf(".", inicio);
                    res = pText.Substring(inicio, fin - inicio).Trim();
                }
                //Tarragona 10234
                else if (Regex.IsMatch(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. |Formalizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookahead needs a space after the period or comma, so a point inside
                    // "2.030" does not end the match. "Formalizada" also ends it when no such
                    // punctuation comes first.
                    res = Regex.Match(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. |Formalizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The line-break variant is rewritten to the single-space form so that one
                    // IndexOf finds the marker.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    inicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "fecha de vencimiento del".Length;
                    fin = pText.IndexOf(",", inicio);
                    // The end is the comma unless a period comes earlier. In that case the period
                    // is used, and it is pushed to the next period when the cut ends on a
                    // one-digit token.
                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                    {
                        fin = pText.IndexOf(".", inicio);
                        if (fin != -1)
                        {
                            string textoFecha = pText.Substring(inicio, fin - inicio);
                            if (textoFecha.LastIndexOf(" ") != -1 && textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= (fin + 1))
                                    fin = pText.IndexOf(".", fin + 1);
                            }
                        }

                    }
                    res = pText.Substring(inicio, fin - inicio).Trim();

                    res = res.Replace("\n", " ");

                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento el".Length;
                    fin = pText.IndexOf(".", inicio);
                    res = arreglarFecha(pText, inicio, fin);
                    // Removes a leftover "día" or "dia" word, as in "vencimiento el día 3 de
                    // mayo".
                    if (res.Contains("día"))
                        res = res.Replace("día", "").Trim();
                    if (res.Contains("dia"))
                        res = res.Replace("dia", "").Trim();


                }//Tarragona ESP-T27 & T4
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    inicio = pText.IndexOf("PLAZO:");
                    inicio += "PLAZO:".Length;
                    // " Hasta el" is skipped only when it directly follows "PLAZO:".
                    if (pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && inicio == pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase))
                        inicio = pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    fin = pText.IndexOf(".", inicio);
                    // Moves the start past an " el " that lies before the period, so "hasta el 10
                    // de mayo de 2030." starts at "10".
                    if (pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) > inicio && pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                        inicio = pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    res = arreglarFecha(pText, inicio, fin);
                    // A result containing "años" in any case is a duration rather than a date, so
                    // it is discarded.
                    if (res.IndexOf("Años", StringComparison.CurrentCultureIgnoreCase) != -1) res = "";
                    else
                    {
                        // A numeric day/month/year after "día" anywhere in the text takes
                        // priority. The year may contain a point, so "día 15/06/2.030" gives
                        // "15/06/2.030".
                        if (Regex.IsMatch(pText, @"(?<=d(i|í)a( |\n))\d+/\d+/(\d\.\d+|\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) //Tarragona - 2200
                            res = Regex.Match(pText, @"(?<=d(i|í)a( |\n))\d+/\d+/(\d\.\d+|\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        res = res.Trim().Replace("día ", "");
                    }
                }
                //Tarragona -1235
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "plazo de amortización".Length;
                    fin = pText.IndexOf(",", inicio);
                    // The count argument limits the "hasta el día" search to the text between the
                    // marker and the comma.
                    if (pText.IndexOf("hasta el día", inicio, fin - inicio) != -1)
                        inicio = pText.IndexOf("hasta el día", inicio, fin - inicio) + "hasta el día".Length;


                    res = pText.Substring(inicio, fin - inicio).Trim();

                }
                //Tarragona 2189
                else if (Regex.IsMatch(pText, @"(?<=Plazo( |\n)de( |\n)devolución.*?última( |\n)cuota( |\n)el( |\n)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    res = Regex.Match(pText, @"(?<=Plazo( |\n)de( |\n)devolución.*?última( |\n)cuota( |\n)el( |\n)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                //Tarragona - 2195
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencerá día".Length;
                    fin = pText.IndexOf(".", inicio);

                    res = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" is searched case-sensitively and only after the first "plazo".
                    // When it is absent, the branches below are tried instead.
                    inicio = pText.IndexOf("termina el", inicio);
                    //Tarragona -2192
                    if (inicio != -1)
                    {
                        inicio += "termina el".Length;
                        fin = pText.IndexOf(",", inicio);
                        res = pText.Substring(inicio, fin - inicio).Trim();
                    }//Tarragona ESP-T20, ESP-T23
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        inicio = pText.IndexOf("hasta el día");
                        inicio += "hasta el día".Length;
                        fin = pText.IndexOf(".", inicio);
                        // The comma position competes with the period. The value ends at whichever
                        // comes first.
                        int aux = pText.IndexOf(",", inicio);
                        if (fin != -1 && (fin < aux || aux == -1))
                            res = pText.Substring(inicio, fin - inicio).Trim();
                        else
                            res = pText.Substring(inicio, aux - inicio).Trim();

                        // When the period comes first, the returned value is recomputed from start
                        // to the period through arreglarFecha.
                        if (fin != -1 && (fin < aux || aux == -1))
                            res = arreglarFecha(pText, inicio, fin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1) //Tarragona ESP-T31
                    {
                        inicio = pText.IndexOf("finaliza el día");
                        inicio += "finaliza el día".Length;
                        fin = pText.IndexOf(".", inicio);

                        res = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("finalizará el día") != -1) //Tarragona ESP-T32
                    {
                        inicio = pText.IndexOf("finalizará el día");
                        inicio += "finalizará el día".Length;
                        fin = pText.IndexOf(".", inicio);

                        res = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1) //Tarragona ESP-T11, ESP-T12
                    {
                        inicio = pText.IndexOf("exceder en ningún caso del día");
                        inicio += "exceder en ningún caso del día".Length;
                        fin = pText.IndexOf(",", inicio);

                        res = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                //Tarragona T10055
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // The second search repeats from the same index, but case-sensitively. A
                    // differently cased marker therefore gives -1 and leaves the result empty.
                    inicio = pText.IndexOf("en el termini de", inicio);
                    if (inicio != -1)
                    {
                        inicio += "en el termini de".Length;
                        fin = pText.IndexOf(",", inicio);
                        res = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                //Tarragona - 2201
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int aux = pText.IndexOf("día", inicio);
                    // Math.Max starts the comma search at "día", or at "vencimiento" when "día" is
                    // absent (-1).
                    int aux1 = pText.IndexOf(",", Math.Max(aux, inicio));
                    int aux2 = pText.IndexOf(".", inicio);
                    // "día" counts only within 100 characters after "vencimiento". For example, in
                    // "vencimiento el día 1 de enero de 2030, …" it sits 15 characters on, so the
                    // date runs to the comma.
                    if (aux != -1 && aux - inicio < 100)
                    {
                        inicio = aux + "día".Length;
                        if (aux1 != -1 && aux1 < aux2)
                            res = pText.Substring(inicio, aux1 - inicio).Trim();
                        else if (aux2 != -1)
                            res = pText.Substring(inicio, aux2 - inicio).Trim();

                    }
                    else//Tarragona -2201
                    {
                        // Without a nearby "día", the value runs from the next "el " to the next
                        // comma. When there is no comma, the result stays empty.
                        if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "el ".Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin != -1)
                                res = pText.Substring(inicio, fin - inicio);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match match = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    // IndexOf on the matched text finds the same position as the first regex
                    // match, because both look for the same first occurrence.
                    inicio = pText.IndexOf(match.Value);
                    inicio += match.Value.Length;
                    // Ends at a semicolon, or at an earlier period. If there is no semicolon, the
                    // period is used.
                    fin = pText.IndexOf(";", inicio);
                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    res = pText.Substring(inicio, fin - inicio);
                }
                else if (Regex.IsMatch(pText, @"(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Covers "DURACIÓN HASTA EL …", with or without the accent and with spaces or
                    // line breaks, up to a period or comma.
                    res = Regex.Match(pText, @"(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // These two literal values are not dates, so they are discarded.
                if (res == "vencimiento alnevexdo" || res == "vencimiento del préstamo")
                    res = string.Empty;

                // A value mentioning monthly installments describes a payment plan, not an expiry
                // date.
                if (res.Contains("MENSUALES"))
                    res = string.Empty;

                // Only line breaks are normalized. Any surrounding spaces and points inside the
                // date are kept.
                return res.Replace("\n", " ");
            }
            catch (Exception) { return "Error al obtener la Fecha de Vencimiento"; }
        }
        /// <summary>
        /// Returns the entry identifier from the first pattern that matches. In order: digits after
        /// "inscripción", then after "inscripción/anotación", then after "anotación", then an
        /// ordinal after "inscripción:", then an ordinal after "INSC", then a single letter
        /// annotation. "inscripción 7ª" gives "7". "inscripción: 3ª" would have been caught by none
        /// of the earlier patterns and gives "3ª". The "INSC" form keeps the ordinal sign plus the
        /// space before "DE FECHA".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string res = "";

                // The lookbehind needs exactly one space or line break after the word. Because of
                // that, "inscripción/anotación 5" is left for the next pattern.
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    res = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;
                //Tarragona - 2341
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    res = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;

                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    res = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;
                //Girona V2 1010
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                    res = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase)) //Tarragona - FIN-1210YYYF
                    res = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    res = Regex.Match(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    res = Regex.Match(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                return res;
            }
            catch (Exception)
            { return "Error al obtener el número de inscripción"; }
        }

        /// <summary>
        /// Cuts pText from p1 to p2 and turns line breaks into spaces. If the last space-separated
        /// token is an integer of a single character, the cut is assumed to have stopped at a
        /// thousands point in the year. p2 then moves to the next period and the cut is redone from
        /// the original text, trimmed. For example, "3 de mayo de 2.005." cut at the first period
        /// gives "3 de mayo de 2", which is extended to "3 de mayo de 2.005". Exceptions are
        /// rethrown, so the caller's catch turns them into its own error message.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");
                int tmp = -1;
                // A trailing space leaves an empty last token, which fails TryParse, so no
                // extension happens.
                if (int.TryParse(fecha.Split(' ').Last(), out tmp))
                {
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // If no later period exists, p2 becomes -1 and the Substring below throws
                        // into the caller's handler.
                        if (pText.Length >= (p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);
                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fecha;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Extracts the text describing documents pending in the Diario. Two long headings copy the
        /// text that follows them. Other phrases give a fixed sentence, the phrase's own sentence,
        /// or the base-class value for no pending entries. An empty outcome becomes the base-class
        /// not-found value.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string res = "";

            try
            {
                int inicio;
                int fin;

                //Nota de Tarragona -1267

                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    inicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    // The whole multi-line heading, line breaks included, must match exactly. Its
                    // length moves the start to the first line after it.
                    inicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    //Nota de Tarragona -2096
                    fin = pText.IndexOf("\n", inicio);

                    // Only the first line after the heading is returned.
                    res = pText.Substring(inicio, fin - inicio);
                }
                //Nota de Tarragona -2168
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    // The block runs to a line of ten underscores and is flattened onto one line.
                    fin = pText.IndexOf("__________", inicio);
                    res = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }


                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    //Nota de Tarragona -1343
                    res = "NO hay documentos pendientes de despacho.";
                //Nota de Tarragona -2149
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    fin = pText.IndexOf(".", inicio);
                    // The returned sentence includes the phrase itself, up to but not including
                    // its period.
                    res = pText.Substring(inicio, fin - inicio);

                }
                else
                {
                    //Tarragona - 1268
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        res = SinAsientosPendientes;
                }

                //Nota de Tarragona - 1353YEST 
                if (res.Length == 0)
                    res = DatoNoHallado;

                // TrimEnd and TrimStart with an empty char array trim white-space, as the
                // parameterless overloads do.
                return res.TrimEnd(new char[] { }).TrimStart(new char[] { });

            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }
        }

    }
}
