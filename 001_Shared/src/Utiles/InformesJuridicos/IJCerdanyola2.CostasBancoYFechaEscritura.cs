/*
 * Pulls three values out of the free text of a registry charge note: the amount set aside for
 * costs, the name of the lending entity and the date of the deed. Each method tries a fixed chain
 * of phrase markers in order, and the first marker found decides how the text is sliced, usually
 * from the end of a start marker to the next end marker such as a comma, period, line break or
 * currency word. The methods share no state and can be called in any order; the only class members
 * they read are LongitudMaximaDescripcionBanco and DatoNoHallado. Any exception inside a method is
 * caught, and the method returns a fixed Spanish error text instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the costs amount as found in the text, or "" when no branch matches. Branch
        /// order matters: a text holding several markers is sliced only by the first one tested.
        /// Most branches read the copy `text`, which has no line breaks, while the labelled-field
        /// branches read `pText`, because there the value ends at a line break. Whenever a needed
        /// end marker is missing, Substring gets a negative index or length and throws, and the
        /// catch turns that into the error text.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string distribucion = "";
            try
            {
                // Joining lines lets phrases that wrap across a line break still match. `pText` is
                // kept intact for the branches that need "\n" as the end of a value.
                string text = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // Folding the "label then newline" form into "label then space" lets a single
                    // IndexOf find both forms. The value then ends at the first line break after
                    // the label.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    indexInicio = pText.IndexOf("Costas / Gastos: ");
                    indexInicio += "Costas / Gastos: ".Length;
                    // If the costs label is followed directly by the "Prestac. Accesorias:" label,
                    // the start moves past that second label. Example: "Costas / Gastos: Prestac.
                    // Accesorias: 1.000 euros\n" gives " 1.000 euros", which the final Trim
                    // reduces to "1.000 euros".
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && indexInicio == pText.IndexOf("Prestac. Accesorias:")) indexInicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    distribucion = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // Labelled field with the value on the same line; without a later "\n",
                    // Substring throws and the error text is returned.
                    indexInicio = pText.IndexOf("Intereses y Costas:");
                    indexInicio += "Intereses y Costas:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    distribucion = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (text.IndexOf("costas y gastos: ") != -1)
                {
                    // Here the amount follows the phrase and runs up to a currency word. The
                    // currency word is searched in an upper-cased copy, so its case does not
                    // matter.
                    indexInicio = text.IndexOf("costas y gastos: ");
                    indexInicio += "costas y gastos: ".Length;
                    // "EUROS" is tried before "EURO" because "EURO" is a prefix of it; the
                    // singular is used only when no plural follows.
                    indexFin = text.ToUpper().IndexOf("EUROS", indexInicio);
                    if (indexFin != -1)
                        indexFin += "EUROS".Length;
                    else if (text.ToUpper().IndexOf("EURO", indexInicio) != -1)
                    {
                        indexFin = text.ToUpper().IndexOf("EURO", indexInicio);
                        indexFin += "EURO".Length;
                    }
                    else
                    {
                        // If "PESETAS" is also absent, the end becomes -1 + 7 = 6. That is smaller
                        // than the start, which is at least 17, so Substring throws and the error
                        // text is returned.
                        indexFin = text.ToUpper().IndexOf("PESETAS", indexInicio);
                        indexFin += "PESETAS".Length;
                    }
                    distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (text.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this form the amount comes before the phrase, so the phrase marks the end
                    // and the start is found by searching backwards from it.
                    indexFin = text.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // When the longer wording "que se fijan para costas y gastos" is present, the
                    // end moves back to its start, so "que se fijan" stays out of the result.
                    if (text.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) indexFin = text.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // Searching only `text.Substring(0, indexFin)` guarantees that any hit lies
                    // before the end, so in the else branches below indexInicio is -1.
                    indexInicio = text.Substring(0, indexFin).LastIndexOf("intereses de demora");
                    if (indexInicio != -1 && indexInicio < indexFin)
                    {
                        indexInicio += "intereses de demora".Length;
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                        // Inside the slice after "intereses de demora", the connectors are tried
                        // in a fixed priority, and the text after the first one found is kept. The
                        // order decides the result when several connectors occur.
                        if (distribucion.Contains("la cantidad de"))
                            distribucion = distribucion.Substring(distribucion.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (distribucion.Contains("y de"))
                            distribucion = distribucion.Substring(distribucion.IndexOf("y de") + "y de".Length);
                        else if (distribucion.Contains("y,"))
                            distribucion = distribucion.Substring(distribucion.IndexOf("y,") + "y,".Length).Trim();
                        else if (distribucion.Contains("que ascienden a"))
                        {
                            // Example: "que ascienden a 500 euros, y 2.000 euros " becomes "500
                            // euros, y 2.000 euros". The comma cut leaves " y 2.000 euros", the
                            // step below gives "y 2.000 euros", the leading "y" is dropped, and
                            // the final Trim returns "2.000 euros".
                            distribucion = distribucion.Substring(distribucion.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (distribucion.IndexOf(",") != -1)
                                distribucion = distribucion.Substring(distribucion.IndexOf(",") + 1);
                        }
                        else if (distribucion.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            distribucion = distribucion.Substring(distribucion.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) + ", de".Length).Trim();
                        }
                        // Every comma in the slice is removed and " por ciento" becomes "%", so a
                        // percentage is written in compact form.
                        distribucion = distribucion.Replace(",", "").Trim();
                        distribucion = distribucion.Replace(" por ciento", "%");
                        // This drops only the first character when it is "y", the leftover of a
                        // "y" connector; the outer Trim removes the space after it.
                        if (distribucion.StartsWith("y")) distribucion = distribucion.Substring(1);
                    }
                    else if (text.IndexOf("intereses ordinarios") != -1)
                    {
                        // Fallback when no "intereses de demora" precedes the phrase. The start
                        // goes after the first "intereses ordinarios", and then past a ";" only if
                        // that ";" lies before the end.
                        indexInicio = text.IndexOf("intereses ordinarios");
                        indexInicio = "intereses ordinarios".Length + indexInicio;
                        if (text.IndexOf(";", indexInicio) != -1 && text.IndexOf(";", indexInicio) + 1 < indexFin) indexInicio = text.IndexOf(";", indexInicio) + 1;
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else
                    {
                        // The separators are tried in a fixed priority, not by nearness. A ", y"
                        // far back beats a "; " just before the phrase. If none is found,
                        // indexInicio is still -1 and Substring throws.
                        if (text.Substring(0, indexFin).LastIndexOf(", y") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf(", y");
                            indexInicio += ", y".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf("la cantidad de") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf("la cantidad de");
                            indexInicio += "la cantidad de".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf("anual ") != -1 && text.Substring(0, indexFin).LastIndexOf(";") > text.Substring(0, indexFin).LastIndexOf("anual "))
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf(";");
                            indexInicio += ";".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf("anual ") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf("anual ");
                            indexInicio += "anual ".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf(" y de ") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf(" y de ");
                            indexInicio += " y de ".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf(" y ") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf(" y ");
                            indexInicio += " y ".Length;
                        }
                        else if (text.Substring(0, indexFin).LastIndexOf("; ") != -1)
                        {
                            indexInicio = text.Substring(0, indexFin).LastIndexOf("; ");
                            indexInicio += "; ".Length;
                        }
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio).Trim();

                        // A trailing comma is removed, and the text is cut at the last " que" so a
                        // trailing relative clause is dropped.
                        if (distribucion.EndsWith(",")) distribucion = distribucion.Remove(distribucion.LastIndexOf(","));
                        if (distribucion.IndexOf(" que") != -1) distribucion = distribucion.Remove(distribucion.LastIndexOf(" que"));
                    }
                }
                else if (text.IndexOf("para costas") != -1)
                {
                    // This is a case-sensitive variant for shorter wording; the amount again sits
                    // before the phrase.
                    indexFin = text.IndexOf("para costas");
                    indexInicio = text.Substring(0, indexFin).LastIndexOf("intereses de demora");
                    // Without "intereses de demora", the start goes after the last "de " before
                    // the phrase. If there is none, indexInicio stays -1, passes the check below,
                    // and Substring(-1) throws.
                    if (indexInicio == -1)
                    {
                        indexInicio = text.Substring(0, indexFin).LastIndexOf("de ");
                        if (indexInicio != -1 && indexInicio < indexFin)
                            indexInicio += "de ".Length;
                    }
                    else
                    {
                        indexInicio += "intereses de demora".Length;
                        // IndexOf returns -1 when the connector is missing, and -1 is never
                        // greater than indexInicio, so each comparison also serves as a presence
                        // check. Only the "la cantidad de" test has no upper bound. An occurrence
                        // after the phrase pushes the start past the end, and the result stays
                        // empty.
                        if (indexInicio < text.IndexOf("la cantidad de", indexInicio))
                        {
                            indexInicio = text.IndexOf("la cantidad de", indexInicio);
                            indexInicio += "la cantidad de".Length;
                        }
                        else if (indexInicio < text.IndexOf("y de", indexInicio) && text.IndexOf("y de", indexInicio) < indexFin)
                        {
                            indexInicio = text.IndexOf("y de", indexInicio);
                            indexInicio += "y de".Length;
                        }
                        else if (indexInicio < text.IndexOf(", de", indexInicio) && text.IndexOf(", de", indexInicio) < indexFin)
                        {
                            indexInicio = text.IndexOf(", de", indexInicio);
                            indexInicio += ", de".Length;
                        }
                    }
                    // A start at or after the end leaves the result as "".
                    if (indexInicio < indexFin)
                    {
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio).Trim();
                        if (distribucion.StartsWith("y")) distribucion = distribucion.Substring(1);
                    }
                }
                else if (Regex.IsMatch(text.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The regex match starts at the first "letter or digit then )" in the text and
                    // stops before "en concepto de costas y gastos" plus one more character. The
                    // amount is then taken after the last ")" in that match. Example: "a) 1.000
                    // euros de principal; b) 200 euros en concepto de costas y gastos." yields "
                    // 200 euros".
                    text = text.Trim();
                    text = Regex.Match(text.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    indexInicio = text.LastIndexOf(")");
                    indexInicio += ")".Length;
                    // The end is after the last "euros", else after the last "céntimos" with or
                    // without the accent. If all three are missing, indexFin stays -1 and
                    // Substring throws.
                    indexFin = text.LastIndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin != -1) indexFin += "euros".Length;
                    else if (text.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) != -1) indexFin = text.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) + "céntimos".Length;
                    else if (text.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) != -1) indexFin = text.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) + "centimos".Length;
                    distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (text.IndexOf("de costas y gastos") != -1)
                {
                    // The amount ends at the phrase and starts after the last "de " before it. The
                    // three-argument IndexOf looks for a ";" only inside that span, and if it
                    // finds one the start moves just past it.
                    indexFin = text.IndexOf("de costas y gastos");
                    indexInicio = text.Substring(0, indexFin).LastIndexOf("de ");
                    if (indexInicio != -1 && indexInicio < indexFin)
                    {
                        indexInicio += "de ".Length;
                        if (text.IndexOf(";", indexInicio, indexFin - indexInicio) != -1) indexInicio = text.IndexOf(";", indexInicio, indexFin - indexInicio) + 1;
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                        // This cut is case-sensitive: only an upper-case "EUROS" trims what
                        // follows.
                        if (distribucion.Contains("EUROS")) distribucion = distribucion.Substring(0, distribucion.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (text.IndexOf("per a costes") != -1)
                {
                    // These are two Catalan wordings of the same idea, each sliced back to a
                    // preceding marker. If the marker is missing, the result stays "".
                    indexFin = text.IndexOf("per a costes");
                    indexInicio = text.Substring(0, indexFin).LastIndexOf("de ");
                    if (indexInicio != -1 && indexInicio < indexFin)
                    {
                        indexInicio += "de ".Length;
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                else if (text.IndexOf("per costes") != -1)
                {
                    indexFin = text.IndexOf("per costes");
                    indexInicio = text.Substring(0, indexFin).LastIndexOf("quantitat de ");
                    if (indexInicio != -1 && indexInicio < indexFin)
                    {
                        indexInicio += "quantitat de ".Length;
                        distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                else if (text.IndexOf("costas y gastos judiciales") != -1)
                {
                    // Here the amount follows the phrase and ends after the first "euros", in any
                    // case. Without "euros" the end is -1 + 5 = 4, which is below the start, so
                    // the error text is returned. Every "de " is removed afterwards.
                    indexInicio = text.IndexOf("costas y gastos judiciales");
                    indexInicio += "costas y gastos judiciales".Length;
                    indexFin = text.IndexOf("euros", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                    indexFin += "euros".Length;
                    distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                    distribucion = distribucion.Replace("de ", "");
                }
                else if (text.IndexOf("Costas:") != -1)
                {
                    // The end is the next period, unless "Plazo" comes first. Without any period
                    // the slice is skipped and the result stays "". A leading "Son " is then
                    // removed.
                    pText = pText.Replace("\n", " ");
                    indexInicio = pText.IndexOf("Costas:");
                    indexInicio += "Costas:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (pText.IndexOf("Plazo", indexInicio) != -1 && indexFin != -1 && indexFin > pText.IndexOf("Plazo", indexInicio))
                        indexFin = pText.IndexOf("Plazo", indexInicio);
                    if (indexInicio < indexFin)
                        distribucion = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    if (distribucion.IndexOf("Son ") == 0) distribucion = distribucion.Remove(0, "Son ".Length);
                }
                else if (text.IndexOf("por intereses y costas") != -1)
                {
                    // The text is cut just before the phrase, and the amount is whatever follows
                    // the last letter "y" in that prefix. That letter can be inside a word. The
                    // "más" fallback skips to the space after it. If neither is present,
                    // Substring(-1) throws.
                    text = text.Substring(0, text.IndexOf("por intereses y costas"));
                    indexInicio = text.LastIndexOf("y");
                    if (indexInicio != -1) indexInicio += "y".Length;
                    else if (text.LastIndexOf("más") != -1)
                    {
                        indexInicio = text.LastIndexOf("más");
                        if (text.IndexOf(" ", indexInicio) != -1)
                            indexInicio = text.IndexOf(" ", indexInicio) + " ".Length;
                        else indexInicio += "más".Length;
                    }
                    distribucion = text.Substring(indexInicio);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // Line-label form; the value ends at the next period, and without one
                    // Substring throws.
                    indexInicio = pText.IndexOf("\ncostas :");
                    indexInicio = "\ncostas :".Length + indexInicio;
                    indexFin = pText.IndexOf(".", indexInicio);
                    distribucion = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The end is after the first "€" or "euros" following the phrase. If neither
                    // is present, the end stays 0, the length is negative and the error text is
                    // returned.
                    pText = pText.Replace("\n", " ").Trim();
                    indexInicio = pText.IndexOf("de costas por");
                    indexInicio = "de costas por".Length + indexInicio;
                    indexFin = 0;
                    if (pText.IndexOf("€", indexInicio) != -1)
                        indexFin = pText.IndexOf("€", indexInicio) + 1;
                    else if (pText.IndexOf("euros", indexInicio) != -1)
                    {
                        indexFin = pText.IndexOf("euros", indexInicio);
                        indexFin += "euros".Length;
                    }
                    distribucion = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    // Both layouts of the phrase are accepted by the test above, and the search
                    // below runs on the joined `text`.
                    text = text.Replace("por\ncostas judiciales", "por costas judiciales");
                    indexInicio = text.IndexOf("por costas judiciales");
                    indexFin = text.IndexOf("euros", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                    // When ";" directly follows the phrase, the amount lies before the phrase,
                    // between the previous ";" and the phrase. Without that ";", the slice runs
                    // from the phrase to the first "euros" after it.
                    if (text.IndexOf(";", indexInicio) != -1 && indexInicio + "por costas judiciales".Length == text.IndexOf(";", indexInicio))
                    {
                        indexFin = text.IndexOf("por costas judiciales", indexInicio);
                        indexInicio = text.Substring(0, indexFin).LastIndexOf(";");
                    }
                    // In the ";" case the slice begins at the previous ";" itself, which the
                    // Replace below removes. If there is no earlier ";", LastIndexOf gives -1 and
                    // Substring throws.
                    distribucion = text.Substring(indexInicio, indexFin - indexInicio);
                    distribucion = distribucion.Replace("de ", "");
                    distribucion = distribucion.Replace(";", "");
                }
                else if (Regex.IsMatch(pText, "(?<=demora;).*?(?=(\\, | )en( |\\n)concepto( |\\n)de( |\\n)costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind puts the start just after the first "demora;" from which the
                    // phrase can be reached. Line breaks are allowed between the words of "en
                    // concepto de costas", which is why this branch reads `pText`.
                    distribucion = Regex.Match(pText, "(?<=demora;).*?(?=(\\, | )en( |\\n)concepto( |\\n)de( |\\n)costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(text, "(?<=\\;).*?(?=para intereses y costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The leftmost match wins, so the slice begins after the first ";" that
                    // precedes the phrase, not the nearest one. A leading "y" is then dropped.
                    distribucion = Regex.Match(text, "(?<=\\;).*?(?=para intereses y costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();
                    if (distribucion.StartsWith("y")) distribucion = distribucion.Substring("y".Length);
                }
                // Line breaks left by the `pText` branches are joined here; with no branch matched
                // this returns "".
                return distribucion.Replace("\n", " ").Trim();
            }
            catch (Exception e)
            {
                // Every failure, including the out-of-range Substring calls described above, ends
                // here.
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Returns the lending entity's name, or "" when no branch matches. Line breaks are
        /// replaced by spaces first, so all later searches and slices work on a single line. Some
        /// branches return a fixed name; the others slice from a keyword to the next comma. A final
        /// pass then shortens names that grew too long.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                // The four keywords are matched case-insensitively and also inside longer words.
                // Any one of them sends the text into this branch, ahead of every fixed-name check
                // below.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The keywords are tried in a fixed order: BANCO, GARRILIX, CAJA, BANCA. The
                    // first one present wins, even if another keyword appears earlier in the text.
                    indexInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1) indexInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1) indexInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1) indexInicio = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
                    // The name runs from the keyword to the next comma. With no comma after it,
                    // `banco` stays "".
                    indexFin = pText.IndexOf(",", indexInicio);
                    if (indexFin != -1) banco = pText.Substring(indexInicio, indexFin - indexInicio);
                    // Names longer than LongitudMaximaDescripcionBanco are cut in this order: at a
                    // line break, then to a fixed name when one of three spellings is present,
                    // then just after " S.A.", then just after " SA".
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        indexFin = pText.IndexOf("\n", indexInicio);
                        if (indexFin != -1) banco = pText.Substring(indexInicio, indexFin - indexInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) banco = "BANCO BRIVETRO SA";
                        else if (banco.IndexOf(" S.A.") != -1) banco = banco.Substring(0, banco.IndexOf(" S.A.") + " S.A.".Length);
                        else if (banco.IndexOf(" SA") != -1) banco = banco.Substring(0, banco.IndexOf(" SA") + " SA".Length);
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    banco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // The name runs from the marker to the next comma; a missing comma makes
                    // Substring throw, so the error text is returned.
                    indexInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    indexFin = pText.IndexOf(",", indexInicio);
                    banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    banco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    // This branch is sliced like the one above, with "AGENCIA" as the start.
                    indexInicio = pText.IndexOf("AGENCIA");
                    indexFin = pText.IndexOf(",", indexInicio);
                    banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // The name is what follows the phrase up to the next comma, so it keeps its
                    // leading space until the final trim.
                    indexInicio = pText.IndexOf("a favor de la entidad");
                    indexInicio += "a favor de la entidad".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    // The test is case-sensitive, but the end search is not, so the end falls
                    // after the first "bank" in any case. If "a favor de " is missing or comes
                    // after it, the start is -1 or past the end, and Substring throws.
                    indexFin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    indexFin += "BANK".Length;
                    indexInicio = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio != -1) indexInicio += "a favor de ".Length;
                    banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (Regex.IsMatch(pText, "(?<=a favor de \\\").*?(?=\\\")", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Quoted form: the name is the text between the quote after "a favor de " and
                    // the next quote.
                    banco = Regex.Match(pText, "(?<=a favor de \\\").*?(?=\\\")", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // A name of more than six space-separated words keeps only its leading
                // all-uppercase words. It stops at the first word that has a lowercase letter.
                // Example: "GARRILIX D'ESTALVIS DE CATALUNYA y la finca ..." keeps the first four
                // words.
                string[] bancos = banco.Split(' ');
                if (bancos.Length > 6)
                {
                    banco = string.Empty;
                    for (int i = 0; i < bancos.Length; i++)
                    {
                        // Words without letters, such as numbers, count as upper case and are
                        // kept. Each kept word adds a leading space, which the trim at the end
                        // removes.
                        if (bancos[i] == bancos[i].ToUpper()) banco += " " + bancos[i];
                        else break;
                    }
                }
                banco = banco.Replace("\n", " ");
                // Only one trailing ";" is removed, because EndsWith makes the last ";" the final
                // character.
                if (banco.EndsWith(";")) banco = banco.Remove(banco.LastIndexOf(";"));
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // Any exception from the slicing above returns this fixed text.
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Returns the deed date as it is written in the text, or "" when nothing is found. An
        /// anchor word locates the deed mention first. A "día"/"dia" within 100 characters of the
        /// anchor takes priority over every other pattern. Otherwise a chain of phrase patterns is
        /// tried in order. The shared cleanup at the end applies to every branch.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaEscritura = "";
            try
            {
                // The last "escritura" is used, in any case. If that last one is the start of
                // "escritura hasta", the first one is used instead. With no "escritura" at all,
                // both LastIndexOf calls give -1, so the second lookup runs and also gives -1.
                int indexInicio = pText.LastIndexOf("escritura", StringComparison.CurrentCultureIgnoreCase);
                if (indexInicio == pText.LastIndexOf("escritura hasta")) indexInicio = pText.IndexOf("escritura", StringComparison.CurrentCultureIgnoreCase);
                // The Catalan spelling and the "FORMALIZADA" markers are used only when
                // "escritura" is absent. A missing anchor skips all extraction, and the cleanup
                // then returns "".
                if ((indexInicio == -1) && (pText.IndexOf("escriptura") != -1)) indexInicio = pText.IndexOf("escriptura");
                else if ((indexInicio == -1) && (pText.IndexOf("- FORMALIZADA") != -1)) indexInicio = pText.IndexOf("- FORMALIZADA");
                else if ((indexInicio == -1) && (pText.IndexOf("-FORMALIZADA") != -1)) indexInicio = pText.IndexOf("-FORMALIZADA");
                if (indexInicio != -1)
                {
                    bool buscarDia = true;
                    int indexDia = -1;
                    // "día" is searched first anywhere after the anchor, and "dia" only when "día"
                    // is absent. An accented hit more than 100 characters away disables this path
                    // even if an unaccented one is closer.
                    if (pText.IndexOf("día", indexInicio) != -1) indexDia = pText.IndexOf("día", indexInicio);
                    else if (pText.IndexOf("dia", indexInicio) != -1) indexDia = pText.IndexOf("dia", indexInicio);
                    if (indexDia == -1 || indexDia - indexInicio > 100) buscarDia = false;
                    else indexInicio = indexDia;
                    int indexFin;
                    string fecha;
                    if (buscarDia)
                    {
                        // The skip is "día ".Length, which is 4, and it is used for the unaccented
                        // match too.
                        indexInicio += "día ".Length;
                        indexFin = pText.IndexOf(".", indexInicio);
                        fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        // If the text before the period ends with a one-character word, the period
                        // is treated as an abbreviation, and the end moves to the following
                        // period.
                        if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= indexFin + 1)
                                indexFin = pText.IndexOf(".", indexFin + 1);
                        }
                        // A comma after the start and before the period ends the date there.
                        // Otherwise " que" does so if it comes first. If the end is still -1,
                        // Substring throws and the error text is returned.
                        if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1)) indexFin = pText.IndexOf(",", indexInicio);
                        else if (indexFin == -1 || (indexFin > pText.IndexOf(" que", indexInicio) && pText.IndexOf(" que", indexInicio) != -1)) indexFin = pText.IndexOf(" que", indexInicio);
                        // " ante" before the chosen end cuts the date shorter still, so the
                        // notary's name is left out.
                        if (indexFin != -1 && pText.IndexOf(" ante", indexInicio) != -1 && pText.IndexOf(" ante", indexInicio) < indexFin) indexFin = pText.IndexOf(" ante", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // Inside this marker's block, the start moves to the first of three date
                        // phrases found. "Con Fecha " is searched from the beginning of the text,
                        // the other two only after the marker. If none is found, the start stays
                        // at the marker itself.
                        indexInicio = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", indexInicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                indexInicio = pText.IndexOf("Con Fecha ");
                                indexInicio += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("de fecha ", indexInicio);
                            indexInicio += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("con la fecha ", indexInicio);
                            indexInicio += "con la fecha ".Length;
                        }
                        // The end is the next period, or an earlier comma, and the one-letter-word
                        // rule from the "día" path then applies again.
                        indexFin = pText.IndexOf(".", indexInicio);
                        // If the comma is missing, IndexOf gives -1, which is skipped, so the
                        // period is kept.
                        if (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1) indexFin = pText.IndexOf(",", indexInicio);
                        fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= indexFin + 1)
                                indexFin = pText.IndexOf(".", indexFin + 1);
                        }
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                        // The result is kept only if it looks like a date: a number and a word
                        // joined by "de"/"del" followed by a digit, three words joined by
                        // "de"/"del", or digits separated by slashes. Otherwise it becomes
                        // DatoNoHallado.
                        if (!Regex.IsMatch(fechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") &&
                            !Regex.IsMatch(fechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                            !Regex.IsMatch(fechaEscritura, @"[0-9]+/[0-9]+/[\d]")) fechaEscritura = DatoNoHallado;
                        // A "de " at position 0 or 1 is cut by removing two characters, and the
                        // final Trim removes what is left. Anything from "- CONSTITUIDA" on is
                        // dropped.
                        if (fechaEscritura.IndexOf("de ") != -1 && fechaEscritura.IndexOf("de ") < 2) fechaEscritura = fechaEscritura.Substring(2);
                        if (fechaEscritura.IndexOf("- CONSTITUIDA") != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // The date is what follows the next "el día" after the marker, up to the
                        // end of that line.
                        indexInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        indexInicio += "el día".Length;
                        indexFin = pText.IndexOf("\n", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // A comma counts as the end only within 100 characters. Beyond that, or
                        // when there is no comma, the first of "por el notario", "por la notaria"
                        // or a period is used.
                        indexInicio = pText.IndexOf("escritura autorizada el");
                        indexInicio += "escritura autorizada el".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin - indexInicio > 100) indexFin = -1;
                        if (indexFin == -1) indexFin = pText.IndexOf("por el notario", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf("por la notaria", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf(".", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1 && pText.IndexOf("Formalizada") != -1)
                    {
                        // This branch runs only if "Formalizada" appears anywhere in the text. A
                        // "fecha" within 100 characters of the phrase is used first, and ", el"
                        // within 100 characters second; if neither is found, the result stays "".
                        indexInicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", indexInicio) != -1 && pText.IndexOf("fecha", indexInicio) - indexInicio < 100)
                        {
                            indexInicio = pText.IndexOf("fecha", indexInicio);
                            if (indexInicio != -1)
                            {
                                indexInicio += "fecha".Length;
                                // The date ends at "que ha motivado". Otherwise, before the next
                                // period, it ends at "ante el Notario" if present, else at a
                                // comma, else at the period itself.
                                indexFin = pText.IndexOf("que ha motivado", indexInicio);
                                if (indexFin != -1) fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", indexInicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", indexInicio) != -1 && pText.IndexOf("ante el Notario", indexInicio) < pText.IndexOf(".", indexInicio))
                                    {
                                        indexFin = pText.IndexOf("ante el Notario", indexInicio);
                                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", indexInicio) != -1 && pText.IndexOf(",", indexInicio) < pText.IndexOf(".", indexInicio))
                                    {
                                        indexFin = pText.IndexOf(",", indexInicio);
                                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                    }
                                    else indexFin = pText.IndexOf(".", indexInicio);
                                    fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", indexInicio) != -1 && pText.IndexOf(", el", indexInicio) - indexInicio < 100)
                        {
                            // The date is the text between ", el" and the next comma; without that
                            // comma, Substring throws.
                            indexInicio = pText.IndexOf(", el", indexInicio);
                            indexInicio += ", el".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (Regex.IsMatch(pText, "(?<=escritura otorgada.*?(de fecha| el)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // .NET allows the variable-length lookbehind used here. The match starts
                        // right after the first "de fecha" or " el" that follows "escritura
                        // otorgada", in any case, and ends before the next period. Because this is
                        // tested first, the branch below runs only when it fails, for example when
                        // no period follows the phrase.
                        fechaEscritura = Regex.Match(pText, "(?<=escritura otorgada.*?(de fecha| el)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        indexInicio = pText.IndexOf("escritura otorgada el");
                        if (indexInicio == -1) indexInicio = pText.IndexOf("escritura otorgada en");
                        // The two phrases have the same length, so adding the length of one lands
                        // right after either of them.
                        indexInicio += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // For the "otorgada en" wording, which names a place, the start moves
                            // past an "el" found before ", ante". If ", ante" is missing, the
                            // comparison with -1 fails and the start stays.
                            if (pText.IndexOf("el", indexInicio) != -1 && pText.IndexOf("el", indexInicio) > indexInicio && pText.IndexOf("el", indexInicio) < pText.IndexOf(", ante", indexInicio)) indexInicio = pText.IndexOf("el", indexInicio) + "el".Length;
                        }
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin == -1) indexFin = pText.IndexOf("por el notario", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf(".", indexInicio);
                        // When "de fecha " appears after the first end marker, the date is taken
                        // from after it up to the next comma instead.
                        if (indexFin == -1 || pText.IndexOf("de fecha ", indexInicio) != -1 && indexFin < pText.IndexOf("de fecha ", indexInicio))
                        {
                            indexInicio = pText.IndexOf("de fecha ", indexInicio) + "de fecha ".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                        }
                        // An "ante " inside the slice ends the date earlier, and any periods left
                        // in the result are removed.
                        if (indexFin == -1 || pText.IndexOf("ante ", indexInicio, indexFin - indexInicio) != -1 && indexFin > pText.IndexOf("ante ", indexInicio, indexFin - indexInicio)) indexFin = pText.IndexOf("ante ", indexInicio, indexFin - indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                        fechaEscritura = fechaEscritura.Replace(".", "");
                    }
                    else if (Regex.IsMatch(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // The start is after the first "fecha" that is preceded, in order, by
                        // "Formalizada", "en", "escritura" and "con" or "de". The end is the next
                        // comma.
                        fechaEscritura = Regex.Match(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        Match m = Regex.Match(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        // The date after "autorizada por el/la ... en fecha/en/el" is used only
                        // when "Constituida" or "Constituída" comes later in the text. Otherwise
                        // the result stays "".
                        Match c = Regex.Match(pText, @"Constitu(i|í)da", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (c.Success && c.Index > m.Index)
                        {
                            indexInicio = m.Index + m.Value.Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin == -1 && pText.IndexOf(".", indexInicio) != -1) indexFin = pText.IndexOf(".", indexInicio);
                            // The date ends at the next comma, else at the next period, else at
                            // the end of the text.
                            if (indexFin != -1) fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                            else fechaEscritura = pText.Substring(indexInicio);
                        }

                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // These last branches are plain fallbacks that slice from a phrase to the
                        // next comma. A missing comma makes Substring throw, and the error text is
                        // returned.
                        indexInicio = pText.IndexOf(" escritura de");
                        indexInicio += " escritura de".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        indexInicio = pText.IndexOf(" en escritura");
                        indexInicio += " en escritura".Length;
                        // An optional " de fecha" after " en escritura" moves the start past it,
                        // so only the date remains.
                        if (pText.IndexOf(" de fecha", indexInicio) != -1) indexInicio = pText.IndexOf(" de fecha", indexInicio) + " de fecha".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("el ", indexInicio) != -1)
                    {
                        // Each of these two fallbacks searches from the anchor found at the top.
                        indexInicio = pText.IndexOf("el ", indexInicio);
                        indexInicio += "el ".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("fecha", indexInicio);
                        indexInicio += "fecha".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // Line-label forms: the first ends at its line break and loses a trailing
                        // period and any colons; the second ends at the next "Participación:"
                        // label.
                        indexInicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        indexFin = pText.IndexOf("\n", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                        if (fechaEscritura.EndsWith(".")) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.LastIndexOf("."));
                        fechaEscritura = fechaEscritura.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        indexInicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        indexFin = pText.IndexOf("Participación:", indexInicio);
                        fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                // This cleanup runs on every result. It removes "día"/"dia" wherever they occur,
                // then cuts the text at the first notary phrase or at "autorizada".
                fechaEscritura = fechaEscritura.Replace("día", "");
                fechaEscritura = fechaEscritura.Replace("dia", "");
                if (fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                // Line breaks are joined, so a date that wraps across lines comes back on one
                // line.
                return fechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception e)
            {
                // Any exception from the slicing above returns this fixed text.
                return "Error al obtener la Fecha de Escritura";
            }
        }
    }
}
