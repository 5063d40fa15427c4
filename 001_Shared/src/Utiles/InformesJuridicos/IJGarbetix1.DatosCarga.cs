/*
 * Pulls three fields out of the free text of one charge entry, written in Spanish or Catalan: its
 * title or kind, the authorising notary, and its principal amount. Each method works only on the
 * string it is given. It tries a fixed sequence of marker phrases and, for the first marker
 * present, slices the text between that marker and a delimiter such as a comma, period, line break
 * or closing phrase. The methods do not depend on each other and write no fields; they read
 * DefinicionTitulos, DatoNoHallado, LongitudMaximaNotario and LongitudMaximaImporte. Each catches
 * every exception and returns a fixed Spanish error text, so callers get a string back in every
 * case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        
        #region METODOS PRIVADOS
        /// <summary>
        /// Chooses the charge title by one of three routes, tried in order. First, a leading dash
        /// means the heading text follows it. Second, "Gravada con la hipoteca" near the start
        /// means HIPOTECA. Otherwise, the DefinicionTitulos entries are searched. The result is
        /// trimmed; it is empty when nothing matches, and DatoNoHallado only in the dash route.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string vRetorno = "";
            try
            {
                // The dash route applies only when the first dash sits at index 0 or 1. Example:
                // "- Embargo. Anotado" gives start 1 and a period at 9, so Substring(1, 8) is "
                // Embargo", which the final trim turns into "Embargo".
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int start = pText.IndexOf("-");
                    start += "-".Length;
                    // Terminators are tried in this order: period, then line break, then comma. A
                    // candidate is replaced when it is missing or lies more than 50 characters
                    // past start. The comma is searched only if the line-break candidate also
                    // failed, and the comma result is accepted at any distance.
                    int endIndex = pText.IndexOf(".", start);
                    if (endIndex == -1 || endIndex - start > 50)
                        endIndex = pText.IndexOf("\n", start);
                    if (endIndex == -1 || endIndex - start > 50)
                        endIndex = pText.IndexOf(",", start);
                    if (endIndex != -1)
                    {
                        vRetorno = pText.Substring(start, endIndex - start);
                        // Any dash heading that mentions "hipoteca a favor", in any case, is
                        // reduced to the fixed label.
                        if (vRetorno.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            vRetorno = "HIPOTECA";
                    }
                    else
                    {
                        // This branch is reached only when no comma follows the dash. A comma can
                        // then be found only before the dash; otherwise the result is
                        // DatoNoHallado.
                        start = 0;
                        endIndex = pText.IndexOf(",", start);
                        if (endIndex != -1)
                            vRetorno = pText.Substring(start, endIndex - start);
                        else
                            vRetorno = DatoNoHallado;
                    }
                }
                else if (pText.IndexOf("Gravada con la hipoteca", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("Gravada con la hipoteca", StringComparison.CurrentCultureIgnoreCase) < 20)
                {
                    vRetorno = "HIPOTECA";
                }
                else
                {
                    // Each title is tested. A match starting at index 0 to 3 wins at once and ends
                    // the loop. A match further in is adopted only if it occurs earlier in the
                    // text than the title picked so far, so the earliest later match wins unless a
                    // later entry sits at the very start.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            vRetorno = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (vRetorno == string.Empty)
                            {
                                vRetorno = DefinicionTitulos[i].ToUpper();
                            }
                            else
                            {
                                int posInicial = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                // The current pick is stored uppercased, so it is found again with
                                // a case-insensitive search; the search returns its first
                                // occurrence.
                                int posVuelta = pText.IndexOf(vRetorno, StringComparison.CurrentCultureIgnoreCase);
                                if (posInicial < posVuelta)
                                    vRetorno = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // This check is case-sensitive and runs after the loop. "AFECTA" at index 1 to
                    // 14 overrides whatever title the loop chose, including an early match. It is
                    // applied only on this third route.
                    if(pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                    {
                        vRetorno = "AFECCION";
                    }
                }
                // Trimming both ends also removes the space that usually follows the dash in the
                // first route.
                return vRetorno.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // A failure anywhere above gives this fixed text rather than an exception.
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the notary name through a chain of marker phrases. The first marker present picks
        /// the branch even when its slice comes out empty, so later markers are never tried.
        /// pNotarioTitularidad is used only when the text contains no form of "notari" at all.
        /// Every result is cut before "el día" and trimmed.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string vRetorno = "";
            try
            {
                // Line breaks become spaces so that markers and names split across lines still
                // match, and so a line break never ends a name.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The name runs from after "Notario don " to the first comma, or to a period
                    // if there is no comma. It is shortened to an earlier " de ". Example:
                    // "Notario don NOMBRE APELLIDO de CIUDAD, el día" gives "NOMBRE APELLIDO".
                    int start = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    start += "Notario don ".Length;
                    int endIndex = pText.IndexOf(",", start);
                    if (endIndex == -1)
                        endIndex = pText.IndexOf(".", start);
                    if (pText.IndexOf(" de ", start) != -1 && pText.IndexOf(" de ", start) < endIndex)
                        endIndex = pText.IndexOf(" de ", start);
                    vRetorno = pText.Substring(start, endIndex - start);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    start += "don ".Length;
                    int endIndex = pText.IndexOf(",", start);
                    if (endIndex == -1 || endIndex - start > LongitudMaximaNotario)
                        endIndex = pText.IndexOf(".", start);
                    if(endIndex == -1 && pText.Length > LongitudMaximaNotario) endIndex = LongitudMaximaNotario;
                    vRetorno = pText.Substring(start, endIndex - start);
                    // A long result is cut at its last " el ", which usually opens a date or other
                    // clause. If " el " is absent, the result is kept whole.
                    if(vRetorno.Length > LongitudMaximaNotario)
                    {
                        start = vRetorno.LastIndexOf(" el ");
                        if (start != -1)
                            vRetorno = vRetorno.Substring(0, start);
                    }
                    // The "don" name is dropped when the text never mentions "notari" but does
                    // contain "mandatario verbal" (case-sensitive).
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) vRetorno = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "doña " form ends at a comma or period like the first branch, but
                    // without the " de " cut. Every " de las" is removed from the name.
                    int start = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    start += "doña ".Length;
                    int endIndex = pText.IndexOf(",", start);
                    if (endIndex == -1)
                        endIndex = pText.IndexOf(".", start);
                    vRetorno = pText.Substring(start, endIndex - start);
                    if(vRetorno.Contains(" de las"))
                        vRetorno = vRetorno.Replace(" de las", "");
                    // The length check uses the span before " de las" was removed. A span that is
                    // too long keeps only its first three space-separated words. Example: "A B C D
                    // E F" becomes "A B C".
                    if (endIndex - start > LongitudMaximaNotario)
                    {
                        var vDatoNotario = vRetorno.Split(' ');
                        vRetorno = string.Format("{0} {1} {2}", vDatoNotario[0], vDatoNotario[1], vDatoNotario[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "Autorizante :" form takes the name up to "Notario de :". If another
                    // colon follows the marker, the name is taken to start just after that colon.
                    int start = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    start += "Autorizante :".Length;
                    if (pText.IndexOf(":", start) != -1)
                        start = pText.IndexOf(":", start) + 1;
                    int endIndex = pText.IndexOf("Notario de :", start);
                    // Without a later "Notario de :" the result stays empty, and the cleanup below
                    // is skipped.
                    if (endIndex != -1)
                        vRetorno = pText.Substring(start, endIndex - start).Trim();
                    if (vRetorno.Length > 0)
                    {
                        // A trailing period is dropped, and every "D." in the name is removed.
                        if (vRetorno.EndsWith("."))
                            vRetorno = vRetorno.Substring(0, vRetorno.LastIndexOf("."));
                        vRetorno = vRetorno.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    start += "notario de".Length;
                    int endIndex = pText.IndexOf(".", start);
                    int comasIndex = pText.IndexOf(",", start);
                    // The piece ends at whichever of the period and comma comes first. The period
                    // is used when no comma exists, and the comma is used when no period exists.
                    if (comasIndex == -1 || (endIndex < comasIndex && endIndex != -1))
                        vRetorno = pText.Substring(start, endIndex - start).Trim();
                    else
                    {
                        vRetorno = pText.Substring(start, comasIndex - start).Trim();
                        // A first piece of 20 characters or fewer is replaced by the next
                        // comma-separated piece, which ends at a comma or else a period. Example:
                        // "notario de Madrid, NOMBRE APELLIDO, el día" gives "Madrid" first and
                        // then "NOMBRE APELLIDO".
                        if (vRetorno.Length <= 20)
                        {
                            comasIndex++;
                            int endIndex2 = pText.IndexOf(",", comasIndex);
                            if (endIndex2 == -1)
                                endIndex2 = pText.IndexOf(".", comasIndex);
                            vRetorno = pText.Substring(comasIndex, endIndex2 - comasIndex).Trim();
                        }
                    }
                    // These three uppercase words are removed wherever they appear. Then a result
                    // still longer than LongitudMaximaNotario keeps only the text before its first
                    // lowercase "y".
                    vRetorno = vRetorno.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (vRetorno.Length > LongitudMaximaNotario)
                    {
                        if (vRetorno.IndexOf("y") != -1)
                            vRetorno = vRetorno.Substring(0, vRetorno.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int start = pText.IndexOf("autorizada por ");
                    start += "autorizada por ".Length;
                    int endIndex = pText.IndexOf(",", start);
                    vRetorno = pText.Substring(start, endIndex - start);
                    if (vRetorno.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        endIndex++;
                        int end2 = pText.IndexOf(",", endIndex);
                        if (end2 != -1)
                            vRetorno = pText.Substring(endIndex, end2 - endIndex);
                        else
                            vRetorno = vRetorno.Substring(vRetorno.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);

                    }
                    else if (vRetorno.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = vRetorno.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase);
                        start += "el Notario ".Length;
                        int end = 0;
                        if (vRetorno.IndexOf(" de ") != -1) end = vRetorno.IndexOf(" de ");
                        vRetorno = vRetorno.Substring(start, end - start);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf("el/la notario", start, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        endIndex = pText.IndexOf(",", start);
                        vRetorno = pText.Substring(start, endIndex - start).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int start = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", start) != -1)
                    {
                        start = pText.IndexOf("por", start);
                        start += "por".Length;
                        int endIndex = pText.IndexOf(",", start);
                        if (endIndex == -1 && pText.IndexOf("el día ", start) != -1)
                            endIndex = pText.IndexOf("el día ", start);
                        // A "Notario" inside the span moves the start past that word, so that only
                        // the name remains.
                        if (pText.IndexOf("Notario", start, endIndex - start, StringComparison.CurrentCultureIgnoreCase) > start)
                        {
                            start = pText.IndexOf("Notario", start, endIndex - start, StringComparison.CurrentCultureIgnoreCase);
                            start += "Notario".Length;
                        }
                        vRetorno = pText.Substring(start, endIndex - start).Trim();
                    }
                    else if (pText.IndexOf(",", start) != -1)
                    {
                        start = pText.IndexOf(",", start) + 1;
                        if (pText.IndexOf(",", start) != -1)
                        {
                            int end = pText.IndexOf(",", start);
                            vRetorno = pText.Substring(start, end - start).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    start = pText.IndexOf(",", start) + 1;
                    int endIndex = pText.IndexOf(",", start);
                    vRetorno = pText.Substring(start, endIndex - start).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    start += "Población y notario:".Length;
                    int fechaIndex = pText.IndexOf("Fecha", start);
                    if (fechaIndex != -1 && pText.IndexOf(",", start) != -1 && pText.IndexOf(",", start) < fechaIndex)
                        start = pText.IndexOf(",", start) + 1;
                    vRetorno = pText.Substring(start, fechaIndex - start).Trim();
                }
                else
                {
                    // The name ends at the comma when the comma comes before the period; otherwise
                    // it ends at the period.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int start = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        start += "notario ".Length;
                        int endIndex = pText.IndexOf(",", start);
                        int end = pText.IndexOf(".", start);
                        if (endIndex != -1 && endIndex < end)
                            vRetorno = pText.Substring(start, endIndex - start);
                        else
                            vRetorno = pText.Substring(start, end - start);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // After "notario," the next three space-separated words form the name.
                        int start = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        start += "notario,".Length;
                        var vDatoNotario = pText.Substring(start).Trim().Split(' ');
                        vRetorno = string.Format("{0} {1} {2}", vDatoNotario[0], vDatoNotario[1], vDatoNotario[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Words after "notari" are collected for as long as uppercasing leaves
                        // each one unchanged. That includes words without letters and the empty
                        // words left by double spaces. Example: "la notari NOMBRE APELLIDO de
                        // Girona" gives "NOMBRE APELLIDO".
                        int start = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        start += "notari".Length;
                        string[] vNotario = pText.Substring(start).Trim().Split(' ');
                       
                        foreach (var item in vNotario)
                        {
                            if (item == item.ToUpper())
                                vRetorno += " " + item;
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The known names are split on " , " with empty entries dropped. Each name
                        // found in the text, compared case-sensitively, overwrites the previous
                        // one, so the last matching name in list order wins.
                        var vNombresNotarios = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var item in vNombresNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(item) != -1)
                                vRetorno = item;
                        }
                    }
                }
                // This cut applies to the result of every branch and is case-sensitive.
                if (vRetorno.Contains("el día"))
                    vRetorno = vRetorno.Substring(0, vRetorno.IndexOf("el día"));
                return vRetorno.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // A failure anywhere above gives this fixed text rather than an exception.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the principal amount through a chain of phrasings, where the first marker
        /// present picks the branch. A result longer than LongitudMaximaImporte is then reduced to
        /// its trailing run of uppercase words. Line breaks in the result become spaces. Unlike the
        /// other two methods, the final result is not trimmed.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string vRetorno = "";
            try
            {
                // The amount runs from "Principal: " to the end of that line, and stops earlier at
                // a semicolon.
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    start += "Principal: ".Length;
                    int end = pText.IndexOf("\n", start);
                    vRetorno = pText.Substring(start, end - start);
                    if (vRetorno.Contains(";"))
                        vRetorno = vRetorno.Substring(0, vRetorno.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Replacing "\n" with one space keeps the string's length, so this index is
                    // also valid on the original pText.
                    int start = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    start += "préstamo de ".Length;
                    int end = pText.IndexOf("EUROS", start, StringComparison.CurrentCultureIgnoreCase);
                    if (end != -1)
                    {
                        // "EUROS" is matched in any case, but "CENTIMOS" only in uppercase. The
                        // slice is extended through "CENTIMOS" when that word ends within
                        // LongitudMaximaImporte characters of start; otherwise it ends just after
                        // "EUROS". Example: "préstamo de MIL EUROS Y DIEZ CENTIMOS, ..." gives
                        // "MIL EUROS Y DIEZ CENTIMOS".
                        if (pText.IndexOf("CENTIMOS", end) != -1 && pText.IndexOf("CENTIMOS", end) - start < LongitudMaximaImporte)
                        {
                            end = pText.IndexOf("CENTIMOS", end);
                            end += "CENTIMOS".Length;
                        }
                        else
                            end += "EUROS".Length;
                    }
                    else
                    {
                        // When no "EUROS" is present, the amount runs through the first "PESETAS",
                        // searched in any case.
                        end = pText.ToUpper().IndexOf("PESETAS", start);
                        end += "PESETAS".Length;
                    }
                    vRetorno = pText.Substring(start, end - start);
                    if (vRetorno.Contains("la cantidad de"))
                        vRetorno = vRetorno.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1) 
                {
                    // The amount always ends at the first "de principal". The start is sought in
                    // this order: "cantidad de" (case-sensitive), "quantitat de", "responder de",
                    // then the list of other lead phrases. The first two are used only when they
                    // come before the end.
                    int start = pText.IndexOf("cantidad de");
                    int end = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (start == -1 || start > end)
                    {
                        start = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (start == -1 || start > end)
                        {
                            // A line break between "responder" and "de" is joined first, so the
                            // phrase is still found across lines.
                            pText = pText.Replace("responder\nde", "responder de");
                            start = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            // Each of the following phrases is tried only if the ones before it
                            // are absent. If none is present, start stays -1 and the capital stays
                            // empty.
                            if (start == -1)
                            {
                                start = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (start != -1) start += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "reclamación de".Length;
                                    // After "reclamación de", a later "un total de" moves the
                                    // start to the figure that follows it.
                                    if (start != -1 && pText.IndexOf("un total de", start) != -1)
                                        start = pText.IndexOf("un total de", start) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "en garantía de".Length;
                                    // After "en garantía de", the first "importe de" moves the
                                    // start, provided it lies after that phrase.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > start)
                                        start = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    start += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf("respondiendo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("respondiendo de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "respondiendo de".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    start += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "importe global de".Length;
                                    // Within the span before "de principal", a "esta finca " moves
                                    // the start past it.
                                    if (pText.IndexOf("esta finca ", start, end - start, StringComparison.CurrentCultureIgnoreCase) != -1) start = pText.IndexOf("esta finca ", start, end - start, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }

                            }
                            else
                                start += "responder de".Length;
                        }
                        else
                            start += "quantitat de".Length;
                        if (start != -1)
                            vRetorno = pText.Substring(start, end - start).Trim();
                    }
                    else if(start != -1 && start < end)
                    {
                        // This branch handles "cantidad de" that was found before the end.
                        start += "cantidad de".Length;
                        vRetorno = pText.Substring(start, end - start);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The presence test is case-sensitive, but the start is found
                    // case-insensitively and includes the trailing space. The amount ends just
                    // after "euros", or at the next comma when "euros" is absent.
                    int start = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    start += "un principal de ".Length;
                    int end = 0;
                    if(pText.IndexOf("euros", start) != -1)
                    {
                        end = pText.IndexOf("euros", start);
                        end += "euros".Length;
                    }
                    else if(pText.IndexOf(",", start) != -1)
                        end = pText.IndexOf(",", start);
                    vRetorno = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // The amount lies between "hipotecada por" and the first "de capital", both
                    // case-sensitive.
                    int start = pText.IndexOf("hipotecada por");
                    start += "hipotecada por".Length;
                    int end = pText.IndexOf("de capital");
                    vRetorno = pText.Substring(start, end - start).Trim();
                }
                //Crédito de... de capital
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The amount ends at "de capital". The start follows "crédito de", or else
                    // "garantía de", "garantia de", or "máximo de"/"maximo de". Only after
                    // "garantía de" is a "la cantidad de " inside the span skipped.
                    int start = pText.IndexOf("crédito de");
                    int end = pText.IndexOf("de capital");
                    if (start != -1)
                        start += "crédito de".Length;
                    else 
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            start = pText.IndexOf("garantía de");
                            start += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", start, end - start) != -1 )
                                start = pText.IndexOf("la cantidad de ", start, end - start) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            start = pText.IndexOf("garantia de");
                            start += "garantia de".Length;
                        }
                        else if (pText.IndexOf("máximo de") != -1 || pText.IndexOf("maximo de") != -1)
                        {
                            start = pText.IndexOf("máximo de");
                            if (start == -1)
                                start = pText.IndexOf("maximo de");
                            // Both spellings have nine characters, so one length fits either
                            // match.
                            start += "máximo de".Length;
                        }
                    }
                    if (start != -1)
                        vRetorno = pText.Substring(start, end - start).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // The amount lies between "hasta un máximo de" and the limit phrase, and is
                    // taken only when that phrase comes first.
                    pText = pText.Replace("\n", " ");
                    int end = pText.IndexOf("en concepto de límite del crédito");
                    int start = pText.IndexOf("hasta un máximo de");
                    if (start != -1 && start < end)
                    {
                        start += "hasta un máximo de".Length;
                        vRetorno = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    int start = pText.IndexOf("Capital:");
                    start += "Capital:".Length;
                    // The amount ends at the first period after "Capital:", or at "Intereses:"
                    // when that comes earlier. With no period, end stays -1 and the result stays
                    // empty.
                    int end = pText.IndexOf(".", start);
                    if (pText.IndexOf("Intereses:", start) != -1 && end != -1 && end > pText.IndexOf("Intereses:", start)) end = pText.IndexOf("Intereses:", start);
                    if (start < end)
                        vRetorno = pText.Substring(start, end - start).Trim();
                    // A leading "Es de " is removed.
                    if (vRetorno.IndexOf("Es de ") == 0)
                        vRetorno = vRetorno.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    int start = pText.IndexOf("precio aplazado de");
                    start += "precio aplazado de".Length;
                    // The amount runs through "euros". Without "euros", end stays -1 and the
                    // result stays empty.
                    int end = pText.IndexOf("euros", start);
                    if (end != -1) end += "euros".Length;
                    if (start < end)
                        vRetorno = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    int start = pText.IndexOf("principal :");
                    start += "principal :".Length;
                    // The amount runs from "principal :" to the next period.
                    int end = pText.IndexOf(".", start);
                    if (start < end)
                        vRetorno = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    int start = pText.IndexOf("Cantidad afecta:");
                    start += "Cantidad afecta:".Length;
                    int end = pText.IndexOf("euros", start);
                    // The amount runs through "euros". Without "euros", end becomes 4, which lies
                    // before start (at least 16), so the result stays empty.
                    end = pText.IndexOf("euros", start) + "euros".Length;
                    if (start < end)
                        vRetorno = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    int start = pText.IndexOf("deuda por la suma de");
                    start += "deuda por la suma de".Length;
                    // The amount lies between "deuda por la suma de" and the next "por principal".
                    int end = pText.IndexOf("por principal", start);
                    end = pText.IndexOf("por principal", start);
                    if (start < end)
                        vRetorno = pText.Substring(start, end - start).Trim();
                }
                //(?<=(pr(é|e)stamo.*?total( |\n)de)).*?(?=(\, |\.))
                else if (Regex.IsMatch(pText, @"(?<=(pr(é|e)stamo.*?total( |\n)de)).*?(?=(\, |\.))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Singleline lets ".*?" cross lines. The lookbehind requires "préstamo" or
                    // "prestamo", then later "total de". The lazy capture stops at the first ", "
                    // or ".". Example: "préstamo por un total de 1000 euros, con" gives " 1000
                    // euros", which keeps its leading space.
                    vRetorno = Regex.Match(pText, @"(?<=(pr(é|e)stamo.*?total( |\n)de)).*?(?=(\, |\.))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                //(?<=(principal.*?importe( |\n)de)).*?(?=(\, |\.|\;))
                else if (Regex.IsMatch(pText, @"(?<=(principal.*?importe( |\n)de)).*?(?=(\, |\.|\;))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // The same lookbehind scheme requires "principal", then later "importe de".
                    // The capture also stops at a semicolon.
                    vRetorno = Regex.Match(pText, @"(?<=(principal.*?importe( |\n)de)).*?(?=(\, |\.|\;))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                // Words are walked from the end and prepended while uppercasing leaves them
                // unchanged; the walk stops at the first word that changes. Example: "la suma de
                // CIEN EUROS" gives "CIEN EUROS". A result ending in a lowercase word becomes
                // empty.
                if (vRetorno.Length > LongitudMaximaImporte)
                {
                    var vDatoCapital = vRetorno.Split(' ');
                    string wDatoCapital = string.Empty;
                    for (int i = vDatoCapital.Length - 1; i >= 0; i--)
                    {
                        if (vDatoCapital[i] == vDatoCapital[i].ToUpper())
                            wDatoCapital = string.Format("{0} {1}", vDatoCapital[i], wDatoCapital);
                        else
                        {
                            break;
                        }
                    }
                    vRetorno = wDatoCapital.Trim();
                }
                return vRetorno.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                // A failure anywhere above gives this fixed text rather than an exception.
                return "Error al obtener el Capital";
            }
        }


        #endregion
    }
}
