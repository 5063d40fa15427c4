/*
 * Extracts three fields from the free text of a registry charge entry: the authorising notary, the
 * principal amount and the costs amount. Each method tries a fixed series of Spanish or Catalan
 * marker phrases in an else-if chain. The first marker that occurs wins. It cuts the text from
 * just past that marker up to a delimiter found after it. Branch order matters, because a broader
 * marker placed earlier hides the narrower ones below it. The methods read LongitudMaximaNotario
 * and LongitudMaximaImporte but write no shared state. Each returns a trimmed string, an empty
 * string when nothing is found, or a fixed error message when any step throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Registro de Majadahonda
    /// </summary>
    public partial class IJMajadahonda2 : UtilesProcesarNotas
    {
                #region Métodos Privados

        /// <summary>
        /// Returns the notary's name. pNotarioTitularidad is used only by the last fallback, when
        /// none of the notary markers occurs anywhere in the text.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string vCarga = "";
            try
            {
                // Newlines become spaces so a marker split across lines still matches and the name
                // comes back on one line. The replacement keeps the length, so every later index
                // applies to this flattened text.
                pText = pText.Replace("\n", " ");
                int vPos, vFin;

                // Must stay ahead of the plain "don " branch, since "don " also occurs inside
                // "Notario don ". The search ignores case.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPos = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "Notario don ".Length; vFin = pText.IndexOf(",", vPos);
                    if (vFin == -1) vFin = pText.IndexOf(".", vPos);
                    // A " de " before the comma or period ends the name before a place. For
                    // "Notario don Juan Pérez de Madrid, el día..." the comma would give "Juan
                    // Pérez de Madrid", but " de " comes first, so the result is "Juan Pérez".
                    if (pText.IndexOf(" de ", vPos) != -1 && pText.IndexOf(" de ", vPos) < vFin)
                        vFin = pText.IndexOf(" de ", vPos);
                    // When neither a comma nor a period follows, vFin is -1, Substring throws, and
                    // the catch returns the error text.
                    vCarga = pText.Substring(vPos, vFin - vPos);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPos = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "don ".Length; vFin = pText.IndexOf(",", vPos);
                    // A comma farther than LongitudMaximaNotario characters from the start is not
                    // trusted, and the next period is used instead.
                    if (vFin == -1 || vFin - vPos > LongitudMaximaNotario) vFin = pText.IndexOf(".", vPos);
                    // This fallback is an absolute offset in pText, not a length counted from
                    // vPos.
                    if (vFin == -1 && pText.Length > LongitudMaximaNotario) vFin = LongitudMaximaNotario;
                    vCarga = pText.Substring(vPos, vFin - vPos);
                    // A slice longer than 35 characters is cut at its last " el ". If there is no
                    // " el ", the slice is kept whole.
                    if (vCarga.Length > LongitudMaximaNotario)
                    {
                        vPos = vCarga.LastIndexOf(" el ");
                        if (vPos != -1)
                            vCarga = vCarga.Substring(0, vPos);
                    }

                    // With no form of "notari" anywhere and the case-sensitive phrase "mandatario
                    // verbal" present, the "don" introduced an agent rather than a notary, so the
                    // result is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        vCarga = "";
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPos = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "doña ".Length; vFin = pText.IndexOf(",", vPos);
                    if (vFin == -1) vFin = pText.IndexOf(".", vPos);
                    // Same comma-then-period rule as the "Notario don " branch, without the " de "
                    // cut.
                    vCarga = pText.Substring(vPos, vFin - vPos);
                    if (vCarga.Contains(" de las"))
                        vCarga = vCarga.Replace(" de las", "");
                    // The length test uses the slice as it was before " de las" was removed. An
                    // overlong slice keeps only its first three space-separated words; fewer than
                    // three words throws into the catch.
                    if (vFin - vPos > LongitudMaximaNotario)
                    {
                        string[] vNotarios = vCarga.Split(new[] {
                    ' '
                });
                        vCarga = string.Format("{0} {1} {2}", vNotarios[0], vNotarios[1], vNotarios[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Handles a labelled "Autorizante :" field that ends at a case-sensitive
                    // "Notario de :" label.
                    vPos = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "Autorizante :".Length;
                    // The start moves past the next colon after the label, so a sub-label between
                    // "Autorizante :" and the name is skipped.
                    if (pText.IndexOf(":", vPos) != -1)
                        vPos = pText.IndexOf(":", vPos) + 1;
                    vFin = pText.IndexOf("Notario de :", vPos);
                    // Without the closing label vCarga stays empty and the cleanup below is
                    // skipped.
                    if (vFin != -1)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    if (vCarga.Length > 0)
                    {
                        if (vCarga.EndsWith("."))
                            vCarga = vCarga.Substring(0, vCarga.LastIndexOf("."));
                        // Removes every "D." honorific, so "D. Luis Gil." becomes " Luis Gil" once
                        // the trailing period is gone; the final trim removes the space.
                        vCarga = vCarga.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Finds "notario de" while ignoring case.
                    vPos = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "notario de".Length; vFin = pText.IndexOf(".", vPos);
                    int vFin1 = pText.IndexOf(",", vPos);
                    // The period ends the slice when there is no comma, or when a period exists
                    // and comes first. Otherwise the comma does.
                    if (vFin1 == -1 || (vFin < vFin1 && vFin != -1))
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    else
                    {
                        vCarga = pText.Substring(vPos, vFin1 - vPos).Trim();
                        // A piece of at most 20 characters before the comma is taken as the place,
                        // and the name is read from the next field. For "notario de Madrid, Don
                        // Luis Gil, ..." the piece " Madrid" is short, so the result is "Don Luis
                        // Gil", ending at the following comma or period.
                        if (vCarga.Length <= 20)
                        {
                            vFin1 += 1;
                            vFin = pText.IndexOf(",", vFin1);
                            if (vFin == -1) vFin = pText.IndexOf(".", vFin1);
                            vCarga = pText.Substring(vFin1, vFin - vFin1).Trim();
                        }
                    }
                    // Strips these three uppercase words wherever they appear in the slice.
                    vCarga = vCarga.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (vCarga.Length > LongitudMaximaNotario)
                    {
                        // An overlong slice is cut at its first "y" character, as when two
                        // notaries are joined by " y ".
                        if (vCarga.IndexOf("y") != -1)
                            vCarga = vCarga.Substring(0, vCarga.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Case-sensitive marker. The first slice runs to the next comma, and Substring
                    // throws into the catch if there is none.
                    vPos = pText.IndexOf("autorizada por ");
                    vPos += "autorizada por ".Length; vFin = pText.IndexOf(",", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos);

                    // When the slice names the place ("notario de ..."), the name is taken from
                    // the next comma-delimited field. With no later comma, it is the rest of the
                    // slice after "notario de".
                    if (vCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vFin += 1;
                        int vFin1 = pText.IndexOf(",", vFin);
                        if (vFin1 != -1)
                            vCarga = pText.Substring(vFin, vFin1 - vFin);
                        else
                            vCarga = vCarga.Substring(vCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (vCarga.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vPos = vCarga.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase);
                        // vFin starts at 0 and is set only when " de " occurs in the slice; the
                        // name runs from after "el Notario " up to it.
                        vPos += "el Notario ".Length; vFin = 0;
                        if (vCarga.IndexOf(" de ") != -1)
                            vFin = vCarga.IndexOf(" de ");
                        vCarga = vCarga.Substring(vPos, vFin - vPos);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The "el/la notario" label is searched from the end of "autorizada por ",
                        // and the name runs to the next comma.
                        vPos = pText.IndexOf("el/la notario", vPos, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        vFin = pText.IndexOf(",", vPos);
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    vPos = pText.IndexOf("autorizada en ");

                    // Case-sensitive "por" anywhere after "autorizada en " marks the notary
                    // clause.
                    if (pText.IndexOf("por", vPos) != -1)
                    {
                        vPos = pText.IndexOf("por", vPos);//Por el Notario ...
                        vPos += "por".Length; vFin = pText.IndexOf(",", vPos);
                        // Without a comma, "el día " closes the clause.
                        if (vFin == -1 && pText.IndexOf("el día ", vPos) != -1)
                            vFin = pText.IndexOf("el día ", vPos);
                        // Looks for "Notario" only between the start and the end. For "por el
                        // Notario Luis Gil," the start moves past "Notario", and the trimmed
                        // result is "Luis Gil".
                        if (pText.IndexOf("Notario", vPos, vFin - vPos, StringComparison.CurrentCultureIgnoreCase) > vPos)
                        {
                            vPos = pText.IndexOf("Notario", vPos, vFin - vPos, StringComparison.CurrentCultureIgnoreCase);
                            vPos += "Notario".Length;
                        }
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    }
                    else if (pText.IndexOf(",", vPos) != -1)
                    {
                        // Without "por", the name is the field between the first and second commas
                        // after the marker.
                        vPos = pText.IndexOf(",", vPos) + 1;
                        if (pText.IndexOf(",", vPos) != -1)
                        {
                            vFin = pText.IndexOf(",", vPos);
                            vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPos = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    // The Catalan form keeps the name between the first and second commas after
                    // the marker.
                    vPos = pText.IndexOf(",", vPos) + 1; vFin = pText.IndexOf(",", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Handles a "Población y notario:" label that ends at "Fecha". A comma before
                    // "Fecha" separates the place from the name, so "Población y notario: Madrid,
                    // Luis Gil Fecha ..." yields "Luis Gil".
                    vPos = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    vPos += "Población y notario:".Length; vFin = pText.IndexOf("Fecha", vPos);
                    if (vFin != -1 && pText.IndexOf(",", vPos) != -1 && pText.IndexOf(",", vPos) < vFin)
                        vPos = pText.IndexOf(",", vPos) + 1;
                    vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else
                {
                    // Looser fallbacks, reached only when none of the fuller phrases above occurs.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vPos = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        vPos += "notario ".Length;
                        int vFinT = pText.IndexOf(",", vPos); int vFin1 = pText.IndexOf(".", vPos);
                        // The comma wins only when it exists and comes before the period. With no
                        // period the else path gets -1, Substring throws, and the catch handles
                        // it.
                        if (vFinT != -1 && vFinT < vFin1)
                            vCarga = pText.Substring(vPos, vFinT - vPos);
                        else
                            vCarga = pText.Substring(vPos, vFin1 - vPos);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vPos = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        vPos += "notario,".Length;
                        string[] vNotario = pText.Substring(vPos).Trim().Split(new[] { ' ' });
                        // Keeps the first three space-separated words after "notario,"; fewer than
                        // three throws into the catch.
                        vCarga = string.Format("{0} {1} {2}", vNotario[0], vNotario[1], vNotario[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Catches any remaining word starting with "notari", case ignored. Any
                        // letters left after the stem become the first token.
                        vPos = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        vPos += "notari".Length;
                        string[] vNotario = pText.Substring(vPos).Trim().Split(new[] { ' ' });

                        foreach (string t in vNotario)
                        {
                            // Collects words while they are unchanged by ToUpper, so digits,
                            // punctuation and empty tokens also pass. The first word with a
                            // lowercase letter stops the loop. For "NOTARI JOAN PUIG i ..." the
                            // result is "JOAN PUIG".
                            if (t == t.ToUpper())
                                vCarga += " " + t;
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Last resort: the title-holder notary list is split on " , ". Every entry
                        // found in the text overwrites vCarga, so the last one found wins.
                        List<string> lista = pNotarioTitularidad.Split(new[] {" , "}, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var item in lista)
                        {
                            if (pText.Replace("\n", " ").IndexOf(item) != -1)
                                vCarga = item;
                        }
                    }
                }

                // Applies to every branch: anything from "el día" on, the start of a date phrase,
                // is dropped.
                if (vCarga.Contains("el día"))
                    vCarga = vCarga.Substring(0, vCarga.IndexOf("el día"));

                return vCarga.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // The fixed message, rather than an empty string, lets a failed parse be told
                // apart from text that simply names no notary.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the principal amount as text. The branches try labelled fields first, then
        /// phrases around "de principal" and "de capital", then other loan wordings. An overlong
        /// result is finally reduced to its trailing uppercase words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string vCarga = "";
            try
            {
                int vPos, vFin;

                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPos = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    // The labelled value runs to the end of its line, or to the next period when
                    // no newline follows.
                    vPos += "Principal: ".Length; vFin = pText.IndexOf("\n", vPos);
                    if (vFin == -1 && pText.IndexOf(".", vPos) != -1) vFin = pText.IndexOf(".", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos);
                    // Anything after a semicolon in the value is dropped.
                    if (vCarga.Contains(";"))
                        vCarga = vCarga.Substring(0, vCarga.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is found in a flattened copy but used on pText. Replacing "\n"
                    // with " " keeps every length the same, so the indexes still line up. That
                    // search ignores case, like the check before it.
                    vPos = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase); vPos += "préstamo de ".Length;
                    // The amount ends at "EUROS", found while ignoring case.
                    vFin = pText.IndexOf("EUROS", vPos, StringComparison.CurrentCultureIgnoreCase);
                    if (vFin != -1)
                    {
                        // The case-sensitive "CENTIMOS" extends the end only when it lies within
                        // LongitudMaximaImporte characters of the start. This keeps "DIEZ MIL
                        // EUROS CON CINCUENTA CENTIMOS" whole.
                        if (pText.IndexOf("CENTIMOS", vFin) != -1 && pText.IndexOf("CENTIMOS", vFin) - vPos < LongitudMaximaImporte)
                        {
                            vFin = pText.IndexOf("CENTIMOS", vFin);
                            vFin += "CENTIMOS".Length;
                        }
                        else
                            vFin += "EUROS".Length;
                    }
                    else
                    {
                        // With no euro amount, the end is just past "PESETAS", found in an
                        // uppercase copy so any case matches.
                        vFin = pText.ToUpper().IndexOf("PESETAS", vPos);
                        vFin += "PESETAS".Length;
                    }
                    vCarga = pText.Substring(vPos, vFin - vPos);
                    if (vCarga.Contains("la cantidad de"))
                        vCarga = vCarga.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this branch the end is "de principal" and the start is the end of a
                    // lead-in phrase before it. The case-sensitive "cantidad de" is tried first
                    // and is accepted only when it comes before the end.
                    vPos = pText.IndexOf("cantidad de"); vFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (vPos == -1 || vPos > vFin)
                    {
                        vPos = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (vPos == -1 || vPos > vFin)
                        {
                            // Joins "responder" and "de" across a line break. The replacement
                            // keeps the length, so vFin, computed before it, still points at "de
                            // principal".
                            pText = pText.Replace("responder\nde", "responder de");
                            vPos = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            // The following lead-ins are tried in this order, and the first one
                            // present is used. If none is present, vPos keeps the -1 from the
                            // "responder de" search.
                            if (vPos == -1)
                            {
                                vPos = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (vPos != -1)
                                    vPos += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "reclamación de".Length;
                                    // A later "un total de" moves the start past it.
                                    if (vPos != -1 && pText.IndexOf("un total de", vPos) != -1)
                                        vPos = pText.IndexOf("un total de", vPos) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "en garantía de".Length;
                                    // "importe de" is used only if it follows "en garantía de".
                                    // For "en garantía de un préstamo por importe de 100.000 euros
                                    // de principal" the result is "100.000 euros".
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > vPos)
                                        vPos = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vPos = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    vPos += "importe global de".Length;
                                    // Inside the range up to "de principal", an "esta finca "
                                    // moves the start past it.
                                    if (pText.IndexOf("esta finca ", vPos, vFin - vPos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        vPos = pText.IndexOf("esta finca ", vPos, vFin - vPos, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                vPos += "responder de".Length;
                        }
                        else
                            vPos += "quantitat de".Length;
                        // A -1 start means no lead-in was found, and vCarga stays empty.
                        if (vPos != -1)
                            vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    }
                    else if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "cantidad de".Length;
                        vCarga = pText.Substring(vPos, vFin - vPos);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The check above is case-sensitive, but this search ignores case and includes
                    // the trailing space.
                    vPos = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);

                    // vFin stays 0 unless "euros" or a comma follows. The amount includes the word
                    // "euros" but stops before a comma.
                    vPos += "un principal de ".Length; vFin = 0;
                    if (pText.IndexOf("euros", vPos) != -1)
                    {
                        vFin = pText.IndexOf("euros", vPos);
                        vFin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", vPos) != -1)
                        vFin = pText.IndexOf(",", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // Takes the amount between "hipotecada por" and the first "de capital",
                    // trimmed.
                    vPos = pText.IndexOf("hipotecada por"); vPos += "hipotecada por".Length;
                    vFin = pText.IndexOf("de capital");
                    vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The amount ends at "de capital" and starts after "crédito de". Failing that,
                    // it starts after "garantía de" or "garantia de", all case-sensitive.
                    vPos = pText.IndexOf("crédito de"); vFin = pText.IndexOf("de capital");
                    if (vPos != -1) vPos += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            vPos = pText.IndexOf("garantía de"); vPos += "garantía de".Length;
                            // Within the range up to "de capital", a "la cantidad de " narrows the
                            // start past it.
                            if (pText.IndexOf("la cantidad de ", vPos, vFin - vPos) != -1)
                                vPos = pText.IndexOf("la cantidad de ", vPos, vFin - vPos) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            vPos = pText.IndexOf("garantia de"); vPos += "garantia de".Length;
                        }
                    }
                    if (vPos != -1)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Works on flattened text. The amount between "hasta un máximo de" and the
                    // credit-limit phrase is taken only when the first comes before the second.
                    pText = pText.Replace("\n", " "); vFin = pText.IndexOf("en concepto de límite del crédito");
                    vPos = pText.IndexOf("hasta un máximo de");
                    if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "hasta un máximo de".Length;
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    }

                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " "); vPos = pText.IndexOf("Capital:");
                    vPos += "Capital:".Length;
                    vFin = pText.IndexOf(".", vPos);
                    // The value ends at the first period, or earlier at "Intereses:" if that comes
                    // first.
                    if (pText.IndexOf("Intereses:", vPos) != -1 && vFin != -1 && vFin > pText.IndexOf("Intereses:", vPos))
                        vFin = pText.IndexOf("Intereses:", vPos);
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    // Drops a leading "Es de " so only the amount remains.
                    if (vCarga.IndexOf("Es de ") == 0)
                        vCarga = vCarga.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // The amount runs through "euros". Without it vFin stays -1 and the vPos <
                    // vFin guard leaves vCarga empty.
                    vPos = pText.IndexOf("precio aplazado de"); vPos += "precio aplazado de".Length;
                    vFin = pText.IndexOf("euros", vPos);
                    if (vFin != -1) vFin += "euros".Length;
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    vPos = pText.IndexOf("principal :"); vPos += "principal :".Length;
                    vFin = pText.IndexOf(".", vPos);
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    vPos = pText.IndexOf("Cantidad afecta:"); vPos += "Cantidad afecta:".Length;
                    // The second assignment is the one that counts. Without "euros" vFin is 4,
                    // below any start past this marker, so vCarga stays empty.
                    vFin = pText.IndexOf("euros", vPos); vFin = pText.IndexOf("euros", vPos) + "euros".Length;
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    vPos = pText.IndexOf("deuda por la suma de");
                    vPos += "deuda por la suma de".Length; vFin = pText.IndexOf("por principal", vPos);
                    // Takes the text between "deuda por la suma de" and the next "por principal",
                    // trimmed.
                    vFin = pText.IndexOf("por principal", vPos);
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }

                // An overlong result keeps only its trailing run of words that ToUpper leaves
                // unchanged, scanned from the end. For "ciento veinte mil euros, 120.000 EUROS" it
                // keeps "120.000 EUROS", stopping at "euros,". A slice whose last word has a
                // lowercase letter becomes empty.
                if (vCarga.Length > LongitudMaximaImporte)
                {
                    string[] Array = vCarga.Split(' ');
                    string vCapital = string.Empty;
                    for (int i = Array.Length - 1; i >= 0; i--)
                    {
                        if (Array[i] == Array[i].ToUpper())
                            vCapital = string.Format("{0} {1}", Array[i], vCapital);
                        else
                        {
                            break;
                        }
                    }
                    vCarga = vCapital.Trim();
                }

                // Some branches slice the raw text, so line breaks in the result are flattened
                // here.
                return vCarga.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Returns the costs amount. pAux is a newline-free copy of the same length that most
        /// branches search. The labelled-field branches use pText because they end at a newline.
        /// </summary>
        private string ObtenerCostasCarga(String pText)
        {
            string vCarga = "";
            try
            {
                string pAux = pText.Replace("\n", " ");
                int vPos, vFin;

                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // Both label forms, with a space or with a line break after the colon, are
                    // made to share one search.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    vPos = pText.IndexOf("Costas / Gastos: "); vPos += "Costas / Gastos: ".Length;

                    // When the label is directly followed by "Prestac. Accesorias:", the value
                    // after that inner label is read instead. For "Costas / Gastos: Prestac.
                    // Accesorias: 3.000 euros\n" the result is "3.000 euros".
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && vPos == pText.IndexOf("Prestac. Accesorias:"))
                        vPos = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    // The value runs to the end of its line. On a last line with no trailing
                    // newline, Substring throws into the catch.
                    vFin = pText.IndexOf("\n", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // Takes the "Intereses y Costas:" value up to the end of its line, trimmed.
                    vPos = pText.IndexOf("Intereses y Costas:"); vPos += "Intereses y Costas:".Length;
                    vFin = pText.IndexOf("\n", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                }
                else if (pAux.IndexOf("costas y gastos: ") != -1)
                {
                    vPos = pAux.IndexOf("costas y gastos: "); vPos += "costas y gastos: ".Length;
                    // The amount runs through "EUROS" in any case, or else through "PESETAS".
                    vFin = pAux.ToUpper().IndexOf("EUROS", vPos);
                    if (vFin != -1) vFin += "EUROS".Length;
                    else
                    {
                        vFin = pAux.ToUpper().IndexOf("PESETAS", vPos); vFin += "PESETAS".Length;
                    }
                    vCarga = pAux.Substring(vPos, vFin - vPos);
                }
                else if (pAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the costs phrase. When the longer "que se fijan ..." wording
                    // exists, the end moves to its start so the relative clause is excluded.
                    vFin = pAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vFin = pAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // Takes the last "intereses de demora" before the end, so the slice holds only
                    // what lies between the interest wording and the costs wording.
                    vPos = pAux.Substring(0, vFin).LastIndexOf("intereses de demora");
                    if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "intereses de demora".Length;
                        vCarga = pAux.Substring(vPos, vFin - vPos);
                        // Strips the first lead-in found, in this order of priority.
                        if (vCarga.Contains("la cantidad de"))
                            vCarga = vCarga.Substring(vCarga.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (vCarga.Contains("y de"))
                            vCarga = vCarga.Substring(vCarga.IndexOf("y de") + "y de".Length);
                        else if (vCarga.Contains("y,"))
                            vCarga = vCarga.Substring(vCarga.IndexOf("y,") + "y,".Length).Trim();
                        else if (vCarga.Contains("que ascienden a"))
                        {
                            // After "que ascienden a", the amount is whatever follows the first
                            // comma, when there is one.
                            vCarga = vCarga.Substring(vCarga.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (vCarga.IndexOf(",") != -1)
                                vCarga = vCarga.Substring(vCarga.IndexOf(",") + 1);
                        }
                        // Commas are removed, " por ciento" becomes "%", and a single leading "y"
                        // character is dropped. So "y de 6.000 euros," becomes "6.000 euros".
                        vCarga = vCarga.Replace(",", "").Trim();
                        vCarga = vCarga.Replace(" por ciento", "%");
                        if (vCarga.StartsWith("y")) vCarga = vCarga.Substring(1);
                    }
                    else if (pAux.IndexOf("intereses ordinarios") != -1)
                    {
                        vPos = pAux.IndexOf("intereses ordinarios");
                        vPos = "intereses ordinarios".Length + vPos;

                        // A semicolon after "intereses ordinarios" moves the start past it, but
                        // only if that leaves something before the end.
                        if (pAux.IndexOf(";", vPos) != -1 && pAux.IndexOf(";", vPos) + 1 < vFin)
                            vPos = pAux.IndexOf(";", vPos) + 1;

                        vCarga = pAux.Substring(vPos, vFin - vPos);
                        if (vCarga.IndexOf("y de", StringComparison.CurrentCultureIgnoreCase) != -1)
                            vCarga = vCarga.Substring(vCarga.IndexOf("y de", StringComparison.CurrentCultureIgnoreCase) + "y de".Length);
                    }
                    else
                    {
                        // Lead-ins are tried in this fixed order, searched backwards in the text
                        // before the end, and the first present wins, not the nearest. If none is
                        // present, vPos is still -1 from the demora search, and Substring throws
                        // into the catch.
                        if (pAux.Substring(0, vFin).LastIndexOf("la cantidad de") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf("la cantidad de"); vPos += "la cantidad de".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf(", y") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf(", y"); vPos += ", y".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf("anual ") != -1 && pAux.Substring(0, vFin).LastIndexOf(";") > pAux.Substring(0, vFin).LastIndexOf("anual "))
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf(";"); vPos += ";".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf("anual ") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf("anual "); vPos += "anual ".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf(" y de ") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf(" y de "); vPos += " y de ".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf(" y ") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf(" y "); vPos += " y ".Length;
                        }
                        else if (pAux.Substring(0, vFin).LastIndexOf("; ") != -1)
                        {
                            vPos = pAux.Substring(0, vFin).LastIndexOf("; "); vPos += "; ".Length;
                        }

                        vCarga = pAux.Substring(vPos, vFin - vPos).Trim();
                        // Drops a trailing comma, then everything from the last " que".
                        if (vCarga.EndsWith(","))
                            vCarga = vCarga.Remove(vCarga.LastIndexOf(","));
                        if (vCarga.IndexOf(" que") != -1)
                            vCarga = vCarga.Remove(vCarga.LastIndexOf(" que"));
                    }
                }
                else if (pAux.IndexOf("para costas") != -1)
                {
                    // Same idea for "para costas" without "y gastos": the amount ends at the
                    // phrase.
                    vFin = pAux.IndexOf("para costas");

                    vPos = pAux.Substring(0, vFin).LastIndexOf("intereses de demora");
                    if (vPos == -1)
                    {
                        // With no demora wording, the start is just past the last "de " before the
                        // end.
                        vPos = pAux.Substring(0, vFin).LastIndexOf("de ");
                        if (vPos != -1 && vPos < vFin)
                            vPos += "de ".Length;
                    }
                    else
                    {
                        vPos += "intereses de demora".Length;
                        // After the demora wording, the start moves past a following "la cantidad
                        // de", or else past "y de". For "intereses de demora y de 1.500 euros para
                        // costas" the result is "1.500 euros".
                        if (vPos < pAux.IndexOf("la cantidad de", vPos))
                        {
                            vPos = pAux.IndexOf("la cantidad de", vPos); vPos += "la cantidad de".Length;
                        }
                        else if (vPos < pAux.IndexOf("y de", vPos))
                        {
                            vPos = pAux.IndexOf("y de", vPos); vPos += "y de".Length;
                        }
                    }

                    if (vPos < vFin)
                    {
                        vCarga = pAux.Substring(vPos, vFin - vPos).Replace(",", "").Trim();
                        if (vCarga.StartsWith("y")) vCarga = vCarga.Substring(1);
                    }
                }
                else if (pAux.IndexOf("de costas y gastos") != -1)
                {
                    // The amount lies between the last "de " before "de costas y gastos" and that
                    // phrase. It is narrowed past any semicolon inside and cut just after "EUROS".
                    vFin = pAux.IndexOf("de costas y gastos");
                    vPos = pAux.Substring(0, vFin).LastIndexOf("de ");
                    if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "de ".Length;
                        if (pAux.IndexOf(";", vPos, vFin - vPos) != -1)
                            vPos = pAux.IndexOf(";", vPos, vFin - vPos) + 1;

                        vCarga = pAux.Substring(vPos, vFin - vPos);
                        if (vCarga.Contains("EUROS"))
                            vCarga = vCarga.Substring(0, vCarga.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pAux.IndexOf("per a costes") != -1)
                {
                    // Catalan wording: the amount runs from the last "de " up to "per a costes".
                    vFin = pAux.IndexOf("per a costes");
                    vPos = pAux.Substring(0, vFin).LastIndexOf("de ");
                    if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "de ".Length;
                        vCarga = pAux.Substring(vPos, vFin - vPos);
                    }
                }
                else if (pAux.IndexOf("per costes") != -1)
                {
                    // Catalan wording: the amount runs from the last "quantitat de " up to "per
                    // costes".
                    vFin = pAux.IndexOf("per costes");
                    vPos = pAux.Substring(0, vFin).LastIndexOf("quantitat de ");
                    if (vPos != -1 && vPos < vFin)
                    {
                        vPos += "quantitat de ".Length;
                        vCarga = pAux.Substring(vPos, vFin - vPos);
                    }
                }
                else if (pAux.IndexOf("costas y gastos judiciales") != -1)
                {
                    // The amount runs through the first "euros" in any case, and every "de " is
                    // removed. "costas y gastos judiciales de 600 euros" gives "600 euros".
                    vPos = pAux.IndexOf("costas y gastos judiciales");
                    vPos += "costas y gastos judiciales".Length;
                    vFin = pAux.IndexOf("euros", vPos, StringComparison.CurrentCultureIgnoreCase);
                    vFin += "euros".Length;
                    vCarga = pAux.Substring(vPos, vFin - vPos);
                    vCarga = vCarga.Replace("de ", "");
                }
                else if (pAux.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    vPos = pText.IndexOf("Costas:"); vPos += "Costas:".Length;
                    vFin = pText.IndexOf(".", vPos);
                    // The value ends at the first period, or earlier at "Plazo" if that comes
                    // first. A leading "Son " is removed afterwards.
                    if (pText.IndexOf("Plazo", vPos) != -1 && vFin != -1 && vFin > pText.IndexOf("Plazo", vPos))
                        vFin = pText.IndexOf("Plazo", vPos);
                    if (vPos < vFin)
                        vCarga = pText.Substring(vPos, vFin - vPos).Trim();
                    if (vCarga.IndexOf("Son ") == 0)
                        vCarga = vCarga.Remove(0, "Son ".Length);
                }
                else if (pAux.IndexOf("por intereses y costas") != -1)
                {
                    // Only the text before the phrase is kept, and the amount is taken after the
                    // last comma in it. It survives only if it mentions "euro" in any case. So
                    // "..., 3.000 euros por intereses y costas" gives "3.000 euros".
                    pAux = pAux.Substring(0, pAux.IndexOf("por intereses y costas"));
                    vPos = pAux.LastIndexOf(",");
                    if (vPos != -1)
                        vCarga = pAux.Substring(vPos + ",".Length);
                    if (vCarga.IndexOf("euro", StringComparison.CurrentCultureIgnoreCase) == -1)
                        vCarga = "";
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // Searches raw pText so the label matches only at the start of a line. The
                    // value runs to the next period.
                    vPos = pText.IndexOf("\ncostas :");
                    vPos = "\ncostas :".Length + vPos;
                    vFin = pText.IndexOf(".", vPos);
                    vCarga = pText.Substring(vPos, vFin - vPos);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    vPos = pText.IndexOf("de costas por");
                    vPos = "de costas por".Length + vPos;
                    vFin = 0;
                    // The amount ends just past a "€" sign, or else through "euros".
                    if (pText.IndexOf("€", vPos) != -1)
                        vFin = pText.IndexOf("€", vPos) + 1;
                    else
                    {
                        vFin = pText.IndexOf("euros", vPos); vFin += "euros".Length;
                    }
                    vCarga = pText.Substring(vPos, vFin - vPos);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    pAux = pAux.Replace("por\ncostas judiciales", "por costas judiciales");
                    vPos = pAux.IndexOf("por costas judiciales");
                    // vFin is the first "euros" after the start of the costs wording.
                    vFin = pAux.IndexOf("euros", vPos, StringComparison.CurrentCultureIgnoreCase);
                    // When the phrase is directly followed by ";", the amount comes before it. The
                    // slice then runs from the last ";" before the phrase up to the phrase. For
                    // "...; 900 euros por costas judiciales;" the result, after removing ";" and
                    // "de ", is "900 euros".
                    if (pAux.IndexOf(";", vPos) != -1 && vPos + "por costas judiciales".Length == pAux.IndexOf(";", vPos))
                    {
                        vFin = pAux.IndexOf("por costas judiciales", vPos);
                        vPos = pAux.Substring(0, vFin).LastIndexOf(";");
                    }
                    vCarga = pAux.Substring(vPos, vFin - vPos);
                    vCarga = vCarga.Replace("de ", ""); vCarga = vCarga.Replace(";", "");
                }
                return vCarga.Trim();
            }
            catch (Exception)
            {
                // The fixed message, rather than an empty string, marks a failed parse apart from
                // text that has no costs clause.
                return "Error al obtener las Costas";
            }
        }
        #endregion
    }
}
