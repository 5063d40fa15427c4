/*
 * Pulls three values out of Spanish registry and deed text: a date, a notary or authority name,
 * and a title. Each value comes from its own private method, which takes the raw text and returns
 * one string. None of them keeps state between calls; ObtenerTitulo also reads DefinicionTitulos
 * and DatoNoHallado from the class. Each method checks a fixed sequence of marker phrases or
 * dotted labels with IndexOf or Regex, and the first marker present decides how start and end
 * positions are found. Repeated occurrences are joined with " , " and duplicates are skipped, and
 * any exception becomes a fixed error string instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        #region Ordinaria_Calificacion
        /// <summary>
        /// Returns the date text found in pText, or an empty string when no recognised phrasing
        /// appears. A first cascade picks one phrasing: lowercase "fecha", the
        /// INSCRIPCIÓN/TOMO/LIBRO/FOLIO/FECHA line, "Fecha ", "Fecha: " or "el día". After that,
        /// three label layouts and the titulares header are checked in turn and, when present,
        /// replace or extend that result. The final separator is cut off, and line breaks become
        /// spaces.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            // lFecha gathers every piece followed by a " , " separator; a Contains check before
            // each append keeps repeated dates out.
            string lFecha = "";
            try
            {
                int lPosicionInicio;
                int lPosicionFin;
                // This search is case-sensitive, so "Fecha" or "FECHA" alone does not take this
                // branch. Every later branch of the cascade runs only when no lowercase "fecha" is
                // present.
                if (pText.IndexOf("fecha") != -1)
                {
                    lPosicionInicio = 0;
                    // The loop visits each occurrence in turn. The start is moved past the matched
                    // word on every pass, so each search begins further on and the loop ends.
                    while (pText.IndexOf("fecha", lPosicionInicio) != -1)
                    {
                        lPosicionInicio = pText.IndexOf("fecha", lPosicionInicio);
                        lPosicionInicio += "fecha".Length;
                        lPosicionFin = 0;
                        // The piece ends at the next comma when that comes before the next full
                        // stop. Example: "con fecha 3 de mayo de 2010, ante notario." ends at the
                        // comma and gives " 3 de mayo de 2010", returned in the end as "3 de mayo
                        // de 2010". When there is no full stop (-1), the comparison fails and the
                        // full-stop branch runs instead.
                        int lPosicionComa = pText.IndexOf(",", lPosicionInicio);
                        int lPosicionPunto = pText.IndexOf(".", lPosicionInicio);
                        if (lPosicionComa != -1 && lPosicionComa < lPosicionPunto)
                        {
                            if (pText.IndexOf(",", lPosicionInicio) != -1)
                                lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                        }
                        else
                        {
                            // lPosicionFin stays 0 when no full stop follows. The check before
                            // appending then drops this occurrence, even when a comma was found.
                            if (pText.IndexOf(".", lPosicionInicio) != -1)
                                lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                            if (lPosicionFin > lPosicionInicio)
                            {
                                string lString = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                                lString = lString.Replace("\n", " ");
                                // A word of fewer than two characters just before the full stop
                                // means that stop is not taken as the end. The end moves to the
                                // next full stop or, when none follows, to the next space.
                                // Example: "fecha 2 de marzo ante D. Luis Gil." first gives " 2 de
                                // marzo ante D". The last word "D" is one character, so the end
                                // moves to the final stop and the result is "2 de marzo ante D.
                                // Luis Gil".
                                if (lString.LastIndexOf(" ") != -1 &&
                                    lString.Substring(lString.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if ((pText.Length >= (lPosicionFin + 1))
                                        && (pText.IndexOf(".", lPosicionFin + 1) != -1))
                                        lPosicionFin = pText.IndexOf(".", lPosicionFin + 1);
                                    else if ((pText.Length >= (lPosicionFin + 1))
                                        && (pText.IndexOf(" ", lPosicionFin + 1) != -1))
                                        lPosicionFin = pText.IndexOf(" ", lPosicionFin + 1);
                                    // If the first comma after the first full stop lies before the
                                    // moved end, the end is pulled back to that comma so the date
                                    // does not swallow the following clause.
                                    if (lPosicionFin > pText.IndexOf(",", pText.IndexOf(".", lPosicionInicio))
                                        && pText.IndexOf(",", pText.IndexOf(".", lPosicionInicio)) != -1)
                                        lPosicionFin = pText.IndexOf(",", pText.IndexOf(".", lPosicionInicio));
                                }
                            }
                        }
                        // A piece is added only when an end was found (0 means none), when its
                        // trimmed text is not already in lFecha, and when it does not contain "a
                        // favor de". Line breaks inside become "\r\n" here and are turned into
                        // spaces at the end.
                        if (lPosicionFin != 0
                            && !lFecha.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Trim())
                            && pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).IndexOf("a favor de") == -1)
                            lFecha += pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=INSCRIPCI(Ó|O)N: \d+ª TOMO: \d+ LIBRO: \d+ FOLIO: \d+ FECHA: ).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind needs the whole "INSCRIPCIÓN: nª TOMO: n LIBRO: n FOLIO: n
                    // FECHA: " prefix, in any case, with or without the accent. The lazy match
                    // stops before the next line break, so each value is the rest of that line.
                    // Example: "INSCRIPCIÓN: 2ª TOMO: 10 LIBRO: 3 FOLIO: 45 FECHA: 12/05/2001\n"
                    // gives "12/05/2001". Values are joined here with no separator.
                    MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=INSCRIPCI(Ó|O)N: \d+ª TOMO: \d+ LIBRO: \d+ FOLIO: \d+ FECHA: ).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        if (!lFecha.Contains(match.Value))
                            lFecha += match.Value;
                    }
                }
                else
                    if (pText.IndexOf("Fecha ") != -1)
                    {
                        // Only the first "Fecha " (capital F, then a space) is used. The date runs
                        // to the next comma or, with no comma, to the end of the text, and it
                        // replaces lFecha instead of adding to it.
                        lPosicionInicio = pText.IndexOf("Fecha ");
                        lPosicionInicio += "Fecha ".Length;
                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                        if (lPosicionFin == -1) lPosicionFin = pText.Length;
                        lFecha = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                    }
                    else
                        if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // This branch is reached only when neither lowercase "fecha" nor
                            // "Fecha " with a space occurs, so the ignore-case search picks up
                            // forms such as "FECHA: ". Each occurrence is read up to the next
                            // ".\n", else up to the next line break, else up to the last full stop
                            // in the whole text.
                            lPosicionInicio = 0;
                            while (pText.IndexOf("Fecha: ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                lPosicionInicio = pText.IndexOf("Fecha: ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                lPosicionInicio += "Fecha: ".Length;
                                lPosicionFin = pText.IndexOf(".\n", lPosicionInicio);
                                if (lPosicionFin == -1 && pText.IndexOf("\n", lPosicionInicio) != -1)
                                    lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                                else if (lPosicionFin == -1 && pText.LastIndexOf(".") != -1)
                                    lPosicionFin = pText.LastIndexOf(".");
                                if (!lFecha.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                    lFecha += pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                            }
                        }
                        else
                            if (pText.IndexOf("en fecha") != -1)
                            {
                                lPosicionInicio = pText.IndexOf("en fecha");
                                lPosicionInicio += "en fecha".Length;
                                lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                                lFecha = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                            }
                            else
                                if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                                {
                                    // Joining "el" and "día" across a line break first lets one
                                    // search find both spellings. pText is the method's own
                                    // parameter, so the caller's string is unchanged.
                                    pText = pText.Replace("el\ndía", "el día");
                                    lPosicionInicio = 0;
                                    while (pText.IndexOf("el día", lPosicionInicio) != -1)
                                    {
                                        lPosicionInicio = pText.IndexOf("el día", lPosicionInicio);
                                        lPosicionInicio += "el día".Length;
                                        // For each "el día", the date ends at the next comma
                                        // unless a full stop comes first. When no comma follows at
                                        // all, both tests below fail and this occurrence adds
                                        // nothing.
                                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                                        int lPosicionPunto = pText.IndexOf(".", lPosicionInicio);
                                        if (lPosicionPunto != -1 && lPosicionPunto < lPosicionFin)
                                        {
                                            // The duplicate check uses the span up to the first
                                            // full stop, before any extension made below.
                                            if (!lFecha.Contains(pText.Substring(lPosicionInicio, lPosicionPunto - lPosicionInicio)))
                                            {
                                                string lString = pText.Substring(lPosicionInicio, lPosicionPunto - lPosicionInicio);
                                                lString = lString.Replace("\n", " ");
                                                // The one-character-word rule from the "fecha"
                                                // branch applies here too. When both a later full
                                                // stop and a later comma exist, the end moves to the
                                                // nearer one; when only a later comma exists, it
                                                // moves to that comma; otherwise it stays. Example:
                                                // "el día 5 de mayo ante D. Ana Sanz, notario" has
                                                // no later stop, so the end moves to the comma and
                                                // gives "5 de mayo ante D. Ana Sanz".
                                                if (lString.LastIndexOf(" ") != -1 &&
                                                    lString.Substring(lString.LastIndexOf(" ")).Trim().Length < 2)
                                                {
                                                    if ((pText.Length >= (lPosicionPunto + 1))
                                                        && (pText.IndexOf(".", lPosicionPunto + 1) != -1))
                                                    {
                                                        if (pText.IndexOf(".", lPosicionPunto + 1) != -1
                                                        && pText.IndexOf(",", lPosicionPunto + 1) != -1
                                                            && pText.IndexOf(".", lPosicionPunto + 1) < pText.IndexOf(",", lPosicionPunto + 1))
                                                            lPosicionPunto = pText.IndexOf(".", lPosicionPunto + 1);
                                                        else if (pText.IndexOf(".", lPosicionPunto + 1) != -1
                                                       && pText.IndexOf(",", lPosicionPunto + 1) != -1
                                                            && pText.IndexOf(".", lPosicionPunto + 1) > pText.IndexOf(",", lPosicionPunto + 1))
                                                            lPosicionPunto = pText.IndexOf(",", lPosicionPunto + 1);
                                                    }
                                                    else if ((pText.Length >= (lPosicionPunto + 1))
                                                        && (pText.IndexOf(",", lPosicionPunto + 1) != -1))
                                                    {
                                                        lPosicionPunto = pText.IndexOf(",", lPosicionPunto + 1);
                                                    }

                                                }
                                                // Indices come from pText and are applied to the
                                                // same untrimmed text.
                                                lFecha += pText.Substring(lPosicionInicio, lPosicionPunto - lPosicionInicio).Replace("\n", "\r\n") + " , ";
                                            }
                                        }
                                        else if (lPosicionFin != -1)
                                        {
                                            // When "\n-" occurs before the comma, the date ends
                                            // there instead of at the comma.
                                            if (pText.IndexOf("\n-", lPosicionInicio) != -1
                                                && pText.IndexOf("\n-", lPosicionInicio) < lPosicionFin)
                                                lPosicionFin = pText.IndexOf("\n-", lPosicionInicio);
                                            if (!lFecha.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                                lFecha += pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Replace("\n", "\r\n") + " , ";
                                        }
                                    }
                                }

            // The label layouts below run after the phrase cascade and take priority over it. This
            // one replaces lFecha with "Firma: " plus the rest of the label's line. It then adds "
            // | Inscripción: " and the rest of that label's line when the Inscripción label is
            // present; each value keeps the space that follows its colon.
            if (pText.IndexOf("Fecha del Título ........ :") != -1)
            {
                lPosicionInicio = pText.IndexOf("Fecha del Título ........ :");
                lPosicionInicio += "Fecha del Título ........ :".Length;
                lPosicionFin = 0;
                if (pText.IndexOf("\n", lPosicionInicio) != -1)
                    lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                // When no line break follows the label, lFecha keeps the phrase result, and only
                // the Inscripción part may be added to it.
                if (lPosicionFin != 0)
                    lFecha = "Firma: " + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);

                if (pText.IndexOf("Inscripción ...............:") != -1)
                {
                    lPosicionInicio = pText.IndexOf("Inscripción ...............:");
                    lPosicionInicio += "Inscripción ...............:".Length;
                    lPosicionFin = 0;
                    if (pText.IndexOf("\n", lPosicionInicio) != -1)
                        lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                    // With no line break after the Inscripción label, its value runs to the end of
                    // the text.
                    if (lPosicionFin == 0)
                        lPosicionFin = pText.Length;
                    if (lPosicionFin != 0)
                        lFecha += " | Inscripción: " + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                }
            }
            else if (pText.IndexOf("Fecha del Título ..:") != -1)
            {
                string lAntFirma;
                lAntFirma = "";
                lFecha = "";
                lPosicionInicio = 0;
                while (pText.IndexOf("Fecha del Título ..:", lPosicionInicio) != -1)
                {
                    lPosicionInicio = pText.IndexOf("Fecha del Título ..:", lPosicionInicio);
                    lPosicionInicio += "Fecha del Título ..:".Length;
                    lPosicionFin = 0;
                    if (pText.IndexOf("\n", lPosicionInicio) != -1)
                        lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                    if (lPosicionFin != 0)
                        lAntFirma = "Firma: " + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);

                    // The Inscripción label is looked for only after the current Fecha label.
                    // Moving the start past it also makes the next Fecha label search begin after
                    // this block.
                    if (pText.IndexOf("Inscripción .......:", lPosicionInicio) != -1)
                    {
                        lPosicionInicio = pText.IndexOf("Inscripción .......:", lPosicionInicio);
                        lPosicionInicio += "Inscripción .......:".Length;
                        if (pText.IndexOf("\n", lPosicionInicio) != -1)
                            lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                        else
                            lPosicionFin = pText.Length;
                        // The three-argument IndexOf limits the "de fecha" search to the
                        // Inscripción line. When that phrase is present, only the text after it is
                        // kept.
                        if (pText.IndexOf("de fecha", lPosicionInicio, lPosicionFin - lPosicionInicio) != -1)
                            lPosicionInicio = pText.IndexOf("de fecha", lPosicionInicio, lPosicionFin - lPosicionInicio) + "de fecha".Length;
                        if (lPosicionFin != 0)
                            lAntFirma += " | Inscripción: " + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                    }
                    // Each block's entry is added only when the same text is not already in
                    // lFecha.
                    if (!lFecha.Contains(lAntFirma))
                        lFecha += lAntFirma + " , ";
                }


            }

            // When both the "Inscripción ......:" label and "de fecha" occur, everything collected
            // so far is discarded. The result becomes each distinct text between "de fecha" and
            // the following " al folio". Example: "de fecha 4 de julio de 1999 al folio 12" yields
            // "4 de julio de 1999".
            if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
            {
                lFecha = "";
                lPosicionInicio = 0;
                while (pText.IndexOf("de fecha", lPosicionInicio) != -1)
                {
                    lPosicionInicio = pText.IndexOf("de fecha", lPosicionInicio);
                    lPosicionInicio += "de fecha".Length;
                    // An occurrence with no later " al folio" leaves lPosicionFin at 0 and adds
                    // nothing.
                    lPosicionFin = 0;
                    if (pText.IndexOf(" al folio", lPosicionInicio) != -1)
                        lPosicionFin = pText.IndexOf(" al folio", lPosicionInicio);
                    if (lPosicionFin != 0 && !lFecha.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio))) //Evitar que aparezcan duplicados
                        lFecha += pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Replace("\n", "\r\n") + " , ";
                }
            }

            // With the spaced-out titulares header present, the result is replaced once more. It
            // becomes the text between the first "autorizada el" and the next "por", or, without
            // that phrase, the text between "con fecha" and the next comma. When the end is not
            // after the start, including a missing delimiter (-1), the earlier result stays.
            if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
            {
                lPosicionInicio = 0;
                lPosicionFin = 0;
                if (pText.IndexOf("autorizada el") != -1)
                {
                    lPosicionInicio = pText.IndexOf("autorizada el");
                    lPosicionInicio += "autorizada el".Length;
                    lPosicionFin = pText.IndexOf("por", lPosicionInicio);
                }
                else if (pText.IndexOf("con fecha") != -1)
                {
                    lPosicionInicio = pText.IndexOf("con fecha");
                    lPosicionInicio += "con fecha".Length;
                    lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                }
                if (lPosicionFin > lPosicionInicio)
                    lFecha = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);



            }

            // Removes the three characters of the separator written after the last piece.
            if (lFecha.IndexOf(" , ") != -1)
                lFecha = lFecha.Substring(0, lFecha.Length - " , ".Length);

            // Both phrases are removed wherever they appear in the collected text. Line breaks,
            // including the "\r\n" written by the branches above, become spaces.
            lFecha = lFecha.Replace("de inicio de la hipoteca es el ", "");
            lFecha = lFecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
            lFecha = lFecha.Replace("\n", " ");
            lFecha = lFecha.Replace("\r", " ");

            }
            catch (Exception ex)
            {
                // Any exception, for example Substring receiving a negative length when an
                // expected delimiter is missing, makes the method return this fixed message
                // instead of a partial date.
                return "Error al obtener la fecha";

            }
            return lFecha.TrimEnd().TrimStart();
        }
        /// <summary>
        /// Returns the notary or authority name found in pText, using only the first phrasing that
        /// appears. The order is: the "notario ... con" pattern, "autorizada en ", the labelled
        /// "Autoridad" layouts, "ante su notario ", "ante el notario ", names after "DON " or
        /// "DOÑA", "autorizada por ", and finally "Notario ". Some branches collect every
        /// occurrence joined with " , ", while others keep only one.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lNotario = "";
            int lPosicionInicio;
            int lPosicionFin;
            try
            {

                // Line breaks become spaces first, so every later search sees a single line and a
                // name split over two lines is read whole.
                pText = pText.Replace("\n", " ");
                // The search ignores case. The leftmost match starts right after "notario ", so a
                // title that follows is part of the value. Only the upper-case titles are
                // stripped, because Replace is case-sensitive. Example: "ante el notario DON JUAN
                // PEREZ con residencia" gives "JUAN PEREZ". Several values are joined with no
                // separator.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=notario( don| doña| )).*?(?= con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=notario( don| doña| )).*?(?= con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        string sOut = match.Value.Replace("DON ", "").Replace("DOÑA ", "");
                        if (!lNotario.Contains(sOut))
                            lNotario += sOut;
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // Each occurrence overwrites lNotario, so the last one wins. The start moves
                    // to just after the next "por", else after "ante su notario", else after the
                    // next comma. It then moves past the next "Don " when there is one.
                    lPosicionInicio = 0;
                    while (pText.IndexOf("autorizada en ", lPosicionInicio) != -1)
                    {
                        lPosicionInicio = pText.IndexOf("autorizada en ", lPosicionInicio);
                        if (pText.IndexOf("por", lPosicionInicio) != -1)
                        {
                            lPosicionInicio = pText.IndexOf("por", lPosicionInicio);
                            lPosicionInicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            lPosicionInicio = pText.IndexOf("ante su notario", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", lPosicionInicio) != -1)
                            lPosicionInicio = pText.IndexOf(",", lPosicionInicio) + 1;
                        if (pText.IndexOf("Don ", lPosicionInicio) != -1)
                            lPosicionInicio = pText.IndexOf("Don ", lPosicionInicio) + "Don ".Length;
                        // The name ends at the next comma. A full stop before that comma ends it
                        // earlier, and so does any later full stop when there is no comma. With
                        // neither comma nor full stop, a "-" ends it, and an earlier "nº" cuts it
                        // again. Example: "autorizada en Madrid por Don Pedro Ruiz, nº 123" gives
                        // "Pedro Ruiz".
                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);

                        if (lPosicionFin == -1 && pText.IndexOf(".", lPosicionInicio) != -1
                            || lPosicionFin != -1 && pText.IndexOf(".", lPosicionInicio, lPosicionFin - lPosicionInicio) != -1)
                            lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                        else if (lPosicionFin == -1 && pText.IndexOf("-", lPosicionInicio) != -1)
                            lPosicionFin = pText.IndexOf("-", lPosicionInicio);
                        if (pText.IndexOf("nº", lPosicionInicio) != -1 && pText.IndexOf("nº", lPosicionInicio) < lPosicionFin)
                            lPosicionFin = pText.IndexOf("nº", lPosicionInicio);

                        if (lPosicionFin == -1) lPosicionFin = pText.IndexOf(".", lPosicionInicio);

                        lNotario = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Trim();
                        // Moving the start on by one makes the next search begin past the current
                        // occurrence, even when none of the delimiters was found.
                        lPosicionInicio++;
                    }

                }
                else
                    if (pText.IndexOf("Autoridad ........:") != -1)
                    {
                        // Each "Autoridad ........:" label contributes the text up to the next
                        // "Sede Autoridad", followed by " , ". A label with no later "Sede
                        // Autoridad" adds nothing.
                        lPosicionInicio = 0;
                        while (pText.IndexOf("Autoridad ........:", lPosicionInicio) != -1)
                        {
                            lPosicionInicio = pText.IndexOf("Autoridad ........:", lPosicionInicio);
                            lPosicionInicio += "Autoridad ........:".Length;
                            lPosicionFin = 0;
                            if (pText.IndexOf("Sede Autoridad", lPosicionInicio) != -1)
                                lPosicionFin = pText.IndexOf("Sede Autoridad", lPosicionInicio);
                            if (lPosicionFin != 0)
                                lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                        }
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Autoridad (.){8,9}:"))
                    {
                        // The pattern accepts any 8 or 9 characters between "Autoridad " and ":".
                        // The first match's exact text is then used as the label for every later
                        // search, and names already in lNotario are skipped.
                        Match match = System.Text.RegularExpressions.Regex.Match(pText, @"Autoridad (.){8,9}:");
                        lPosicionInicio = 0;
                        while (pText.IndexOf(match.Value, lPosicionInicio) != -1)
                        {
                            lPosicionInicio = pText.IndexOf(match.Value, lPosicionInicio);
                            lPosicionInicio += match.Value.Length;
                            lPosicionFin = 0;
                            if (pText.IndexOf("Sede Autoridad", lPosicionInicio) != -1)
                                lPosicionFin = pText.IndexOf("Sede Autoridad", lPosicionInicio);
                            if (lPosicionFin != 0)
                                if (!lNotario.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                    lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                        }
                    }
                    else
                        if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lPosicionInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                            lPosicionInicio += "ante su notario ".Length;
                            lPosicionFin = pText.IndexOf(". -", lPosicionInicio);
                            // The end is ". -" when there is one, so a name with initials ("D. Juan")
                            // stays whole; when ". -" is missing (-1) it is replaced by ". ".
                            if (lPosicionFin < pText.IndexOf(". ", lPosicionInicio))
                                lPosicionFin = pText.IndexOf(". ", lPosicionInicio);
                            // The end is pulled back to " Tomo:" when that comes first. It is also
                            // pulled back to the first ", " when that comes first and "Don " or
                            // "Doña " occurs anywhere in the text. Example: "ante su notario Don
                            // Luis Gil, en Madrid. - Tomo: 12" gives "Luis Gil".
                            if (pText.IndexOf(" Tomo:", lPosicionInicio) != -1 && pText.IndexOf(" Tomo:", lPosicionInicio) < lPosicionFin)
                                lPosicionFin = pText.IndexOf(" Tomo:", lPosicionInicio);
                            if (pText.IndexOf(", ", lPosicionInicio) != -1
                                && pText.IndexOf(", ", lPosicionInicio) < lPosicionFin
                                && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1
                                    || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                                lPosicionFin = pText.IndexOf(", ", lPosicionInicio);
                            // Both spellings of each title are removed, and a trailing full stop
                            // is dropped.
                            lNotario = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                            lNotario = lNotario.Replace("DON ", "");
                            lNotario = lNotario.Replace("DOÑA ", "");
                            lNotario = lNotario.Replace("Don ", "");
                            lNotario = lNotario.Replace("Doña ", "");

                            if (lNotario.EndsWith("."))
                                lNotario = lNotario.Remove(lNotario.LastIndexOf("."));


                        }
                        else
                            if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                // Only the first "ante el notario" is used. The start then moves
                                // past the first " DON " or " DOÑA " after it, matched in any
                                // case.
                                pText = pText.Replace("\r", "");
                                lPosicionInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                                lPosicionInicio += "ante el notario".Length;
                                if (pText.IndexOf(" DON ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPosicionInicio = pText.IndexOf(" DON ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                    lPosicionInicio += " DON ".Length;
                                }
                                else if (pText.IndexOf(" DOÑA ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPosicionInicio = pText.IndexOf(" DOÑA ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                    lPosicionInicio += " DOÑA ".Length;

                                }
                                lPosicionFin = pText.IndexOf(",", lPosicionInicio);

                                // Without a comma, the name runs up to "el dia", written without
                                // an accent.
                                if (lPosicionFin == -1) lPosicionFin = pText.IndexOf("el dia", lPosicionInicio);
                                lNotario = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);

                            }
                            else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                // This branch is reached when none of the phrasings above occurs
                                // but "DON " does, in any case, so "Don " and "don " also match.
                                // Each name ends at the nearest of several delimiters and is added
                                // once, followed by " , ".
                                lPosicionInicio = 0;

                                while (pText.IndexOf("DON ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPosicionInicio = pText.IndexOf("DON ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                    lPosicionInicio += "DON ".Length;
                                    // The end is the next comma, else the next "el". A full stop
                                    // before that end takes over, and so does any full stop when
                                    // both are missing. Otherwise a " en " before the end takes
                                    // over.
                                    lPosicionFin = pText.IndexOf(",", lPosicionInicio);

                                    if (lPosicionFin == -1) lPosicionFin = pText.IndexOf("el", lPosicionInicio);
                                    if (lPosicionFin == -1 || pText.IndexOf(".", lPosicionInicio) != -1 && pText.IndexOf(".", lPosicionInicio) < lPosicionFin) lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                                    else if (lPosicionFin != -1 && pText.IndexOf(" en ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1
                                                    && pText.IndexOf(" en ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) < lPosicionFin)
                                        lPosicionFin = pText.IndexOf(" en ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                    // "con número" is searched from the start of the text here, so
                                    // it can lie before the current name. The check on the next
                                    // step skips any end that is not after the start.
                                    if (lPosicionFin != -1 && pText.IndexOf("con número") != -1
                                        && pText.IndexOf("con número") < lPosicionFin)
                                        lPosicionFin = pText.IndexOf("con número");

                                    // Only spans that move forward and are not yet in lNotario are
                                    // added. Example: "DON Juan Sol, vecino" adds "Juan Sol , ".
                                    if (lPosicionFin > lPosicionInicio && !lNotario.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                        lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";

                                }
                                // Cuts the separator after the last name. After that, only the
                                // part before the first " - " is kept.
                                lNotario = lNotario.Substring(0, lNotario.Length - 3);

                                if (lNotario.IndexOf(" - ") != -1)
                                {
                                    lPosicionFin = lNotario.IndexOf(" - ");
                                    lNotario = lNotario.Substring(0, lPosicionFin);
                                }
                            }
                            else
                                if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "DOÑA" is searched without a trailing space, so each name
                                    // begins with the space after it. A name ends at the next
                                    // comma, or earlier at " en " or "con número".
                                    lPosicionInicio = 0;

                                    while (pText.IndexOf("DOÑA", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        lPosicionInicio = pText.IndexOf("DOÑA", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                        lPosicionInicio += "DOÑA".Length;
                                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);

                                        if (pText.IndexOf(" en ", lPosicionInicio) != -1
                                                    && pText.IndexOf(" en ", lPosicionInicio) < lPosicionFin)
                                            lPosicionFin = pText.IndexOf(" en ", lPosicionInicio);
                                        // "con número" is searched from lPosicionInicio, so its
                                        // position never lies before the current name.
                                        if (pText.IndexOf("con número", lPosicionInicio) != -1 && (lPosicionFin == -1 || lPosicionFin != -1
                                            && pText.IndexOf("con número", lPosicionInicio) < lPosicionFin))
                                            lPosicionFin = pText.IndexOf("con número", lPosicionInicio);


                                        if (!lNotario.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                            lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";

                                    }
                                    // Cuts the separator added after the last name.
                                    lNotario = lNotario.Substring(0, lNotario.Length - 3);

                                }
                                else
                                    if (pText.IndexOf("autorizada por ") != -1)
                                    {
                                        // Each "autorizada por " overwrites lNotario, so only the
                                        // last occurrence counts. When the text up to the comma
                                        // contains "NOTARIO DE" in any case, the next
                                        // comma-delimited piece is used instead. Example:
                                        // "autorizada por el Notario de Lugo, Ana Paz, en" gives "
                                        // Ana Paz".
                                        lPosicionInicio = 0;
                                        while (pText.IndexOf("autorizada por ", lPosicionInicio) != -1)
                                        {
                                            lPosicionInicio = pText.IndexOf("autorizada por ", lPosicionInicio);
                                            lPosicionInicio += "autorizada por ".Length;
                                            lPosicionFin = pText.IndexOf(",", lPosicionInicio);

                                            lNotario = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                                            if (lNotario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                lPosicionFin++;
                                                int lPosicionFin2 = pText.IndexOf("," , lPosicionFin);

                                                lNotario = pText.Substring(lPosicionFin, lPosicionFin2 - lPosicionFin);

                                            }
                                        }
                                        // When the kept text contains "el/la notario/a", only the
                                        // part between it and the following " en " is kept.
                                        if (lNotario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            lPosicionInicio = lNotario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) + "el/la notario/a".Length;
                                            lPosicionFin = lNotario.IndexOf(" en ", lPosicionInicio);
                                            lNotario = lNotario.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);
                                        }

                                    }
                                    else
                                        if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            // Case is ignored, so "NOTARIO " also matches. When
                                            // the next two characters are not "de", the name runs
                                            // to the next comma or an earlier full stop and is
                                            // added once.
                                            lPosicionInicio = 0;
                                            while (pText.IndexOf("Notario ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                lPosicionInicio = pText.IndexOf("Notario ", lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                                lPosicionInicio += "Notario ".Length;
                                                if (pText.Substring(lPosicionInicio, 2) != "de")
                                                {
                                                    lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                                                    if (lPosicionFin == -1 || lPosicionFin != -1 && pText.IndexOf(".", lPosicionInicio) != -1 && lPosicionFin > pText.IndexOf(".", lPosicionInicio))
                                                        lPosicionFin = pText.IndexOf(".", lPosicionInicio);

                                                    if (lNotario.IndexOf(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)) == -1)
                                                        lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                                                }
                                                else
                                                {
                                                    // After "Notario de", the place is skipped up to the
                                                    // next comma, and the following comma-delimited
                                                    // piece is added. Example: "Notario de Sevilla, Ana
                                                    // Ruiz, con" adds " Ana Ruiz".
                                                    if (pText.IndexOf(",", lPosicionInicio) != -1)
                                                    {
                                                        lPosicionInicio = pText.IndexOf(",", lPosicionInicio);
                                                        lPosicionInicio += ",".Length;

                                                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                                                        if (lPosicionFin != -1)
                                                            lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                                                    }
                                                }
                                            }
                                        }
                                        else
                                                if (pText.IndexOf("Autoridad ................:") != -1)
                                                {
                                                    lPosicionInicio = 0;
                                                    while (pText.IndexOf("Autoridad ................:", lPosicionInicio) != -1)
                                                    {
                                                        lPosicionInicio = pText.IndexOf("Autoridad ................:", lPosicionInicio);
                                                        lPosicionInicio += "Autoridad ................:".Length;
                                                        lPosicionFin = 0;
                                                        if (pText.IndexOf("\n", lPosicionInicio) != -1)
                                                            lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                                                        if (lPosicionFin != 0)
                                                            lNotario = lNotario + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                                                    }
                                                }

                // This cleanup runs for every branch. Carriage returns are removed, then one
                // trailing " , " or "," is cut, and the result is trimmed at both ends on return.
                lNotario = lNotario.Replace("\r", "");
                if (lNotario.EndsWith(" , ")) lNotario = lNotario.Substring(0, lNotario.LastIndexOf(" , "));
                if (lNotario.EndsWith(",")) lNotario = lNotario.Substring(0, lNotario.LastIndexOf(","));


            }
            catch (Exception ex)
            {
                // As in ObtenerFecha, any exception returns this fixed message instead of a
                // partial name.
                return "Error al obtener el Notario";
            }
            return lNotario.TrimEnd().TrimStart();
        }
        /// <summary>
        /// Returns the title text found in pText. A table layout, recognised by its row of dashed
        /// column headers, is handled first and returns early. Otherwise one branch is chosen by
        /// which phrasing or label occurs first in a fixed order, and its pieces are joined with "
        /// , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lTitulo = "";
            try
            {
                int lPosicionInicio, lPosicionFin;
                // Only the text after the dashed header row is searched. Each entry of
                // DefinicionTitulos found there, in any case, is added once in upper case,
                // following the array's order and not the order in the text.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    lPosicionInicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lPosicionInicio += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    pText = pText.Substring(lPosicionInicio);
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        lPosicionInicio = 0;
                        // The inner loop only walks the occurrences. Because the Contains test
                        // compares upper-cased strings, an entry is also skipped when a longer
                        // entry already added contains it; for example "VENTA" after
                        // "COMPRAVENTA".
                        while (pText.IndexOf(DefinicionTitulos[i], lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lPosicionInicio = pText.IndexOf(DefinicionTitulos[i], lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                            lPosicionInicio += DefinicionTitulos[i].Length;
                            if (!lTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                lTitulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }

                    }
                    // With no known entry in the table text, the text after the first "título de"
                    // up to the next full stop is used instead.
                    if (lTitulo.Length == 0)
                    {
                        //Ej: Escritura PADRON (primer titular)
                        if (pText.IndexOf("título de") != -1)
                        {
                            lPosicionInicio = pText.IndexOf("título de");
                            lPosicionInicio += "título de".Length;
                            lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                            lTitulo = pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Trim();

                        }
                    }
                    // DatoNoHallado is returned when both searches fail; otherwise a trailing " ,
                    // " is cut. This path returns before the shared cleanup below, so any line
                    // breaks inside are kept.
                    if (lTitulo.Length == 0) lTitulo = DatoNoHallado;
                    else
                    {
                        if (lTitulo.EndsWith(", ")) lTitulo = lTitulo.Substring(0, lTitulo.Length - 3).Trim();

                    }
                    return lTitulo;
                }

                // Each "título de" yields the text up to the next full stop, or up to the next
                // comma when that stop is more than 50 characters away. Pieces are trimmed and
                // added once. Example: "título de compraventa." gives "compraventa".
                if (pText.IndexOf("título de") != -1)
                {
                    lPosicionInicio = 0;
                    while (pText.IndexOf("título de", lPosicionInicio) != -1)
                    {
                        lPosicionInicio = pText.IndexOf("título de", lPosicionInicio);
                        lPosicionInicio += "título de".Length;
                        lPosicionFin = pText.IndexOf(".", lPosicionInicio);
                        if ((lPosicionFin - lPosicionInicio) > 50)
                        {
                            lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                        }
                        if (!lTitulo.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Trim()))
                            lTitulo = lTitulo + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio).Trim() + " , ";

                    }
                }
                else
                    if (pText.IndexOf("Título ................... :") != -1)
                    {
                        // Each label's value runs to the end of its line, or to the next comma
                        // when the line is longer than 50 characters. Values are added even when
                        // repeated.
                        lPosicionInicio = 0;
                        while (pText.IndexOf("Título ................... :", lPosicionInicio) != -1)
                        {
                            lPosicionInicio = pText.IndexOf("Título ................... :", lPosicionInicio);
                            lPosicionInicio += "Título ................... :".Length;
                            lPosicionFin = 0;
                            if (pText.IndexOf("\n", lPosicionInicio) != -1)
                                lPosicionFin = pText.IndexOf("\n", lPosicionInicio);

                            if (lPosicionFin != 0)
                            {
                                if ((lPosicionFin - lPosicionInicio) > 50)
                                {
                                    lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                                }
                                lTitulo = lTitulo + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                            }
                        }

                    }
                    else
                        if (pText.IndexOf("Título ...........:") != -1)
                        {
                            // Here the value ends at the next "Carácter .:" label instead of a
                            // line break, with the same 50-character comma rule. A label with no
                            // later "Carácter .:" adds nothing.
                            lPosicionInicio = 0;
                            while (pText.IndexOf("Título ...........:", lPosicionInicio) != -1)
                            {
                                lPosicionInicio = pText.IndexOf("Título ...........:", lPosicionInicio);
                                lPosicionInicio += "Título ...........:".Length;
                                lPosicionFin = 0;
                                if (pText.IndexOf("Carácter .:", lPosicionInicio) != -1)
                                    lPosicionFin = pText.IndexOf("Carácter .:", lPosicionInicio);
                                if (lPosicionFin != 0)
                                {
                                    if ((lPosicionFin - lPosicionInicio) > 50)
                                    {
                                        lPosicionFin = pText.IndexOf(",", lPosicionInicio);
                                    }
                                    lTitulo = lTitulo + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                                }
                            }

                        }
                        else
                            if (pText.IndexOf("Título:") != -1)
                            {
                                // Only the first "Título:" is read, to the end of its line or of
                                // the text. It is returned at once, without trimming or the
                                // cleanup below.
                                lPosicionInicio = 0;
                                lPosicionInicio = pText.IndexOf("Título:", lPosicionInicio);
                                lPosicionInicio += "Título:".Length;
                                lPosicionFin = 0;
                                if (pText.IndexOf("\n", lPosicionInicio) != -1)
                                    lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                                else
                                    lPosicionFin = pText.Length;
                                return pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio);

                            }
                            else
                                if (pText.IndexOf("Título ............:") != -1)
                                {
                                    // Each value runs to the next line break and is added once.
                                    lPosicionInicio = 0;
                                    while (pText.IndexOf("Título ............:", lPosicionInicio) != -1)
                                    {
                                        lPosicionInicio = pText.IndexOf("Título ............:", lPosicionInicio);
                                        lPosicionInicio += "Título ............:".Length;
                                        lPosicionFin = pText.IndexOf("\n", lPosicionInicio);
                                        if (!lTitulo.Contains(pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio)))
                                            lTitulo = lTitulo + pText.Substring(lPosicionInicio, lPosicionFin - lPosicionInicio) + " , ";
                                    }
                                }
                                else
                                {
                                    // When none of the phrasings or labels is present, the whole
                                    // text is scanned for DefinicionTitulos entries, with the same
                                    // once-only, upper-case rules as the table branch.
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        lPosicionInicio = 0;
                                        while (pText.IndexOf(DefinicionTitulos[i], lPosicionInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            lPosicionInicio = pText.IndexOf(DefinicionTitulos[i], lPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                                            lPosicionInicio += DefinicionTitulos[i].Length;
                                            if (!lTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                                lTitulo = lTitulo + DefinicionTitulos[i].ToUpper() + " , ";
                                        }

                                    }
                                }
                // Removes the separator after the last piece, turns the remaining line breaks into
                // spaces and trims both ends.
                if (lTitulo.IndexOf(" , ") != -1)
                    lTitulo = lTitulo.Substring(0, lTitulo.Length - " , ".Length);
                lTitulo = lTitulo.Replace("\r\n", " ");
                return lTitulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception gives the fixed text "Error".
                return "Error";

            }
        }
        #endregion

    }
}
