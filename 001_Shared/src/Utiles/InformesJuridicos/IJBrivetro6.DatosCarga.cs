/*
 * Extracts fields from the text of one encumbrance entry written in Spanish or Catalan: whether it
 * is a mortgage, its title, the notary who authorised it, and the principal amount it secures.
 * Each extractor checks a chain of marker phrases in a fixed priority order. The first marker
 * found in the text picks the branch, even when that branch then yields nothing, and the result is
 * the substring between a start marker and an end marker. The title, notary and capital methods
 * catch every exception and return a fixed error text, so a missing end marker gives that text
 * instead of failing. The methods keep no state of their own. They read only their parameters and
 * the members DefinicionTitulos, DatoNoHallado, LongitudMaximaNotario and LongitudMaximaImporte,
 * so they can be called in any order.
 */
using Shared.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        #region Cargas

        /// <summary>
        /// Returns true when the text holds "HIPOTECA" followed by a space, full stop, comma, colon
        /// or newline, or the phrase "hipoteca constituída". Case is ignored through
        /// ToUpper/ToLower. Because a delimiter must follow the word, "hipotecada por" does not
        /// count but "Hipoteca a favor" does. There is no catch here, so a null text throws to the
        /// caller.
        /// </summary>
        private bool CargaEsHipoteca(String pText)
        {
            bool esHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;

            return esHipoteca;
        }
        /// <summary>
        /// Reads the entry's title in one of two ways. If the first dash sits at index 0 or 1 (a
        /// line such as "- HIPOTECA. …"), the title is the text after that dash. Otherwise the
        /// earliest entry of DefinicionTitulos found in the text is used. The result is trimmed,
        /// and any exception returns a fixed error string.
        /// </summary>
        private String ObtenerTituloCarga(String pText)
        {
            string titulo = "";
            try
            {
                // IndexOf finds only the first dash, so a text whose first dash lies further in
                // goes to the title-list search, even if it starts with spaces.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int pos = pText.IndexOf("-");
                    pos += "-".Length;

                    // The end of the title is chosen in this order: the first full stop, then the
                    // first comma, then the first newline. The comma or newline is tried only when
                    // the previous mark is missing or lies more than 50 characters after the dash.
                    // For "-HIPOTECA. Constituida…", pos is 1 and the full stop is at 9, so the
                    // title is "HIPOTECA".
                    int posFin = pText.IndexOf(".", pos);
                    if (posFin == -1 || posFin - pos > 50)
                        posFin = pText.IndexOf(",", pos);

                    if (posFin == -1 || posFin - pos > 50)
                        posFin = pText.IndexOf("\n", pos);
                    if (posFin != -1)
                    {
                        titulo = pText.Substring(pos, posFin - pos);

                        // Any title that starts a sentence such as "hipoteca a favor de …" is
                        // reduced to the bare word "HIPOTECA".
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        // With no full stop, comma or newline after the dash, the title runs from
                        // the very start of the text, dash included, to the first comma. If there
                        // is no comma either, the title is DatoNoHallado.
                        pos = 0;
                        posFin = pText.IndexOf(",", pos);
                        if(posFin != -1)
                            titulo = pText.Substring(pos, posFin - pos);
                        else
                            titulo = DatoNoHallado;
                    }

                }
                else
                {
                    // Each DefinicionTitulos entry is matched without regard to case. An entry
                    // found at index 0 to 3 ends the loop at once. Otherwise the entry that
                    // appears earliest in the text wins, and on a tie the entry listed first is
                    // kept. For example, if one entry is found at index 40 and a later-listed
                    // entry at 12, the later one replaces it.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }

                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int pos = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                // The current title's position is found again by searching the
                                // text, not stored. This works because the stored title is just
                                // the uppercased entry and the search ignores case.
                                int posTitulo = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (pos < posTitulo)
                                    titulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // A case-sensitive "AFECTA" at index 1 to 14 overrides any title found above
                    // with "AFECCION". For "Queda AFECTA…" the index is 6, so the result is
                    // "AFECCION". An "AFECTA" at index 0 is not counted.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, such as a null text, ends here. Callers see this literal in place
                // of a title.
                return "Error al obtener el Título";
            }

        }
        /// <summary>
        /// Tries a long list of notary markers in a fixed priority order. The first marker present
        /// picks the branch, and later markers are never tried, even when that branch leaves the
        /// name empty. The last fallback picks a name from the pNotarioTitularidad list. After the
        /// branch, any "el día" clause is cut off and the name is trimmed. An exception from any
        /// branch, typically Substring with an end marker that was not found, returns the fixed
        /// error text.
        /// </summary>
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                // Newlines become spaces first, so the marker phrases match even when the source
                // breaks them across lines. Replacing one character with one keeps every index the
                // same length as in the original.
                pText = pText.Replace("\n", " ");
                int pos, posFin;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Notario don ".Length;
                    // The name ends at the first comma, or at the first full stop if there is no
                    // comma. It is cut shorter at an earlier " de ", which drops the town of the
                    // notary, as in "Notario don Juan Pérez de Brivetro,".
                    posFin = pText.IndexOf(",", pos);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", pos);
                    if (pText.IndexOf(" de ", pos) != -1 && pText.IndexOf(" de ", pos) < posFin)
                        posFin = pText.IndexOf(" de ", pos);

                    // If neither a comma nor a full stop follows the marker, posFin stays -1.
                    // Substring then throws, and the catch returns the error text.
                    notario = pText.Substring(pos, posFin - pos);
                }
                else if(Regex.IsMatch(pText, @"(?<=Notario.*?(don|doña)).*?(?= en| el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=Notario.*?(don|doña)).*?(?= en| el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();
                    if (notario.EndsWith(","))
                        notario = notario.Substring(0, notario.LastIndexOf(","));
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "don ".Length;

                    posFin = pText.IndexOf(",", pos);
                    if (posFin == -1 || posFin - pos > LongitudMaximaNotario)
                        posFin = pText.IndexOf(".", pos);
                    // With no comma or full stop after the marker, the cut-off becomes
                    // LongitudMaximaNotario used as an absolute index into the text, not an offset
                    // from pos. Substring therefore throws when pos lies beyond it.
                    if (posFin == -1 && pText.Length > LongitudMaximaNotario)
                        posFin = LongitudMaximaNotario;

                    notario = pText.Substring(pos, posFin - pos);

                    // A name longer than 35 characters is cut at its last " el ", if any. This is
                    // usually where a date or place begins.
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        pos = notario.LastIndexOf(" el ");
                        if (pos != -1)
                            notario = notario.Substring(0, pos);
                    }

                    // When the text never mentions "notari" (which covers notario, notaria and
                    // notari) but has "mandatario verbal", the person after "don" is not taken as
                    // a notary and the name is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same approach for "doña ": the name runs to the first comma or, failing
                    // that, the first full stop, and " de las" is removed from it.
                    pos = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "doña ".Length;

                    posFin = pText.IndexOf(",", pos);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", pos);

                    notario = pText.Substring(pos, posFin - pos);

                    if (notario.Contains(" de las"))
                        notario = notario.Replace(" de las", "");
                    // The length check uses the span measured before " de las" was removed. A long
                    // span is reduced to its first three space-separated words. A span of fewer
                    // than three words would throw here and return the error text.
                    if (posFin - pos > LongitudMaximaNotario)
                    {
                        string[] palabras = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", palabras[0], palabras[1], palabras[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //página con formato atípico
                    pos = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    // After the label, the start moves past the next colon if one exists. The name
                    // then runs to the case-sensitive "Notario de :". If that marker is missing,
                    // the name stays empty.
                    pos += "Autorizante :".Length;
                    if (pText.IndexOf(":", pos) != -1)
                        pos = pText.IndexOf(":", pos) + 1;

                    posFin = pText.IndexOf("Notario de :", pos);

                    if (posFin != -1)
                        notario = pText.Substring(pos, posFin - pos).Trim();

                    if (notario.Length > 0)
                    {
                        if (notario.EndsWith("."))
                            notario = notario.Substring(0, notario.LastIndexOf("."));
                        // Every "D." is removed from the name, along with one trailing full stop.
                        notario = notario.Replace("D.", "");
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=Notario( |\n)de.*?(Don|Doña|D\.)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=Notario( |\n)de.*?(Don|Doña|D\.)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start index is taken from a lowercased copy. The same length is assumed,
                    // so the index is used on the original text.
                    pos = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    pos += "notario de".Length;

                    posFin = pText.IndexOf(".", pos);

                    int posComa = pText.IndexOf(",", pos);
                    // The name ends at the first full stop when there is no comma or the full stop
                    // comes first. Otherwise it ends at the first comma. With neither present,
                    // Substring receives a negative length and the error text is returned.
                    if (posComa == -1 || (posFin < posComa && posFin != -1))
                    {
                        notario = pText.Substring(pos, posFin - pos).Trim();
                    }
                    else
                    {
                        notario = pText.Substring(pos, posComa - pos).Trim();
                        // A first segment of at most 20 characters is taken to be the town, so the
                        // name is read from the next comma-delimited segment instead. For example,
                        // "Notario de Brivetro, Juan Pérez García, …" gives "Brivetro" (8
                        // characters) and then "Juan Pérez García".
                        if (notario.Length <= 20)
                        {
                            posComa++;
                            int posComaFin = pText.IndexOf(",", posComa);
                            if (posComaFin == -1)
                                posComaFin = pText.IndexOf(".", posComa);
                            notario = pText.Substring(posComa, posComaFin - posComa).Trim();
                        }
                    }
                    // Three uppercase town names are removed wherever they appear in the extracted
                    // name.
                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    if (notario.Length > LongitudMaximaNotario)
                    {
                        // A name still longer than LongitudMaximaNotario is cut before its first
                        // lowercase "y" character, wherever that letter occurs.
                        if (notario.IndexOf("y") != -1)
                            notario = notario.Substring(0, notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    //página con formato atípico
                    pos = pText.IndexOf("autorizada por ");

                    pos += "autorizada por ".Length;

                    posFin = pText.IndexOf(",", pos);
                    notario = pText.Substring(pos, posFin - pos);

                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin++;
                        int posFinComa = pText.IndexOf(",", posFin);
                        // If no second comma follows, the name becomes the part of the first piece
                        // that comes after "notario de".
                        if (posFinComa != -1)
                            notario = pText.Substring(posFin, posFinComa - posFin);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For "el Notario X Y de Reus", the name runs from after "el Notario " to
                        // " de ". Without " de ", posFin stays 0, Substring throws and the error
                        // text is returned.
                        pos = notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "el Notario ".Length;
                        posFin = 0;
                        if (notario.IndexOf(" de ") != -1)
                            posFin = notario.IndexOf(" de ");

                        notario = notario.Substring(pos, posFin - pos);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // This search starts from the position just after "autorizada por ". The
                        // name runs from "el/la notario" to the next comma.
                        pos = pText.IndexOf("el/la notario", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "el/la notario".Length;
                        posFin = pText.IndexOf(",", pos);
                        notario = pText.Substring(pos, posFin - pos).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // If "por" follows the marker, the name starts after it and ends at the next
                    // comma or, if there is none, at "el día ". For "autorizada en Reus por el
                    // Notario X Y, …", the "Notario" inside that span is skipped, which gives "X
                    // Y".
                    pos = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", pos) != -1)
                    {
                        pos = pText.IndexOf("por", pos);
                        pos += "por".Length;
                        posFin = pText.IndexOf(",", pos);
                        if(posFin == -1)
                            if (pText.IndexOf("el día ", pos) != -1)
                                posFin = pText.IndexOf("el día ", pos);

                        if (pText.IndexOf("Notario", pos,posFin-pos,StringComparison.CurrentCultureIgnoreCase) > pos)
                        {
                            pos = pText.IndexOf("Notario", pos, posFin - pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += "Notario".Length;
                        }

                        notario = pText.Substring(pos, posFin - pos).Trim();
                    }
                    else if (pText.IndexOf(",", pos) != -1)
                    {
                        // Without "por", the name is the second comma-delimited segment after the
                        // marker. If only one comma follows, the name stays empty.
                        pos = pText.IndexOf(",", pos) + 1;
                        if (pText.IndexOf(",", pos) != -1)
                        {
                            posFin = pText.IndexOf(",", pos);
                            notario = pText.Substring(pos, posFin - pos).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This is the Catalan form. The name is the segment between the first and
                    // second commas after the marker, so "notari de Reus, X Y, …" gives "X Y".
                    pos = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf(",", pos)+1;

                    posFin = pText.IndexOf(",", pos);

                    notario = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The name runs up to the case-sensitive "Fecha", and a town before a comma in
                    // that span is skipped. "Población y notario: Reus, X Y Fecha: …" gives "X Y".
                    // Without "Fecha", posFin is -1 and the error text is returned.
                    pos = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Población y notario:".Length;

                    posFin = pText.IndexOf("Fecha", pos);
                    if(posFin!=-1)
                        if (pText.IndexOf(",", pos) != -1 && pText.IndexOf(",", pos) < posFin)
                            pos = pText.IndexOf(",", pos) + 1;

                    notario = pText.Substring(pos, posFin - pos).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notario ".Length;
                        // The name ends at the comma when one exists and comes before the full
                        // stop. Otherwise it ends at the full stop.
                        int posComa = pText.IndexOf(",", pos);
                        int posPunto = pText.IndexOf(".", pos);

                        if (posComa != -1 && posComa < posPunto)
                            notario = pText.Substring(pos, posComa - pos);

                        else
                            notario = pText.Substring(pos, posPunto - pos);

                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notario,".Length;
                        // The name is taken as the first three space-separated words after
                        // "notario,". Doubled spaces produce empty words that count toward the
                        // three, and fewer than three words throw.
                        string[] trozoTexto = pText.Substring(pos).Trim().Split(' ');
                        notario = string.Format("{0} {1} {2}", trozoTexto[0], trozoTexto[1], trozoTexto[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notari".Length;

                        // The name is built from the words after "notari" for as long as each word
                        // equals its own uppercase form. It stops at the first word with a
                        // lowercase letter. "notari ABC DEF de Reus" gives "ABC DEF". Digits and
                        // punctuation pass as uppercase.
                        string[] trozoTexto = pText.Substring(pos).Trim().Split(' ');
                        foreach (string item in trozoTexto)
                        {
                            if (item == item.ToUpper())
                                notario += " " + item;
                            else
                                break;
                        }
                    }
                    else
                    {

                        // The last resort splits pNotarioTitularidad on " , " and keeps the last
                        // candidate, in list order, that occurs in the text. A null list throws
                        // and returns the error text, and no match leaves the name empty.
                        List<string> resultados = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                        foreach (string item in resultados)
                        {
                            if (pText.Replace("\n", " ").IndexOf(item) != -1)
                                notario = item;
                        }
                    }
                }

                // A case-sensitive "el día" and everything after it is dropped from whatever the
                // branches produced, which strips a trailing date clause.
                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Returns the principal amount exactly as written (words, digits and currency), without
        /// parsing it. A chain of marker phrases is checked in priority order, and the first one
        /// present picks the branch. When no marker matches, the result is empty. A result longer
        /// than LongitudMaximaImporte is reduced to its trailing uppercase words. Newlines become
        /// spaces, and any exception returns a fixed error text.
        /// </summary>
        private String ObtenerCapitalCarga(String pText)
        {
            string capital = "";
            try
            {
                int pos;
                int posFin;

                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Principal: ".Length;
                    // The amount runs from "Principal: " to the end of that line and is cut at the
                    // first ";". So "Principal: 60.000,00 euros; Intereses…" gives "60.000,00
                    // euros". If no newline follows, the error text is returned.
                    posFin = pText.IndexOf("\n", pos);
                    capital = pText.Substring(pos, posFin - pos);

                    if (capital.Contains(";"))
                        capital = capital.Substring(0,capital.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The index comes from a copy with newlines replaced by spaces. That copy has
                    // the same length, so the index is valid in pText, which still has its
                    // newlines.
                    pos = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "préstamo de ".Length;
                    posFin = pText.IndexOf("EUROS", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                    {
                        // The amount is extended through a case-sensitive, unaccented "CENTIMOS"
                        // when it appears after "EUROS" and within 150 characters of the amount's
                        // start. So "préstamo de CIEN MIL EUROS CON VEINTE CENTIMOS, …" keeps the
                        // céntimos part.
                        if (pText.IndexOf("CENTIMOS", posFin) != -1 && pText.IndexOf("CENTIMOS", posFin) - pos < 150)
                        {
                            posFin = (pText.IndexOf("CENTIMOS", posFin));
                            posFin += "CENTIMOS".Length;
                        }
                        else
                            posFin += "EUROS".Length;
                    }
                    else
                    {
                        // With no "EUROS", the amount ends after "PESETAS". If that is also
                        // missing, posFin becomes -1 + 7 = 6. Substring then fails whenever pos
                        // lies beyond it, which gives the error text.
                        posFin = pText.ToUpper().IndexOf("PESETAS", pos);
                        posFin += "PESETAS".Length;
                    }
                    capital = pText.Substring(pos, posFin - pos);

                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This takes the text between "para responder de" and "importe principal" or
                    // "de principal". For "para responder de 50.000 euros de principal", the value
                    // is " 50.000 euros ", which is trimmed at the end.
                    capital = Regex.Match(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end marker is "de principal", which may be split by a newline. The start
                    // is the first "cantidad de" when it comes before the end. If not, the code
                    // tries "quantitat de", then "responder de", then the list of other openers
                    // below.
                    pos = pText.IndexOf("cantidad de");
                    posFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (posFin == -1)
                        posFin = pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase);

                    if (pos == -1 || pos > posFin)

                    {
                        pos = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == -1 || pos > posFin)
                        {
                            // This branch searches the raw text, which still has its newlines, so
                            // "responder de" split over two lines is joined first.
                            pText = pText.Replace("responder\nde", "responder de");
                            pos = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (pos == -1)
                            {
                                pos = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);

                                if (pos != -1)
                                    pos += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "reclamación de".Length;

                                    if (pos != -1 && pText.IndexOf("un total de", pos) != -1)
                                        pos = pText.IndexOf("un total de", pos) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "en garantía de".Length;

                                    // After "en garantía de", a later "importe de" anywhere in the
                                    // text moves the start past it.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pos)
                                        pos = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // ", de" is very broad and is checked before "importe global
                                    // de". The global-amount opener is therefore used only when
                                    // the text has no ", de" at all.
                                    pos = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "importe global de".Length;
                                    // Within the span up to the end marker, a later "esta finca "
                                    // moves the start past it, so the amount follows that phrase.
                                    if (pText.IndexOf("esta finca ", pos, posFin - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos = pText.IndexOf("esta finca ", pos, posFin - pos, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                pos += "responder de".Length;
                        }
                        else
                            pos += "quantitat de".Length;

                        // When none of the openers matched, pos is still -1 and the capital stays
                        // empty.
                        if (pos != -1)
                            capital = pText.Substring(pos, posFin - pos).Trim();
                    }
                    else if (pos != -1 && pos < posFin)
                    {
                        // For "por la cantidad de 30.000 euros de principal", the slice is "
                        // 30.000 euros ", which is trimmed at the end.
                        pos += "cantidad de".Length;

                        capital = pText.Substring(pos, posFin - pos);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The presence check is case-sensitive but this search is not. The amount runs
                    // through the lowercase "euros" or, failing that, to the first comma. With
                    // neither, posFin stays 0 and the error text is returned.
                    pos = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "un principal de ".Length;

                    posFin = 0;
                    if (pText.IndexOf("euros", pos) != -1)
                    {
                        posFin = pText.IndexOf("euros", pos);
                        posFin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", pos) != -1)
                        posFin = pText.IndexOf(",", pos);

                    capital = pText.Substring(pos, posFin - pos);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    pos = pText.IndexOf("hipotecada por");
                    pos += "hipotecada por".Length;

                    // The amount runs from "hipotecada por" to the first "de capital" in the text.
                    // The search for "de capital" starts at the beginning of the text, not from
                    // pos.
                    posFin = pText.IndexOf("de capital");

                    capital = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The start is "crédito de" if present, else "garantía de", else "garantia
                    // de", and the amount ends at "de capital". After "garantía de", an inner "la
                    // cantidad de" within the span moves the start past it. With no opener at all,
                    // the capital stays empty.
                    pos = pText.IndexOf("crédito de");
                    posFin = pText.IndexOf("de capital");

                    if (pos != -1)
                        pos += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            pos = pText.IndexOf("garantía de");
                            pos += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", pos, posFin - pos) != -1)
                                pos = pText.IndexOf("la cantidad de ", pos, posFin - pos) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            pos = pText.IndexOf("garantia de");
                            pos += "garantia de".Length;
                        }
                    }

                    if (pos != -1)
                        capital = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Newlines are removed so the multi-word markers match across line breaks. The
                    // amount lies between "hasta un máximo de" and "en concepto de límite del
                    // crédito" and is kept only when it comes first.
                    pText = pText.Replace("\n", " ");
                    posFin = pText.IndexOf("en concepto de límite del crédito");
                    pos = pText.IndexOf("hasta un máximo de");
                    if (pos != -1 && pos < posFin)
                    {
                        pos += "hasta un máximo de".Length;
                        capital = pText.Substring(pos, posFin - pos).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pos = pText.IndexOf("Capital:");
                    pos += "Capital:".Length;
                    // The amount ends at the first full stop, or at "Intereses:" when that comes
                    // before the full stop. A leading "Es de " is then removed. "Capital: Es de
                    // CINCO MIL EUROS. Intereses: …" gives "CINCO MIL EUROS".
                    posFin = pText.IndexOf(".", pos);

                    if (pText.IndexOf("Intereses:", pos) != -1 && posFin != -1 && posFin > pText.IndexOf("Intereses:", pos))
                        posFin = pText.IndexOf("Intereses:", pos);
                    if (pos < posFin)
                        capital = pText.Substring(pos, posFin - pos).Trim();

                    if (capital.IndexOf("Es de ") == 0)
                        capital = capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    pos = pText.IndexOf("precio aplazado de");
                    pos += "precio aplazado de".Length;

                    // The amount runs through "euros". If that word is missing, posFin stays -1
                    // and the capital stays empty.
                    posFin = pText.IndexOf("euros", pos);
                    if (posFin != -1)
                        posFin += "euros".Length;
                    if (pos < posFin)
                        capital = pText.Substring(pos, posFin - pos).Trim();

                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    pos = pText.IndexOf("principal :");
                    pos += "principal :".Length;

                    posFin = pText.IndexOf(".", pos);
                    if (pos < posFin)
                        capital = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    pos = pText.IndexOf("Cantidad afecta:");
                    pos += "Cantidad afecta:".Length;

                    posFin = pText.IndexOf("euros", pos);
                    // With no "euros", posFin becomes -1 + 5 = 4, which is below pos, so the
                    // capital stays empty.
                    posFin = pText.IndexOf("euros", pos) + "euros".Length;
                    if (pos < posFin)
                        capital = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    //página con formato atípico
                    pos = pText.IndexOf("deuda por la suma de");
                    pos += "deuda por la suma de".Length;

                    // The amount runs from "deuda por la suma de" to "por principal". If "por
                    // principal" is missing, posFin is -1 and the capital stays empty.
                    posFin = pText.IndexOf("por principal", pos);
                    posFin = pText.IndexOf("por principal", pos);
                    if (pos < posFin)
                        capital = pText.Substring(pos, posFin - pos).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // When the captured span contains an amount in brackets ending with "€", only
                    // that amount is kept. "10.000 euros (10.000 €) por las respectivas deudas"
                    // gives "10.000 €".
                    if (Regex.IsMatch(capital, @"(?<=\().*?€(?=\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        capital = Regex.Match(capital, @"(?<=\().*?€(?=\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This captures after "por principal:" or "de principal:" up to the first
                    // "EUROS" or "CÉNTIMOS" that is directly followed by ";" or ".". Case is
                    // ignored, so "de principal: MIL EUROS;" gives " MIL EUROS".
                    capital = Regex.Match(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount starts after "máximo de", which must come after "importe
                    // adeudado", and ends with "euros" or "céntimos", with or without the accent,
                    // just before a full stop.
                    capital = Regex.Match(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // A result longer than LongitudMaximaImporte is scanned from its last word
                // backwards. Words are kept while each equals its uppercase form. "por la suma de
                // DOS MIL EUROS" becomes "DOS MIL EUROS". If the last word has a lowercase letter,
                // the result becomes empty.
                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] palabras = capital.Split(' ');
                    string msjFinal = string.Empty;
                    for (int i = palabras.Length - 1; i >= 0; i--)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            msjFinal = string.Format("{0} {1}", palabras[i], msjFinal);
                        else
                            break;
                    }
                    capital = msjFinal.Trim();

                }
                    return capital.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any exception, such as a missing end marker that makes a Substring length
                // negative, returns this literal instead of an amount.
                return "Error al obtener el Capital";
            }
        }
        #endregion
    }
}
