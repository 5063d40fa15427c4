/*
 * Pulls fields of one registry charge out of the plain text of a registry note: the inscription
 * date, the maturity date, the inscription number and the block of pending Diario entries. Each
 * extractor tries a fixed, ordered chain of Spanish or Catalan phrase markers, and the first
 * marker found decides how the start and end offsets are found; later branches run only when the
 * earlier markers are absent. Many branches pass their offsets to arreglarFecha, which pushes the
 * end past the next period when the slice ends in a one-digit number. Each private extractor
 * catches any exception and returns a fixed error message, so a missing delimiter that gives a
 * negative length surfaces as that message.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the inscription date as text, with every period and line break removed and the
        /// ends trimmed, or an empty string when no branch finds anything. For "Inscripción: Fecha:
        /// 12 DE JUNIO DE 2008\n" the first branch takes " 12 DE JUNIO DE 2008" and the final steps
        /// give "12 DE JUNIO DE 2008".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Stays empty when a branch finds its first marker but not the follow-up keyword, and
            // the empty string is what the method returns.
            string ret = "";

            try
            {
                int start, end;
                // This test ignores case, so any "Inscripción:" sends the text here even when no
                // "Fecha:" follows, and the later branches are never tried.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Inscripción: Fecha: 12 DE JUNIO DE 2008 →
                    start = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // The search for "Fecha:" starts at the "Inscripción:" marker, so a "Fecha:"
                    // that comes earlier in the text is not used.
                    start = pText.IndexOf("Fecha:", start, StringComparison.CurrentCultureIgnoreCase);
                    if (start != -1)
                    {
                        start += "Fecha:".Length;
                        // The date runs to the end of the line; without a line break it stops at
                        // "Población", and failing that it takes the rest of the text.
                        end = pText.IndexOf("\n", start);
                        if (end != -1)
                            ret = pText.Substring(start, end - start);
                        else if (pText.IndexOf("Población", start) != -1)
                            ret = pText.Substring(start, pText.IndexOf("Población", start) - start);
                        else
                            ret = pText.Substring(start);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    //NÚMERO DE INSCRIPCIÓN REGISTRAL: 2 Fecha: 06 de Junio de 2008.
                    start = pText.IndexOf("\nInscripción");

                    // This repeats the test of the enclosing branch, so the inner block always
                    // runs here.
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // "de fecha" is searched after the line break. When it does not appear
                        // there, "de" is used instead.
                        if (pText.IndexOf("de fecha", start) != -1)
                            start = pText.IndexOf("de fecha", start) + "de fecha".Length;
                        else
                            start = pText.IndexOf("de", start) + "de".Length;
                    }


                    // The end is whichever comes first, the next line break or the next period; a
                    // period is used as well when there is no line break.
                    end = pText.IndexOf("\n", start);
                    if (end == -1 || (pText.IndexOf(".", start) != -1 && (pText.IndexOf(".", start) < end)))
                        end = pText.IndexOf(".", start);

                    // arreglarFecha keeps a year written with a thousands point whole: for "de
                    // fecha 3 de Junio de 2.008." the first slice ends at " de 2", whose last
                    // token is one digit, so it grows to " 3 de Junio de 2.008".
                    ret = arreglarFecha(pText, start, end);

                    // The slice never includes the period at its end, so this only trims a period
                    // picked up when the slice is extended; the Replace near the end would drop it
                    // anyway.
                    if (ret.EndsWith("."))
                        ret = ret.Substring(0, ret.LastIndexOf("."));
                }
                else if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    //- CONSTITUIDA el día 23 de Julio de 2007 ante el Notario del Ilustre Colegio de Cataluña, con el n.º 3.349 de orden de su protocolo, de cuya copia autorizada por la Notaria pre
                    start = pText.IndexOf("- CONSTITUIDA");

                    // When neither "con la fecha " nor "con fecha " follows, start stays on "-
                    // CONSTITUIDA" and the result begins with that marker.
                    if (pText.IndexOf("con la fecha ", start) != -1)
                    {
                        start = pText.IndexOf("con la fecha ", start);
                        start += "con la fecha ".Length;
                    }
                    else if(pText.IndexOf("con fecha ", start) != -1)
                    {
                        start = pText.IndexOf("con fecha ", start);
                        start += "con fecha ".Length;
                    }

                    // With no period after start, end is -1, Substring gets a negative length and
                    // throws, and the catch returns the error message.
                    end = pText.IndexOf(".", start);
                    string sub = pText.Substring(start, end - start);
                    // The same single-character rule as arreglarFecha, but it does not require a
                    // number: "con fecha 5 de Mayo de 2.007." first yields "5 de Mayo de 2", then
                    // runs to the second period, giving "5 de Mayo de 2.007", and the final
                    // Replace turns this into "5 de Mayo de 2007".
                    if (sub.LastIndexOf(" ") != -1 &&
                        sub.Substring(sub.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= end + 1)
                            end = pText.IndexOf(".", end + 1);
                    }
                    ret = pText.Substring(start, end - start).Trim();
                    // This drops a leading "de " left over from phrases like "con fecha de 3 de…".
                    if (ret.StartsWith("de "))
                        ret = ret.Substring(3);
                }
                else if (Regex.IsMatch(pText, "(?<=Constitu(i|í)da.*?practicada( |\\n)en( |\\n)fecha).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    ret = Regex.Match(pText, "(?<=Constitu(i|í)da.*?practicada( |\\n)en( |\\n)fecha).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Constitu(i|í)da.*?en.*escritura.*(con|de).*fecha).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The capture starts right after the first "fecha" that has "Constituida",
                    // then "escritura", then "con" or "de" before it, and lazily runs to the next
                    // period only, so commas stay in the result.
                    ret = Regex.Match(pText, "(?<=Constitu(i|í)da.*?en.*escritura.*(con|de).*fecha).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    //Constituída mediante escritura pública de subrogación de préstamo hipotecario, de fecha 27 de Abril de 2005, bajo el número 2.134 de Protocolo, otorgada en Terrassa ante Notario.
                    start = pText.IndexOf("Constituída");

                    // Both spellings are checked because the registry text may break the line
                    // between "de" and "fecha".
                    if (pText.IndexOf("de fecha ", start) != -1 || pText.IndexOf("de\nfecha ", start) != -1)
                    {
                        if (pText.IndexOf("de fecha ", start) != -1)
                            start = pText.IndexOf("de fecha ", start);
                        else
                            start = pText.IndexOf("de\nfecha ", start);

                        // "de\nfecha " has the same length as "de fecha ", so one length skips
                        // whichever variant was found.
                        start += "de fecha ".Length;
                    }

                    // The end is the next period, or the next line break when there is no period;
                    // with neither, arreglarFecha throws and the catch returns the error message.
                    end = pText.IndexOf(".", start);
                    if (end == -1 && pText.IndexOf("\n", start) != -1)
                        end = pText.IndexOf("\n", start);

                    // When the text ends with the bare word "Constituída" there is nothing after
                    // it to read, so DatoNoHallado is used.
                    if (pText.EndsWith("Constituída"))
                        ret = DatoNoHallado;
                    else
                        ret = arreglarFecha(pText, start, end);
                    // Cuts the date at the first " EL", dropping a clause written in capitals that
                    // follows the date.
                    if (ret.Contains(" EL"))
                        ret = ret.Substring(0, ret.IndexOf(" EL"));

                }

                else
                {
                    //Junto con la última inscripción de la hipoteca 4ª de la finca 39842/B del término municipal de Bellver de Cerdaña, que es la de número de inscripción 13ª extendida al folio 4 del tomo 1.210, libro 23 del indicado Término, causó en fecha cinco de Abril de 2004 la de número 18 al folio 8 del tomo 1.210, libro 23 de Bellver, figurando en la misma, entre otros particulares de carácter registral, finca 39.842/B antes 5.086, la hipoteca que se convierte en condición resolutoria y la modificación de las condiciones financieras de la operación pactadas, a que se refiere la presente nota marginal, no figurando en dicha
                    //1.- Por inscripción extendida en fecha veintiuno de Diciembre de mil ochocientos noventa y seis, en el folio  al tomo 2054 carpeta 3 del Archivo, inscripción 3ª de 26 Abril de 1.995. -Constitución Cuantía: la de Euros Interés( ): 1 % Costas: /
                    int d = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    // d is the last "inscripción" (accent required), while m is the first
                    // "inscripción" or "inscripcion" followed by a space or line break and digits.
                    // The branch runs only when these differ, so a text whose last mention is the
                    // numbered one returns an empty result.
                    Match m = Regex.Match(pText, "inscripci(ó|o)n( |\\n)(\\d+)", RegexOptions.IgnoreCase);
                    if (m.Success && d != m.Index)
                    {
                        // With no accented "inscripción" at all, the case-sensitive prefix
                        // "inscripció" is used, which also matches the Catalan "inscripció".
                        if (d == -1)
                            d = pText.IndexOf("inscripció");

                        if (d != -1)
                        {
                            // Keywords are tried in order after d: "fecha", "data", the numbered
                            // "de fecha" pattern, "de fecha " before d, "día", "practicada el ",
                            // "suscrita en ", and finally the last "fecha" in the text.
                            if (pText.IndexOf("fecha", d) != -1)
                            {
                                d = pText.IndexOf("fecha", d);
                                // Adding the length of "fecha " skips the keyword and the one
                                // character after it, normally a space.
                                d += "fecha ".Length;
                                end = pText.IndexOf(".", d);

                                // && binds tighter than ||, so the comma replaces the period when
                                // there is no period, or when a comma comes first; if neither
                                // exists, end stays -1.
                                if (end == -1 || end > pText.IndexOf(",", d) && pText.IndexOf(",", d) != -1)
                                    end = pText.IndexOf(",", d);

                                if (end != -1)
                                {
                                    string sub = pText.Substring(d, end - d);
                                    sub = sub.Replace("\n", " ");
                                    // Line breaks become spaces here only so that the last token
                                    // can be found by its space.
                                    if (sub.LastIndexOf(" ") != -1 &&
                                        sub.Substring(sub.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        // When the last token is a single character, the end moves
                                        // to the next line break, else to " Folio", else to -1,
                                        // which takes the rest of the text.
                                        if (pText.Length >= end + 1)
                                        {
                                            if (pText.IndexOf("\n", end) != -1)
                                                end = pText.IndexOf("\n", end);
                                            else if (pText.IndexOf(" Folio", end) != -1)
                                                end = pText.IndexOf(" Folio", end);
                                            else
                                                end = -1;
                                        }
                                        // The extension may run past a comma, so the end is pulled
                                        // back to the first comma after d.
                                        if (end > pText.IndexOf(",", d) && pText.IndexOf(",", d) != -1)
                                            end = pText.IndexOf(",", d);
                                    }
                                }

                                if (end == -1)
                                    ret = pText.Substring(d);
                                else
                                    ret = pText.Substring(d, end - d);

                                // Drops the location part when the slice runs on into "al folio
                                // …".
                                if (ret.IndexOf("al folio") != -1)
                                    ret = ret.Substring(0, ret.IndexOf("al folio"));

                                ret = ret.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", d) != -1)
                            {
                                d = pText.IndexOf("data", d);
                                // Adds the length of "data " to skip the Catalan keyword and one
                                // following character.
                                d += "data ".Length;
                                end = pText.IndexOf(".", d);

                                if (end == -1 || end > pText.IndexOf(",", d) && pText.IndexOf(",", d) != -1)
                                    end = pText.IndexOf(",", d);

                                // Without a period or a comma the date runs to the next line
                                // break, or to the end of the text.
                                if (end == -1)
                                    end = pText.IndexOf("\n", d);

                                if (end == -1)
                                    ret = pText.Substring(d);
                                else
                                    ret = pText.Substring(d, end - d);
                            }
                            else if (Regex.IsMatch(pText, "(?<=inscripci(o|ó)n( |\\n)\\d+(ª|)( |\\n)de( |\\n)fecha).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            {
                                // Matches "inscripción 5ª de fecha" or "inscripción 5 de fecha"
                                // and takes the text after it up to the first period or comma.
                                ret = Regex.Match(pText, "(?<=inscripci(o|ó)n( |\\n)\\d+(ª|)( |\\n)de( |\\n)fecha).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            }

                            else if (pText.IndexOf("de fecha ", 0, d) != -1)
                            {
                                // The third argument is a count, so only the first d characters,
                                // those before the last "inscripción", are searched.
                                d = pText.IndexOf("de fecha ", 0, d);
                                d += "de fecha ".Length;
                                end = pText.IndexOf(",", d);

                                // A "motivada por" clause that comes before the comma ends the
                                // date; when there is no comma, end is -1 and this test cannot
                                // succeed.
                                if (pText.IndexOf("motivada por", d) != -1 && pText.IndexOf("motivada por", d) < end)
                                    end = pText.IndexOf("motivada por", d);

                                if (end == -1 && pText.IndexOf(".", d) != -1)
                                    end = pText.IndexOf(".", d);

                                ret = arreglarFecha(pText, d, end).Trim();
                            }
                            else if (pText.IndexOf("día", d, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", d) == -1 || pText.IndexOf("día de hoy", d) != pText.IndexOf("día", d, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                // This search is case-sensitive while the test above ignores case,
                                // so it can land on a different "día".
                                d = pText.IndexOf("día", d);
                                // "dia " has four characters, the same as "día ", so this skips
                                // the word and one following space.
                                d += "dia ".Length;
                                end = pText.IndexOf(".", d);

                                if (end == -1 || end > pText.IndexOf(",", d) && pText.IndexOf(",", d) != -1)
                                    end = pText.IndexOf(",", d);

                                if (end == -1)
                                    end = pText.IndexOf("\n", d);

                                if (end == -1)
                                    ret = pText.Substring(d);
                                else
                                    ret = pText.Substring(d, end - d);
                            }
                            else if (pText.IndexOf("practicada el ", d) != -1)
                            {
                                d = pText.IndexOf("practicada el ", d);
                                d += "practicada el ".Length;
                                end = pText.IndexOf(",", d);

                                // With no comma the date stops at " en"; with neither, Substring
                                // throws and the error message is returned.
                                if (end == -1 && pText.IndexOf(" en", d) != -1)
                                    end = pText.IndexOf(" en", d);

                                ret = pText.Substring(d, end - d);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // Only this branch joins the lines of pText, and "suscrita en " is
                                // searched from the start of the text, not from d.
                                pText = pText.Replace("\n", " ");
                                d = pText.IndexOf("suscrita en ");
                                d += "suscrita en ".Length;

                                // Skips a place name such as "suscrita en Barcelona el " up to the
                                // date after " el ".
                                if (pText.IndexOf(" el ", d) != -1)
                                    d = pText.IndexOf(" el ", d) + " el ".Length;

                                end = pText.IndexOf(".", d);

                                ret = arreglarFecha(pText, d, end);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    // The last "fecha" in the text is used only when it lies
                                    // before d, the last "inscripción".
                                    int d0 = pText.LastIndexOf("fecha");

                                    if (d0 < d)
                                    {
                                        d0 += "fecha".Length;
                                        end = pText.IndexOf(",", d0);
                                        if (end == -1)
                                            end = pText.IndexOf(".", d0);
                                        string sub = pText.Substring(d0, end - d0);
                                        // The end moves to the next line break when the slice ends
                                        // in a single-character token.
                                        if (sub.Substring(sub.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= end + 1)
                                                end = pText.IndexOf("\n", end);
                                        }
                                        ret = pText.Substring(d0, end - d0);
                                        if (ret.EndsWith("."))
                                            ret = ret.Substring(0, ret.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // Every branch's result loses its periods here, so a year written "2.008" comes
                // out as "2008".
                ret = ret.Replace(".", "");

                return ret.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any exception in the branches, such as a negative Substring length, ends up here
                // as this fixed text.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the maturity date or term as text, with line breaks turned into spaces but
        /// without a final Trim and without removing periods. The markers are tried in a fixed
        /// order that matters: "Vencimiento: El día" and "- VENCIMIENTO:" must come before the
        /// broader case-insensitive "Vencimiento:", which would also match them. A few known
        /// non-date results are emptied at the end.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string ret = "";

            try
            {
                int start, end;

                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Vencimiento: El día 25 de Julio de 2027.
                    start = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    start += "Vencimiento: El día".Length;
                    // The date is cut at the first period, so no year with a thousands point is
                    // rejoined in this branch.
                    end = pText.IndexOf(".", start);

                    ret = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    //- VENCIMIENTO: El día 6 de Junio de 2028.
                    start = pText.IndexOf("- VENCIMIENTO:");
                    start += "- VENCIMIENTO:".Length;
                    end = pText.IndexOf(".", start);

                    // For "- VENCIMIENTO: El día 6 de Junio de 2.028." the slice " El día 6 de
                    // Junio de 2" is extended by arreglarFecha and trimmed to "El día 6 de Junio
                    // de 2.028"; the words "El día" stay in the result.
                    ret = arreglarFecha(pText, start, end).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Vencimiento: 12 de Diciembre de 2.127. 
                    start = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    start += "Vencimiento:".Length;
                    // The value ends at the line break, or earlier at a hyphen or a "PLAZO:" label
                    // that follows on the same line.
                    end = pText.IndexOf("\n", start);

                    if (pText.IndexOf("-", start) != -1 && (end == -1 || (end != -1 && end > pText.IndexOf("-", start))))
                        end = pText.IndexOf("-", start);

                    // When there is no line break or hyphen, end is -1, this comparison fails and
                    // Substring then throws, giving the error message.
                    if (pText.IndexOf("PLAZO:", start) != -1 && end > pText.IndexOf("PLAZO:", start))
                        end = pText.IndexOf("PLAZO:", start);

                    ret = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //vencimiento final el día 3 de julio de 2035.
                    start = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    start += "vencimiento final el día".Length;
                    end = pText.IndexOf(".", start);

                    ret = pText.Substring(start, end - start).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=fecha( |\\n)de( |\\n)vencimiento( |\\n)(del|el)).*?(?=\\, |\\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookahead needs a space after the comma or period, so the point inside
                    // "2.128" does not end the match: "fecha de vencimiento del día 06 de
                    // Noviembre de 2.128, fecha" yields " día 06 de Noviembre de 2.128". The next
                    // branch handles the same phrase only when no such comma or period follows.
                    ret = Regex.Match(pText, "(?<=fecha( |\\n)de( |\\n)vencimiento( |\\n)(del|el)).*?(?=\\, |\\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //con fecha de vencimiento del día 26 de Octubre de 2029, fecha en la que la hipoteca que por la presente se amplia devengará el interés de
                    //con fecha de vencimiento del día 06 de Noviembre de 2.128, fecha en la que la hipoteca que por la presente se amplía devengará el interés de la
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    // The line break inside the phrase was replaced with a space above, so one
                    // search and one length now serve both layouts.
                    start = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    start += "fecha de vencimiento del".Length;
                    end = pText.IndexOf(",", start);
                    // The period is used when there is no comma or when it comes first; a
                    // single-character last token then pushes the end to the following period.
                    if (end == -1 || (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                    {
                        end = pText.IndexOf(".", start);

                        if (end != -1)
                        {
                            string sub = pText.Substring(start, end - start);
                            if (sub.LastIndexOf(" ") != -1 &&
                                sub.Substring(sub.LastIndexOf(" ")).Trim().Length < 2)
                            {

                                if (pText.Length >= end + 1)
                                    end = pText.IndexOf(".", end + 1);
                            }
                        }
                    }
                    ret = pText.Substring(start, end - start).Trim();
                    ret = ret.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //el vencimiento de la última cuota de amortización se producirá el día 01 de Julio de 2023 (el 30-06-2023 es sábado
                    start = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    start += ("vencimiento el").Length;
                    end = pText.IndexOf(".", start);

                    // The period after the date is the end; "día" and "dia" are then removed
                    // wherever they occur in the result.
                    ret = arreglarFecha(pText, start, end);

                    if (ret.Contains("día"))
                        ret = ret.Replace("día", "").Trim();

                    if (ret.Contains("dia"))
                        ret = ret.Replace("dia", "").Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    //vencimiento el día 16 de Agosto de 2029 = Plazo: Hasta el día 11 de Junio de
                    start = pText.IndexOf("PLAZO:");
                    start += "PLAZO:".Length;
                    // " Hasta el" is skipped only when it directly follows "PLAZO:".
                    if (pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase) != -1 && start == pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase))
                        start = pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    end = pText.IndexOf(".", start);
                    // A " el " that comes before the period moves the start past it.
                    if (pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) < end)
                        start = pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;

                    // For "PLAZO: Hasta el día 11 de Junio de 2.029." the slice " día 11 de Junio
                    // de 2" is extended to the second period, and the trim and Replace give "11 de
                    // Junio de 2.029".
                    ret = arreglarFecha(pText, start, end);
                    ret = ret.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Dato en España: el plazo de amortización total finaliza el 15 de Octubre de 2018. expirar el día 15 de Octubre de 2018,
                    start = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    start += "plazo de amortización".Length;
                    // The term ends at the first comma, or at the first period when there is no
                    // comma; with neither, end is -1 and the next call throws, giving the error
                    // message.
                    end = pText.IndexOf(",", start);

                    if (end == -1)
                        end = pText.IndexOf(".", start);

                    // Searching for "hasta el día" is limited to the text before the next comma,
                    // or before the period when there is no comma.
                    if (pText.IndexOf("hasta el día", start, end - start) != -1)
                        start = pText.IndexOf("hasta el día", start, end - start) + "hasta el día".Length;
                    // When "hasta el día" is absent the result is the whole clause after "plazo de
                    // amortización", not just a date.
                    ret = pText.Substring(start, end - start).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=Plazo( |\\n)de( |\\n)devolución.*?última( |\\n)cuota( |\\n)el( |\\n)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after "última cuota el" that follows "Plazo de devolución",
                    // up to the first period, across line breaks.
                    ret = Regex.Match(pText, "(?<=Plazo( |\\n)de( |\\n)devolución.*?última( |\\n)cuota( |\\n)el( |\\n)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    start += "vencerá día".Length;
                    end = pText.IndexOf(".", start);

                    ret = pText.Substring(start, end - start).Trim();
                }
                else if(pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Plazo: 180 meses, es decir, hasta el día 9 de febrero de 2.031.
                    start = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" is searched only after the first "plazo"; when it is absent,
                    // the branches below search from the start of the text.
                    start = pText.IndexOf("termina el", start);
                    if (start != -1)
                    {
                        start += "termina el".Length;
                        end = pText.IndexOf(",", start);
                        // A comma must follow "termina el", otherwise the length is negative and
                        // the error message is returned.
                        ret = pText.Substring(start, end - start).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        start = pText.IndexOf("hasta el día");
                        start += "hasta el día".Length;
                        end = pText.IndexOf(".", start);
                        // For "Plazo: 180 meses, es decir, hasta el día 9 de febrero de 2.031."
                        // end is the period after "2" and j is -1; arreglarFecha then gives " 9 de
                        // febrero de 2.031".
                        int j = pText.IndexOf(",", start);

                        // When a period exists, this computed value is overwritten below by
                        // arreglarFecha, which uses the period.
                        if (end != -1 && (end < j || j == -1))
                            ret = pText.Substring(start, end - start).Trim();
                        else
                            ret = pText.Substring(start, j - start).Trim();

                        // This result keeps its leading space, as arreglarFecha does not trim when
                        // it leaves the slice as it is.
                        if (end != -1)
                            ret = arreglarFecha(pText, start, end);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        start = pText.IndexOf("finaliza el día");
                        start += "finaliza el día".Length;
                        end = pText.IndexOf(".", start);

                        ret = pText.Substring(start, end - start).Trim();
                    }
                    else if (pText.IndexOf("finalizará el día") != -1)
                    {
                        start = pText.IndexOf("finalizará el día");
                        start += "finalizará el día".Length;
                        end = pText.IndexOf(".", start);

                        ret = pText.Substring(start, end - start).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        //ampliación de plazo de un año.--A contar del día quince de junio, y sin que en ningún caso pueda exceder en ningún caso del día quince de junio de dos mil diez y seis, para la devolución del mismo con la misma amortización ya pactada.
                        start = pText.IndexOf("exceder en ningún caso del día");
                        start += "exceder en ningún caso del día".Length;
                        // The date ends at the first comma after the phrase, as in "del día quince
                        // de junio de dos mil diez y seis,".
                        end = pText.IndexOf(",", start);

                        ret = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Dato en Cataluña: en el termini de 180 mesos a comptar desde la referida fecha de l'1 d'octubre de 2008, es a dir en el termini comprés entre l'1 d'octubre del dos mil vuit i el 31 d'agost del dos mil vint-i-tres
                    start = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // This second search is case-sensitive and starts at the match found above, so
                    // a match that differs in case gives -1 and leaves the result empty.
                    start = pText.IndexOf("en el termini de", start);
                    if (start != -1)
                    {
                        start += "en el termini de".Length;
                        // The result is the whole term phrase up to the first comma, for example
                        // "180 mesos a comptar desde la referida fecha de l'1 d'octubre de 2008".
                        end = pText.IndexOf(",", start);
                        ret = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Plazo de devolución: 15 años, contados desde el 19 de diciembre de 2014, sin que en ningún caso pueda exceder de la última cuota el día 9 de enero de 2030 y sin perjuicio del vencimiento alnevexdo de la totalidad de la deuda en caso de un eventual impago. 
                    start = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    // "día" counts only when it begins less than 100 characters after
                    // "vencimiento"; the value then ends at a comma that comes before the period,
                    // or else at the period.
                    int iDia = pText.IndexOf("día", start);
                    int iComa = pText.IndexOf(",", start);
                    int iPunto = pText.IndexOf(".", start);

                    if (iDia != -1 && iDia - start < 100)
                    {
                        start = iDia + "día".Length;
                        // When there is no period, iComa < iPunto fails and nothing is returned
                        // even if a comma exists.
                        if (iComa != -1 && iComa < iPunto)
                            ret = pText.Substring(start, iComa - start).Trim();
                        else if (iPunto != -1)
                            ret = pText.Substring(start, iPunto - start).Trim();
                    }
                    else
                    {
                        //vencimiento el 10 de julio de 2007. sobre el bloque plazo: En el plazo de veintiséis meses contados a partir de la fecha indicada, es decir, hasta el 10 de julio de dos mil siete.
                        if (pText.IndexOf("el ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // Without a nearby "día", the text after the next "el " up to the
                            // first comma is used, and nothing is returned if no comma follows.
                            start = pText.IndexOf("el ", start, StringComparison.CurrentCultureIgnoreCase);
                            start += "el ".Length;
                            end = pText.IndexOf(",", start);

                            if (end != -1)
                                ret = pText.Substring(start, end - start);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match M = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    // Searching again for the matched text finds the same position as the match,
                    // since IndexOf returns the first occurrence.
                    start = pText.IndexOf(M.Value);
                    start += M.Value.Length;
                    // The date ends at a semicolon, or at a period that comes earlier or when
                    // there is no semicolon.
                    end = pText.IndexOf(";", start);
                    if (end == -1 || (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                        end = pText.IndexOf(".", start);
                    ret = pText.Substring(start, end - start);
                }
                else if(Regex.IsMatch(pText, "(?<=DURACI(Ó|O)N( |\\n)HASTA( |\\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the text after "DURACIÓN HASTA EL" or "DURACIÓN HASTA " up to the
                    // first period or comma.
                    ret = Regex.Match(pText, "(?<=DURACI(Ó|O)N( |\\n)HASTA( |\\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // These two exact results are phrases caught by the "vencimiento" branches rather
                // than dates, so they are emptied.
                if (ret == "vencimiento alnevexdo" || ret == "vencimiento del préstamo")
                    ret = string.Empty;

                // A result containing "MENSUALES" is dropped, whichever branch produced it.
                if (ret.Contains("MENSUALES"))
                    ret = string.Empty;

                // Unlike the inscription date, this result is neither trimmed nor cleared of
                // periods.
                return ret.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription number, the first match among five patterns tried in order, or
        /// an empty string. "Inscripción 3ª de fecha" gives "3", and only the "inscripción:" and
        /// "INSC" patterns keep the "ª".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            //ORIGINAL: 1 de la Sección 5ª E del Ayuntamiento de Viladrau
            //CATALA: 3.- Inscripció entregada al fulls 53 del tom 39 del llibro 6é de Vilandraut
            try
            {
                string ret = "";

                // The lookbehind accepts either a space or a line break after "inscripción", with
                // or without the accent, and the digits are the whole value.
                if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase))
                    ret = Regex.Match(pText, "(?<=inscripci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase))
                    ret = Regex.Match(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=anotaci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase))
                    ret = Regex.Match(pText, "(?<=anotaci(ó|o)n( |\\n))(\\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n:( |\\n))\\d+ª", RegexOptions.IgnoreCase))
                    ret = Regex.Match(pText, "(?<=inscripci(ó|o)n:( |\\n))\\d+ª", RegexOptions.IgnoreCase).Value;
                else if(Regex.IsMatch(pText, "(?<=INSC.( |))\\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    ret = Regex.Match(pText, "(?<=INSC.( |))\\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;

                return ret;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns pText from p1 up to p2, with line breaks turned into spaces. When the last
        /// space-separated token is a single-digit number, it rereads pText from p1 to the next
        /// period after p2 and trims it; that longer slice keeps its line breaks. A negative p2 or
        /// a missing later period makes Substring throw, and the exception goes to the caller's
        /// catch.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string ret = pText.Substring(p1, p2 - p1);

                ret = ret.Replace("\n", " ");
                int number = -1;
                // When the slice ends in a space, the last token is empty, TryParse fails and the
                // slice is left as it is.
                if (int.TryParse(ret.Split(' ').Last(), out number))
                {
                    if (ret.LastIndexOf(" ") != -1 &&
                        ret.Substring(ret.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        ret = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the text about documents pending in the Diario for the property, trimmed. Five
        /// markers are tried in order: the line after a fixed heading, the text after a note
        /// heading up to a run of underscores, two fixed sentences, and the "Sin asientos
        /// pendientes" line, which maps to SinAsientosPendientes; nothing found gives
        /// DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string ret = "";

            try
            {
                int start, end;
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    start = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") + "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    // Only the one line after the heading is taken; if no line break follows,
                    // Substring throws and the error message is returned.
                    end = pText.IndexOf("\n", start);
                    ret = pText.Substring(start, end - start);
                }
                else
                if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    start = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") + "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    // The block runs to the first run of ten underscores and its lines are joined
                    // with spaces.
                    end = pText.IndexOf("__________", start);
                    ret = pText.Substring(start, end - start).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    ret = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    start = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    end = pText.IndexOf(".", start);

                    ret = pText.Substring(start, end - start);
                }
                else
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 ||
                    pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                    ret = SinAsientosPendientes;

                // An empty result, whether no marker matched or the matched slice was empty,
                // becomes DatoNoHallado.
                if (ret.Length == 0)
                    ret = DatoNoHallado;

                return ret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
