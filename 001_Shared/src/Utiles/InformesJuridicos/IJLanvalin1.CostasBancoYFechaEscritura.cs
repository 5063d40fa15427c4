/*
 * Pulls three fields out of the plain text of a registry note: the amount set aside for costs, the
 * lending entity, and the date of the deed. It does this by searching for fixed Spanish and
 * Catalan phrases and cutting the text between a start marker and an end marker. Each of the three
 * private methods takes the raw text and tries its patterns in a fixed order, and the first
 * pattern that matches wins even if a later one would fit better. The methods share no state and
 * can be called in any order. Each returns trimmed text, an empty string when nothing matches, or
 * a fixed error message when any step throws, for example when an end marker is absent and
 * Substring gets a negative length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the costs amount. Some patterns read pText, which keeps its line breaks, because
        /// those patterns end at a line break. The rest read a flattened copy, so that phrases
        /// split across lines still match.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            // Stays empty when no pattern matches, and the method then returns an empty string.
            string resultado = "";
            try
            {
                // A copy with every newline turned into a space. Patterns 3 onward mostly search
                // this copy, while patterns 1 and 2 need the real line ends in pText.
                string textReplace = pText.Replace("\n", " ");

                int subStringIni;
                int subStringFin;

                // 1º Comprobamos PATRON 1:
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // The label may be followed by a space or by a line break, so the line-break
                    // form is rewritten first and a single search then finds either one.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    subStringIni = pText.IndexOf("Costas / Gastos: ");
                    subStringIni += "Costas / Gastos: ".Length;

                    // When the costs field is empty, the next label follows it directly, and the
                    // start skips past that label too. For example, "Costas / Gastos:\nPrestac.
                    // Accesorias: 600\n" becomes "Costas / Gastos: Prestac. Accesorias: 600\n",
                    // the start lands after the second colon, and the trimmed result is "600".
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && subStringIni == pText.IndexOf("Prestac. Accesorias:"))
                        subStringIni = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    // The value runs to the end of its line. With no newline after the label, the
                    // end is -1, Substring throws, and the error text is returned.
                    subStringFin = pText.IndexOf("\n", subStringIni);
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                }
                // 2º Comprobamos PATRON 2:
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // Pattern 2 works the same way: it takes whatever follows "Intereses y
                    // Costas:" up to the end of that line.
                    subStringIni = pText.IndexOf("Intereses y Costas:");
                    subStringIni += "Intereses y Costas:".Length;
                    subStringFin = pText.IndexOf("\n", subStringIni);

                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Trim();
                }
                // 3º Comprobamos PATRON 3:
                else if (textReplace.IndexOf("costas y gastos: ") != -1)
                {
                    // The label is matched case-sensitively in lower case on the flattened text.
                    // The end is then searched in an upper-cased copy, so "euros" or "Euros" is
                    // found as well, and the unit is kept in the result.
                    subStringIni = textReplace.IndexOf("costas y gastos: ");

                    subStringIni += "costas y gastos: ".Length;
                    subStringFin = textReplace.ToUpper().IndexOf("EUROS", subStringIni);
                    if (subStringFin != -1)
                        subStringFin += "EUROS".Length;
                    else
                    {
                        // If neither unit appears, the end becomes -1 + 7 = 6. The start is at
                        // least 17, the length of the label, so Substring always throws and the
                        // error text is returned.
                        subStringFin = textReplace.ToUpper().IndexOf("PESETAS", subStringIni);
                        subStringFin += "PESETAS".Length;
                    }

                    resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                }
                // 4º Comprobamos PATRON 4:
                else if (textReplace.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Pattern 4 is matched case-insensitively. The amount sits before the phrase,
                    // so the phrase marks the end. The longer "que se fijan..." form, when
                    // present, moves the end back so that those words are not included.
                    subStringFin = textReplace.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    if (textReplace.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        subStringFin = textReplace.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // The start is searched only in the text before the end, so the last
                    // "intereses de demora" found is always before the end. A miss gives -1, which
                    // sends control to the other branches.
                    subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("intereses de demora");

                    if (subStringIni != -1 && subStringIni < subStringFin)
                    {
                        // Lead-in phrases are stripped in a fixed order of preference. For
                        // example, ", y de 1.500 euros " contains "y de", which leaves " 1.500
                        // euros ". After commas are removed and the text is trimmed, this becomes
                        // "1.500 euros".
                        subStringIni += "intereses de demora".Length;
                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);

                        if (resultado.Contains("la cantidad de"))
                            resultado = resultado.Substring(resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (resultado.Contains("y de"))
                            resultado = resultado.Substring(resultado.IndexOf("y de") + "y de".Length);
                        else if (resultado.Contains("y,"))
                            resultado = resultado.Substring(resultado.IndexOf("y,") + "y,".Length).Trim();
                        else if (resultado.Contains("que ascienden a"))
                        {
                            resultado = resultado.Substring(resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            // After "que ascienden a", everything up to the first comma is dropped
                            // as well, keeping only what follows it.
                            if (resultado.IndexOf(",") != -1)
                                resultado = resultado.Substring(resultado.IndexOf(",") + 1);
                        }

                        // Every comma is removed, including any inside the figure, and percentages
                        // written out as words become a "%" sign.
                        resultado = resultado.Replace(",", "").Trim();
                        resultado = resultado.Replace(" por ciento", "%");

                        // A leading "y" left over from a conjunction that no lead-in rule removed
                        // is dropped, one character only.
                        if (resultado.StartsWith("y"))
                            resultado = resultado.Substring(1);
                    }
                    else if (textReplace.IndexOf("intereses ordinarios") != -1)
                    {
                        // The first "intereses ordinarios" anywhere in the text is used, not the
                        // last one before the end. The start moves past a following ";" only when
                        // that semicolon still lies before the end.
                        subStringIni = textReplace.IndexOf("intereses ordinarios");
                        subStringIni = "intereses ordinarios".Length + subStringIni;

                        if (textReplace.IndexOf(";", subStringIni) != -1 && textReplace.IndexOf(";", subStringIni) + 1 < subStringFin)
                            subStringIni = textReplace.IndexOf(";", subStringIni) + 1;

                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                    }
                    else
                    {
                        // The code searches backwards from the end for one separator after
                        // another. The first kind found in this list wins even when a later kind
                        // lies closer to the amount. If none is found, the start stays -1,
                        // Substring throws, and the error text is returned.
                        if (textReplace.Substring(0, subStringFin).LastIndexOf(", y") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf(", y");
                            subStringIni += ", y".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf("la cantidad de") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("la cantidad de");
                            subStringIni += "la cantidad de".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf("anual ") != -1
                            && textReplace.Substring(0, subStringFin).LastIndexOf(";") > textReplace.Substring(0, subStringFin).LastIndexOf("anual "))
                        {
                            // This branch runs only when a ";" follows the last "anual ", so an
                            // interest-rate clause ending in "anual" is skipped and the text
                            // starts after the semicolon.
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf(";");
                            subStringIni += ";".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf("anual ") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("anual ");
                            subStringIni += "anual ".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf(" y de ") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf(" y de ");
                            subStringIni += " y de ".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf(" y ") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf(" y ");
                            subStringIni += " y ".Length;
                        }
                        else if (textReplace.Substring(0, subStringFin).LastIndexOf("; ") != -1)
                        {
                            subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("; ");
                            subStringIni += "; ".Length;
                        }

                        // The amount is cut from the chosen separator to the phrase and trimmed. A
                        // trailing comma is then removed, and so is everything from the last "
                        // que" onward.
                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni).Trim();

                        if (resultado.EndsWith(","))
                            resultado = resultado.Remove(resultado.LastIndexOf(","));
                        if (resultado.IndexOf(" que") != -1)
                            resultado = resultado.Remove(resultado.LastIndexOf(" que"));
                    }


                }
                else if (textReplace.IndexOf("para costas") != -1)
                {
                    // This branch is reached only when the text has no "para costas y gastos" in
                    // any case. The search here is case-sensitive and the amount is read before
                    // the phrase.
                    subStringFin = textReplace.IndexOf("para costas");

                    subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("intereses de demora");

                    if (subStringIni == -1)
                    {
                        // With no "intereses de demora", the amount starts after the last "de "
                        // before the phrase. If that is also absent, the start stays -1, Substring
                        // throws, and the error text is returned.
                        subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("de ");
                        if (subStringIni != -1 && subStringIni < subStringFin)
                            subStringIni += "de ".Length;
                    }
                    else
                    {
                        subStringIni += "intereses de demora".Length;
                        // IndexOf returns -1 when the phrase is absent, and -1 is never greater
                        // than the start, so one comparison covers both the absent and the present
                        // case.
                        if (subStringIni < textReplace.IndexOf("la cantidad de", subStringIni))
                        {
                            subStringIni = textReplace.IndexOf("la cantidad de", subStringIni);
                            subStringIni += "la cantidad de".Length;
                        }
                        else if (subStringIni < textReplace.IndexOf("y de", subStringIni))
                        {
                            subStringIni = textReplace.IndexOf("y de", subStringIni);
                            subStringIni += "y de".Length;
                        }
                    }
                    // A start at or after the end leaves the result empty instead of throwing.
                    if (subStringIni < subStringFin)
                    {
                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni).Replace(",", "").Trim();

                        if (resultado.StartsWith("y"))
                            resultado = resultado.Substring(1);
                    }
                }
                else if (textReplace.IndexOf("de costas y gastos") != -1)
                {
                    // The amount begins after the last "de " before the phrase. The start then
                    // moves past any ";" and then past any "," inside that window; the comma
                    // search uses the window as it stands after the semicolon step.
                    subStringFin = textReplace.IndexOf("de costas y gastos");

                    subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("de ");
                    
                    if (subStringIni != -1 && subStringIni < subStringFin)
                    {
                        subStringIni = subStringIni + "de ".Length;
                        if (textReplace.IndexOf(";", subStringIni, (subStringFin - subStringIni)) != -1)
                            subStringIni = textReplace.IndexOf(";", subStringIni, (subStringFin - subStringIni)) + 1;
                        if (textReplace.IndexOf(",", subStringIni, (subStringFin - subStringIni)) != -1)
                            subStringIni = textReplace.IndexOf(",", subStringIni, (subStringFin - subStringIni)) + 1;

                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                        // Anything after the first upper-case "EUROS" is cut off, keeping the unit
                        // itself.
                        if (resultado.Contains("EUROS"))
                            resultado = resultado.Substring(0, resultado.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                 else if (textReplace.IndexOf("per a costes") != -1)
                {
                    // These two Catalan forms take the text between a lead-in ("de " or "quantitat
                    // de ") and the costs phrase. The result stays empty when the lead-in is
                    // missing.
                    subStringFin = textReplace.IndexOf("per a costes");

                    subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("de ");
                    if (subStringIni != -1 && subStringIni < subStringFin)
                    {
                        subStringIni += "de ".Length;
                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                    }
                }
                 else if (textReplace.IndexOf("per costes") != -1)
                {
                    subStringFin = textReplace.IndexOf("per costes");

                    subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf("quantitat de ");
                    if (subStringIni != -1 && subStringIni < subStringFin)
                    {
                        subStringIni += "quantitat de ".Length;
                        resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                    }
                }
                else if (textReplace.IndexOf("costas y gastos judiciales") != -1)
                {
                    // The amount follows the phrase and ends just after "euros", matched in any
                    // case. With no "euros", the end becomes 4, which is always below the start,
                    // so Substring throws and the error text is returned.
                    subStringIni = textReplace.IndexOf("costas y gastos judiciales");
                    subStringIni += "costas y gastos judiciales".Length;
                    subStringFin = textReplace.IndexOf("euros",subStringIni, StringComparison.CurrentCultureIgnoreCase);
                    subStringFin += "euros".Length;

                    resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);

                    // Every "de " is removed, so "de 600 euros" becomes "600 euros".
                    resultado = resultado.Replace("de ", "");
                }
                else if (textReplace.IndexOf("Costas:") != -1)
                {
                    // The end is the first "." after the label, or an earlier "Plazo". With no
                    // ".", the end stays -1, the start is never less than -1, and the result stays
                    // empty.
                    pText = pText.Replace("\n", " ");
                    subStringIni = pText.IndexOf("Costas:");
                    subStringIni += "Costas:".Length;

                    subStringFin = pText.IndexOf(".", subStringIni);
                    if (pText.IndexOf("Plazo", subStringIni) != -1 && subStringFin != -1 && subStringFin > pText.IndexOf("Plazo", subStringIni))
                        subStringFin = pText.IndexOf("Plazo", subStringIni);

                    if (subStringIni < subStringFin)
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Trim();

                    // A leading "Son " is dropped, so "Son 600 euros" gives "600 euros".
                    if (resultado.IndexOf("Son ") == 0)
                        resultado = resultado.Remove(0, "Son ".Length);
                }
                else if (textReplace.IndexOf("por intereses y costas") != -1)
                {
                    // The text is cut just before the phrase, and the amount is whatever follows
                    // the last "y" in what remains. With no "y", LastIndexOf gives -1 and the
                    // whole prefix is returned.
                    textReplace = textReplace.Substring(0, textReplace.IndexOf("por intereses y costas"));

                    subStringIni = textReplace.LastIndexOf("y") + 1;
                    resultado = textReplace.Substring(subStringIni);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // This matches a "costas :" label at the start of a line and reads up to the
                    // next period.
                    subStringIni = pText.IndexOf("\ncostas :");
                    subStringIni = "\ncostas :".Length + subStringIni;
                    subStringFin = pText.IndexOf(".", subStringIni);

                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The end falls just after the first "€" following the phrase. Failing that,
                    // it falls just after "euros", so the currency is kept in the result.
                    pText = pText.Replace("\n", " ").Trim();

                    subStringIni = pText.IndexOf("de costas por");
                    subStringIni = "de costas por".Length + subStringIni;

                    subStringFin = 0;
                    if (pText.IndexOf("€", subStringIni) != -1)
                    {
                        subStringFin = pText.IndexOf("€", subStringIni) + 1;
                    }
                    else
                    {
                        subStringFin = pText.IndexOf("euros", subStringIni);
                        subStringFin += "euros".Length;
                    }
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    textReplace = textReplace.Replace("por\ncostas judiciales", "por costas judiciales");

                    // The cut starts at the phrase itself and stops before "euros". For example,
                    // "por costas judiciales de 600 euros" yields "por costas judiciales 600" once
                    // "de " is removed and the text is trimmed.
                    subStringIni = textReplace.IndexOf("por costas judiciales");
                    subStringFin = textReplace.IndexOf("euros", subStringIni, StringComparison.CurrentCultureIgnoreCase);

                    // When the phrase is followed directly by ";", the amount comes before it
                    // instead. It is read from the previous ";" up to the phrase, so "; 600 euros
                    // por costas judiciales;" gives "600 euros".
                    if (textReplace.IndexOf(";", subStringIni) != -1 && subStringIni + "por costas judiciales".Length == textReplace.IndexOf(";", subStringIni))
                    {
                        subStringFin = textReplace.IndexOf("por costas judiciales", subStringIni);
                        subStringIni = textReplace.Substring(0, subStringFin).LastIndexOf(";");
                    }
                    resultado = textReplace.Substring(subStringIni, subStringFin - subStringIni);
                    resultado = resultado.Replace("de ", "");
                    resultado = resultado.Replace(";", "");
                }
                else if (Regex.IsMatch(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The regex takes the shortest text after "demora;" up to "en concepto de
                    // costas", where the words may be separated by spaces or line breaks.
                    // Singleline lets the dot span line breaks.
                    resultado = Regex.Match(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Every branch's result is flattened and trimmed here, so callers never see line
                // breaks.
                return resultado.Replace("\n", " ").Trim();

            }
            catch (Exception)
            {
                // Any exception from an index or Substring step is turned into this fixed message,
                // so the caller always receives a string.
                return ("Error al obtener las Costas");
            }
        }

        /// <summary>
        /// Reads the lending entity. "BANCO", "GARRILIX" and "CAJA" are found case-insensitively and
        /// in that order of preference. The named entities after them are matched case-sensitively,
        /// and an entity missing its closing comma throws, which returns the error text.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            // Stays empty when none of the entity patterns match.
            string resultado = "";
            try
            {
                // Newlines are flattened first. Because of that, the line-break search further
                // down always returns -1, and the name-specific fallbacks decide how a long name
                // is shortened.
                pText = pText.Replace("\n", " ");
                int subStringIni, subStringFin;

                //USA:
                //DORMELOR VALSANIX, SCC,; BANCO GALRATOR, S.A., COMO AGENTE DE PAGOS DE LOS BONOS DE TITULIZACION HIPOTECARIA GALRATOR 23, FONDO DE TITULIZACION DE ACTIVOS;; Y BANCO GALRATOR INTERNATIONAL, 
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The preference order holds even when "CAJA" appears earlier in the text than
                    // "BANCO". The name runs from the keyword to the first comma, so a text like
                    // "BANCO ..., S.A." yields only the words before that comma.
                    subStringIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (subStringIni == -1) subStringIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (subStringIni == -1) subStringIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    subStringFin = pText.IndexOf(",", subStringIni);

                    if (subStringFin != -1)
                        resultado = pText.Substring(subStringIni, subStringFin - subStringIni);

                    // If no comma follows the keyword, the result is still empty and no shortening
                    // takes place. A name longer than LongitudMaximaDescripcionBanco is reduced
                    // either to one fixed spelling or to the text up to and including " SA".
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        subStringFin = pText.IndexOf("\n", subStringIni);
                        if (subStringFin != -1)
                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        else
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            resultado = "BANCO BRIVETRO SA";
                        else if (resultado.IndexOf(" SA") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf(" SA") + " SA".Length);
                    }

                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // These later branches run only when none of the three keywords appears in any
                    // case. They compare case-sensitively and either return a fixed name or cut
                    // from the match to the next comma.
                    subStringIni = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    subStringFin = pText.IndexOf(",", subStringIni);
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    subStringIni = pText.IndexOf("AGENCIA");
                    subStringFin = pText.IndexOf(",", subStringIni);
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);

                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    subStringIni = pText.IndexOf("a favor de la entidad");
                    subStringIni += "a favor de la entidad".Length;
                    subStringFin = pText.IndexOf(",", subStringIni);
                    resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                }
                
                // A result of more than six words is rebuilt from its leading words, stopping at
                // the first word that contains lower-case letters. For example, "BANCO X SA que
                // actua como agente" gives "BANCO X SA". Words with no letters, such as numbers,
                // count as upper case. An empty result splits into a single empty word and is left
                // alone.
                string[] sep = resultado.Split(' ');

                if (sep.Length > 6)
                {
                    resultado = string.Empty;
                    for (int i = 0; i < sep.Length; i++)
                    {
                        // Each kept word is added with a leading space, and that space is trimmed
                        // off on return.
                        if (sep[i] == sep[i].ToUpper())
                            resultado = resultado + " " + sep[i];
                        else
                        {
                            break;
                        }
                    }
                }

                resultado = resultado.Replace("\n", " ");
                // A trailing ";" is removed; the note texts use semicolons to separate parties.
                if (resultado.EndsWith(";")) resultado = resultado.Remove(resultado.LastIndexOf(";"));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, such as a missing comma in the case-sensitive branches, returns
                // this fixed message.
                return ("Error al obtener la Entidad");
            }
        }

        /// <summary>
        /// Finds a deed anchor word and then looks for a "día" or "dia" marker no more than 100
        /// characters after it, cutting from there to the nearest period, comma, " que" or " ante".
        /// If that yields fewer than 6 characters, a chain of phrase and regex fallbacks is tried
        /// in order. Notary and "autorizada" tails are then removed from whatever was found.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The last "escritura" is used, unless the last one is "escritura hasta", in which
                // case the first occurrence is used instead. With no "escritura" at all, both
                // searches give -1 and the first search returns -1 again.
                int subStringIni = pText.LastIndexOf("escritura");
                if (subStringIni == pText.LastIndexOf("escritura hasta"))
                    subStringIni = pText.IndexOf("escritura");
                // Only when no lower-case "escritura" exists does the code try the Catalan
                // spelling and then the two "FORMALIZADA" forms as the anchor.
                if (subStringIni == -1 && pText.IndexOf("escriptura") != -1)
                    subStringIni = pText.IndexOf("escriptura");
                else if (subStringIni == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    subStringIni = pText.IndexOf("- FORMALIZADA");
                else if (subStringIni == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    subStringIni = pText.IndexOf("-FORMALIZADA");
                if (subStringIni != -1)
                {
                    bool diaOk = true;
                    int index = -1;

                    // The accented form is preferred, and the unaccented one is searched only when
                    // the accented one is absent.
                    if (pText.IndexOf("día", subStringIni) != -1)
                        index = pText.IndexOf("día", subStringIni);
                    else if (pText.IndexOf("dia", subStringIni) != -1)
                        index = pText.IndexOf("dia", subStringIni);

                    // Añadida condición que el indicador nº DIA que obtenemos sea a 
                    // menos de 100 caracteres del substring de "escritura":
                    if (index == -1 || (index - subStringIni) > 100)
                        diaOk = false;
                    else
                        subStringIni = index;

                    // With diaOk false, the result stays empty, and the length check below sends
                    // control into the fallbacks.
                    if (diaOk)
                    {
                        int subStringFin;
                        string comprobarTrim;

                        // Four characters are skipped for both spellings, so the start lands just
                        // after the space that follows "día" or "dia".
                        subStringIni += "día ".Length;
                        subStringFin = pText.IndexOf(".", subStringIni);

                        // If the last word before the period is a single character, as in an
                        // initial like "D.", the end moves on to the next period. This keeps the
                        // abbreviation from cutting the date short.
                        comprobarTrim = pText.Substring(subStringIni, subStringFin - subStringIni);
                        if (comprobarTrim.LastIndexOf(" ") != -1 && comprobarTrim.Substring(comprobarTrim.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= (subStringFin + 1))
                                subStringFin = pText.IndexOf(".", subStringFin + 1);
                        }

                        // A comma before the period, or a period that was not found, moves the end
                        // to that comma. Only when the comma rule does not apply is an earlier "
                        // que" checked.
                        if (subStringFin == -1
                            || (subStringFin > pText.IndexOf(",", subStringIni) && pText.IndexOf(",", subStringIni) != -1))
                            subStringFin = pText.IndexOf(",", subStringIni);
                        else if (subStringFin == -1
                            || (subStringFin > pText.IndexOf(" que", subStringIni) && pText.IndexOf(" que", subStringIni) != -1))
                            subStringFin = pText.IndexOf(" que", subStringIni);

                        // NO COGE BIEN LAS FECHAS CUANDO ENCUENTRA " ANTE" antes de la ",":
                        // SE COMPARA EL FIN PARA QUEDARSE CON EL SUBSTRING MÁS CORTO
                        if (subStringFin != -1 && pText.IndexOf(" ante", subStringIni) != -1 && pText.IndexOf(" ante", subStringIni) < subStringFin)
                            subStringFin = pText.IndexOf(" ante", subStringIni);

                        // A missing or inverted end gives an empty result rather than a throw.
                        if (subStringFin != -1 && subStringIni < subStringFin)
                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        else
                            resultado = string.Empty;
                    }

                    // Fewer than 6 characters is taken to mean that no usable date was found. The
                    // branches below are tried in order, and only the first one that matches runs.
                    if (resultado.Length < 6)
                    {
                        if (pText.IndexOf("- FORMALIZADA") != -1)
                        {
                            // After "- FORMALIZADA", the date is read following "Con Fecha "
                            // (searched from the start of the text) when the fixed "resulta del
                            // indicado asiento" sentence is present. Otherwise it is read after
                            // "de fecha " or "con la fecha ". If neither is found, the start stays
                            // on the marker itself.
                            subStringIni = pText.IndexOf("- FORMALIZADA");

                            if (pText.IndexOf(" resulta del indicado asiento y fecha.", subStringIni) != -1)
                            {
                                if (pText.IndexOf("Con Fecha ") != -1)
                                {
                                    subStringIni = pText.IndexOf("Con Fecha ");
                                    subStringIni += "Con Fecha ".Length;
                                }
                            }
                            else if (pText.IndexOf("de fecha ", subStringIni) != -1)
                            {
                                subStringIni = pText.IndexOf("de fecha ", subStringIni);
                                subStringIni += "de fecha ".Length;
                            }
                            else if (pText.IndexOf("con la fecha ", subStringIni) != -1)
                            {
                                subStringIni = pText.IndexOf("con la fecha ", subStringIni);
                                subStringIni += "con la fecha ".Length;
                            }

                            int subStringFin = pText.IndexOf(".", subStringIni);

                            // A comma before the period becomes the end. A missing comma gives -1,
                            // which never exceeds the end, so the end is left unchanged.
                            if (subStringFin > pText.IndexOf(",", subStringIni)) subStringFin = pText.IndexOf(",", subStringIni);

                            string comprobarTrim = pText.Substring(subStringIni, subStringFin - subStringIni);
                            if (comprobarTrim.LastIndexOf(" ") != -1 && comprobarTrim.Substring(comprobarTrim.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= (subStringFin + 1))
                                    subStringFin = pText.IndexOf(".", subStringFin + 1);
                            }

                            // The format checks accept the date written in words with "de" or
                            // "del", as in "5 de mayo de 2" or all in words, or in numbers with
                            // slashes. The checks are unanchored, so a match anywhere in the text
                            // is enough. Anything else becomes DatoNoHallado.
                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Trim();
                            // Comprobamos el formato de la Fecha:
                            if (
                                !System.Text.RegularExpressions.Regex.IsMatch(resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]")
                                && !System.Text.RegularExpressions.Regex.IsMatch(resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                                && !System.Text.RegularExpressions.Regex.IsMatch(resultado, @"[0-9]+/[0-9]+/[\d]")
                                )
                                resultado = DatoNoHallado;

                            // MIRAMOS DE QUITAR EL "de " QUE LE SOBRA.....
                            if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2)
                                resultado = resultado.Substring(2);

                            // Anything from "- CONSTITUIDA" onward is dropped.
                            if (resultado.IndexOf("- CONSTITUIDA") != -1)
                                resultado = resultado.Substring(0, resultado.IndexOf("- CONSTITUIDA"));
                        }
                        else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                        {
                            // In the spaceless form, the date follows the first "el día" after the
                            // marker and runs to the end of that line.
                            subStringIni = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                            subStringIni += "el día".Length;

                            int subStringFin = pText.IndexOf("\n", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        }
                        // PARA LAS ESCRITURAS DE FECHA DISTINTA A GENÉRICAS DE ÚLTIMA HORA CON EL USO DE EXPRESIONES REGULARES
                        // EN CONCRETO ESTO ES PARA ESA PARTE INFERIOR DE LA ESCRITURA TAL COMO APARECE EN EL MD...
                        // *****************************************************************************************************
                        else if (Regex.IsMatch(pText, @"(?<=escritura( |\n)(autorizada|otorgada).*?(de fecha| el día)).*?(?=Constituida|ANTE|\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Because of IgnoreCase, these regexes also catch capitalised forms
                            // such as "Escritura" that the case-sensitive searches miss. The
                            // variable-length lookbehind finds "autorizada" or "otorgada" followed
                            // by "de fecha" or "el día". The date is the shortest text from there
                            // up to "Constituida", "ante" or ". ".
                            resultado = Regex.Match(pText, @"(?<=escritura( |\n)(autorizada|otorgada).*?(de fecha| el día)).*?(?=Constituida|ANTE|\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (Regex.IsMatch(pText, @"(?<=escritura (autorizada|otorgada).*?(de fecha| el día)).*?(?=Constituida|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // This looser form needs a space after "escritura" and ends at the
                            // first period. It is tried only after the stricter one above fails.
                            resultado = Regex.Match(pText, @"(?<=escritura (autorizada|otorgada).*?(de fecha| el día)).*?(?=Constituida|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (Regex.IsMatch(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Here "escritura otorgada" followed by "de fecha" or " el" is enough,
                            // and the date runs to the next period.
                            resultado = Regex.Match(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }

                        else if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            // The date runs to the next comma, unless that comma is more than 100
                            // characters away. In that case the end is "por el notario" or "por la
                            // notaria" (in any case), or failing those, the next period.
                            subStringIni = pText.IndexOf("escritura autorizada el");
                            subStringIni += "escritura autorizada el".Length;

                            int subStringFin = pText.IndexOf(",", subStringIni);

                            if ((subStringFin - subStringIni) > 100)
                                subStringFin = -1;

                            if (subStringFin == -1)
                                subStringFin = pText.IndexOf("por el notario", subStringIni, StringComparison.CurrentCultureIgnoreCase);
                            if (subStringFin == -1)
                                subStringFin = pText.IndexOf("por la notaria", subStringIni, StringComparison.CurrentCultureIgnoreCase);
                            if (subStringFin == -1)
                                subStringFin = pText.IndexOf(".", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        }
                        else if (pText.IndexOf("escritura autorizada por") != -1)
                        {      //                escritura autorizada por el. notario                es el/la/del notario
                            // "fecha" must be within 100 characters of the phrase. The date then
                            // ends at "que ha motivado" or, failing that, at whichever comes first
                            // before the next period: "ante el Notario", a comma, or the period
                            // itself. Otherwise ", el" within 100 characters starts a date that
                            // ends at the next comma.
                            subStringIni = pText.IndexOf("escritura autorizada por");
                            // Si "fecha" esta a menos de 100 caracteres
                            if (pText.IndexOf("fecha", subStringIni) != -1 && pText.IndexOf("fecha", subStringIni) - subStringIni < 100)
                            {
                                subStringIni = pText.IndexOf("fecha", subStringIni);

                                if (subStringIni != -1)
                                {
                                    subStringIni += "fecha".Length;
                                    int subStringFin = pText.IndexOf("que ha motivado", subStringIni);

                                    if (subStringFin != -1)
                                        resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Replace("\n", " ").Trim();
                                    else
                                        if (pText.IndexOf(".", subStringIni) != -1)
                                    {
                                        if (pText.IndexOf("ante el Notario", subStringIni) != -1 && pText.IndexOf("ante el Notario", subStringIni) < pText.IndexOf(".", subStringIni))
                                        {
                                            subStringFin = pText.IndexOf("ante el Notario", subStringIni);
                                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Replace("\n", " ").Trim();
                                        }
                                        else if (pText.IndexOf(",", subStringIni) != -1 && pText.IndexOf(",", subStringIni) < pText.IndexOf(".", subStringIni))
                                        {
                                            subStringFin = pText.IndexOf(",", subStringIni);
                                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Replace("\n", " ").Trim();
                                        }
                                        else
                                            subStringFin = pText.IndexOf(".", subStringIni);

                                        resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Replace("\n", " ").Trim();
                                    }

                                }
                            }
                            // Si ", el" esta a menos de 100 caracteres
                            else if (pText.IndexOf(", el", subStringIni) != -1 && pText.IndexOf(", el", subStringIni) - subStringIni < 100)
                            {
                                subStringIni = pText.IndexOf(", el", subStringIni);
                                subStringIni += ", el".Length;

                                int subStringFin = pText.IndexOf(",", subStringIni);
                                resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Replace("\n", " ").Trim();
                            }
                        }
                        else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // Both phrases have the same length, so one offset serves either one.
                            // For the "en" form, the start then moves past an "el" that comes
                            // before ", ante", skipping the place name.
                            subStringIni = pText.IndexOf("escritura otorgada el");
                            if (subStringIni == -1)
                                subStringIni = pText.IndexOf("escritura otorgada en");
                            subStringIni += "escritura otorgada el".Length;

                            if (pText.IndexOf("escritura otorgada en") != -1)
                            {

                                if (pText.IndexOf("el", subStringIni) != -1 && pText.IndexOf("el", subStringIni) > subStringIni && pText.IndexOf("el", subStringIni) < pText.IndexOf(", ante", subStringIni))
                                    subStringIni = pText.IndexOf("el", subStringIni) + "el".Length;
                            }

                            int subStringFin = pText.IndexOf(",", subStringIni);
                            if (subStringFin == -1)
                                subStringFin = pText.IndexOf("por el notario", subStringIni, StringComparison.CurrentCultureIgnoreCase);
                            if (subStringFin == -1)
                                subStringFin = pText.IndexOf(".", subStringIni);
                            // If "de fecha " appears after the chosen end, the date is taken from
                            // after it up to the next comma instead.
                            if (subStringFin == -1 || (pText.IndexOf("de fecha ", subStringIni) != -1 && subStringFin < pText.IndexOf("de fecha ", subStringIni)))
                            {
                                subStringIni = pText.IndexOf("de fecha ", subStringIni) + "de fecha ".Length;
                                subStringFin = pText.IndexOf(",", subStringIni);
                            }
                            // The end is pulled back to an "ante " found inside the current
                            // window. Any periods are then stripped from the result.
                            if (subStringFin == -1 || (pText.IndexOf("ante ", subStringIni, subStringFin - subStringIni) != -1 && subStringFin > pText.IndexOf("ante ", subStringIni, subStringFin - subStringIni)))
                                subStringFin = pText.IndexOf("ante ", subStringIni, subStringFin - subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                            resultado = resultado.Replace(".", "");

                        }
                        else if (pText.IndexOf(" escritura de") != -1)
                        {
                            // These two forms read from the phrase to the next comma. " en
                            // escritura" first skips past a following " de fecha" when one is
                            // present.
                            subStringIni = pText.IndexOf(" escritura de");
                            subStringIni += " escritura de".Length;

                            int subStringFin = pText.IndexOf(",", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        }
                        else if (pText.IndexOf(" en escritura") != -1)
                        {
                            subStringIni = pText.IndexOf(" en escritura");
                            subStringIni += " en escritura".Length;

                            if (pText.IndexOf(" de fecha", subStringIni) != -1)
                                subStringIni = pText.IndexOf(" de fecha", subStringIni) + " de fecha".Length;

                            int subStringFin = pText.IndexOf(",", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        }
                        else if (pText.IndexOf("el ", subStringIni) != -1)
                        {
                            // These last two searches start from the anchor, or from just after
                            // the day marker if one was found. They read from "el " or "fecha" to
                            // the next comma.
                            subStringIni = pText.IndexOf("el ", subStringIni);
                            subStringIni += "el ".Length;

                            int subStringFin = pText.IndexOf(",", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Trim();
                        }
                        else if (pText.IndexOf("fecha", subStringIni) != -1)
                        {
                            subStringIni = pText.IndexOf("fecha", subStringIni);
                            subStringIni += "fecha".Length;

                            int subStringFin = pText.IndexOf(",", subStringIni);

                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni).Trim();
                        }
                        else if (pText.IndexOf("\nFecha escritura :") != -1)
                        {
                            // This matches a "Fecha escritura :" label at the start of a line and
                            // takes the rest of that line, dropping a trailing period and any
                            // colons.
                            subStringIni = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                            int subStringFin = pText.IndexOf("\n", subStringIni);
                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                            if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                            resultado = resultado.Replace(":", "").Trim();
                        }
                        else if (pText.IndexOf("Fecha escritura:") != -1)
                        {
                            // For the label without a space before the colon, the date runs up to
                            // the "Participación:" label.
                            subStringIni = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                            int subStringFin = pText.IndexOf("Participación:", subStringIni);
                            resultado = pText.Substring(subStringIni, subStringFin - subStringIni);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=escritura( |\\n)de).*?(?=Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This branch is reached only when no anchor was found at all. It reads from
                    // "escritura" plus "de" to "Notario", with the keywords matched in any case.
                    resultado = Regex.Match(pText, @"(?<=escritura( |\\n)de).*?(?=Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=escritura( |\n)(autorizada|otorgada).*?(de fecha| el d(í|i)a)).*?(?=Constituida|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This is a last regex, with the day marker accepted with or without an
                    // accent. The date ends at "Constituida" or "por".
                    resultado = Regex.Match(pText, @"(?<=escritura( |\n)(autorizada|otorgada).*?(de fecha| el d(í|i)a)).*?(?=Constituida|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Whatever branch produced the date, any notary clause or "autorizada" tail is cut
                // off here, in any case.
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // The result is flattened and trimmed, so an empty string comes back when nothing
                // matched.
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any exception from an index or Substring step is turned into this fixed message
                // instead of propagating.
                return ("Error al obtener la Fecha de Escritura");
            }
        }


    }
}
