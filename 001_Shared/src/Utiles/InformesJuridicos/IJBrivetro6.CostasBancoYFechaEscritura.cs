/*
 * Extracts three values from the free text of a registry charge entry: the amount set for costs,
 * the creditor entity, and the date of the deed. Each method runs a fixed cascade of phrase tests
 * where the first matching test wins. It then cuts a substring between a start index and an end
 * index, or takes a regex match. The methods share no state. They depend only on the inherited
 * LongitudMaximaDescripcionBanco and DatoNoHallado members, can be called in any order, and each
 * turns any exception into its own fixed error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the costs text of a charge. The order of the branches matters, because a text
        /// containing several of the phrases is handled only by the first branch that matches. When
        /// no phrase matches, the result is an empty string. Most branches locate a marker phrase
        /// and then slice either forward from it to a currency word or line end, or backward from
        /// it to the nearest start marker.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            // Stays empty when no branch matches, so the caller gets "" rather than an error text.
            string strDevolver = "";

            try
            {
                // A flattened copy with newlines turned into spaces, used by the branches whose
                // phrases can wrap across lines. pText keeps its newlines for the branches that
                // end the value at a line break.
                string strTexto = pText.Replace("\n", " ");

                // iCosta is the start of the slice and iFincosta the end, exclusive. Each branch
                // sets both itself before slicing.
                int iCosta;
                int iFincosta;

                // The labelled field "Costas / Gastos:" may be followed by a space or by a
                // newline. The newline form is rewritten to the space form so that a single
                // IndexOf finds both.
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    iCosta = pText.IndexOf("Costas / Gastos: ");
                    iCosta = iCosta + "Costas / Gastos: ".Length;
                    // When the label is followed directly by "Prestac. Accesorias:", the costs
                    // field is blank on that line. The start then moves past the second label, so
                    // the value of that field is taken instead.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && iCosta == pText.IndexOf("Prestac. Accesorias:")) iCosta = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    // The value runs to the end of its line. This works because only the newline
                    // right after the label was replaced; later newlines remain in pText.
                    iFincosta = pText.IndexOf("\n", iCosta);
                    strDevolver = pText.Substring(iCosta, iFincosta - iCosta);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // Same label-to-end-of-line rule for the combined "Intereses y Costas:" field,
                    // trimmed here.
                    iCosta = pText.IndexOf("Intereses y Costas:");
                    iCosta = iCosta + "Intereses y Costas:".Length;
                    iFincosta = pText.IndexOf("\n", iCosta);
                    strDevolver = pText.Substring(iCosta, iFincosta - iCosta).Trim();
                }
                else if (strTexto.IndexOf("costas y gastos: ") != -1)
                {
                    // The lowercase phrase with a colon is searched in the flattened text, and the
                    // amount follows it.
                    iCosta = strTexto.IndexOf("costas y gastos: ");
                    iCosta = iCosta + "costas y gastos: ".Length;
                    // The end is searched in an uppercased copy, so any letter case of the unit
                    // matches. The plural "EUROS" is tried before "EURO", then "PESETAS", and the
                    // unit word is included in the result. For example, "costas y gastos: 500
                    // euros." gives "500 euros".
                    iFincosta = strTexto.ToUpper().IndexOf("EUROS", iCosta);
                    if (iFincosta != -1) iFincosta = iFincosta + "EUROS".Length;
                    else if (strTexto.ToUpper().IndexOf("EURO", iCosta) != -1)
                    {
                        iFincosta = strTexto.ToUpper().IndexOf("EURO", iCosta);
                        iFincosta = iFincosta + "EURO".Length;
                    }
                    else
                    {
                        iFincosta = strTexto.ToUpper().IndexOf("PESETAS", iCosta);
                        iFincosta = iFincosta + "PESETAS".Length;
                    }
                    strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                }
                else if (strTexto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this phrase form the amount comes before "para costas y gastos", so the
                    // phrase marks the end and the start is searched backwards.
                    iFincosta = strTexto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // When the longer "que se fijan para costas y gastos" is present, the end
                    // moves to its start so that "que se fijan" is left out of the amount.
                    if (strTexto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) iFincosta = strTexto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // LastIndexOf on the prefix finds the "intereses de demora" closest to the
                    // end. Any index it returns is already below iFincosta.
                    iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("intereses de demora");
                    if (iCosta != -1 && iCosta < iFincosta)
                    {
                        iCosta = iCosta + "intereses de demora".Length;
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                        // Inside the slice, the text is narrowed to what follows the first marker
                        // found, in this priority order: "la cantidad de", "y de", "y,", then "que
                        // ascienden a".
                        if (strDevolver.Contains("la cantidad de")) strDevolver = strDevolver.Substring(strDevolver.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (strDevolver.Contains("y de")) strDevolver = strDevolver.Substring(strDevolver.IndexOf("y de") + "y de".Length);
                        else if (strDevolver.Contains("y,")) strDevolver = strDevolver.Substring(strDevolver.IndexOf("y,") + "y,".Length).Trim();
                        else if (strDevolver.Contains("que ascienden a"))
                        {
                            strDevolver = strDevolver.Substring(strDevolver.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            // After "que ascienden a", everything up to the first comma is also
                            // dropped.
                            if (strDevolver.IndexOf(",") != -1) strDevolver = strDevolver.Substring(strDevolver.IndexOf(",") + 1);
                        }
                        // Every comma is removed and " por ciento" becomes "%". A leading "y" left
                        // by a conjunction is dropped on the next line.
                        strDevolver = strDevolver.Replace(",", "").Trim();
                        strDevolver = strDevolver.Replace(" por ciento", "%");
                        if (strDevolver.StartsWith("y")) strDevolver = strDevolver.Substring(1);
                    }
                    else if (strTexto.IndexOf("intereses ordinarios") != -1)
                    {
                        // Without "intereses de demora", the start goes to just after "intereses
                        // ordinarios".
                        iCosta = strTexto.IndexOf("intereses ordinarios");
                        iCosta = "intereses ordinarios".Length + iCosta;
                        // The start moves past the first ";" after "intereses ordinarios", but
                        // only when that semicolon lies before the end phrase.
                        if (strTexto.IndexOf(";", iCosta) != -1 && strTexto.IndexOf(";", iCosta) + 1 < iFincosta) iCosta = strTexto.IndexOf(";", iCosta) + 1;
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                    }
                    else
                    {
                        // With neither interest phrase present, the start is taken from the last
                        // of several markers before the end, tried in this order: ", y", "la
                        // cantidad de", a ";" after the last "anual ", "anual ", " y de ", " y ",
                        // "; ".
                        if (strTexto.Substring(0, iFincosta).LastIndexOf(", y") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf(", y");
                            iCosta = iCosta + ", y".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf("la cantidad de") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("la cantidad de");
                            iCosta = iCosta + "la cantidad de".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf("anual ") != -1 && strTexto.Substring(0, iFincosta).LastIndexOf(";") > strTexto.Substring(0, iFincosta).LastIndexOf("anual "))
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf(";");
                            iCosta = iCosta + ";".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf("anual ") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("anual ");
                            iCosta = iCosta + "anual ".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf(" y de ") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf(" y de ");
                            iCosta = iCosta + " y de ".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf(" y ") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf(" y ");
                            iCosta = iCosta + " y ".Length;
                        }
                        else if (strTexto.Substring(0, iFincosta).LastIndexOf("; ") != -1)
                        {
                            iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("; ");
                            iCosta = iCosta + "; ".Length;
                        }
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta).Trim();
                        // A trailing comma is removed.
                        if (strDevolver.EndsWith(",")) strDevolver = strDevolver.Remove(strDevolver.LastIndexOf(","));
                        // The test uses the first " que" but the cut is made at the last one, so
                        // everything from the last " que" onward is removed.
                        if (strDevolver.IndexOf(" que") != -1) strDevolver = strDevolver.Remove(strDevolver.LastIndexOf(" que"));
                    }
                }
                else if (strTexto.IndexOf("para costas") != -1)
                {
                    // A case-sensitive "para costas" that was not caught by the case-insensitive
                    // "para costas y gastos" branch above. The amount again precedes the phrase.
                    iFincosta = strTexto.IndexOf("para costas");
                    iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("intereses de demora");
                    if (iCosta == -1)
                    {
                        // With no interest phrase, the start falls after the last "de " before the
                        // phrase.
                        iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("de ");
                        if (iCosta != -1 && iCosta < iFincosta) iCosta = iCosta + "de ".Length;
                    }
                    else
                    {
                        iCosta = iCosta + "intereses de demora".Length;
                        // IndexOf returns -1 when the marker is missing, and iCosta is never below
                        // -1. The comparison is therefore false in that case, so no separate -1
                        // check is needed.
                        if (iCosta < strTexto.IndexOf("la cantidad de", iCosta))
                        {
                            iCosta = strTexto.IndexOf("la cantidad de", iCosta);
                            iCosta = iCosta + "la cantidad de".Length;
                        }
                        else if (iCosta < strTexto.IndexOf("y de", iCosta))
                        {
                            iCosta = strTexto.IndexOf("y de", iCosta);
                            iCosta = iCosta + "y de".Length;
                        }
                    }
                    // A start at or after the end leaves the result empty. Commas are removed from
                    // the slice and a leading "y" is dropped.
                    if (iCosta < iFincosta)
                    {
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta).Replace(",", "").Trim();
                        if (strDevolver.StartsWith("y")) strDevolver = strDevolver.Substring(1);
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(strTexto.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    // The regex matches a word character followed by ")", as in a list item "b)",
                    // and then the shortest text up to "en concepto de costas y gastos" plus one
                    // character.
                    strTexto = strTexto.Trim();
                    strTexto = System.Text.RegularExpressions.Regex.Match(strTexto.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    iCosta = strTexto.LastIndexOf(")");
                    iCosta = iCosta + ")".Length;
                    // The amount starts after the last ")" of the match and ends after the last
                    // "euros", or else the last "céntimos" or "centimos". For example, "b) 1.000
                    // euros en concepto de costas y gastos." gives "1.000 euros" after trimming.
                    iFincosta = strTexto.LastIndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (iFincosta != -1) iFincosta += "euros".Length;
                    else if (strTexto.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) != -1) iFincosta = strTexto.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) + "céntimos".Length;
                    else if (strTexto.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) != -1) iFincosta = strTexto.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) + "centimos".Length;
                    strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                }
                else if (strTexto.IndexOf("de costas y gastos") != -1)
                {
                    // The amount precedes "de costas y gastos", and its start is after the last
                    // "de " before the phrase.
                    iFincosta = strTexto.IndexOf("de costas y gastos");
                    iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("de ");
                    if (iCosta != -1 && iCosta < iFincosta)
                    {
                        iCosta = iCosta + "de ".Length;
                        // The count argument limits the search to the slice. A ";" inside it moves
                        // the start past the semicolon.
                        if (strTexto.IndexOf(";", iCosta, iFincosta - iCosta) != -1) iCosta = strTexto.IndexOf(";", iCosta, iFincosta - iCosta) + 1;
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                        // When the slice contains "EUROS", anything after that word is cut off.
                        if (strDevolver.Contains("EUROS")) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (strTexto.IndexOf("per a costes") != -1)
                {
                    // Catalan phrasing: the amount sits between the last "de " and "per a costes".
                    iFincosta = strTexto.IndexOf("per a costes");
                    iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("de ");
                    if (iCosta != -1 && iCosta < iFincosta)
                    {
                        iCosta = iCosta + "de ".Length;
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                    }
                }
                else if (strTexto.IndexOf("per costes") != -1)
                {
                    // Catalan phrasing: the amount sits between the last "quantitat de " and "per
                    // costes".
                    iFincosta = strTexto.IndexOf("per costes");
                    iCosta = strTexto.Substring(0, iFincosta).LastIndexOf("quantitat de ");
                    if (iCosta != -1 && iCosta < iFincosta)
                    {
                        iCosta = iCosta + "quantitat de ".Length;
                        strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                    }
                }
                else if (strTexto.IndexOf("costas y gastos judiciales") != -1)
                {
                    // Here the amount follows the phrase and runs up to and including the first
                    // "euros", in any case.
                    iCosta = strTexto.IndexOf("costas y gastos judiciales");
                    iCosta = iCosta + "costas y gastos judiciales".Length;
                    iFincosta = strTexto.IndexOf("euros", iCosta, StringComparison.CurrentCultureIgnoreCase);
                    iFincosta = iFincosta + "euros".Length;
                    strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                    // Every "de " is removed from the slice, for example the "de " that joins the
                    // phrase to the amount.
                    strDevolver = strDevolver.Replace("de ", "");
                }
                else if (strTexto.IndexOf("Costas:") != -1)
                {
                    // This branch slices the flattened pText rather than strTexto.
                    pText = pText.Replace("\n", " ");
                    iCosta = pText.IndexOf("Costas:");
                    iCosta = iCosta + "Costas:".Length;
                    // The value ends at the first full stop after "Costas:".
                    iFincosta = pText.IndexOf(".", iCosta);
                    // When "Plazo" appears before that full stop, the end moves to "Plazo". If
                    // there is no full stop, the end stays at -1 and the test below leaves the
                    // result empty.
                    if (pText.IndexOf("Plazo", iCosta) != -1 && iFincosta != -1 && iFincosta > pText.IndexOf("Plazo", iCosta)) iFincosta = pText.IndexOf("Plazo", iCosta);
                    if (iCosta < iFincosta) strDevolver = pText.Substring(iCosta, iFincosta - iCosta).Trim();
                    // A leading "Son " is removed.
                    if (strDevolver.IndexOf("Son ") == 0) strDevolver = strDevolver.Remove(0, "Son ".Length);
                }
                else if (strTexto.IndexOf("por intereses y costas") != -1)
                {
                    // Only the text before "por intereses y costas" is kept. The amount then
                    // starts after the last "y" character in it, which can be inside a word.
                    strTexto = strTexto.Substring(0, strTexto.IndexOf("por intereses y costas"));
                    iCosta = strTexto.LastIndexOf("y") + 1;
                    strDevolver = strTexto.Substring(iCosta);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // A lowercase "costas :" at the start of a line of the original text, sliced
                    // up to the next full stop.
                    iCosta = pText.IndexOf("\ncostas :");
                    iCosta = "\ncostas :".Length + iCosta;
                    iFincosta = pText.IndexOf(".", iCosta);
                    strDevolver = pText.Substring(iCosta, iFincosta - iCosta);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    iCosta = pText.IndexOf("de costas por");
                    iCosta = "de costas por".Length + iCosta;
                    iFincosta = 0;
                    // The amount runs to just after the first "€" sign. When there is none, it
                    // ends after the first "euros".
                    if (pText.IndexOf("€", iCosta) != -1) iFincosta = pText.IndexOf("€", iCosta) + 1;
                    else
                    {
                        iFincosta = pText.IndexOf("euros", iCosta);
                        iFincosta = iFincosta + "euros".Length;
                    }
                    strDevolver = pText.Substring(iCosta, iFincosta - iCosta);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    strTexto = strTexto.Replace("por\ncostas judiciales", "por costas judiciales");
                    // The start is the phrase itself, so the slice begins with "por costas
                    // judiciales".
                    iCosta = strTexto.IndexOf("por costas judiciales");
                    // The end point is the first "euros" after the phrase.
                    iFincosta = strTexto.IndexOf("euros", iCosta, StringComparison.CurrentCultureIgnoreCase);
                    // When the phrase is immediately followed by ";", the amount comes before it
                    // instead. The end becomes the phrase and the start the last ";" before it.
                    if (strTexto.IndexOf(";", iCosta) != -1 && iCosta + "por costas judiciales".Length == strTexto.IndexOf(";", iCosta))
                    {
                        iFincosta = strTexto.IndexOf("por costas judiciales", iCosta);
                        iCosta = strTexto.Substring(0, iFincosta).LastIndexOf(";");
                    }
                    strDevolver = strTexto.Substring(iCosta, iFincosta - iCosta);
                    // Every "de " is removed. The ";" kept at the start of the backward slice is
                    // removed on the next line.
                    strDevolver = strDevolver.Replace("de ", "");
                    strDevolver = strDevolver.Replace(";", "");
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    // The text after "demora;" up to the nearest ", en concepto de costas" or " en
                    // concepto de costas". A space or a newline is allowed between these words,
                    // since pText is searched.
                    strDevolver = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                }
                // Punto y coma, texto variable y despues "para intereses y costas".
                else if (System.Text.RegularExpressions.Regex.IsMatch(strTexto, @"(?<=\;).*?(?=para intereses y costas)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    // The shortest text after a semicolon that reaches "para intereses y costas",
                    // trimmed, with a leading "y" removed.
                    strDevolver = System.Text.RegularExpressions.Regex.Match(strTexto, @"(?<=\;).*?(?=para intereses y costas)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value.Trim();
                    if (strDevolver.StartsWith("y")) strDevolver = strDevolver.Substring("y".Length);
                }

                // Every branch's result leaves through here, with newlines turned into spaces and
                // the ends trimmed.
                return strDevolver.Replace("\n", " ").Trim();
            }
            catch (Exception ex)
            {
                // Any exception is swallowed, and this fixed text is returned in place of a value.
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the name of the creditor entity. Keyword branches choose where the name starts
        /// and usually end it at the next comma. A final step shortens long results to their
        /// leading uppercase words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string sTexto = "";

            try
            {
                // The whole text is flattened first, so the names are found even when they wrap
                // across lines.
                pText = pText.Replace("\n", " ");
                // The generic keywords are searched for before any specific names. That is why
                // BANKINTER and DEUTSCHE are only reached when none of BANCO, GARRILIX, CAJA or BANCA
                // appears, in any case.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is the first occurrence of the highest-priority keyword present,
                    // not the earliest keyword in the text. For example, "a favor de CAJA RURAL,
                    // con domicilio" gives "CAJA RURAL".
                    int UltimaCoincidenciaBanco = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (UltimaCoincidenciaBanco == -1) UltimaCoincidenciaBanco = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (UltimaCoincidenciaBanco == -1) UltimaCoincidenciaBanco = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (UltimaCoincidenciaBanco == -1) UltimaCoincidenciaBanco = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
                    int iVictor = pText.IndexOf(",", UltimaCoincidenciaBanco);
                    // The name runs to the next comma. When no comma follows, the result stays
                    // empty.
                    if (iVictor != -1) sTexto = pText.Substring(UltimaCoincidenciaBanco, iVictor - UltimaCoincidenciaBanco);

                    // Si es demasiado largo es que no hemos sido capaces de obtener el dato.
                    if (sTexto.Length > LongitudMaximaDescripcionBanco)
                    {
                        // When the comma-based cut is longer than LongitudMaximaDescripcionBanco,
                        // three fallbacks are tried in order: cut at a newline, use a fixed name
                        // if one of three spellings appears, or keep the text up to and including
                        // the first " SA".
                        iVictor = pText.IndexOf("\n", UltimaCoincidenciaBanco);
                        if (iVictor != -1) sTexto = pText.Substring(UltimaCoincidenciaBanco, iVictor - UltimaCoincidenciaBanco);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) sTexto = "BANCO BRIVETRO SA";
                        else if (sTexto.IndexOf(" SA") != -1) sTexto = sTexto.Substring(0, sTexto.IndexOf(" SA") + " SA".Length);
                    }
                }
                else if (pText.Contains("BANKINTER")) sTexto = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) sTexto = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    int UltimaCoincidenciaBanco = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int iVictor = pText.IndexOf(",", UltimaCoincidenciaBanco);
                    // The name runs from the keyword to the next comma.
                    sTexto = pText.Substring(UltimaCoincidenciaBanco, iVictor - UltimaCoincidenciaBanco);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) sTexto = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    int UltimaCoincidenciaBanco = pText.IndexOf("AGENCIA");
                    int iVictor = pText.IndexOf(",", UltimaCoincidenciaBanco);
                    // "AGENCIA" starts the name, which again runs to the next comma.
                    sTexto = pText.Substring(UltimaCoincidenciaBanco, iVictor - UltimaCoincidenciaBanco);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    int UltimaCoincidenciaBanco = pText.IndexOf("a favor de la entidad");
                    UltimaCoincidenciaBanco = UltimaCoincidenciaBanco + "a favor de la entidad".Length;
                    int iVictor = pText.IndexOf(",", UltimaCoincidenciaBanco);
                    // The name follows "a favor de la entidad" and runs to the next comma.
                    sTexto = pText.Substring(UltimaCoincidenciaBanco, iVictor - UltimaCoincidenciaBanco);

                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    // The branch test is case-sensitive, but the position is found ignoring case.
                    // The name ends just after "BANK" and starts after "a favor de ".
                    int iFinBank = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    iFinBank = iFinBank + "BANK".Length;
                    int iInicioBanco = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (iInicioBanco != -1) iInicioBanco += "a favor de ".Length;
                    sTexto = pText.Substring(iInicioBanco, iFinBank - iInicioBanco);

                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=a favor de \"").*?(?=\"")", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    // The name is the text between the double quotes in a quoted form: a favor de
                    // "...".
                    sTexto = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=a favor de \"").*?(?=\"")", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                }

                // Si hay demasiadas palabras solo nos quedamos con las primeras en mayusculas.
                string[] aPalabras = sTexto.Split(' ');
                // Names of more than six space-separated words are rebuilt from their leading
                // words that equal their own uppercase form, up to the first word that does not.
                // Words without letters, such as numbers, count as uppercase. For example, "CAJA
                // RURAL DEL SUR sociedad cooperativa de credito" becomes "CAJA RURAL DEL SUR".
                if (aPalabras.Length > 6)
                {
                    sTexto = string.Empty;
                    for (int iPalabra = 0; iPalabra < aPalabras.Length; iPalabra++)
                    {
                        if (aPalabras[iPalabra] == aPalabras[iPalabra].ToUpper()) sTexto = sTexto + " " + aPalabras[iPalabra];
                        else break;
                    }
                }

                sTexto = sTexto.Replace("\n", " ");
                // A trailing ";" is dropped, then both ends are trimmed.
                if (sTexto.EndsWith(";")) sTexto = sTexto.Remove(sTexto.LastIndexOf(";"));
                return sTexto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Fixed error text returned when any step throws.
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the date of the deed as text. It finds an anchor word and prefers a "día"/"dia"
        /// date close after it. Otherwise it works through a long list of phrase patterns, some of
        /// them regexes. A final cleanup removes day words and cuts off notary clauses.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string strDevolver = "";

            try
            {
                // Se busca la ultima palabra escritura ( si buscase la primera palabra puede que sea la de solicitud de certificado )
                int iFechaEscritura = pText.LastIndexOf("escritura");
                // Si la palabra es la misma solo ha de aparecer una vez.
                if (iFechaEscritura == pText.LastIndexOf("escritura hasta")) iFechaEscritura = pText.IndexOf("escritura");
                // When the last "escritura" is the one in "escritura hasta", the first "escritura"
                // is used instead. Only when "escritura" is missing entirely do the Catalan
                // "escriptura" or the "- FORMALIZADA"/"-FORMALIZADA" markers become the anchor.
                if (iFechaEscritura == -1 && pText.IndexOf("escriptura") != -1) iFechaEscritura = pText.IndexOf("escriptura");
                else if (iFechaEscritura == -1 && pText.IndexOf("- FORMALIZADA") != -1) iFechaEscritura = pText.IndexOf("- FORMALIZADA");
                else if (iFechaEscritura == -1 && pText.IndexOf("-FORMALIZADA") != -1) iFechaEscritura = pText.IndexOf("-FORMALIZADA");


                // Without an anchor nothing is sliced, and only the cleanup below runs on the
                // empty string.
                if (iFechaEscritura != -1)
                {

                    bool existeFechaEscritura = true;
                    //Comprobamos que la palabra escritura va seguida de la fecha de escritura
                    int fechaAuxiliar = -1;
                    // The accented "día" is preferred, even when an unaccented "dia" appears
                    // earlier. Only the first occurrence after the anchor is considered.
                    if (pText.IndexOf("día", iFechaEscritura) != -1)
                        fechaAuxiliar = pText.IndexOf("día", iFechaEscritura);
                    else if (pText.IndexOf("dia", iFechaEscritura) != -1)
                        fechaAuxiliar = pText.IndexOf("dia", iFechaEscritura);

                    // The day word must start at most 100 characters after the anchor. Otherwise
                    // the anchor is not treated as followed by a date, and the pattern cascade
                    // below is used.
                    if (fechaAuxiliar == -1 || fechaAuxiliar - iFechaEscritura > 100) existeFechaEscritura = false;
                    else iFechaEscritura = fechaAuxiliar;

                    if (existeFechaEscritura)
                    {
                        // Both "dia " and "día " are four characters, so the start lands just
                        // after the space following either spelling.
                        iFechaEscritura = iFechaEscritura + "dia ".Length;

                        // The first full stop after the day word ends the date for now.
                        int iFinFecha = pText.IndexOf(".", iFechaEscritura);

                        string strTextoParaImpar = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                        // Existen fechas del tipo 26 de agosto de 1.974 - En formato de audiencias no teniamos en cuenta en ese tipo de fechas el decimal y por tanto las cortabamos.
                        if (strTextoParaImpar.LastIndexOf(" ") != -1 && strTextoParaImpar.Substring(strTextoParaImpar.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // The end moves to the next full stop. If none follows, it becomes -1
                            // and the comma or " que" rule below sets it.
                            if (pText.Length >= iFinFecha + 1) iFinFecha = pText.IndexOf(".", iFinFecha + 1);
                        }

                        // When the full stop is missing, or lies beyond the first comma, the comma
                        // ends the date. Failing that, " que" is used under the same rule.
                        if (iFinFecha == -1 || iFinFecha > pText.IndexOf(",", iFechaEscritura) && pText.IndexOf(",", iFechaEscritura) != -1) iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        else if (iFinFecha == -1 || iFinFecha > pText.IndexOf(" que", iFechaEscritura) && pText.IndexOf(" que", iFechaEscritura) != -1) iFinFecha = pText.IndexOf(" que", iFechaEscritura);

                        // An " ante" before the current end, as in a notary clause, cuts the date
                        // there.
                        if (iFinFecha != -1 && pText.IndexOf(" ante", iFechaEscritura) != -1 && pText.IndexOf(" ante", iFechaEscritura) < iFinFecha) iFinFecha = pText.IndexOf(" ante", iFechaEscritura);

                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // The anchor is reset to "- FORMALIZADA". The start may then move to "Con
                        // Fecha ", searched from the start of the text, when the fixed closing
                        // phrase follows. Otherwise it may move to the first "de fecha " or "con
                        // la fecha " after the anchor.
                        iFechaEscritura = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", iFechaEscritura) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                iFechaEscritura = pText.IndexOf("Con Fecha ");
                                iFechaEscritura = iFechaEscritura + "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", iFechaEscritura) != -1)
                        {
                            iFechaEscritura = pText.IndexOf("de fecha ", iFechaEscritura);
                            iFechaEscritura = iFechaEscritura + "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", iFechaEscritura) != -1)
                        {
                            iFechaEscritura = pText.IndexOf("con la fecha ", iFechaEscritura);
                            iFechaEscritura = iFechaEscritura + "con la fecha ".Length;
                        }
                        int iFinFecha = pText.IndexOf(".", iFechaEscritura);
                        // A comma before the full stop ends the date. When no comma follows, the
                        // full stop is kept.
                        if (iFinFecha > pText.IndexOf(",", iFechaEscritura) && pText.IndexOf(",", iFechaEscritura) != -1) iFinFecha = pText.IndexOf(",", iFechaEscritura);


                        string strTextoParaImpar = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                        // Existen fechas del tipo 26 de agosto de 1.974 - En formato de audiencias no teniamos en cuenta en ese tipo de fechas el decimal y por tanto las cortabamos.
                        if (strTextoParaImpar.LastIndexOf(" ") != -1 && strTextoParaImpar.Substring(strTextoParaImpar.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // The same thousands-dot extension as in the day-word branch, applied
                            // to this slice.
                            if (pText.Length >= iFinFecha + 1) iFinFecha = pText.IndexOf(".", iFinFecha + 1);
                        }

                        // The trimmed slice must look like a date: "<number> de/del <word> de/del
                        // <digit>", three words joined by de/del, or a number/number/digit form.
                        // Anything else becomes DatoNoHallado.
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Trim();
                        // Comprobamos que hemos encontrado lo que esperabamos encontrar.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(strDevolver, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]")
                             && !System.Text.RegularExpressions.Regex.IsMatch(strDevolver, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                              && !System.Text.RegularExpressions.Regex.IsMatch(strDevolver, @"[0-9]+/[0-9]+/[\d]")) strDevolver = DatoNoHallado;
                        // A "de " at position 0 or 1 is dropped by removing the first two
                        // characters. The space left behind is trimmed on return.
                        if (strDevolver.IndexOf("de ") != -1 && strDevolver.IndexOf("de ") < 2) strDevolver = strDevolver.Substring(2);
                        // Anything from "- CONSTITUIDA" onward is cut off.
                        if (strDevolver.IndexOf("- CONSTITUIDA") != -1) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1 && pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura")) != -1)
                    {
                        // The date follows "el día" after the marker and runs to the end of its
                        // line.
                        iFechaEscritura = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        iFechaEscritura = iFechaEscritura + "el día".Length;
                        int iFinFecha = pText.IndexOf("\n", iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                    }

                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        iFechaEscritura = pText.IndexOf("escritura autorizada el");
                        iFechaEscritura = iFechaEscritura + "escritura autorizada el".Length;
                        // After "escritura autorizada el", the date ends at the first comma, but
                        // only if that comma lies within 100 characters.
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        if (iFinFecha - iFechaEscritura > 100) iFinFecha = -1;
                        // Otherwise the end is "por el notario" or "por la notaria" (both ignoring
                        // case), and then the next full stop.
                        if (iFinFecha == -1) iFinFecha = pText.IndexOf("por el notario", iFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (iFinFecha == -1) iFinFecha = pText.IndexOf("por la notaria", iFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (iFinFecha == -1) iFinFecha = pText.IndexOf(".", iFechaEscritura);

                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                    }
                    else if ((pText.IndexOf("escritura autorizada por") != -1) && (pText.IndexOf("Formalizada") != -1))
                    {

                        iFechaEscritura = pText.IndexOf("escritura autorizada por");
                        // "fecha" counts only when it lies within 100 characters of "escritura
                        // autorizada por".
                        if (pText.IndexOf("fecha", iFechaEscritura) != -1 && pText.IndexOf("fecha", iFechaEscritura) - iFechaEscritura < 100)
                        {
                            iFechaEscritura = pText.IndexOf("fecha", iFechaEscritura);
                            if (iFechaEscritura != -1)
                            {
                                iFechaEscritura = iFechaEscritura + ("fecha".Length);


                                // "que ha motivado" ends the date when present. Otherwise "ante el
                                // Notario" or a comma ends it if that comes before the next full
                                // stop, and failing those the full stop itself.
                                int iFinFecha = pText.IndexOf("que ha motivado", iFechaEscritura);
                                if (iFinFecha != -1)
                                {
                                    strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Replace("\n", " ").Trim();
                                }
                                else if (pText.IndexOf(".", iFechaEscritura) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", iFechaEscritura) != -1 && pText.IndexOf("ante el Notario", iFechaEscritura) < pText.IndexOf(".", iFechaEscritura))
                                    {
                                        iFinFecha = pText.IndexOf("ante el Notario", iFechaEscritura);
                                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", iFechaEscritura) != -1 && pText.IndexOf(",", iFechaEscritura) < pText.IndexOf(".", iFechaEscritura))
                                    {
                                        iFinFecha = pText.IndexOf(",", iFechaEscritura);
                                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Replace("\n", " ").Trim();
                                    }
                                    else iFinFecha = pText.IndexOf(".", iFechaEscritura);

                                    // The final slice uses whichever end was chosen above.
                                    // Newlines become spaces.
                                    strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Replace("\n", " ").Trim();
                                }
                            }

                        }
                        else if (pText.IndexOf(", el", iFechaEscritura) != -1 && pText.IndexOf(", el", iFechaEscritura) - iFechaEscritura < 100)
                        {
                            // Without a nearby "fecha", the date is taken from just after a ", el"
                            // within 100 characters, up to the next comma.
                            iFechaEscritura = pText.IndexOf(", el", iFechaEscritura);
                            iFechaEscritura = iFechaEscritura + (", el".Length);
                            int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                            strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Replace("\n", " ").Trim();
                        }
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                    {
                        // The regex lookbehind needs "escritura otorgada", then "de fecha" or "
                        // el", before the match. The match itself is the shortest text up to the
                        // next full stop, and newlines are allowed throughout.
                        strDevolver = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    }
                    else if (pText.IndexOf("escritura otorgada el") !=-1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        iFechaEscritura = pText.IndexOf("escritura otorgada el");
                        if (iFechaEscritura == -1) iFechaEscritura = pText.IndexOf("escritura otorgada en");
                        // "escritura otorgada el" and "escritura otorgada en" have the same
                        // length, so this offset is correct for either phrase.
                        iFechaEscritura = iFechaEscritura + "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // After "en" (a place) the start moves past the next "el", as long as
                            // it comes before ", ante". When ", ante" is missing the test is false
                            // and the start is left unchanged.
                            if (pText.IndexOf("el", iFechaEscritura) != -1 && pText.IndexOf("el", iFechaEscritura) > iFechaEscritura && pText.IndexOf("el", iFechaEscritura) < pText.IndexOf(", ante", iFechaEscritura)) iFechaEscritura = pText.IndexOf("el", iFechaEscritura) +"el".Length;
                        }
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        if (iFinFecha == -1) iFinFecha = pText.IndexOf("por el notario", iFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (iFinFecha == -1) iFinFecha = pText.IndexOf(".", iFechaEscritura);
                        // A "de fecha " lying beyond the chosen end, or an end that was not found,
                        // moves the start past "de fecha " and ends the date at the comma after
                        // it.
                        if (iFinFecha == -1 || pText.IndexOf("de fecha ", iFechaEscritura) != -1 && iFinFecha < pText.IndexOf("de fecha ", iFechaEscritura))
                        {
                            iFechaEscritura = pText.IndexOf("de fecha ", iFechaEscritura) + "de fecha ".Length;
                            iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        }
                        // Si la primera coma esta después del texto "ante ", se corta en dicho texto.
                        if (iFinFecha == -1 || (pText.IndexOf("ante ", iFechaEscritura, iFinFecha - iFechaEscritura) != -1 && iFinFecha > pText.IndexOf("ante ", iFechaEscritura, iFinFecha - iFechaEscritura))) iFinFecha = pText.IndexOf("ante ", iFechaEscritura, iFinFecha - iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                        // Every full stop is removed, including a thousands dot in the year.
                        strDevolver = strDevolver.Replace(".", "");
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                    {
                        // The greedy lookbehind ties the date to the last "fecha" that follows
                        // "Formalizada", "en", "escritura" and "con"/"de". The match runs from
                        // there to the first comma.
                        strDevolver = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                    {
                        // This pattern finds "autorizada por el/la" followed by the nearest "en
                        // fecha", "en " or "el ". oMatch2 is the first "Constituida"/"Constituída"
                        // in the text.
                        System.Text.RegularExpressions.Match oMatch = System.Text.RegularExpressions.Regex.Match(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                        System.Text.RegularExpressions.Match oMatch2 = System.Text.RegularExpressions.Regex.Match(pText, "Constitu(i|í)da", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);

                        // The date is taken only when that "Constitu" word starts after the
                        // authorisation match. Otherwise the result stays empty.
                        if (oMatch2.Success && oMatch2.Index > oMatch.Index)
                        {
                            iFechaEscritura = oMatch.Index + oMatch.Value.Length;
                            int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                            // The date ends at a comma, else at a full stop. With neither, it runs
                            // to the end of the text.
                            if (iFinFecha == -1 && pText.IndexOf(".", iFechaEscritura) != -1) iFinFecha = pText.IndexOf(".", iFechaEscritura);
                            if (iFinFecha != -1) strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                            else strDevolver = pText.Substring(iFechaEscritura);
                        }

                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        iFechaEscritura = pText.IndexOf(" escritura de");
                        iFechaEscritura = iFechaEscritura + " escritura de".Length;
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        // The date follows the first " escritura de" anywhere in the text and runs
                        // to the next comma.
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        iFechaEscritura = pText.IndexOf(" en escritura");
                        iFechaEscritura = iFechaEscritura + " en escritura".Length;
                        // After " en escritura", the start skips past " de fecha" if it follows.
                        // The date then runs to the next comma.
                        if (pText.IndexOf(" de fecha", iFechaEscritura) != -1) iFechaEscritura = pText.IndexOf(" de fecha", iFechaEscritura) + " de fecha".Length;
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                    }
                    else if (pText.IndexOf("el ", iFechaEscritura) != -1)
                    {
                        // This generic fallback takes the first "el " after the anchor. That can
                        // be the end of a longer word, and the date runs from there to the next
                        // comma.
                        iFechaEscritura = pText.IndexOf("el ", iFechaEscritura);
                        iFechaEscritura = iFechaEscritura + "el ".Length;
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Trim();
                    }
                    else if (pText.IndexOf("fecha", iFechaEscritura) != -1)
                    {
                        // The next fallback uses the first "fecha" after the anchor, with the same
                        // comma end.
                        iFechaEscritura = pText.IndexOf("fecha", iFechaEscritura);
                        iFechaEscritura = iFechaEscritura + "fecha".Length;
                        int iFinFecha = pText.IndexOf(",", iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // A labelled line "Fecha escritura :" is sliced to its line end. A
                        // trailing full stop and any colons are removed.
                        iFechaEscritura = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        int iFinFecha = pText.IndexOf("\n", iFechaEscritura);
                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);
                        if (strDevolver.EndsWith(".")) strDevolver = strDevolver.Substring(0, strDevolver.LastIndexOf("."));
                        strDevolver = strDevolver.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        iFechaEscritura = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        // The value of the "Fecha escritura:" field runs up to the following
                        // "Participación:" label.
                        int iFinFecha = pText.IndexOf("Participación:", iFechaEscritura);

                        strDevolver = pText.Substring(iFechaEscritura, iFinFecha - iFechaEscritura);

                    }

                }
                // Every "día" and "dia" is removed, wherever it appears, including inside longer
                // words.
                strDevolver = strDevolver.Replace("día", "");
                strDevolver = strDevolver.Replace("dia", "");

                // The date is cut at the first "ante el notario", "por el notario" or
                // "autorizada", each checked ignoring case.
                if (strDevolver.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (strDevolver.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (strDevolver.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (strDevolver.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) strDevolver = strDevolver.Substring(0, strDevolver.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // Newlines become spaces and the result is trimmed. With no anchor this returns an
                // empty string.
                return strDevolver.Replace("\n", " ").Trim();
            }
            catch (Exception ex)
            {
                // Fixed error text returned when any step throws.
                return "Error al obtener la Fecha de Escritura";
            }
        }
    }
}
