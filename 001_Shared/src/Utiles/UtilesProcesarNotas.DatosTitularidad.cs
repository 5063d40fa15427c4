/*
 * Pulls a date, a notary or authority, a title and a folio out of one block of plain text by
 * finding literal markers and slicing the text between a start and an end position. Each method
 * tries a fixed chain of marker layouts in order and stops at the first that matches. Most
 * branches append each match followed by " , " and skip any slice that the result already
 * contains, and a final pass strips the last separator, line breaks and outer spaces. The methods
 * share no state with each other; only the title and folio lookups read the class members
 * DefinicionTitulos and DatoNoHallado. Each method catches any exception and returns a fixed error
 * text instead.
 */
using System;
using System.Linq;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Builds the date text in two stages. First a chain of date markers fills the result. Then
        /// the registry layouts checked further down can overwrite the result, add to it or reset
        /// it, so a matching registry layout wins over the first stage.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            // Fragments are appended with a trailing " , "; only the last separator is removed
            // near the end of the method.
            string Resultado = "";
            try
            {
                // The plain IndexOf calls are case-sensitive, so a text with only "Fecha" in
                // capitals skips this branch and falls through to the capitalised markers below.
                if (pText.IndexOf("fecha") != -1)
                {
                    int lInicio = 0, lFin = 0;
                    // Each pass moves lInicio past the "fecha" it found, so the next search starts
                    // after it and the loop ends when no later "fecha" is left.
                    while (pText.IndexOf("fecha", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("fecha", lInicio);
                        lInicio = lInicio + "fecha".Length;
                        // lFin is set back to 0 on each pass so that a pass with no usable end
                        // leaves 0, and the append check below then adds nothing.
                        lFin = 0;

                        // punto holds the position of the next comma and coma holds the position
                        // of the next period; the names are used as they stand.
                        int punto = pText.IndexOf(",", lInicio);
                        int coma = pText.IndexOf(".", lInicio);
                        // The comma ends the value only when it exists and comes before the
                        // period. For "fecha 10 de mayo, ... ." the value is " 10 de mayo". When
                        // there is no period at all, coma is -1, this test fails and the else path
                        // leaves lFin at 0.
                        if (punto != -1 && punto < coma)
                        {
                            if (pText.IndexOf(",", lInicio) != -1)
                                lFin = pText.IndexOf(",", lInicio);
                        }
                        else
                        {
                            // The period path leaves lFin at 0 when no period follows, and that
                            // pass adds nothing.
                            if (pText.IndexOf(".", lInicio) != -1)
                                lFin = pText.IndexOf(".", lInicio);
                            if (lFin > lInicio)
                            {
                                string Texto = pText.Substring(lInicio, lFin - lInicio);
                                Texto = Texto.Replace("\n", " ");
                                // A one-character final token before the period is taken as part
                                // of the value, so the end moves on. In "fecha 2 de enero de 2001
                                // n. 7 de protocolo." the first slice ends in "n", so the end
                                // moves to the next period and the value becomes " 2 de enero de
                                // 2001 n. 7 de protocolo". If no later period exists, the end
                                // moves to the next space instead.
                                if (Texto.LastIndexOf(" ") != -1 && Texto.Substring(Texto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= lFin + 1 && pText.IndexOf(".", lFin + 1) != -1)
                                        lFin = pText.IndexOf(".", lFin + 1);
                                    else if (pText.Length >= lFin + 1 && pText.IndexOf(" ", lFin + 1) != -1)
                                        lFin = pText.IndexOf(" ", lFin + 1);
                                    // After the end is extended, a comma that follows the first
                                    // period wins when it comes before the new end.
                                    // This stops the value from running into the next clause.
                                    if (pText.IndexOf(",", pText.IndexOf(".", lInicio)) != -1 && pText.IndexOf(",", pText.IndexOf(".", lInicio)) < lFin)
                                        lFin = pText.IndexOf(",", pText.IndexOf(".", lInicio));
                                }
                            }
                        }
                        // A slice is appended only when an end was found, its trimmed text is not
                        // already in the result, and it does not contain "a favor de". Line breaks
                        // become "\r\n" here and are turned into spaces at the end of the method.
                        if (lFin != 0 && !Resultado.Contains(pText.Substring(lInicio, lFin - lInicio).Trim()) && pText.Substring(lInicio, lFin - lInicio).IndexOf("a favor de") == -1)
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // This layout yields one value: the text after the first "Fecha " up to the
                    // next comma.
                    int lInicio = pText.IndexOf("Fecha ");
                    lInicio = lInicio + "Fecha ".Length;
                    int lFin = pText.IndexOf(",", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int lInicio = 0, lFin = 0;
                    // The marker is matched ignoring case, and the start moves past it by the
                    // literal's length, which is the same for any case.
                    while (pText.IndexOf("Fecha: ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf("Fecha: ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio = lInicio + "Fecha: ".Length;
                        // The end is the first ".\n" after the marker. Without one, the next line
                        // break is used, and without that, the last period anywhere in the text.
                        lFin = pText.IndexOf(".\n", lInicio);
                        if (lFin == -1 && pText.IndexOf("\n", lInicio) != -1)
                            lFin = pText.IndexOf("\n", lInicio);
                        else if (lFin == -1 && pText.LastIndexOf(".") != -1)
                            lFin = pText.LastIndexOf(".");
                        if (!Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    int lInicio = pText.IndexOf("en fecha");
                    lInicio = lInicio + "en fecha".Length;
                    int lFin = pText.IndexOf(".", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // The split form is joined to "el día" first, so the loop only has to search
                    // for one form of the marker.
                    pText = pText.Replace("el\ndía", "el día");
                    int lInicio = 0, lFin = 0;
                    while (pText.IndexOf("el día", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("el día", lInicio);
                        lInicio = lInicio + "el día".Length;
                        // lFin is the next comma and lPunto the next period; the first of the two
                        // decides which path below ends the date.
                        lFin = pText.IndexOf(",", lInicio);
                        int lPunto = pText.IndexOf(".", lInicio);

                        // When no comma follows, lFin is -1 and the period ends the date.
                        if (lPunto != -1 && (lFin == -1 || lPunto < lFin))
                        {
                            if (!Resultado.Contains(pText.Substring(lInicio, lPunto - lInicio)))
                            {
                                string Texto = pText.Substring(lInicio, lPunto - lInicio);
                                Texto = Texto.Replace("\n", " ");
                                // As in the "fecha" path, a one-character last token means the
                                // period belongs to the value. The end then moves to whichever of
                                // the next period or comma comes first. If only a later comma
                                // exists, the comma is used. If only a later period exists and no
                                // comma follows, the end stays where it was.
                                if (Texto.LastIndexOf(" ") != -1 && Texto.Substring(Texto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= lPunto + 1 && pText.IndexOf(".", lPunto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", lPunto + 1) != -1 && pText.IndexOf(",", lPunto + 1) != -1 && pText.IndexOf(".", lPunto + 1) < pText.IndexOf(",", lPunto + 1))
                                            lPunto = pText.IndexOf(".", lPunto + 1);
                                        else if (pText.IndexOf(".", lPunto + 1) != -1 && pText.IndexOf(",", lPunto + 1) != -1 && pText.IndexOf(".", lPunto + 1) > pText.IndexOf(",", lPunto + 1))
                                            lPunto = pText.IndexOf(",", lPunto + 1);
                                    }
                                    else if (pText.Length >= lPunto + 1 && pText.IndexOf(",", lPunto + 1) != -1)
                                    {
                                        lPunto = pText.IndexOf(",", lPunto + 1);
                                    }
                                }
                                // Slices pText with the offsets taken from it.
                                Resultado = Resultado + pText.Substring(lInicio, lPunto - lInicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else
                        {
                            // When a comma comes first, or no period follows at all, the comma
                            // ends the date. If neither exists, this pass adds nothing.
                            if (lFin != -1)
                            {
                                // A line that begins with "-" before the comma ends the date
                                // there, so the value does not run into the next dashed line.
                                if (pText.IndexOf("\n-", lInicio) != -1 && pText.IndexOf("\n-", lInicio) < lFin)
                                    lFin = pText.IndexOf("\n-", lInicio);
                                if (!Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                                    Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                    }
                }

                // This registry layout replaces the result with "Firma: " plus the rest of the
                // marker's line and, when present, adds " | Inscripción: " plus the rest of that
                // line.
                if (pText.IndexOf("Fecha del Título ........ :") != -1)
                {
                    int lInicio = pText.IndexOf("Fecha del Título ........ :");
                    lInicio = lInicio + "Fecha del Título ........ :".Length;
                    int lFin = 0;
                    if (pText.IndexOf("\n", lInicio) != -1)
                        lFin = pText.IndexOf("\n", lInicio);
                    // With no line break after the marker, lFin stays 0 and the result of the
                    // first stage is kept.
                    if (lFin != 0)
                        Resultado = "Firma: " + pText.Substring(lInicio, lFin - lInicio);
                    if (pText.IndexOf("Inscripción ...............:") != -1)
                    {
                        lInicio = pText.IndexOf("Inscripción ...............:");
                        lInicio = lInicio + "Inscripción ...............:".Length;
                        lFin = 0;
                        if (pText.IndexOf("\n", lInicio) != -1)
                            lFin = pText.IndexOf("\n", lInicio);
                        // An inscription line at the very end of the text, with no line break
                        // after it, is read up to the end of the text.
                        if (lFin == 0)
                            lFin = pText.Length;
                        if (lFin != 0)
                            Resultado = Resultado + " | Inscripción: " + pText.Substring(lInicio, lFin - lInicio);
                    }
                }
                else if (pText.IndexOf("Fecha del Título ..:") != -1)
                {
                    // The shorter-dotted variant can repeat, so each block is built as "Firma: X |
                    // Inscripción: Y" and the blocks are joined with " , ". The result is cleared
                    // first, so the first stage is discarded here.
                    string ResultadoInsc = "";
                    Resultado = "";
                    int lInicio = 0, lFin = 0;
                    while (pText.IndexOf("Fecha del Título ..:", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Fecha del Título ..:", lInicio);
                        lInicio = lInicio + "Fecha del Título ..:".Length;
                        lFin = 0;
                        if (pText.IndexOf("\n", lInicio) != -1)
                            lFin = pText.IndexOf("\n", lInicio);
                        if (lFin != 0)
                            ResultadoInsc = "Firma: " + pText.Substring(lInicio, lFin - lInicio);
                        if (pText.IndexOf("Inscripción .......:", lInicio) != -1)
                        {
                            lInicio = pText.IndexOf("Inscripción .......:", lInicio);
                            lInicio = lInicio + "Inscripción .......:".Length;
                            if (pText.IndexOf("\n", lInicio) != -1)
                                lFin = pText.IndexOf("\n", lInicio);
                            else
                                lFin = pText.Length;
                            // The count argument limits this search to the inscription line. The
                            // value then starts after "de fecha", so "Inscripción .......: 3ª de
                            // fecha 12/03/2001\n" gives " 12/03/2001".
                            if (pText.IndexOf("de fecha", lInicio, lFin - lInicio) != -1)
                                lInicio = pText.IndexOf("de fecha", lInicio, lFin - lInicio) + "de fecha".Length;
                            if (lFin != 0)
                                ResultadoInsc = ResultadoInsc + " | Inscripción: " + pText.Substring(lInicio, lFin - lInicio);
                        }
                        // ResultadoInsc is not cleared between passes, so a block that is already
                        // in the result is not added a second time.
                        if (!Resultado.Contains(ResultadoInsc))
                            Resultado = Resultado + ResultadoInsc + " , ";
                    }
                }

                // This layout resets the result and collects every "de fecha ... al folio" span.
                // Occurrences with no " al folio" after them are skipped.
                if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
                {
                    Resultado = "";
                    int lInicio = 0, lFin = 0;
                    while (pText.IndexOf("de fecha", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("de fecha", lInicio);
                        lInicio = lInicio + "de fecha".Length;
                        lFin = 0;
                        // The span runs from after "de fecha" up to " al folio"; "de fecha
                        // 12/03/2001 al folio 45" gives " 12/03/2001".
                        if (pText.IndexOf(" al folio", lInicio) != -1)
                            lFin = pText.IndexOf(" al folio", lInicio);
                        if (lFin != 0 && !Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                        {
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // In the title-holders layout, "autorizada el ... por" is preferred and "con fecha
                // ..." up to the next comma is the second choice. Either one replaces the whole
                // result.
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    int lInicio = 0, lFin = 0;
                    if (pText.IndexOf("autorizada el") != -1)
                    {
                        lInicio = pText.IndexOf("autorizada el");
                        lInicio = lInicio + "autorizada el".Length;
                        lFin = pText.IndexOf("por", lInicio);
                    }
                    else if (pText.IndexOf("con fecha") != -1)
                    {
                        lInicio = pText.IndexOf("con fecha");
                        lInicio = lInicio + "con fecha".Length;
                        lFin = pText.IndexOf(",", lInicio);
                    }
                    // A missing end leaves lFin at 0 or -1, which is not past the start, so the
                    // earlier result is kept.
                    if (lFin > lInicio)
                        Resultado = pText.Substring(lInicio, lFin - lInicio);
                }

                // The last three characters are cut whenever a separator appears anywhere, which
                // assumes the result ends with one: "A , B , " becomes "A , B".
                if (Resultado.IndexOf(" , ") != -1)
                    Resultado = Resultado.Substring(0, Resultado.Length - " , ".Length);

                // Fixed phrases are removed so that only the date text itself remains.
                Resultado = Resultado.Replace("de inicio de la hipoteca es el ", "");
                Resultado = Resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                // Line breaks, including the "\r\n" pairs added above, become spaces, so the date
                // is returned on one line.
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", " ");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception raised while slicing comes back as this fixed text, so callers get
                // a string instead of an exception.
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extracts the notary or issuing authority. Newlines are flattened first, so the end
        /// markers searched below work on a single line of text; line ends are read from an
        /// unflattened copy. The first matching marker decides the strategy.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Resultado = "";
            try
            {
                // Replacing "\n" with a single space keeps the length unchanged, so positions
                // found in the flattened text also index lTextoLineas, which keeps its line breaks
                // for the end-of-line search below.
                string lTextoLineas = pText;
                pText = pText.Replace("\n", " ");
                int lInicio, lFin;
                // Each pass overwrites the result, so the name after the last "autorizada en " is
                // the one returned.
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    lInicio = 0;
                    while (pText.IndexOf("autorizada en ", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("autorizada en ", lInicio);
                        // The name starts after the next "por". Failing that, it starts after
                        // "ante su notario" (any case), and failing that, after the next comma.
                        if (pText.IndexOf("por", lInicio) != -1)
                        {
                            lInicio = pText.IndexOf("por", lInicio);
                            lInicio = lInicio + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            lInicio = pText.IndexOf("ante su notario", lInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", lInicio) != -1)
                            lInicio = pText.IndexOf(",", lInicio) + 1;

                        // A following "Don " is skipped, so the title is not part of the name.
                        if (pText.IndexOf("Don ", lInicio) != -1)
                            lInicio = pText.IndexOf("Don ", lInicio) + "Don ".Length;
                        // The name ends at the next comma, unless a period comes before it. With
                        // no comma, it ends at a period, or at a dash if there is no period
                        // either.
                        lFin = pText.IndexOf(",", lInicio);
                        if ((lFin == -1 && pText.IndexOf(".", lInicio) != -1) || (lFin != -1 && pText.IndexOf(".", lInicio, lFin - lInicio) != -1))
                            lFin = pText.IndexOf(".", lInicio);
                        else if (lFin == -1 && pText.IndexOf("-", lInicio) != -1)
                            lFin = pText.IndexOf("-", lInicio);
                        // A "nº" before the chosen end cuts the name there, so a following number
                        // is left out.
                        if (pText.IndexOf("nº", lInicio) != -1 && pText.IndexOf("nº", lInicio) < lFin)
                            lFin = pText.IndexOf("nº", lInicio);
                        if (lFin == -1)
                            lFin = pText.IndexOf(".", lInicio);
                        Resultado = pText.Substring(lInicio, lFin - lInicio).Trim();
                        // The next search starts just past this name start, which is already
                        // beyond the current marker, so the loop moves forward on each pass.
                        lInicio++;
                    }
                }
                else if (pText.IndexOf("Autoridad ........:") != -1)
                {
                    // This layout takes the text between the marker and the next "Sede Autoridad",
                    // once for each occurrence.
                    lInicio = 0;
                    while (pText.IndexOf("Autoridad ........:", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Autoridad ........:", lInicio);
                        lInicio = lInicio + "Autoridad ........:".Length;
                        lFin = 0;
                        if (pText.IndexOf("Sede Autoridad", lInicio) != -1)
                            lFin = pText.IndexOf("Sede Autoridad", lInicio);
                        if (lFin != 0)
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Autoridad (.){8,9}:"))
                {
                    // The literal text of the first match is reused as a plain search marker, so
                    // the loop only finds later occurrences that have exactly the same characters
                    // between "Autoridad" and the colon.
                    System.Text.RegularExpressions.Match Expresionregular = System.Text.RegularExpressions.Regex.Match(pText, "Autoridad (.){8,9}:");

                    lInicio = 0;
                    while (pText.IndexOf(Expresionregular.Value, lInicio) != -1)
                    {
                        lInicio = pText.IndexOf(Expresionregular.Value, lInicio);
                        lInicio = lInicio + Expresionregular.Value.Length;
                        lFin = 0;
                        if (pText.IndexOf("Sede Autoridad", lInicio) != -1)
                            lFin = pText.IndexOf("Sede Autoridad", lInicio);
                        if (lFin != 0 && !Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The case-insensitive match has the same length as the literal, so adding the
                    // literal's length lands right after the marker.
                    lInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    lInicio = lInicio + "ante su notario ".Length;
                    // Because -1 is lower than any position that was found, a missing ". -" is
                    // replaced by the next ". ", and an earlier ". " also wins.
                    lFin = pText.IndexOf(". -", lInicio);
                    if (lFin < pText.IndexOf(". ", lInicio))
                        lFin = pText.IndexOf(". ", lInicio);
                    // A " Tomo:" before the chosen end cuts the name there, so the registry
                    // reference is left out.
                    if (pText.IndexOf(" Tomo:", lInicio) != -1 && pText.IndexOf(" Tomo:", lInicio) < lFin)
                        lFin = pText.IndexOf(" Tomo:", lInicio);
                    // The comma cuts the name only when "Don " or "Doña " appears somewhere in the
                    // text, in any case.
                    if (pText.IndexOf(", ", lInicio) != -1 && pText.IndexOf(", ", lInicio) < lFin
                        && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        lFin = pText.IndexOf(", ", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio);
                    // Both the capitalised and the upper-case forms of the titles are removed from
                    // the slice, and then one trailing period is dropped.
                    Resultado = Resultado.Replace("DON ", "");
                    Resultado = Resultado.Replace("DOÑA ", "");
                    Resultado = Resultado.Replace("Don ", "");
                    Resultado = Resultado.Replace("Doña ", "");
                    if (Resultado.EndsWith("."))
                        Resultado = Resultado.Remove(Resultado.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Carriage returns are removed in this branch only, so the positions below
                    // refer to the shortened text.
                    pText = pText.Replace("\r", "");
                    lInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    lInicio += "ante el notario".Length;
                    // The start moves past " DON " or, failing that, past " DOÑA ", matched
                    // ignoring case; with neither, it stays right after "ante el notario".
                    if (pText.IndexOf(" DON ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf(" DON ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf(" DOÑA ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio += " DOÑA ".Length;
                    }
                    // The name ends at the next comma or, without one, at "el dia" written without
                    // an accent.
                    lFin = pText.IndexOf(",", lInicio);
                    if (lFin == -1)
                        lFin = pText.IndexOf("el dia", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DON " is matched ignoring case, so every spelling of it starts a candidate
                    // name, and each new name is appended once.
                    lInicio = 0;
                    while (pText.IndexOf("DON ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf("DON ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio = lInicio + "DON ".Length;
                        // The end is the next comma, or the next "el" when no comma follows. A
                        // period before that end wins, and otherwise a " en " before it cuts the
                        // name.
                        lFin = pText.IndexOf(",", lInicio);
                        if (lFin == -1)
                            lFin = pText.IndexOf("el", lInicio);
                        if ((lFin == -1) || (pText.IndexOf(".", lInicio) != -1 && pText.IndexOf(".", lInicio) < lFin))
                            lFin = pText.IndexOf(".", lInicio);
                        else if (lFin != -1 && pText.IndexOf(" en ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", lInicio, StringComparison.CurrentCultureIgnoreCase) < lFin)
                            lFin = pText.IndexOf(" en ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        // "con número" is searched from the start of the text. When its first
                        // occurrence lies before the name, the end falls before the start and the
                        // length check below drops that name.
                        if (lFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < lFin)
                            lFin = pText.IndexOf("con número");
                        if (lFin > lInicio && !Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                    // The trailing " , " is cut off, and then everything from the first " - "
                    // onward is dropped.
                    Resultado = Resultado.Substring(0, Resultado.Length - 3);
                    if (Resultado.IndexOf(" - ") != -1)
                    {
                        lFin = Resultado.IndexOf(" - ");
                        Resultado = Resultado.Substring(0, lFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The same scan as for "DON ", used only when no "DON " exists. Here "DOÑA"
                    // has no trailing space and " en " is matched with case.
                    lInicio = 0;
                    while (pText.IndexOf("DOÑA", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf("DOÑA", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio = lInicio + "DOÑA".Length;
                        lFin = pText.IndexOf(",", lInicio);
                        if (pText.IndexOf(" en ", lInicio) != -1 && pText.IndexOf(" en ", lInicio) < lFin)
                            lFin = pText.IndexOf(" en ", lInicio);
                        // "con número" also ends the name when no comma follows, which covers a
                        // name written at the end of a clause.
                        if (pText.IndexOf("con número") != -1 && (lFin == -1 || (lFin != -1 && pText.IndexOf("con número") < lFin)))
                            lFin = pText.IndexOf("con número");
                        if (!Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                    Resultado = Resultado.Substring(0, Resultado.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Each pass overwrites the result, so the last "autorizada por " decides the
                    // name.
                    lInicio = 0;
                    while (pText.IndexOf("autorizada por ", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("autorizada por ", lInicio);
                        lInicio = lInicio + "autorizada por ".Length;
                        lFin = pText.IndexOf(",", lInicio);
                        Resultado = pText.Substring(lInicio, lFin - lInicio);
                        // When the first comma-delimited field names the notary's seat, the name
                        // is taken from the next field: "autorizada por el Notario de Lugar,
                        // NOMBRE, el día" gives " NOMBRE".
                        if (Resultado.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lFin = lFin + 1;
                            int lFin2 = pText.IndexOf(",", lFin);
                            Resultado = pText.Substring(lFin, lFin2 - lFin);
                        }
                    }
                    // A "el/la notario/a ... en " form keeps only the text between those two
                    // markers.
                    if (Resultado.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = Resultado.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        lFin = Resultado.IndexOf(" en ", lInicio);
                        Resultado = Resultado.Substring(lInicio, lFin - lInicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario " is matched ignoring case. When "de" follows right after it, the
                    // name is taken from the next comma-delimited field.
                    lInicio = 0;
                    while (pText.IndexOf("Notario ", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf("Notario ", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lInicio = lInicio + "Notario ".Length;
                        // The two characters right after the marker are compared with case, so
                        // only a lowercase "de" selects the field after the next comma.
                        if (pText.Substring(lInicio, 2) != "de")
                        {
                            lFin = pText.IndexOf(",", lInicio);
                            if (lFin == -1 || (lFin != -1 && pText.IndexOf(".", lInicio) != -1 && lFin > pText.IndexOf(".", lInicio)))
                                lFin = pText.IndexOf(".", lInicio);
                            // The name ends at the next comma or at an earlier period, and is
                            // added only when it is not already in the result.
                            if (Resultado.IndexOf(pText.Substring(lInicio, lFin - lInicio)) == -1)
                                Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", lInicio) != -1)
                            {
                                lInicio = pText.IndexOf(",", lInicio);
                                lInicio = lInicio + ",".Length;
                                lFin = pText.IndexOf(",", lInicio);
                                if (lFin != -1)
                                    Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                            }
                        }
                    }
                }
                else if (pText.IndexOf("Autoridad ................:") != -1)
                {
                    // Each occurrence is read up to the end of its line.
                    lInicio = 0;
                    while (pText.IndexOf("Autoridad ................:", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Autoridad ................:", lInicio);
                        lInicio = lInicio + "Autoridad ................:".Length;
                        lFin = 0;
                        // The line end is looked up in the copy that keeps its line breaks,
                        // because the flattened text has none left.
                        if (lTextoLineas.IndexOf("\n", lInicio) != -1)
                            lFin = lTextoLineas.IndexOf("\n", lInicio);
                        if (lFin != 0)
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                }

                // The trailing " , " is stripped, then a bare trailing comma, and then the outer
                // spaces.
                Resultado = Resultado.Replace("\r", "");
                if (Resultado.EndsWith(" , "))
                    Resultado = Resultado.Substring(0, Resultado.LastIndexOf(" , "));
                if (Resultado.EndsWith(","))
                    Resultado = Resultado.Substring(0, Resultado.LastIndexOf(","));
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the kind of title. Some layouts match words from the DefinicionTitulos list, and
        /// others slice the value after a "Título" marker. The dashed table layout returns early
        /// with its own cleanup and gives DatoNoHallado when nothing is found.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Resultado = "";
            try
            {
                int lInicio;
                // Only the text after the dashed table header is scanned, so words that appear
                // before the table are not counted.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // Según el criterio y tipo de insf hay que ir por un sitio o por otro
                    lInicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lInicio = lInicio + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    pText = pText.Substring(lInicio);
                    // GetUpperBound(0) is the last index, so the loop covers every entry of
                    // DefinicionTitulos.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        lInicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lInicio = pText.IndexOf(DefinicionTitulos[i], lInicio, StringComparison.CurrentCultureIgnoreCase);
                            lInicio = lInicio + DefinicionTitulos[i].Length;
                            // Each entry found is added once in upper case. The Contains check
                            // also skips an entry that already appears inside one added earlier.
                            if (!Resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                Resultado = Resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }

                    // When no list entry matches, the text after "título de" up to the next period
                    // is used instead.
                    if (Resultado.Length == 0)
                    {
                        if (pText.IndexOf("título de") != -1)
                        {
                            lInicio = pText.IndexOf("título de");
                            lInicio = lInicio + "título de".Length;
                            int lFin = pText.IndexOf(".", lInicio);
                            Resultado = pText.Substring(lInicio, lFin - lInicio).Trim();
                        }
                    }

                    // An empty result becomes DatoNoHallado, and otherwise the trailing " , " is
                    // cut off.
                    if (Resultado.Length == 0)
                        Resultado = DatoNoHallado;
                    else
                    {
                        // The check for ", " catches the trailing " , " separator, and three
                        // characters are cut to remove it.
                        if (Resultado.EndsWith(", "))
                            Resultado = Resultado.Substring(0, Resultado.Length - 3).Trim();
                    }

                    // This early return skips the general cleanup at the end of the method.
                    return Resultado;
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    // Each value runs to the next period. When that period is more than 50
                    // characters away, the next comma is used instead. For example, a period 80
                    // characters on gives way to a comma.
                    lInicio = 0;
                    while (pText.IndexOf("título de", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("título de", lInicio);
                        lInicio = lInicio + "título de".Length;
                        int lFin = pText.IndexOf(".", lInicio);
                        if (lFin - lInicio > 50)
                        {
                            lFin = pText.IndexOf(",", lInicio);
                        }
                        if (!Resultado.Contains(pText.Substring(lInicio, lFin - lInicio).Trim()))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio).Trim() + " , ";
                    }
                }
                else if (pText.IndexOf("Título ................... :") != -1)
                {
                    // This layout reads each marker to the end of its line, cut at the next comma
                    // when the line is longer than 50 characters, and does not remove duplicates.
                    lInicio = 0;
                    while (pText.IndexOf("Título ................... :", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Título ................... :", lInicio);
                        lInicio = lInicio + "Título ................... :".Length;
                        int lFin = 0;
                        if (pText.IndexOf("\n", lInicio) != -1)
                            lFin = pText.IndexOf("\n", lInicio);
                        if (lFin != 0)
                        {
                            if (lFin - lInicio > 50)
                            {
                                lFin = pText.IndexOf(",", lInicio);
                            }
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Título ...........:") != -1)
                {
                    // In this layout the value ends at "Carácter .:" instead of at a line break,
                    // with the same 50-character limit.
                    lInicio = 0;
                    while (pText.IndexOf("Título ...........:", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Título ...........:", lInicio);
                        lInicio = lInicio + "Título ...........:".Length;
                        int lFin = 0;
                        if (pText.IndexOf("Carácter .:", lInicio) != -1)
                            lFin = pText.IndexOf("Carácter .:", lInicio);
                        if (lFin != 0)
                        {
                            if (lFin - lInicio > 50)
                            {
                                lFin = pText.IndexOf(",", lInicio);
                            }
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Título:") != -1)
                {
                    // Only the first "Título:" line is returned, directly, without the trim
                    // applied by the cleanup below.
                    lInicio = 0;
                    lInicio = pText.IndexOf("Título:", lInicio);
                    lInicio = lInicio + "Título:".Length;
                    int lFin = 0;
                    if (pText.IndexOf("\n", lInicio) != -1)
                        lFin = pText.IndexOf("\n", lInicio);
                    return pText.Substring(lInicio, lFin - lInicio);
                }
                else if (pText.IndexOf("Título ............:") != -1)
                {
                    // Each occurrence runs to the end of its line and is added only once.
                    lInicio = 0;
                    while (pText.IndexOf("Título ............:", lInicio) != -1)
                    {
                        lInicio = pText.IndexOf("Título ............:", lInicio);
                        lInicio = lInicio + "Título ............:".Length;
                        int lFin = pText.IndexOf("\n", lInicio);
                        if (!Resultado.Contains(pText.Substring(lInicio, lFin - lInicio)))
                            Resultado = Resultado + pText.Substring(lInicio, lFin - lInicio) + " , ";
                    }
                }
                else
                {
                    // With no known marker, the whole text is scanned against DefinicionTitulos
                    // with the same rule: any case matches, each entry is added once, and it is
                    // added in upper case.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        lInicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lInicio = pText.IndexOf(DefinicionTitulos[i], lInicio, StringComparison.CurrentCultureIgnoreCase);
                            lInicio = lInicio + DefinicionTitulos[i].Length;
                            if (!Resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                Resultado = Resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // The trailing separator is cut, and the line breaks are turned into spaces.
                if (Resultado.IndexOf(" , ") != -1)
                    Resultado = Resultado.Substring(0, Resultado.Length - " , ".Length);
                Resultado = Resultado.Replace("\r\n", " ");
                return Resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the folio number. Labelled layouts and fixed table layouts are tried in a set
        /// order, and the last "folio " in the text is the final fallback. Commas are removed from
        /// whatever value is found.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Resultado = "";
            try
            {
                int lInicio, lFin;
                // The value runs to the next space, or to the line break when that slice crosses
                // one, and dots are removed, so "1.234" becomes "1234".
                if (pText.IndexOf("Folio: ") != -1)
                {
                    lInicio = pText.IndexOf("Folio: ");
                    lInicio = lInicio + "Folio: ".Length;
                    lFin = pText.IndexOf(" ", lInicio);
                    if (pText.Substring(lInicio, lFin - lInicio).Contains("\n"))
                        lFin = pText.IndexOf("\n", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    // Dots and commas are removed and "/" is replaced with "0".
                    lInicio = pText.IndexOf("FOLIO: ");
                    lInicio = lInicio + "FOLIO: ".Length;
                    lFin = pText.IndexOf(" ", lInicio);
                    Resultado = pText.Substring(lInicio, lFin - lInicio).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // The folio comes from the first table row after the dashed header.
                    lInicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lInicio = lInicio + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // The search starts one character past the header, so a line break directly
                    // after the header does not end the row too early. The row then starts with
                    // that line break, which sticks to the first field and does not affect the
                    // folio field.
                    lFin = pText.IndexOf("\n", lInicio + 1);
                    string Linea = pText.Substring(lInicio, lFin - lInicio);
                    // The table row is split on spaces, skipping empty fields, and the folio is the
                    // second-to-last field.
                    string[] Campos = Linea.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    Resultado = Campos[Campos.Count() - 2];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    // This layout needs a "Datos Registrales" section and otherwise returns
                    // DatoNoHallado. The value is the rest of the line after the last "Folio ".
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Folio") != -1)
                        {
                            lInicio = pText.LastIndexOf("Folio ");
                            lInicio = lInicio + "Folio ".Length;
                            lFin = pText.IndexOf("\n", lInicio);
                            // Only values of at most five characters are kept; a longer line
                            // leaves the result empty.
                            if (!(lFin > lInicio + 5))
                                Resultado = pText.Substring(lInicio, lFin - lInicio);
                        }
                    }
                    else
                        Resultado = DatoNoHallado;
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // The rows after the "Nombre del titular" heading, up to the next "%", are
                    // flattened into tokens separated by single spaces.
                    lInicio = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    lInicio = pText.IndexOf("\n", lInicio + "Nombre del titular".Length);
                    lFin = pText.IndexOf("%", lInicio + "%".Length);
                    if (lFin > lInicio)
                    {
                        pText = pText.Substring(lInicio, lFin - lInicio).Replace("\n", " ");
                        string[] Campos = pText.Split(' ');
                        int i = 0;
                        foreach (string Campo in Campos)
                        {
                            // The first token made of eight digits and a letter, or a letter and
                            // eight digits, marks the row. The folio is the token three places
                            // after it.
                            if (System.Text.RegularExpressions.Regex.IsMatch(Campo, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(Campo, "[A-Za-z][0-9]{8}"))
                            {
                                // The index check keeps the lookup inside the array. The loop
                                // stops at the first matching token even when no folio follows it.
                                if (i + 3 < Campos.Length)
                                    Resultado = Resultado + " " + Campos[i + 3];
                                break;
                            }
                            else
                                i = i + 1;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    // This header variant has fewer dashes. The row is split on single spaces,
                    // keeping empty entries, and the second-to-last element is used.
                    lInicio = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    lInicio = lInicio + "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    lFin = pText.IndexOf("\n", lInicio + 1);
                    string Linea = pText.Substring(lInicio, lFin - lInicio);
                    string[] Campos = Linea.Split(' ');
                    Resultado = Campos[Campos.Count() - 2];
                }
                else
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                {
                    string Resul = System.Text.RegularExpressions.Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                    lInicio = Resul.IndexOf("folio") + "folio".Length;
                    Resultado = Resul.Substring(lInicio, Resul.LastIndexOf(".") - lInicio);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // In this variant the header includes its own line breaks, so the row starts
                    // right after it.
                    lInicio = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    lInicio = lInicio + "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    lFin = pText.IndexOf("\n", lInicio + 1);
                    string Linea = pText.Substring(lInicio, lFin - lInicio);
                    string[] Campos = Linea.Split(' ');
                    Resultado = Campos[Campos.Count() - 2];
                }
                else
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    string Resul = System.Text.RegularExpressions.Regex.Match(pText, "Folio \\d+").Value;
                    Resultado = Resul.Replace("Folio", "");
                }
                else
                {
                    // The fallback flattens line breaks and reads from the last lowercase "folio "
                    // in the text.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        lInicio = pText.LastIndexOf("folio ");
                        lInicio = lInicio + "folio ".Length;
                        lFin = pText.IndexOf(" ", lInicio);
                        // When the next space is more than five characters away, the next period
                        // is tried, and then the next comma. A value is kept only when it is at
                        // most five characters long: "folio 123, tomo" gives "123,", and the comma
                        // is removed below.
                        if (lFin > lInicio + 5)
                        {
                            lFin = pText.IndexOf(".", lInicio);
                            if (lFin > lInicio + 5)
                                lFin = pText.IndexOf(",", lInicio);
                        }
                        // With no space after the number, a later period ends it.
                        if (lFin == -1 && pText.IndexOf(".", lInicio) != -1)
                            lFin = pText.IndexOf(".", lInicio);
                        // With no end at all, the rest of the text is taken as the folio.
                        if (lFin == -1)
                            Resultado = pText.Substring(lInicio);
                        else if (!(lFin > lInicio + 5))
                            Resultado = pText.Substring(lInicio, lFin - lInicio);
                    }
                }
                // Commas are removed from every branch's result before trimming, so values such as
                // "123," come back as "123".
                Resultado = Resultado.Replace(",", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
    }
}
