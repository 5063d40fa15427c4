/*
 * Pulls four values (a date, a notary name, a title and a folio) out of the plain text of one
 * register note by searching for fixed Spanish markers and cutting the text between a start marker
 * and an end marker. Each method tries a chain of text layouts in a fixed order and collects the
 * pieces it finds into one string joined by " , ". Pieces already contained in the result are
 * skipped, and the trailing separator and whitespace are trimmed at the end. The methods share no
 * state with each other, apart from the inherited DefinicionTitulos list and DatoNoHallado value
 * that the title and folio methods read, so they can be called in any order. Inside each method,
 * any exception, such as a Substring call given -1 when an end marker is missing, is caught and
 * turned into a fixed error string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        #region Obtención de datos de la nota simple del registro de Lanvalin

        /// <summary>
        /// Método que localiza la información sobre la fecha de la hipoteca en el texto extraído del PDF de la nota simple que hace referencia a la URBANA extraída.
        /// </summary>
        /// <param name="pText">Texto extraído de la nota simple que hace referencia a la URBANA extraída.</param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // Collects every date fragment found, each followed by " , ". The last separator is
            // cut off before returning.
            string datoNota = "";
            try
            {
                int mIni;
                int mFin;

                // String.IndexOf(string) here is case-sensitive, so the capitalised layouts below
                // are tried only when lowercase "fecha" appears nowhere in the text.
                if (pText.IndexOf("fecha") != -1)
                {
                    mIni = 0;
                    // Each pass moves mIni past the marker it just found, so the loop ends after
                    // the last "fecha".
                    while (pText.IndexOf("fecha", mIni) != -1)
                    {
                        mIni = pText.IndexOf("fecha", mIni);
                        mIni += "fecha".Length;
                        mFin = 0;
                        // The fragment ends at the next comma only when that comma comes before
                        // the next period. If there is no period at all, IndexOf returns -1, the
                        // test fails and the else branch runs. With no period, mFin stays 0 and
                        // nothing is appended for this occurrence.
                        if (pText.IndexOf(",", mIni) != -1 && pText.IndexOf(",", mIni) < pText.IndexOf(".", mIni))
                        {
                            if (pText.IndexOf(",", mIni) != -1) mFin = pText.IndexOf(",", mIni);
                        }
                        else
                        {
                            if (pText.IndexOf(".", mIni) != -1) mFin = pText.IndexOf(".", mIni);
                            if (mFin > mIni)
                            {
                                string valFecha = pText.Substring(mIni, mFin - mIni);
                                valFecha = valFecha.Replace("\n", " ");                                
                                // When the last word before the period is a single character, the
                                // period is read as an abbreviation, and the end moves to the next
                                // period (or else the next space). For example, " 5 de junio de
                                // 2003 por D" ends in "D", so the end moves on and then comes back
                                // to the first comma after "D.", which gives " 5 de junio de 2003
                                // por D. Luis".
                                if (valFecha.LastIndexOf(" ") != -1 && valFecha.Substring(valFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= mFin + 1 && pText.IndexOf(".", mFin + 1) != -1) mFin = pText.IndexOf(".", mFin + 1);
                                    else if (pText.Length >= mFin + 1 && pText.IndexOf(" ", mFin + 1) != -1) mFin = pText.IndexOf(" ", mFin + 1);

                                    // mFin is at or past the first period here, so whenever a
                                    // comma follows that period, the end is pulled back to that
                                    // comma.
                                    if (mFin >= pText.IndexOf(".", mIni) && pText.IndexOf(",", pText.IndexOf(".", mIni)) != -1) mFin = pText.IndexOf(",", pText.IndexOf(".", mIni));
                                }
                            }
                        }

                        // A fragment is appended only if an end was found, its trimmed text is not
                        // already in the result, and it does not contain "a favor de". The CRLF
                        // inserted here turns into spaces during the final cleanup.
                        if (mFin != 0 && !datoNota.Contains(pText.Substring(mIni, mFin - mIni).Trim()) && pText.Substring(mIni, mFin - mIni).IndexOf("a favor de") == -1) datoNota = datoNota + pText.Substring(mIni, mFin - mIni).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // Only the first "Fecha " is used. If no comma follows it, mFin is -1,
                    // Substring throws, and the method returns the error text.
                    mIni = pText.IndexOf("Fecha ");
                    mIni += "Fecha ".Length;

                    mFin = pText.IndexOf(",", mIni);
                    datoNota = pText.Substring(mIni, mFin - mIni);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This test ignores case, so it also catches labels such as "FECHA: ", which
                    // the case-sensitive tests above miss.
                    mIni = 0;
                    while (pText.IndexOf("Fecha: ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf("Fecha: ", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += "Fecha: ".Length;

                        mFin = pText.IndexOf(".\n", mIni);
                        // The value ends at ".\n" or at the next newline, whichever comes first.
                        // If there is no ".\n" it ends at the newline, and if there is no newline
                        // either, it ends at the last period in the whole text.
                        if (mFin == -1 && pText.IndexOf("\n", mIni) != -1 || mFin != -1 && pText.IndexOf("\n", mIni) != -1 && mFin > pText.IndexOf("\n", mIni)) mFin = pText.IndexOf("\n", mIni);
                        else if (mFin == -1 && pText.LastIndexOf(".") != -1) mFin = pText.LastIndexOf(".");

                        if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    // Takes only the first "en fecha" and reads up to the next period.
                    mIni = pText.IndexOf("en fecha");
                    mIni += "en fecha".Length;

                    mFin = pText.IndexOf(".", mIni);
                    datoNota = pText.Substring(mIni, mFin - mIni);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // Joins "el" and "día" when they are split across lines, so that one search
                    // string covers both forms.
                    pText = pText.Replace("el\ndía", "el día");
                    mIni = 0;
                    while (pText.IndexOf("el día", mIni) != -1)
                    {
                        mIni = pText.IndexOf("el día", mIni);
                        mIni += "el día".Length;

                        mFin = pText.IndexOf(",", mIni);

                        int mFinTmp = pText.IndexOf(".", mIni);
                        // A period before the comma ends the date sooner. If there is no comma,
                        // mFin is -1 and the period ends the date.
                        if (mFinTmp != -1 && (mFin == -1 || mFinTmp < mFin))
                        {
                            if (!datoNota.Contains(pText.Substring(mIni, mFinTmp - mIni)))
                            {
                                // The single-character-word test works as in the first branch.
                                // When it triggers, the end moves to whichever of the next period
                                // and the next comma comes first. Both must exist for that choice;
                                // if there is no later period, the next comma is used.
                                string valFecha = pText.Substring(mIni, mFinTmp - mIni);
                                valFecha = valFecha.Replace("\n", " ");
                                if (valFecha.LastIndexOf(" ") != -1 && valFecha.Substring(valFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= mFinTmp + 1 && pText.IndexOf(".", mFinTmp + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", mFinTmp + 1) != -1 && pText.IndexOf(",", mFinTmp + 1) != -1 && pText.IndexOf(".", mFinTmp + 1) < pText.IndexOf(",", mFinTmp + 1))
                                            mFinTmp = pText.IndexOf(".", mFinTmp + 1);
                                        else if (pText.IndexOf(".", mFinTmp + 1) != -1 && pText.IndexOf(",", mFinTmp + 1) != -1 && pText.IndexOf(".", mFinTmp + 1) > pText.IndexOf(",", mFinTmp + 1))
                                            mFinTmp = pText.IndexOf(",", mFinTmp + 1);
                                    }
                                    else if (pText.Length >= mFinTmp + 1 && pText.IndexOf(",", mFinTmp + 1) != -1)
                                    {
                                        // No later period exists, so the next comma after the
                                        // abbreviation closes the date.
                                        mFinTmp = pText.IndexOf(",", mFinTmp + 1);
                                    }
                                }
                                datoNota = datoNota + pText.Substring(mIni, mFinTmp - mIni).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (mFin != -1)
                        {
                            // A line that begins with "-" before the comma marks the start of a
                            // new item, so the date stops there.
                            if (pText.IndexOf("\n-", mIni) != -1 && pText.IndexOf("\n-", mIni) < mFin) mFin = pText.IndexOf("\n-", mIni);
                            if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // This check runs after the chain above and replaces whatever it collected. The
                // result becomes "Firma: <title date>", plus " | Inscripción: <date>" when that
                // label also appears.
                if (pText.IndexOf("Fecha del Título ........ :") != -1)
                {
                    mIni = pText.IndexOf("Fecha del Título ........ :");
                    mIni += "Fecha del Título ........ :".Length;
                    mFin = 0;
                    if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                    if (mFin != 0) datoNota = "Firma: " + pText.Substring(mIni, mFin - mIni);

                    if (pText.IndexOf("Inscripción ...............:") != -1)
                    {
                        mIni = pText.IndexOf("Inscripción ...............:");
                        mIni += "Inscripción ...............:".Length;
                        mFin = 0;
                        if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                        // With no newline after the Inscripción label, the value runs to the end
                        // of the text.
                        if (mFin == 0) mFin = pText.Length;

                        if (mFin != 0) datoNota = datoNota + " | Inscripción: " + pText.Substring(mIni, mFin - mIni);
                    }
                }
                else if (pText.IndexOf("Fecha del Título ..:") != -1)
                {
                    // This layout can repeat, so each entry builds its own "Firma: … |
                    // Inscripción: …" pair in mFechaIns. Identical pairs are added only once.
                    string mFechaIns = "";
                    datoNota = "";
                    mIni = 0;
                    while (pText.IndexOf("Fecha del Título ..:", mIni) != -1)
                    {
                        mIni = pText.IndexOf("Fecha del Título ..:", mIni);
                        mIni += "Fecha del Título ..:".Length;
                        mFin = 0;
                        if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                        if (mFin != 0) mFechaIns = "Firma: " + pText.Substring(mIni, mFin - mIni);

                        // The Inscripción search starts after the current title date, so each
                        // title date is paired with the next Inscripción label.
                        if (pText.IndexOf("Inscripción .......:", mIni) != -1)
                        {
                            mIni = pText.IndexOf("Inscripción .......:", mIni);
                            mIni += "Inscripción .......:".Length;
                            if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                            else mFin = pText.Length;

                            // Inside the Inscripción line, only the text after "de fecha" is kept,
                            // when that phrase occurs before the line end.
                            if (pText.IndexOf("de fecha", mIni, mFin - mIni) != -1) mIni = pText.IndexOf("de fecha", mIni, mFin - mIni) + "de fecha".Length;

                            if (mFin != 0) mFechaIns = mFechaIns + " | Inscripción: " + pText.Substring(mIni, mFin - mIni);
                        }

                        if (!datoNota.Contains(mFechaIns)) datoNota = datoNota + mFechaIns + " , ";
                    }
                }
                // This layout also clears earlier results. Each "de fecha" value runs up to " al
                // folio". If " al folio" is missing, mFin stays 0, the length is negative, and the
                // method returns the error text.
                if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
                {
                    datoNota = "";
                    mIni = 0;
                    while (pText.IndexOf("de fecha", mIni) != -1)
                    {
                        mIni = pText.IndexOf("de fecha", mIni);
                        mIni += "de fecha".Length;

                        mFin = 0;

                        if (pText.IndexOf(" al folio", mIni) != -1) mFin = pText.IndexOf(" al folio", mIni);

                        if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni).Replace("\n", "\r\n") + " , ";
                    }
                }

                #region AÑADIDOS PARA PRUEBAS

                // In this layout, a single date is taken either between "autorizada el" and "por",
                // or between "con fecha" and the next comma. The result changes only when the end
                // lies after the start.
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    mIni = 0;
                    mFin = 0;

                    if (pText.IndexOf("autorizada el") != -1)
                    {
                        mIni = pText.IndexOf("autorizada el");
                        mIni += "autorizada el".Length;
                        mFin = pText.IndexOf("por", mIni);
                    }
                    else if (pText.IndexOf("con fecha") != -1)
                    {
                        mIni = pText.IndexOf("con fecha");
                        mIni += "con fecha".Length;
                        mFin = pText.IndexOf(",", mIni);
                    }

                    if (mFin > mIni) datoNota = pText.Substring(mIni, mFin - mIni);
                }

                #endregion AÑADIDOS PARA PRUEBAS

                // Assumes that whenever " , " occurs, the string also ends with it, and removes
                // exactly those three characters.
                if (datoNota.IndexOf(" , ") != -1) datoNota = datoNota.Substring(0, datoNota.Length - " , ".Length);

                // Strips two fixed phrases that can be captured together with the date.
                datoNota = datoNota.Replace("de inicio de la hipoteca es el ", "");
                datoNota = datoNota.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();

                // Turns into spaces the CRLF pairs added when fragments were appended, so the
                // result is a single line.
                datoNota = datoNota.Replace("\n", " ");
                datoNota = datoNota.Replace("\r", " ");
                
                return datoNota.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Any exception inside the extraction ends up here as this fixed text instead of
                // being thrown to the caller.
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que localiza la información sobre el Notario de la hipoteca en el texto extraído del PDF de la nota simple que hace referencia a la URBANA extraída.
        /// </summary>
        /// <param name="pText">Texto extraído de la nota simple que hace referencia a la URBANA extraída.</param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string datoNota = "";

            try
            {
                // Newlines are flattened first, so every later search sees the whole note as one
                // line.
                pText = pText.Replace("\n", " ");

                // The lookbehind requires "autorizada en … por" followed by Don, Doña or D. before
                // the name. The lazy capture stops at the first period, comma or " con". For
                // "autorizada en Valencia por Don Pedro Ruiz, el día" the match is " Pedro Ruiz".
                // Matches are concatenated with no separator, and repeats are skipped.
                if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection match = Regex.Matches(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in match)
                    {
                        if (!datoNota.Contains(m.Value))
                            datoNota += m.Value;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same capture, but anchored on "notario de <place>" followed by Don, Doña or
                    // D.
                    MatchCollection match = Regex.Matches(pText, @"(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in match)
                    {
                        if (!datoNota.Contains(m.Value))
                            datoNota += m.Value;
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // The for increment moves one character past each hit. Each pass overwrites
                    // datoNota, so the last "autorizada en " decides the result.
                    for (int mIni = 0; pText.IndexOf("autorizada en ", mIni) != -1; mIni++)
                    {
                        mIni = pText.IndexOf("autorizada en ", mIni);


                        // The name starts after "por", or else after "ante su notario", or else
                        // after the next comma. It then skips past a following "Don " if one
                        // appears anywhere later.
                        if (pText.IndexOf("por", mIni) != -1)
                        {
                            mIni = pText.IndexOf("por", mIni);
                            mIni += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", mIni, StringComparison.CurrentCultureIgnoreCase) != -1) mIni = pText.IndexOf("ante su notario", mIni, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", mIni) != -1) mIni = pText.IndexOf(",", mIni) + 1;
                        if (pText.IndexOf("Don ", mIni) != -1) mIni = pText.IndexOf("Don ", mIni) + "Don ".Length;
                        

                        int mFin = pText.IndexOf(",", mIni);
                        // The end is the comma, unless a period lies between the start and that
                        // comma (or there is no comma and a period exists), in which case the
                        // period is used. With neither, the end is the next dash.
                        if (mFin == -1 && pText.IndexOf(".", mIni) != -1 || mFin != -1 && pText.IndexOf(".", mIni, mFin - mIni) != -1) mFin = pText.IndexOf(".", mIni);
                        else if (mFin == -1 && pText.IndexOf("-", mIni) != -1) mFin = pText.IndexOf("-", mIni);

                        // An "nº" before the end cuts the name short, since what follows is a
                        // number.
                        if (pText.IndexOf("nº", mIni) != -1 && pText.IndexOf("nº", mIni) < mFin) mFin = pText.IndexOf("nº", mIni);


                        if (mFin == -1) mFin = pText.IndexOf(".", mIni);
                        datoNota = pText.Substring(mIni, mFin - mIni).Trim();
                    }
                }
                else if (pText.IndexOf("Autoridad ........:") != -1)
                {
                    int mFin;
                    int mIni = 0;
                    while (pText.IndexOf("Autoridad ........:", mIni) != -1)
                    {
                        // In this tabular layout, each value runs from the label to the next "Sede
                        // Autoridad". Values are joined with " , ".
                        mIni = pText.IndexOf("Autoridad ........:", mIni);
                        mIni += "Autoridad ........:".Length;
                        mFin = 0;
                        if (pText.IndexOf("Sede Autoridad", mIni) != -1) mFin = pText.IndexOf("Sede Autoridad", mIni);
                        if (mFin != 0) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"Autoridad (.){8,9}:"))
                {
                    // Covers labels with 8 or 9 arbitrary characters between "Autoridad " and ":".
                    // The first label matched is then searched again as a literal string for every
                    // later occurrence.
                    Match find = Regex.Match(pText, @"Autoridad (.){8,9}:");
                    int mFin;
                    int mIni = 0;
                    while (pText.IndexOf(find.Value, mIni) != -1)
                    {
                        mIni = pText.IndexOf(find.Value, mIni);
                        mIni += find.Value.Length;
                        mFin = 0;
                        if (pText.IndexOf("Sede Autoridad", mIni) != -1) mFin = pText.IndexOf("Sede Autoridad", mIni);
                        if (mFin != 0 && !datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Only the first "ante su notario " is used, and the search ignores case.
                    int mIni = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    mIni += "ante su notario ".Length;

                    int mFin = pText.IndexOf(". -", mIni);
                    // If ". -" is missing, mFin is -1 and -1 is less than any position found, so
                    // the next ". " becomes the end. If both are missing, mFin stays -1 and
                    // Substring throws.
                    if (mFin < pText.IndexOf(". ", mIni)) mFin = pText.IndexOf(". ", mIni);
                    if (pText.IndexOf(" Tomo:", mIni) != -1 && pText.IndexOf(" Tomo:", mIni) < mFin) mFin = pText.IndexOf(" Tomo:", mIni);
                    // The next ", " shortens the name only if the text anywhere contains Don or
                    // Doña, in any case.
                    if (pText.IndexOf(", ", mIni) != -1 && pText.IndexOf(", ", mIni) < mFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1)) mFin = pText.IndexOf(", ", mIni);

                    datoNota = pText.Substring(mIni, mFin - mIni);
                    // Honorifics are removed in both upper case and title case, and a trailing
                    // period is dropped after that.
                    datoNota = datoNota.Replace("DON ", "");
                    datoNota = datoNota.Replace("DOÑA ", "");
                    datoNota = datoNota.Replace("Don ", "");
                    datoNota = datoNota.Replace("Doña ", "");
                    if(datoNota.EndsWith("."))
                        datoNota = datoNota.Remove(datoNota.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Removes carriage returns so that they do not end up inside the captured
                    // name.
                    pText = pText.Replace("\r", "");

                    int mIni = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    mIni += "ante el notario".Length;

                    // The name starts after " DON " or else " DOÑA ", matched ignoring case.
                    // Without either, it starts right after the "ante el notario" phrase.
                    if (pText.IndexOf(" DON ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf(" DON ", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf(" DOÑA ", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += " DOÑA ".Length;
                    }

                    // With no comma, no "el dia" and no "el día" after the start, mFin stays -1
                    // and Substring throws.
                    int mFin = pText.IndexOf(",", mIni);
                    // If there is no comma, the name ends at "el dia", or else at the accented
                    // "el día".
                    if (mFin == -1) mFin = pText.IndexOf("el dia", mIni);
                    if (mFin == -1) mFin = pText.IndexOf("el día", mIni);

                    datoNota = pText.Substring(mIni, mFin - mIni);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Every "DON " occurrence, in any case, adds one name.
                    int mIni = 0;
                    while (pText.IndexOf("DON ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf("DON ", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += "DON ".Length;
                        // The provisional end is the comma, or else the next "el". A period before
                        // it wins; otherwise a " en " before it wins.
                        int mFin = pText.IndexOf(",", mIni);
                        if (mFin == -1) mFin = pText.IndexOf("el", mIni);
                        if (mFin == -1 || pText.IndexOf(".", mIni) != -1 && pText.IndexOf(".", mIni) < mFin) mFin = pText.IndexOf(".", mIni);
                        else if (mFin != -1 && pText.IndexOf(" en ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", mIni, StringComparison.CurrentCultureIgnoreCase) < mFin) mFin = pText.IndexOf(" en ", mIni, StringComparison.CurrentCultureIgnoreCase);

                        // "con número" is searched from the start of the text, not from mIni, so
                        // it only cuts the name when it happens to lie before the current end.
                        if (mFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < mFin) mFin = pText.IndexOf("con número");

                        if (mFin > mIni && !datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }

                    // Drops the trailing " , ". If no name was appended, the length is 0,
                    // Substring(0, -3) throws and the error text is returned.
                    datoNota = datoNota.Substring(0, datoNota.Length - 3);

                    // Only the part before the first " - " is kept, so text that follows a dash is
                    // discarded.
                    if (datoNota.IndexOf(" - ") != -1)
                    {
                        int mFin = datoNota.IndexOf(" - ");
                        datoNota = datoNota.Substring(0, mFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DOÑA" is matched without a trailing space, so the captured name starts with
                    // the space that follows it.
                    int mIni = 0;
                    while (pText.IndexOf("DOÑA", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf("DOÑA", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += "DOÑA".Length;

                        int mFin = pText.IndexOf(",", mIni);
                        // " en " is case-sensitive here and only shortens a name whose comma was
                        // found. When there is no comma, only "con número" can supply the end.
                        if (pText.IndexOf(" en ", mIni) != -1 && pText.IndexOf(" en ", mIni) < mFin) mFin = pText.IndexOf(" en ", mIni);

                        if (pText.IndexOf("con número") != -1 && (mFin == -1 || mFin != -1 && pText.IndexOf("con número") < mFin)) mFin = pText.IndexOf("con número");

                        if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }
                    datoNota = datoNota.Substring(0, datoNota.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Every pass overwrites datoNota, so the last "autorizada por " wins. Each
                    // value runs to the next comma.
                    int mIni = 0;
                    while (pText.IndexOf("autorizada por ", mIni) != -1)
                    {
                        mIni = pText.IndexOf("autorizada por ", mIni);
                        mIni += "autorizada por ".Length;

                        int mFin = pText.IndexOf(",", mIni);

                        datoNota = pText.Substring(mIni, mFin - mIni);

                        // When the captured text is "notario de <place>", the name is the next
                        // comma-delimited segment. For example, "autorizada por notario de Madrid,
                        // Juan Gil, el" gives " Juan Gil".
                        if (datoNota.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            mFin++;
                            int posComa = pText.IndexOf(",", mFin);
                            datoNota = pText.Substring(mFin, posComa - mFin);
                        }
                    }
                    // Keeps only the text between "el/la notario/a" and the following " en ".
                    if (datoNota.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = datoNota.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        int mFin = datoNota.IndexOf(" en ", mIni);
                        datoNota = datoNota.Substring(mIni, mFin - mIni);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Every "Notario " (ignoring case) is examined in turn. Names are joined with
                    // " , " and skipped when already present.
                    int mIni = 0;
                    while (pText.IndexOf("Notario ", mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        mIni = pText.IndexOf("Notario ", mIni, StringComparison.CurrentCultureIgnoreCase);
                        mIni += "Notario ".Length;

                        // A following "de" (case-sensitive) means "Notario de <place>,", so the
                        // name is read from the next comma-delimited segment. Otherwise the name
                        // runs to the comma or to an earlier period. Substring throws if fewer
                        // than two characters remain.
                        if (pText.Substring(mIni, 2) != "de")
                        {
                            int mFin = pText.IndexOf(",", mIni);
                            if (mFin == -1 || (mFin != -1 && pText.IndexOf(".", mIni) != -1 && mFin > pText.IndexOf(".", mIni))) mFin = pText.IndexOf(".", mIni);
                            if (datoNota.IndexOf(pText.Substring(mIni, mFin - mIni)) == -1) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", mIni) != -1)
                            {
                                mIni = pText.IndexOf(",", mIni);
                                mIni += ",".Length;
                                int mFin = pText.IndexOf(",", mIni);
                                if (mFin != -1) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                            }
                        }

                    }
                }
                else if (pText.IndexOf("Autoridad ................:") != -1)
                {
                    int mFin;
                    int mIni = 0;
                    // Each value is collected up to a newline when one is found, and is appended
                    // with a " , " separator.
                    while (pText.IndexOf("Autoridad ................:", mIni) != -1)
                    {
                        mIni = pText.IndexOf("Autoridad ................:", mIni);
                        mIni += "Autoridad ................:".Length;
                        mFin = 0;
                        if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                        if (mFin != 0) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                    }
                }

                // Removes a trailing " , " and then any trailing comma, and trims the name.
                datoNota = datoNota.Replace("\r", "");
                if (datoNota.EndsWith(" , ")) datoNota = datoNota.Substring(0, datoNota.LastIndexOf(" , "));
                if (datoNota.EndsWith(","))
                    datoNota = datoNota.Substring(0, datoNota.LastIndexOf(","));
                return datoNota.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Any exception during extraction is reported by returning this fixed text.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que localiza la información sobre el Titulo de la hipoteca en el texto extraído del PDF de la nota simple que hace referencia a la URBANA extraída.
        /// </summary>
        /// <param name="pText">Texto extraído de la nota simple que hace referencia a la URBANA extraída.</param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string datoNota = "";

            try
            {
                int mFin;
                int mIni;

                // In the tabular layout, the text is first cut to what follows the dashed rule
                // row. Each entry of DefinicionTitulos found (ignoring case) is then added once,
                // in upper case. The order of the result follows DefinicionTitulos, not the order
                // in the note.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    mIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    mIni += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    pText = pText.Substring(mIni);

                    for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        mIni = 0;

                        while (pText.IndexOf(this.DefinicionTitulos[i], mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            mIni = pText.IndexOf(this.DefinicionTitulos[i], mIni, StringComparison.CurrentCultureIgnoreCase);
                            mIni += this.DefinicionTitulos[i].Length;

                            if (!datoNota.ToUpper().Contains(this.DefinicionTitulos[i].ToUpper())) datoNota = datoNota + this.DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }

                    // When no known title matched, the text after "título de" up to the next
                    // period is used instead.
                    if (datoNota.Length == 0)
                    {
                        if (pText.IndexOf("título de") != -1)
                        {
                            mIni = pText.IndexOf("título de");
                            mIni += "título de".Length;

                            mFin = pText.IndexOf(".", mIni);

                            datoNota = pText.Substring(mIni, mFin - mIni).Trim();
                        }
                    }

                    // This branch returns early and skips the common cleanup below. An empty
                    // result becomes DatoNoHallado, and otherwise the trailing " , " is cut by its
                    // three characters.
                    if (datoNota.Length == 0)
                        datoNota = DatoNoHallado;
                    else
                    {
                        if (datoNota.EndsWith(", ")) datoNota = datoNota.Substring(0, datoNota.Length - 3).Trim();
                    }

                    return datoNota;
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    // Each "título de" value runs to the next period. When that span is longer
                    // than 50 characters, the next comma is used instead. For example, "título de
                    // compraventa." gives " compraventa", which is trimmed.
                    mIni = 0;
                    while (pText.IndexOf("título de", mIni) != -1)
                    {
                        mIni = pText.IndexOf("título de", mIni);
                        mIni += "título de".Length;

                        mFin = pText.IndexOf(".", mIni);
                        if (mFin - mIni > 50)
                        {
                            mFin = pText.IndexOf(",", mIni);
                        }

                        // The trimmed value is compared with what was already collected, so
                        // repeated titles appear once.
                        if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni).Trim())) datoNota = datoNota + pText.Substring(mIni, mFin - mIni).Trim() + " , ";
                    }
                }
                else
                {
                    // The value runs from the label to the end of its line, with the same
                    // 50-character fallback to the comma. This branch has no duplicate check.
                    if (pText.IndexOf("Título ................... :") != -1)
                    {
                        mIni = 0;
                        while (pText.IndexOf("Título ................... :", mIni) != -1)
                        {
                            mIni = pText.IndexOf("Título ................... :", mIni);
                            mIni += "Título ................... :".Length;

                            mFin = 0;
                            if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                            if (mFin != 0)
                            {
                                if (mFin - mIni > 50)
                                {
                                    mFin = pText.IndexOf(",", mIni);
                                }
                                datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                            }

                        }
                    }
                    else if (pText.IndexOf("Título ...........:") != -1)
                    {
                        mIni = 0;
                        // In this layout the value ends at the "Carácter .:" label that follows
                        // it. Spans over 50 characters end at the comma instead.
                        while (pText.IndexOf("Título ...........:", mIni) != -1)
                        {
                            mIni = pText.IndexOf("Título ...........:", mIni);
                            mIni += "Título ...........:".Length;

                            mFin = 0;
                            if (pText.IndexOf("Carácter .:", mIni) != -1) mFin = pText.IndexOf("Carácter .:", mIni);
                            if (mFin != 0)
                            {
                                if (mFin - mIni > 50)
                                {
                                    mFin = pText.IndexOf(",", mIni);
                                }
                                datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                            }
                        }
                    }
                    else if (pText.IndexOf("Título:") != -1)
                    {
                        // Only the first "Título:" is used, and it returns at once without the
                        // cleanup below. With no newline, mFin is 0 and the negative length
                        // throws.
                        mIni = 0;
                        mIni = pText.IndexOf("Título:", mIni);
                        mIni += "Título:".Length;
                        mFin = 0;
                        if (pText.IndexOf("\n", mIni) != -1) mFin = pText.IndexOf("\n", mIni);
                        return pText.Substring(mIni, mFin - mIni);
                    }
                    else if (pText.IndexOf("Título ............:") != -1)
                    {
                        // Each value runs to the end of its line and is added once.
                        mIni = 0;
                        while (pText.IndexOf("Título ............:", mIni) != -1)
                        {
                            mIni = pText.IndexOf("Título ............:", mIni);
                            mIni += "Título ............:".Length;
                            mFin = pText.IndexOf("\n", mIni);
                            if (!datoNota.Contains(pText.Substring(mIni, mFin - mIni))) datoNota = datoNota + pText.Substring(mIni, mFin - mIni) + " , ";
                        }

                    }
                    else
                    {
                        // Last resort: the whole text is scanned for the known titles, as in the
                        // tabular branch.
                        for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            mIni = 0;

                            while (pText.IndexOf(this.DefinicionTitulos[i], mIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                mIni = pText.IndexOf(this.DefinicionTitulos[i], mIni, StringComparison.CurrentCultureIgnoreCase);
                                mIni += this.DefinicionTitulos[i].Length;

                                if (!datoNota.ToUpper().Contains(this.DefinicionTitulos[i].ToUpper())) datoNota = datoNota + this.DefinicionTitulos[i].ToUpper() + " , ";
                            }

                        }
                    }
                }

                // Cuts the final separator, assuming the collected string ends with " , ".
                if (datoNota.IndexOf(" , ") != -1) datoNota = datoNota.Substring(0, datoNota.Length - " , ".Length);


                // Line breaks become spaces, so the returned title is a single line.
                datoNota = datoNota.Replace("\r\n", " ");

                return datoNota.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que localiza la información sobre el Folio en el texto extraído del PDF de la nota simple que hace referencia a la URBANA extraída.
        /// </summary>
        /// <param name="pText">Texto extraído de la nota simple que hace referencia a la URBANA extraída.</param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string datoNota = "";

            try
            {
                int mIni;
                int mFin;

                // The value runs from "Folio: " to the next space, or to the newline when that
                // space is on a later line. Periods are removed, so "1.234" becomes "1234".
                if (pText.IndexOf("Folio: ") != -1)
                {
                    mIni = pText.IndexOf("Folio: ");
                    mIni += "Folio: ".Length;

                    mFin = pText.IndexOf(" ", mIni);

                    if (pText.Substring(mIni, mFin - mIni).Contains("\n")) mFin = pText.IndexOf("\n", mIni);
                    datoNota = pText.Substring(mIni, mFin - mIni).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    // For the upper-case label, periods and commas are removed and "/" becomes
                    // "0", so "12/" yields "120".
                    mIni = pText.IndexOf("FOLIO: ");
                    mIni += "FOLIO: ".Length;

                    mFin = pText.IndexOf(" ", mIni);
                    datoNota = pText.Substring(mIni, mFin - mIni).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else
                {
                    // In the dashed-rule layout, the row after the rule is split on single spaces
                    // and the second-to-last token is taken. For the row "\nA 10 20 30 40", the
                    // tokens end in "30", "40", so the result is "30".
                    if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                    {
                        mIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                        mIni += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                        mFin = pText.IndexOf("\n", mIni + 1);
                        string datoFinal = pText.Substring(mIni, mFin - mIni);
                        string[] datos = datoFinal.Split(' ');

                        datoNota = datos[datos.Count() - 2];
                    }
                    else if (pText.IndexOf("Inscripción ......:") != -1)
                    {
                        // The last "Folio " in the text is used. Its value runs to the end of the
                        // line and is kept only if it is at most five characters long.
                        if (pText.IndexOf("Datos Registrales") != -1)
                        {
                            if (pText.IndexOf("Folio") != -1)
                            {
                                mIni = pText.LastIndexOf("Folio ");
                                mIni += "Folio ".Length;

                                mFin = pText.IndexOf("\n", mIni);

                                if (mFin <= mIni + 5) datoNota = pText.Substring(mIni, mFin - mIni);
                            }
                        }
                        else
                        {
                            // Without "Datos Registrales", this layout reports the value as not
                            // found.
                            datoNota = DatoNoHallado;
                        }
                    }
                    else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                    {

                        // mIni is searched before the "&#8211;" entities are removed, so it is an
                        // offset in the longer text. Removing entities can shift the later
                        // positions.
                        mIni = pText.IndexOf("Nombre del titular");
                        pText = pText.Replace("&#8211;", "");
                        // The holder list starts on the line after the "Nombre del titular" header
                        // and ends at the next "%".
                        mIni = pText.IndexOf("\n", mIni + "Nombre del titular".Length);
                        mFin = pText.IndexOf("%", mIni + "%".Length);

                        if (mFin > mIni)
                        {
                            pText = pText.Substring(mIni, mFin - mIni).Replace("\n", " ");
                            string[] datos = pText.Split(' ');

                            int i = 0;

                            // Scans the tokens for the first one that contains eight digits next
                            // to a letter. The folio is the token three places after it, prefixed
                            // with a space that the final trim removes. If there is no such token,
                            // or it is too close to the end, the result is empty.
                            foreach (string dato in datos)
                            {
                                if (Regex.IsMatch(dato, @"[0-9]{8}[A-Za-z]") || Regex.IsMatch(dato, @"[A-Za-z][0-9]{8}"))
                                {
                                    if (i + 3 < datos.Length)
                                        datoNota += " " + datos[i + 3];
                                    break;
                                }

                                i++;
                            }
                        }
                    }
                    else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                    {
                        // Same rule as the first dashed layout, for a rule row with a shorter
                        // first dash run.
                        mIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                        mIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                        mFin = pText.IndexOf("\n", mIni + 1);
                        string datoFinal = pText.Substring(mIni, mFin - mIni);
                        string[] datos = datoFinal.Split(' ');

                        datoNota = datos[datos.Count() - 2];
                    }
                    else if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                    {
                        // The folio is the text between "folio" and the last period of the matched
                        // FINCA line. For "... folio 45.\n" the value is " 45".
                        string datoFinal = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                        mIni = datoFinal.IndexOf("folio") + "folio".Length;
                        datoNota = datoFinal.Substring(mIni, datoFinal.LastIndexOf(".") - mIni);
                    }                    
                    else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                    {
                        // Same second-to-last-token rule, for a rule row that starts and ends with
                        // newlines.
                        mIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                        mIni += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                        mFin = pText.IndexOf("\n", mIni + 1);
                        string datoFinal = pText.Substring(mIni, mFin - mIni);
                        string[] datos = datoFinal.Split(' ');

                        datoNota = datos[datos.Count() - 2];
                    }
                    else if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                    {
                        // Takes the first "Folio <digits>" in the text and removes the word,
                        // leaving the leading space for the final trim.
                        string datoFinal = Regex.Match(pText, @"Folio \d+").Value;
                        datoNota = datoFinal.Replace("Folio", "");
                    }
                    else
                    {
                        // Fallback on the last lowercase "folio ". The value ends at the next
                        // space, and when that is more than five characters away it ends at the
                        // period or comma instead. For "al folio 123, tomo" the value is "123,",
                        // and its comma is removed below.
                        pText = pText.Replace("\n", " ");
                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            mIni = pText.LastIndexOf("folio ");
                            mIni += "folio ".Length;

                            mFin = pText.IndexOf(" ", mIni);
                            if (mFin > mIni + 5)
                            {
                                mFin = pText.IndexOf(".", mIni);
                                if (mFin > mIni + 5) mFin = pText.IndexOf(",", mIni);
                            }
                            if (mFin == -1 && pText.IndexOf(".", mIni) != -1) mFin = pText.IndexOf(".", mIni);

                            // With no end marker, the rest of the text is taken. Otherwise the
                            // value is accepted only when it is at most five characters long.
                            if (mFin == -1) datoNota = pText.Substring(mIni);
                            else if (mFin <= mIni + 5) datoNota = pText.Substring(mIni, mFin - mIni);
                        }
                    }
                }

                // Commas are stripped from every result before trimming.
                datoNota = datoNota.Replace(",", "");
                return datoNota.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }

        #endregion Obtención de datos de la nota simple del registro de Lanvalin
    }
}
