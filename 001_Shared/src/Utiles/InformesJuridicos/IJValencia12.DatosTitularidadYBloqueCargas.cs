/*
 * Pulls individual fields out of the plain text of a property-registry record: a date, a notary
 * name, the title of acquisition, the folio, volume ("tomo") and book ("libro") numbers, and the
 * charges section. Each private method works on its own input string. It finds keyword markers
 * with IndexOf, LastIndexOf or a regular expression, cuts the text between a marker and the
 * nearest delimiter, and returns the result trimmed. The date, notary and title extractors can
 * collect several hits and join them with " , ". None of the methods writes shared state, so they
 * can be called in any order. Every method catches all exceptions and returns a fixed text
 * instead: an "Error" message, or an empty string for the charges block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Generic.Activos.General;
using Generic.Negocio.General;


namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJValencia12 : UtilesProcesarNotas
    {
         /// <summary>
         /// Returns every date phrase it finds, joined with " , ". Only the first marker family
         /// present is used, checked in this order: lowercase "fecha", "Fecha ", "Fecha: " (any
         /// case), "en fecha", then "el día". For example, "con fecha 3 de mayo de 2001, ante"
         /// yields "3 de mayo de 2001".
         /// </summary>
         private string ObtenerFecha(string pText) 
        {
            // Accumulates the candidates with a trailing " , " separator. The separator is cut off
            // once after all branches have run.
            string FECHA_RET = "";
            try
            {
                int posIni;
                int posFin;
                int posComa;
                int posPunto;
                //********************
                //CASOS CONTEMPLADOS
                //********************
                if (!(pText.IndexOf("fecha") == -1))
                {
                    //REINICIAR BUSQUEDA
                    posIni = 0;
                    // Each pass moves posIni past the current "fecha", so the loop visits every
                    // occurrence once and ends.
                    while (!(pText.IndexOf("fecha", posIni) == -1))
                    {
                        posIni = pText.IndexOf("fecha", posIni);
                        posIni += ("fecha").Length;
                        posFin = 0;
                        //Comprobar comas y puntos
                        posComa = pText.IndexOf(",", posIni);
                        // If there is no period, posPunto is -1 and no comma index can be smaller,
                        // so the period branch is taken, and it finds nothing.
                        posPunto = pText.IndexOf(".", posIni);
                        // The candidate ends at the comma only when a comma exists and comes
                        // before the first period.
                        if (posComa != -1 && posComa < posPunto)
                        {
                            if (!(pText.IndexOf(",", posIni) == -1)) posFin = pText.IndexOf(",", posIni);
                        }
                        else
                        {
                            // posFin stays 0 when no period follows. A zero end is later treated
                            // as "nothing found".
                            if (!(pText.IndexOf(".", posIni) == -1))
                                posFin = pText.IndexOf(".", posIni);
                            //Comprobamos si ha cogido parte de la fecha en lugar de la fecha completa
                            if (posFin > posIni)
                            {
                                // Checks whether the period only ended an abbreviation or initial
                                // rather than the date.
                                string sTitulo = pText.Substring(posIni, posFin - posIni);
                                sTitulo = sTitulo.Replace("\n", " ");
                                // A last word shorter than two characters, such as the "D" of
                                // "D.", shows an early cut. The end is then moved on.
                                if (sTitulo.LastIndexOf(" ") != -1 && sTitulo.Substring(sTitulo.LastIndexOf(" ")).Trim().Length < 2)
                                {

                                    // Extends to the next period. If there is none, the end moves
                                    // to the next space instead.
                                    if (pText.Length >= (posFin + 1) && pText.IndexOf(".", posFin + 1) != -1) posFin = pText.IndexOf(".", posFin + 1);
                                    else if (pText.Length >= (posFin + 1) && pText.IndexOf(" ", posFin + 1) != -1)
                                        posFin = pText.IndexOf(" ", posFin + 1);
                                    // posFin is at or after the first period at this point.
                                    // Whenever a comma follows that first period, the end becomes
                                    // that comma.
                                    if (posFin >= pText.IndexOf(".", posIni) && pText.IndexOf(",", pText.IndexOf(".", posIni)) != -1)
                                        posFin = pText.IndexOf(",", pText.IndexOf(".", posIni));
                                }
                            }
                        }
                        // The candidate is appended only if an end was found, its trimmed text is
                        // not already collected, and it does not contain "a favor de". Newlines
                        // inside it become CRLF, which are later turned into spaces.
                        if (posFin != 0 && !(FECHA_RET.Contains(pText.Substring(posIni, posFin - posIni).Trim())) && pText.Substring(posIni, posFin - posIni).IndexOf("a favor de") == -1) FECHA_RET = FECHA_RET + pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
                        // Removes every "en la fecha" when the collected text begins with that
                        // phrase.
                        if (FECHA_RET.TrimStart(null).StartsWith("en la fecha")) FECHA_RET = FECHA_RET.Replace("en la fecha", "");
                    }
                }
                else

                if (!(pText.IndexOf("Fecha ") == -1))
                {
                    // Only the first "Fecha " is used, up to the next comma. No separator is
                    // added.
                    posIni = pText.IndexOf("Fecha ");
                    posIni += ("Fecha ").Length;
                    posFin = pText.IndexOf(",", posIni);
                    FECHA_RET = pText.Substring(posIni, posFin - posIni);
                }
                else

                if (!(pText.IndexOf("Fecha: ", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // Case-insensitive, so "FECHA: " also matches. Every occurrence is collected.
                    posIni = 0;
                    while (!(pText.IndexOf("Fecha: ", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf("Fecha: ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += ("Fecha: ").Length;
                        // The value ends at a period followed by a newline. Failing that, it ends
                        // at the next newline, and failing that, at the last period of the whole
                        // text.
                        posFin = pText.IndexOf(".\n", posIni);
                        if (posFin == -1 && pText.IndexOf("\n", posIni) != -1) posFin = pText.IndexOf("\n", posIni);
                        else if (posFin == -1 && pText.LastIndexOf(".") != -1)
                            posFin = pText.LastIndexOf(".");
                        // Duplicates are skipped by a plain substring check against what has been
                        // collected.
                        if (!(FECHA_RET.Contains(pText.Substring(posIni, posFin - posIni)))) FECHA_RET = FECHA_RET + pText.Substring(posIni, posFin - posIni) + " , ";
                    }
                }
                else

                if (!(pText.IndexOf("en fecha") == -1))
                {
                    // Only the first "en fecha" is used, up to the next period.
                    posIni = pText.IndexOf("en fecha");
                    posIni += ("en fecha").Length;
                    posFin = pText.IndexOf(".", posIni);
                    FECHA_RET = pText.Substring(posIni, posFin - posIni);
                }
                else

                    //Comprueba si en el texto hay "el día". Hay casos con salto de linea
                    if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                    {
                        // Joins "el" and "día" split across a line break so that one search string
                        // covers both layouts.
                        pText = pText.Replace("el\ndía", "el día");
                        //REINICIAR BUSQUEDA
                        posIni = 0;
                        while (!(pText.IndexOf("el día", posIni) == -1))
                        {
                            posIni = pText.IndexOf("el día", posIni);
                            posIni += ("el día").Length;
                            // The comma and the period after the marker are both found. The nearer
                            // of the two decides where the date ends.
                            posFin = pText.IndexOf(",", posIni);
                            int pFinalPun = pText.IndexOf(".", posIni);
                            // The period is used only when it comes before the first comma. With
                            // no comma at all, posFin is -1, both branches fail, and that
                            // occurrence is skipped.
                            if (pFinalPun != -1 && pFinalPun < posFin)
                            {
                                // The duplicate check uses the text up to the first period, before
                                // any extension below.
                                if (!(FECHA_RET.Contains(pText.Substring(posIni, pFinalPun - posIni))))
                                {
                                    string sTitulo = pText.Substring(posIni, pFinalPun - posIni);
                                    sTitulo = sTitulo.Replace("\n", " ");
                                    // Same short-last-word test as in the "fecha" branch: a
                                    // one-letter token before the period means the cut was too
                                    // early.
                                    if (sTitulo.LastIndexOf(" ") != -1 && sTitulo.Substring(sTitulo.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        // When another period follows, the end moves only if a
                                        // comma also follows. It then becomes whichever of the two
                                        // comes first. Otherwise the end is left where it was.
                                        if (pText.Length >= (pFinalPun + 1) && pText.IndexOf(".", pFinalPun + 1) != -1)
                                        {
                                            if (pText.IndexOf(".", pFinalPun + 1) != -1 && pText.IndexOf(",", pFinalPun + 1) != -1 && pText.IndexOf(".", pFinalPun + 1) < pText.IndexOf(",", pFinalPun + 1))
                                                pFinalPun = pText.IndexOf(".", pFinalPun + 1);
                                            else if (pText.IndexOf(".", pFinalPun + 1) != -1 && pText.IndexOf(",", pFinalPun + 1) != -1 && pText.IndexOf(".", pFinalPun + 1) > pText.IndexOf(",", pFinalPun + 1))
                                                pFinalPun = pText.IndexOf(",", pFinalPun + 1);
                                        }
                                        else if (pText.Length >= (pFinalPun + 1) && pText.IndexOf(",", pFinalPun + 1) != -1)
                                        {
                                            // No further period exists, so the end is extended to
                                            // the next comma.
                                            pFinalPun = pText.IndexOf(",", pFinalPun + 1);

                                        }

                                    }
                                    // Appended even when the extension above moved the end,
                                    // because the guard was checked earlier.
                                    FECHA_RET = FECHA_RET + pText.Substring(posIni, pFinalPun - posIni).Replace("\n", "\r\n") + " , ";
                                }
                            }
                            else if (!(posFin == -1))
                            {
                                //Situación especial que sucede cuando hay fecha de constitución y una fecha del día, con las > que aparecen en el if
                                if (pText.IndexOf("\n-", posIni) != -1 && pText.IndexOf("\n-", posIni) < posFin) posFin = pText.IndexOf("\n-", posIni);
                                // Newlines in the captured text become CRLF, which the final
                                // cleanup turns into spaces.
                                if (!(FECHA_RET.Contains(pText.Substring(posIni, posFin - posIni)))) FECHA_RET = FECHA_RET + pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
                            }
                        }
                    }
                // Cuts the last three characters whenever the separator appears anywhere. In the
                // loop branches these are the trailing " , ".
                if (!(FECHA_RET.IndexOf(" , ") == -1))
                    FECHA_RET = FECHA_RET.Substring(0, FECHA_RET.Length - " , ".Length);

                // Strips fixed lead-in phrases that the "fecha" search can capture along with the
                // date.
                FECHA_RET = FECHA_RET.Replace("de inicio de la hipoteca es el ", "");

                FECHA_RET = FECHA_RET.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();

                // Any line breaks left over, including the CRLF added above, become single spaces.
                FECHA_RET = FECHA_RET.Replace("\n", " ");
                FECHA_RET = FECHA_RET.Replace("\r", " ");

                FECHA_RET = FECHA_RET.TrimEnd(null).TrimStart(null);

                return FECHA_RET;
            }
            catch (Exception)
            {
                // Callers receive this message as the value itself, not an empty string.
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Returns the notary name or names. One branch is chosen by the first marker found, tested
        /// in this order: "autorizada en ", "ante su notario ", "ante el notario ", "DON ", "DOÑA",
        /// "autorizada por ", "Notario ".
        /// </summary>
        private string ObtenerNotario(string pText) 
        {
            string NOTARIO_RET = "";
            int posIni;
            int posFin;
            try
            {
                // Flattening line breaks lets multi-word markers and names match when the record
                // wraps them.
                pText = pText.Replace("\n", " ");
                //CONTEMPLA Notaria de
                if (!(pText.IndexOf("autorizada en ") == -1))
                {
                    //REINICIAR BUSQUEDA
                    posIni = 0;
                    // Keeps only the last occurrence's value, because NOTARIO_RET is overwritten
                    // on each pass.
                    while (!(pText.IndexOf("autorizada en ", posIni) == -1))
                    {
                        posIni = pText.IndexOf("autorizada en ", posIni);

                        // "por" is searched anywhere after the marker, not only right after it.
                        if (!(pText.IndexOf("por", posIni) == -1))
                        {
                            posIni = pText.IndexOf("por", posIni);
                            posIni += ("por").Length;
                        }
                        else if (!(pText.IndexOf("ante su notario", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                            posIni = pText.IndexOf("ante su notario", posIni, System.StringComparison.CurrentCultureIgnoreCase) + ("ante su notario").Length;
                        else if (!(pText.IndexOf(",", posIni) == -1)) posIni = pText.IndexOf(",", posIni) + 1;

                        // Skips the "Don " title so that only the name is kept.
                        if (!(pText.IndexOf("Don ", posIni) == -1))
                        {
                            posIni = pText.IndexOf("Don ", posIni) + ("Don ").Length;
                        }

                        // The name ends at the next comma.
                        posFin = pText.IndexOf(",", posIni);
                        // Because && binds tighter than ||, the period wins when there is no
                        // comma, or when a period lies between posIni and the comma (a bounded
                        // search over that span). Without either, a dash is tried, but only if
                        // there is no comma.
                        if (posFin == -1 && pText.IndexOf(".", posIni) != -1 || posFin != -1 && pText.IndexOf(".", posIni, posFin - posIni) != -1)
                            posFin = pText.IndexOf(".", posIni);
                        else if (posFin == -1 && pText.IndexOf("-", posIni) != -1) posFin = pText.IndexOf("-", posIni);

                        // Cuts the name before a number marker or an inscription tag when one
                        // comes earlier.
                        if (pText.IndexOf("nº", posIni) != -1 && pText.IndexOf("nº", posIni) < posFin) posFin = pText.IndexOf("nº", posIni);
                        if (pText.IndexOf(" - Inscripción", posIni) != -1 && pText.IndexOf(" - Inscripción", posIni) < posFin) posFin = pText.IndexOf(" - Inscripción", posIni);
                        // Last fallback, used when no comma, period or dash was found.
                        if (posFin == -1) posFin = pText.IndexOf(".", posIni);
                            NOTARIO_RET = pText.Substring(posIni, posFin - posIni).Trim();
                        // Guarantees progress when none of the jumps above moved posIni past the
                        // current "autorizada en ".
                        posIni++;
                    }
                }
                else

                if (!(pText.IndexOf("ante su notario ", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // Only the first "ante su notario " is used.
                    posIni = pText.IndexOf("ante su notario ", System.StringComparison.CurrentCultureIgnoreCase);
                    posIni += ("ante su notario ").Length;
                    // Prefers ". -" as the end, but switches to the first ". " when that comes
                    // earlier. A missing ". -" (-1) is always smaller, so ". " is taken.
                    posFin = pText.IndexOf(". -", posIni);
                    if (posFin < pText.IndexOf(". ", posIni)) posFin = pText.IndexOf(". ", posIni);

                    // A " Tomo:" reference after the name shortens the match.
                    if (pText.IndexOf(" Tomo:", posIni) != -1 && pText.IndexOf(" Tomo:", posIni) < posFin) posFin = pText.IndexOf(" Tomo:", posIni);
                    // The comma cut applies only when "Don " or "Doña " appears anywhere in the
                    // text, searched from the start.
                    if (pText.IndexOf(", ", posIni) != -1 && pText.IndexOf(", ", posIni) < posFin &&
                        (pText.IndexOf("Don ", System.StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", System.StringComparison.CurrentCultureIgnoreCase) != -1))
                        posFin = pText.IndexOf(", ", posIni);

                    NOTARIO_RET = pText.Substring(posIni, posFin - posIni);
                    // Removes the titles in both casings, wherever they occur in the captured
                    // text.
                    NOTARIO_RET = NOTARIO_RET.Replace("DON ", "");
                    NOTARIO_RET = NOTARIO_RET.Replace("DOÑA ", "");
                    NOTARIO_RET = NOTARIO_RET.Replace("Don ", "");
                    NOTARIO_RET = NOTARIO_RET.Replace("Doña ", "");

                    // Drops a trailing period. Since it ends the string, LastIndexOf finds that
                    // same period.
                    if (NOTARIO_RET.EndsWith(".")) NOTARIO_RET = NOTARIO_RET.Remove(NOTARIO_RET.LastIndexOf("."));
                }
                else
                if (!(pText.IndexOf("ante el notario ", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // Carriage returns are removed here because only "\n" was flattened at the
                    // top.
                    pText = pText.Replace("\r", "");
                    // Searched without the trailing space, so posIni lands just after "notario".
                    posIni = pText.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase);
                    posIni += ("ante el notario").Length;

                    // Skips a space-delimited DON or DOÑA title, ignoring case, when one follows.
                    if (!(pText.IndexOf(" DON ", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf(" DON ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += (" DON ").Length;
                    }
                    else if (!(pText.IndexOf(" DOÑA ", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf(" DOÑA ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += (" DOÑA ").Length;
                    }

                    // The name ends at the next comma, or at "el dia" (unaccented) when there is
                    // no comma.
                    posFin = pText.IndexOf(",", posIni);
                    if (posFin == -1) posFin = pText.IndexOf("el dia", posIni);
                    NOTARIO_RET = pText.Substring(posIni, posFin - posIni);
                }
                else

                if (!(pText.IndexOf("DON ", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    posIni = 0;
                    // Every "DON " (any case) contributes a name. Each pass starts after the
                    // previous marker.
                    while (!(pText.IndexOf("DON ", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf("DON ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += ("DON ").Length;

                        // Starts at the comma. With no comma, it falls back to the next "el",
                        // which can be any letters "el" inside a word.
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1) posFin = pText.IndexOf("el", posIni);
                        // A period ending earlier than that, or the lack of any end, moves the end
                        // to the period. Otherwise an earlier " en " ends the name.
                        if (posFin == -1 || (pText.IndexOf(".", posIni) != -1 && pText.IndexOf(".", posIni) < posFin))
                            posFin = pText.IndexOf(".", posIni);
                        else if (posFin != -1 && pText.IndexOf(" en ", posIni, System.StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posIni, System.StringComparison.CurrentCultureIgnoreCase) < posFin)
                            posFin = pText.IndexOf(" en ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        // "con número" is searched from posIni onward.
                        if (posFin != -1 && pText.IndexOf("con número", posIni) != -1 && pText.IndexOf("con número", posIni) < posFin) posFin = pText.IndexOf("con número", posIni);
                        // Appends only non-empty new names. A repeated name is a substring of what
                        // has been collected and is skipped.
                        if (posFin > posIni && !(NOTARIO_RET.Contains(pText.Substring(posIni, posFin - posIni)))) NOTARIO_RET = NOTARIO_RET + pText.Substring(posIni, posFin - posIni) + " , ";
                    }
                    // Removes the trailing " , ". If no name was appended, the string is too
                    // short, and the catch returns the error text.
                    NOTARIO_RET = NOTARIO_RET.Substring(0, NOTARIO_RET.Length - 3);
                    // Keeps only the part before the first " - ".
                    if (!(NOTARIO_RET.IndexOf(" - ") == -1))
                    {
                        posFin = NOTARIO_RET.IndexOf(" - ");
                        NOTARIO_RET = NOTARIO_RET.Substring(0, posFin);
                    }
                }
                else if (!(pText.IndexOf("DOÑA", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    posIni = 0;
                    // "DOÑA" has no trailing space here, so each captured name starts with a
                    // space. The final trim removes it.
                    while (!(pText.IndexOf("DOÑA", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf("DOÑA", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += ("DOÑA").Length;

                        posFin = pText.IndexOf(",", posIni);
                        // " en " shortens the name only when the comma exists, since no index is
                        // below -1.
                        if (pText.IndexOf(" en ", posIni) != -1 && pText.IndexOf(" en ", posIni) < posFin) posFin = pText.IndexOf(" en ", posIni);
                        // Unlike the DON branch, "con número" is searched from the start of the
                        // text. It is used when there is no comma or when it comes before the
                        // comma.
                        if (pText.IndexOf("con número") != -1 && (posFin == -1 || (posFin != -1 && pText.IndexOf("con número") < posFin))) posFin = pText.IndexOf("con número");
                        if (!(NOTARIO_RET.Contains(pText.Substring(posIni, posFin - posIni)))) NOTARIO_RET = NOTARIO_RET + pText.Substring(posIni, posFin - posIni) + " , ";
                    }
                    // Removes the trailing separator, as in the DON branch.
                    NOTARIO_RET = NOTARIO_RET.Substring(0, NOTARIO_RET.Length - 3);
                }
                else
                    if (!(pText.IndexOf("autorizada por ") == -1))
                {
                    posIni = 0;
                    // Each occurrence overwrites the result, so the last "autorizada por " wins.
                    while (!(pText.IndexOf("autorizada por ", posIni) == -1))
                    {
                        posIni = pText.IndexOf("autorizada por ", posIni);
                        posIni += ("autorizada por ").Length;

                        // Takes the text up to the next comma.
                        posFin = pText.IndexOf(",", posIni);
                        NOTARIO_RET = pText.Substring(posIni, posFin - posIni);
                        // A text like "el Notario de X, Don Y, ..." names the office first. The
                        // following comma-delimited segment, " Don Y", is taken instead.
                        if (!(NOTARIO_RET.IndexOf("NOTARIO DE", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posFin = posFin + 1;
                            int posComa = pText.IndexOf(",", posFin);
                            NOTARIO_RET = pText.Substring(posFin, posComa - posFin);
                        }
                    }
                    // The presence test ignores case, but the position search below matches "el/la
                    // notario/a" exactly. The name then runs to the next " en ".
                    if (!(NOTARIO_RET.IndexOf("el/la notario/a", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = NOTARIO_RET.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        posFin = NOTARIO_RET.IndexOf(" en ", posIni);
                        NOTARIO_RET = NOTARIO_RET.Substring(posIni, posFin - posIni);
                    }
                }
                else if (!(pText.IndexOf("Notario ", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    posIni = 0;
                    // Every "Notario " (any case) is visited, and the results are joined with " ,
                    // ".
                    while (!(pText.IndexOf("Notario ", posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posIni = pText.IndexOf("Notario ", posIni, System.StringComparison.CurrentCultureIgnoreCase);
                        posIni += ("Notario ").Length;

                        //Situación en la que pone "Notario del Ilustre Col.legi Notarial de Valencia, Don XX
                        if (pText.Substring(posIni, 2) != "de")
                        {
                            // For a direct name, the end is the comma, or the period when there is
                            // no comma or the period comes first.
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posIni) != -1 && posFin > pText.IndexOf(".", posIni)))
                                posFin = pText.IndexOf(".", posIni);
                            // Skips names already collected.
                            if (NOTARIO_RET.IndexOf(pText.Substring(posIni, posFin - posIni)) == -1)
                            NOTARIO_RET = NOTARIO_RET + pText.Substring(posIni, posFin - posIni) + " , ";
                        }
                        else
                        {
                            // After "Notario de ...", the name is the segment between the next two
                            // commas. An example is given in the comment above.
                            if (!(pText.IndexOf(",", posIni) == -1))
                            {
                                posIni = pText.IndexOf(",", posIni);
                                posIni = posIni + (",").Length;
                                posFin = pText.IndexOf(",", posIni);
                                if (!(posFin == -1)) NOTARIO_RET = NOTARIO_RET + pText.Substring(posIni, posFin - posIni) + " , ";
                            }
                        }
                    }
                }
                // Final cleanup shared by all branches: removes carriage returns and one trailing
                // separator or comma.
                NOTARIO_RET = NOTARIO_RET.Replace("\r", "");
                if (NOTARIO_RET.EndsWith(" , "))
                    NOTARIO_RET = NOTARIO_RET.Substring(0, NOTARIO_RET.LastIndexOf(" , "));
                if (NOTARIO_RET.EndsWith(","))
                    NOTARIO_RET = NOTARIO_RET.Substring(0, NOTARIO_RET.LastIndexOf(","));

                // Trims whitespace at both ends.
                return NOTARIO_RET.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Any exception, including an out-of-range Substring when an end marker is
                // missing, yields this message.
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Returns the title (type of acquisition or deed). It uses "título de" first, then a
        /// regular expression, then a "Título:" line, and finally a scan for known title words.
        /// </summary>
        private string ObtenerTitulo(string pText) 
        {
            string TITULO_RET = "";
            int posIni;
            int posFin;
            try
            {
                // Case-sensitive and accented. Other spellings fall through to the regular
                // expression.
                if (!(pText.IndexOf("título de") == -1))
                {
                    posIni = 0;
                    // Each pass starts after the previous "título de", so every occurrence is read
                    // once.
                    while (!(pText.IndexOf("título de", posIni) == -1))
                    {
                        posIni = pText.IndexOf("título de", posIni);
                        posIni += ("título de").Length;
                        posFin = pText.IndexOf(".", posIni);
                        // If the period is more than 50 characters away, the title ends at the
                        // next comma instead. For example, with the period at posIni+80, the comma
                        // is used.
                        if (posFin - posIni > 50)
                        {
                            posFin = pText.IndexOf(",", posIni);
                        }
                        // Trimmed titles are deduplicated by a substring check and joined with " ,
                        // ".
                        if (!(TITULO_RET.Contains(pText.Substring(posIni, posFin - posIni).Trim()))) TITULO_RET = TITULO_RET + pText.Substring(posIni, posFin - posIni).Trim() + " , ";
                    }
                }
                else
                {
                    // The lookbehind requires "por título de", "Adquirida por título de", or
                    // "Adquirida por" not followed by "título de". The lazy match stops at the
                    // first closing phrase: an optional comma before "en virtud", "con car",
                    // "Formalizada", "Autorizada", "Consitu" (as spelled) or "en escritura"; "
                    // para "; or a period not followed by " DE HIPOTECA". It ignores case, and
                    // Singleline lets it cross lines.
                    MatchCollection mColeccion = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+(t[ií]tulo\s+de|(?!t[ií]tulo\s+de)))).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,|(?!\,))\s+en\s+escritura)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    //Concateno con los posibles valores a comprobar en caso de no obtener valor a través de las expresiones regulares

                    if (mColeccion != null && mColeccion.Count > 0)
                    {
                        foreach (Match ma in mColeccion)
                        {
                            // Matches are deduplicated without regard to case.
                            if (!(String.IsNullOrEmpty(ma.Value)) && !(TITULO_RET.ToUpper().Contains(ma.Value.ToUpper())))
                                TITULO_RET = TITULO_RET + ma.Value + " , ";
                        }
                    }
                    else
                    {
                        // Only reached when the regular expression found nothing.
                        if (!(pText.IndexOf("Título:") == -1))
                        {
                            posIni = 0;
                            posIni = pText.IndexOf("Título:", posIni);
                            posIni += ("Título:").Length;
                            posFin = 0;
                            if (!(pText.IndexOf("\n", posIni) == -1)) posFin = pText.IndexOf("\n", posIni);
                            // Returns directly, so this value skips the newline replacement and
                            // trimming at the end.
                            return pText.Substring(posIni, posFin - posIni);
                        }
                        // Scans every entry of DefinicionTitulos, from index 0 up to its upper
                        // bound.
                        for (int i = 0; !(i > DefinicionTitulos.GetUpperBound(0)); i++)
                        {
                            posIni = 0;
                            // The loop keeps searching past each hit. The Contains guard below
                            // ensures each entry is added only once.
                            while (!(pText.IndexOf(DefinicionTitulos[i], posIni, System.StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                posIni = pText.IndexOf(DefinicionTitulos[i], posIni, System.StringComparison.CurrentCultureIgnoreCase);
                                posIni += DefinicionTitulos[i].Length;
                                // Adds the entry in upper case, not the text as it appears in the
                                // record.
                                if (!TITULO_RET.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                    TITULO_RET = TITULO_RET + DefinicionTitulos[i].ToUpper() + " , ";
                            }
                        }
                    }
                }
                // Drops the trailing " , " separator.
                if (!(TITULO_RET.IndexOf(" , ") == -1))
                    TITULO_RET = TITULO_RET.Substring(0, TITULO_RET.Length - " , ".Length);
                // CRLF is replaced before lone LF so that each line break becomes exactly one
                // space.
                TITULO_RET = TITULO_RET.Replace("\r\n", " ");
                return TITULO_RET.Replace("\n", " ").TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Callers get "Error" as the title on any exception.
                return "Error";
            }
        }
        /// <summary>
        /// Returns the folio number from a fixed "FINCA Nº" registry line when present. Otherwise
        /// it reads the text after the last "folio ".
        /// </summary>
        private string ObtenerFolio(string pText) 
        {
            string FOLIO_RET = "";

            int posIni;
            int posFin;
            try
            {
                //Miro en Notas Simples 
                if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                {
                    // In the pattern, the unescaped "." before "\n" matches any character.
                    string sCadena = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    // The value runs from just after "folio" to the last period in the matched
                    // line. For "... folio 45.\n" that is " 45", trimmed to "45".
                    posIni = sCadena.IndexOf("folio") + ("folio").Length;
                    FOLIO_RET = sCadena.Substring(posIni, sCadena.LastIndexOf(".") - posIni);
                }
                else
                {
                    // Flattening newlines lets a number wrapped onto the next line be read after
                    // "folio ".
                    pText = pText.Replace("\n", " ");
                    if (!(pText.LastIndexOf("folio ") == -1))
                    {
                        // The last "folio " is used, so later references in the text win.
                        posIni = pText.LastIndexOf("folio ");
                        posIni = posIni + ("folio ").Length;
                        // A value longer than five characters is rejected as not being a number.
                        posFin = pText.IndexOf(" ", posIni);
                        // If the next space is too far away, the period is tried, then the comma.
                        // With no space at all, posFin is -1 and this check is skipped.
                        if (posFin > posIni + 5)
                        {
                            //La cadena es demasiado grande
                            posFin = pText.IndexOf(".", posIni);
                            if (posFin > posIni + 5) posFin = pText.IndexOf(",", posIni);
                        }
                        // No space was found, so the end falls back to the period.
                        if (posFin == -1 && pText.IndexOf(".", posIni) != -1) posFin = pText.IndexOf(".", posIni);
                        // With no delimiter at all, everything after "folio " is taken.
                        if (posFin == -1) FOLIO_RET = pText.Substring(posIni);
                        else
                            if (!(posFin > posIni + 5)) FOLIO_RET = pText.Substring(posIni, posFin - posIni);
                    }
                }
                // Strips commas. For example, "folio 123, ..." ends at the space after "123,", and
                // the result becomes "123".
                FOLIO_RET = FOLIO_RET.Replace(",", "");
                return FOLIO_RET.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Any exception yields "Error".
                return "Error";
            }
        }
        /// <summary>
        /// Extracts the volume number. It tries the fixed "FINCA Nº" line first. Then it tries the
        /// last "tomo ", then "Tomo : " when present, then the last "Tomo".
        /// </summary>
        private string ObtenerTomo(string pText) 
        {
            string TOMO_RET = "";
            int posIni;

            int posFin;
            try
            {
                // Same fixed-format line as in ObtenerFolio and ObtenerLibro, so all three read
                // from one line when it exists.
                if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                {
                    string sCadena = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    // Takes the digits between "Tomo" and the next comma. The leading space is
                    // trimmed at the end.
                    posIni = sCadena.IndexOf("Tomo") + ("Tomo").Length;
                    TOMO_RET = sCadena.Substring(posIni, sCadena.IndexOf(",", posIni) - posIni);

                }
                else
                {
                    // The lowercase form is checked first. An uppercase "Tomo" is used only when
                    // no lowercase "tomo " exists.
                    if (!(pText.LastIndexOf("tomo ") == -1))
                    {
                        //Comenzar búsquedades del último tomo empleado
                        posIni = pText.LastIndexOf("tomo ");
                        posIni = posIni + ("tomo ").Length;
                        // Values more than five characters long are rejected, using the same limit
                        // as folio and book.
                        posFin = pText.IndexOf(" ", posIni);
                        // Falls back to the comma, then the period, when the space is too far
                        // away.
                        if (posFin > posIni + 5)
                        {
                            //La cadena es demasiado grande
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5) posFin = pText.IndexOf(".", posIni);
                        }
                        // If every end is still too far, TOMO_RET stays empty.
                        if (!(posFin > posIni + 5)) TOMO_RET = pText.Substring(posIni, posFin - posIni);
                        // Removes a comma captured when the end was a space. For example, "tomo
                        // 1234, libro" gives "1234,", which becomes "1234".
                        TOMO_RET = TOMO_RET.Replace(",", "");
                    }
                    else if (!(pText.LastIndexOf("Tomo") == -1) && pText.IndexOf("Tomo : ") == -1)
                    {
                        //Comenzar búsquedades del último tomo empleado
                        posIni = pText.LastIndexOf("Tomo");
                        posIni = posIni + ("Tomo").Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // When a space follows "Tomo" right away, the end is moved to the space
                        // after the number. For example, "Tomo 1234, libro" gives " 1234,".
                        if (posIni == posFin)
                        {
                            posFin = pText.IndexOf(" ", posIni + 1);
                        }
                        // Applies the same five-character limit and fallbacks as the lowercase
                        // branch.
                        if (posFin > posIni + 5)
                        {
                            //La cadena es demasiado grande
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5) posFin = pText.IndexOf(".", posIni);
                        }
                        if (!(posFin > posIni + 5)) TOMO_RET = pText.Substring(posIni, posFin - posIni);
                        TOMO_RET = TOMO_RET.Replace(",", string.Empty);
                    }

                    else
                    {
                        // Reached when neither form fits, including every text that contains "Tomo
                        // : ".
                        if (!(pText.IndexOf("Tomo : ") == -1))
                        {
                            posIni = pText.IndexOf("Tomo : ");
                            posIni = posIni + ("Tomo : ").Length;
                            posFin = 0;
                            // posFin stays 0 without a newline, so the value is left empty.
                            if (!(pText.IndexOf("\n", posIni) == -1)) posFin = pText.IndexOf("\n", posIni);
                            // Periods are removed, so for example "1.234" becomes "1234".
                            if (posFin != 0) TOMO_RET = pText.Substring(posIni, posFin - posIni).Replace(".", "");
                        }
                    }
                }
                return TOMO_RET.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Any exception yields "Error".
                return "Error";
            }
        }
        /// <summary>
        /// Returns the book number from the fixed "FINCA Nº" line. Otherwise it uses the last
        /// "libro ", and failing that the last "Libro ".
        /// </summary>
        private string ObtenerLibro(string pText) 
        {
            string LIBRO_RET = "";

            int posIni;

            int posFin;

            try
            {
                // The pattern is the same one used for folio and volume.
                if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                {
                    string sCadena = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    // Takes the text between "libro" and the next comma in the matched line.
                    posIni = sCadena.IndexOf("libro") + ("libro").Length;
                    LIBRO_RET = sCadena.Substring(posIni, sCadena.IndexOf(",", posIni) - posIni);

                }
                else
                {
                    // Lowercase takes priority. The capitalised form is tried only when no
                    // lowercase "libro " exists.
                    if (!(pText.LastIndexOf("libro ") == -1))
                    {
                        //Comenzar búsquedades del último libro empleado
                        posIni = pText.LastIndexOf("libro ");
                        posIni = posIni + ("libro ").Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // Unlike the volume branch, a missing space (-1) also triggers the comma
                        // and period fallbacks.
                        if (posFin > posIni + 5 || posFin == -1)
                        {
                            //La cadena es demasiado grande
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5 || posFin == -1) posFin = pText.IndexOf(".", posIni);
                        }
                        // Only values within five characters of the marker are kept. Otherwise the
                        // result stays empty.
                        if (!(posFin > posIni + 5)) LIBRO_RET = pText.Substring(posIni, posFin - posIni);
                        // Removes a trailing comma captured along with the number.
                        LIBRO_RET = LIBRO_RET.Replace(",", "");
                    }
                    else if (!(pText.LastIndexOf("Libro ") == -1))
                    {
                        //Comenzar búsquedades del último libro empleado
                        posIni = pText.LastIndexOf("Libro ");
                        posIni = posIni + ("Libro ").Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // Falls back to the comma, then the period, when the space is too far
                        // away.
                        if (posFin > posIni + 5)
                        {
                            //La cadena es demasiado grande
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5) posFin = pText.IndexOf(".", posIni);
                        }
                        else
                        {
                            // When the space is close, the end is moved to the first period. The
                            // value is then kept only if that period is within five characters.
                            posFin = pText.IndexOf(".", posIni);
                            if (posFin > posIni + 5) posFin = pText.IndexOf(".", posIni);
                        }

                        // Commas are not stripped in this branch.
                        if (!(posFin > posIni + 5)) LIBRO_RET = pText.Substring(posIni, posFin - posIni);


                    }




                }
                // Trims whitespace at both ends.
                return LIBRO_RET.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Any exception yields this message.
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the raw text of the charges section: everything between the "CARGAS DE LA FINCA"
        /// heading and the next "DOCUMENTOS" or "ASIENTOS" heading.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string CARGAS_RET = "";
            int posIni;
            int posFin;
            try
            {
                // Each heading must start a line, which is why the leading "\n" is part of the
                // search.
                if (!(pText.IndexOf("\nCARGAS DE LA FINCA") == -1))
                {
                    posIni = pText.IndexOf("\nCARGAS DE LA FINCA");
                    posIni = posIni + ("\nCARGAS DE LA FINCA").Length;
                    // "DOCUMENTOS" is preferred. "ASIENTOS" is used only when no "DOCUMENTOS"
                    // heading follows.
                    posFin = pText.IndexOf("\nDOCUMENTOS", posIni);
                    if (posFin == -1) posFin = pText.IndexOf("\nASIENTOS", posIni);
                    // When neither closing heading exists, posFin is -1, Substring throws, and the
                    // catch returns an empty string.
                    CARGAS_RET = pText.Substring(posIni, posFin - posIni);
                }
                return CARGAS_RET.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Unlike the other extractors, a failure here yields an empty string rather than
                // an error text.
                return string.Empty;
            }
        }
    }
}
