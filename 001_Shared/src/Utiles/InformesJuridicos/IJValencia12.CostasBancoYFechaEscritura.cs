/*
 * Pulls three fields out of the free text of a charge note: the amount set for costs, the creditor
 * entity and the date of the deed. Each method tries a long chain of Spanish and Catalan phrases
 * or regular expressions in a fixed order. The first one that matches sets a start index and an
 * end index, and the slice between them is cleaned and returned. A method returns an empty string
 * when no branch matches. It returns a fixed Spanish error message when any step throws, for
 * example when an end marker is missing and Substring gets a negative length. The methods share no
 * state and can be called in any order; they read LongitudMaximaDescripcionBanco and DatoNoHallado
 * from the UtilesProcesarNotas base.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJValencia12 : UtilesProcesarNotas
    {
        //Costas de la carga
        private string ObtenerCostasCarga(string pText)
        {
            // Stays empty when no branch below matches, so the method then returns an empty string
            // rather than an error.
            string razon = "";

            // Every branch does raw index arithmetic, so a missing terminator (IndexOf returning
            // -1) makes Substring throw; the catch turns that into the error text instead of
            // letting it propagate.
            try
            {
                // tex is a copy with line breaks turned into spaces, for phrases that may wrap
                // across lines; pText keeps its newlines because the first labelled branches use
                // "\n" as the end of the value.
                string tex = pText.Replace("\n", " ");

                int ini = 0;
                int fin = 0;
               
                // Labelled form. The label may be followed by a space or a line break; both are
                // normalised to one prefix so a single search finds it, and the value runs to the
                // end of that line. Example: "Costas / Gastos: 1.200 euros\n" gives "1.200 euros".
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    ini = pText.IndexOf("Costas / Gastos: ");
                    // ini now points just past the label; the check below compares it with the
                    // start of "Prestac. Accesorias:" and, when they coincide, moves past that
                    // label as well so its value is read instead.
                    ini += "Costas / Gastos: ".Length;                    
                    //Si hay dos veces Costas / Gastos: hay que mirar si hay que saltarse la segunda
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 &&
                        ini == pText.IndexOf("Prestac. Accesorias:"))
                        ini = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    // With no newline after the label, fin is -1, Substring throws and the error
                    // text is returned.
                    fin = pText.IndexOf("\n", ini);
                    razon = pText.Substring(ini, fin - ini);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // Same labelled pattern for "Intereses y Costas:". It reads from pText, which
                    // still has its newlines because the first branch was not taken, and it ends
                    // at the line break.
                    ini = pText.IndexOf("Intereses y Costas:");
                    ini += "Intereses y Costas:".Length;
                    fin = pText.IndexOf("\n", ini);
                    razon = pText.Substring(ini, fin - ini).Trim();                    
                }
                else if (tex.IndexOf("costas y gastos: ") != -1)
                {
                    // The value runs from after the colon up to and including the first "EUROS"
                    // (matched via ToUpper, so any case). If that is absent, it runs through
                    // "PESETAS" instead.
                    ini = tex.IndexOf("costas y gastos: ");
                    ini += "costas y gastos: ".Length;
                    fin = tex.ToUpper().IndexOf("EUROS", ini);
                    if (fin != -1)
                        fin += "EUROS".Length;
                    else
                    {
                        fin = tex.ToUpper().IndexOf("PESETAS", ini);
                        fin += "PESETAS".Length;
                    }
                    razon = tex.Substring(ini, fin - ini);
                }
                else if (tex.IndexOf("para costas y gastos", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // fin marks the start of the costs phrase, compared case-insensitively. When
                    // the longer form with "que se fijan" exists, fin moves back to it so those
                    // words stay out of the value.
                    fin = tex.IndexOf("para costas y gastos", System.StringComparison.CurrentCultureIgnoreCase);
                    if (tex.IndexOf("que se fijan para costas y gastos", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = tex.IndexOf("que se fijan para costas y gastos", System.StringComparison.CurrentCultureIgnoreCase);
                   
                    //Para leer lo que hay en medio de intereses de demora, y para costas
                    ini = tex.Substring(0, fin).LastIndexOf("intereses de demora");
                    // ini is the last "intereses de demora" before fin, so the amount is the text
                    // between the default-interest item and the costs phrase. It is then narrowed
                    // by the first connector found in the order checked below.
                    if (ini != -1 && ini < fin)
                    {
                        ini += "intereses de demora".Length;
                        razon = tex.Substring(ini, fin - ini);
                        // Only the first connector present in this order is used. Example:
                        // "intereses de demora; y de 3.000 euros para costas y gastos" slices "; y
                        // de 3.000 euros ", which is cut after "y de" and trimmed to "3.000
                        // euros".
                        if (razon.Contains("la cantidad de"))
                            razon = razon.Substring(razon.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (razon.Contains("y de"))
                            razon = razon.Substring(razon.IndexOf("y de") + "y de".Length);
                        else if (razon.Contains("y,"))
                            razon = razon.Substring(razon.IndexOf("y,") + "y,".Length).Trim();
                        else if (razon.Contains("que ascienden a"))
                        {
                            // After "que ascienden a", anything up to and including the first
                            // comma is dropped, keeping what follows it.
                            razon = razon.Substring(razon.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (razon.IndexOf(",") != -1)
                                razon = razon.Substring(razon.IndexOf(",") + 1);
                        }
                        // Every comma is removed, including those inside the amount. Then " por
                        // ciento" becomes "%", "; por " is dropped, and a leading "y" left from a
                        // connector is stripped.
                        razon = razon.Replace(",", "").Trim();
                        razon = razon.Replace(" por ciento", "%");
                        razon = razon.Replace("; por ", "");
                        if (razon.StartsWith("y")) razon = razon.Substring(1);
                    }
                    else if (tex.IndexOf("intereses ordinarios") != -1)
                    {
                        // Reached when no "intereses de demora" precedes the phrase. The value
                        // starts after "intereses ordinarios" and skips past the next ";" when
                        // that semicolon lies before fin.
                        ini = tex.IndexOf("intereses ordinarios");
                        ini = "intereses ordinarios".Length + ini;
                        if (tex.IndexOf(";", ini) != -1 && tex.IndexOf(";", ini) + 1 < fin)
                            ini = tex.IndexOf(";", ini) + 1;
                        razon = tex.Substring(ini, fin - ini);
                    }
                    else
                    {

                        // Last resort inside this branch. Separators are searched backwards from
                        // fin in a fixed order (", y", "la cantidad de", a ";" after "anual ",
                        // "anual ", " y de ", " y ", "; "). The first kind present wins, not the
                        // closest. If none exists, ini is still -1 from the earlier search and the
                        // slice throws.
                        if (tex.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf(", y");
                            ini += ", y".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf("la cantidad de");
                            ini += "la cantidad de".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf("anual ") != -1 &&
                                 tex.Substring(0, fin).LastIndexOf(";") > tex.Substring(0, fin).LastIndexOf("anual "))
                        {
                            ini = tex.Substring(0, fin).LastIndexOf(";");
                            ini += ";".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf("anual ") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf("anual ");
                            ini += "anual ".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf(" y de ") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf(" y de ");
                            ini += " y de ".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf(" y ") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf(" y ");
                            ini += " y ".Length;
                        }
                        else if (tex.Substring(0, fin).LastIndexOf("; ") != -1)
                        {
                            ini = tex.Substring(0, fin).LastIndexOf("; ");
                            ini += "; ".Length;
                        }
                        // A trailing comma is removed. The text is then cut at the last " que",
                        // which drops a relative clause that followed the amount.
                        razon = tex.Substring(ini, fin - ini).Trim();
                        if (razon.EndsWith(","))
                            razon = razon.Remove(razon.LastIndexOf(","));
                        if (razon.IndexOf(" que") != -1)
                            razon = razon.Remove(razon.LastIndexOf(" que"));
                    }
                }
                else if (Regex.IsMatch(tex, @"por (\d+(|.|,)){1,} euros para costas"))
                {
                    // Matches "por", a run of digits with separators, and "euros para costas".
                    // Example: "por 1.500 euros para costas" becomes " 1.500" after both Replace
                    // calls, then "1.500" after the final Trim.
                    Match coincidenciaCostas = Regex.Match(tex, @"por (\d+(|.|,)){1,} euros para costas");
                    razon = coincidenciaCostas.Value.Replace("por", "").Replace(" euros para costas", "");
                }
                else if (tex.IndexOf("para costas") != -1)
                {
                    // Generic "para costas". The end is its first occurrence; the start is after
                    // the last "intereses de demora" before it or, failing that, after the last
                    // "de ".
                    fin = tex.IndexOf("para costas");
                    ini = tex.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (ini == -1)
                    {
                        ini = tex.Substring(0, fin).LastIndexOf("de ");
                        if (ini != -1 && ini < fin)
                            ini += "de ".Length;
                    }
                    else
                    {
                        ini += "intereses de demora".Length;
                        // IndexOf returns -1 when the connector is missing, which makes the
                        // comparison false and leaves ini where it is. These searches are not
                        // bounded by fin, so a connector found after fin makes the later ini < fin
                        // check fail and razon stays empty.
                        if (ini < tex.IndexOf("la cantidad de", ini))
                        {
                            ini = tex.IndexOf("la cantidad de", ini);
                            ini += "la cantidad de".Length;
                        }
                        else if (ini < tex.IndexOf("y de", ini))
                        {
                            ini = tex.IndexOf("y de", ini);
                            ini += "y de".Length;
                        }
                    }
                    // Only a forward span is sliced; otherwise razon stays empty. Commas are
                    // removed and a leading "y" from a connector is stripped.
                    if (ini < fin)
                    {
                        razon = tex.Substring(ini, fin - ini).Replace(",", "").Trim();
                        if (razon.StartsWith("y")) razon = razon.Substring(1);
                    }
                }
                else if (tex.IndexOf("de costas y gastos") != -1)
                {
                    // The amount lies between the last "de " before the phrase and the phrase
                    // itself. A ";" inside that span moves the start past it, and when "EUROS"
                    // appears the text after it is cut off.
                    fin = tex.IndexOf("de costas y gastos");
                    ini = tex.Substring(0, fin).LastIndexOf("de ");
                    if (ini != -1 && ini < fin)
                    {
                        ini += "de ".Length;
                        if (tex.IndexOf(";", ini, fin - ini) != -1)
                            ini = tex.IndexOf(";", ini, fin - ini) + 1;
                        razon = tex.Substring(ini, fin - ini);
                        if (razon.Contains("EUROS"))
                            razon = razon.Substring(0, razon.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (tex.IndexOf("per a costes") != -1)
                {
                    // Catalan form: the amount runs from the last "de " up to "per a costes".
                    fin = tex.IndexOf("per a costes");
                    ini = tex.Substring(0, fin).LastIndexOf("de ");
                    if (ini != -1 && ini < fin)
                    {
                        ini += "de ".Length;
                        razon = tex.Substring(ini, fin - ini);
                    }
                }
                else if (tex.IndexOf("per costes") != -1)
                {
                    // Catalan form with "quantitat de " as the start marker, ending at "per
                    // costes".
                    fin = tex.IndexOf("per costes");
                    ini = tex.Substring(0, fin).LastIndexOf("quantitat de ");
                    if (ini != -1 && ini < fin)
                    {
                        ini += "quantitat de ".Length;
                        razon = tex.Substring(ini, fin - ini);
                    }
                }
                else if (tex.IndexOf("costas y gastos judiciales") != -1)
                {
                    // The value runs from after the phrase through the next "euros" in any case,
                    // with every "de " removed. Example: " de 600 euros" becomes " 600 euros",
                    // then "600 euros" after the final Trim.
                    ini = tex.IndexOf("costas y gastos judiciales");
                    ini += "costas y gastos judiciales".Length;
                    fin = tex.IndexOf("euros", ini, System.StringComparison.CurrentCultureIgnoreCase);
                    fin += "euros".Length;
                    razon = tex.Substring(ini, fin - ini);
                    razon = razon.Replace("de ", "");
                }
                else if (tex.IndexOf("Costas:") != -1)
                {
                    // pText is flattened here so "Plazo" and "." can be found across lines. The
                    // value ends at the first period after the label, or earlier at "Plazo".
                    // Example: "Costas: Son 900 euros. Plazo" gives "900 euros" once "Son " is
                    // removed.
                    pText = pText.Replace("\n", " ");
                    
                    ini = pText.IndexOf("Costas:");
                    ini += "Costas:".Length;
                    fin = pText.IndexOf(".", ini);
                    if (pText.IndexOf("Plazo", ini) != -1 &&
                       fin != -1 && fin > pText.IndexOf("Plazo", ini))
                        fin = pText.IndexOf("Plazo", ini);

                    if (ini < fin)
                        razon = pText.Substring(ini, fin - ini).Trim();

                    if (razon.IndexOf("Son ") == 0)
                        razon = razon.Remove(0, "Son ".Length);
                }
                else if (tex.IndexOf("por intereses y costas") != -1)
                {
                    // The amount is the text before the phrase and after its last "y" character,
                    // wherever that character sits. Example: "principal y 800 euros por intereses
                    // y costas" gives " 800 euros ", trimmed on return. With no "y", ini is 0 and
                    // all preceding text is returned.
                    tex = tex.Substring(0, tex.IndexOf("por intereses y costas"));                 
                    ini = tex.LastIndexOf("y") + 1;
                    razon = tex.Substring(ini);

                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // The label must start a line, so pText with its newlines is searched; the
                    // value runs to the next period.
                    ini = pText.IndexOf("\ncostas :");
                    ini = "\ncostas :".Length + ini;
                    fin = pText.IndexOf(".", ini);
                    razon = pText.Substring(ini, fin - ini);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The value ends just after the first "€" following the phrase, or through
                    // "euros" when no euro sign follows.
                    pText = pText.Replace("\n", " ").Trim();
                    ini = pText.IndexOf("de costas por");
                    ini = "de costas por".Length + ini;
                    fin = 0;
                    if (pText.IndexOf("€", ini) != -1)
                        fin = pText.IndexOf("€", ini) + 1;
                    else
                    {
                        fin = pText.IndexOf("euros", ini);
                        fin += "euros".Length;
                    }
                    razon = pText.Substring(ini, fin - ini);

                }
                else if (pText.IndexOf("por costas judiciales") != -1
                        || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    tex = tex.Replace("por\ncostas judiciales", "por costas judiciales");
                    ini = tex.IndexOf("por costas judiciales");
                    // This "euros" is searched from ini, so an amount in euros written before
                    // the phrase is not taken as the end.
                    fin = tex.IndexOf("euros", ini, System.StringComparison.CurrentCultureIgnoreCase);
                    // When the phrase is followed directly by ";", the amount stands before it.
                    // The span is reset to run from the last ";" before the phrase up to the
                    // phrase, and that semicolon is stripped below.
                    if (tex.IndexOf(";", ini) != -1 &&
                        (ini + "por costas judiciales".Length == tex.IndexOf(";", ini)))
                    {
                        fin = tex.IndexOf("por costas judiciales", ini);
                        ini = tex.Substring(0, fin).LastIndexOf(";");
                    }
                    
                    // Every "de " and semicolon in the slice is removed.
                    razon = tex.Substring(ini, fin - ini);
                    razon = razon.Replace("de ", "");
                    razon = razon.Replace(";", "");
                } 
                else if (Regex.IsMatch(tex, @"(?<=(m[aá]s|y\s+de)\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., \€]){3,}(?=\s+(para|de|por)\s+(intereses\s+y\s+costas|costas|COSTAS|gastos|GASTOS))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Only uppercase letters, digits, dots, commas, spaces and "€" are captured,
                    // at least three of them. The capture must follow "más"/"mas" or "y de" and
                    // precede a costs or expenses phrase; the search is case-sensitive. Example:
                    // "más MIL EUROS para costas" gives "MIL EUROS", because the greedy trailing
                    // space is backtracked out for the lookahead.
                    razon = Regex.Match(tex, @"(?<=(m[aá]s|y\s+de)\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., \€]){3,}(?=\s+(para|de|por)\s+(intereses\s+y\s+costas|costas|COSTAS|gastos|GASTOS))", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(tex, @"(?<=\;\s+de\s+(las\s+|)(costas\s+y\s+gastos|costas|gastos)\s+.*?esto\s+es\,)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., \€]){3,}(?<=\s+EUROS|C[EÉ]NTIMOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The capture follows "; de [las] costas y gastos … esto es," and ends with
                    // "EUROS" or "CÉNTIMOS". IgnoreCase lets the character class match lowercase
                    // text too.
                    razon = Regex.Match(tex, @"(?<=\;\s+de\s+(las\s+|)(costas\s+y\s+gastos|costas|gastos)\s+.*?esto\s+es\,)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., \€]){3,}(?<=\s+EUROS|C[EÉ]NTIMOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // All successful branches end here, so outer whitespace is trimmed in one place.
                return razon.Trim();
            }
            catch (System.Exception)
            {
                // The error is returned as the field value instead of being rethrown, so callers
                // always get a string for the costs field.
                return "Error al obtener las Costas";
            }
        }

        //Entidad de la carga
        private string ObtenerBancoCarga(string pText)
        {        
            // Stays empty when nothing matches; the cleanup below keeps an empty value empty.
            string Entidad = "";
            try
            {
                // The text is flattened before every search, so the names and regexes match across
                // line breaks. After this, pText holds no "\n".
                pText = pText.Replace("\n", " ");

                int ini = 0;
                int fin = 0;
                
                // Takes the text after "a favor del", "de" or "de la [entidad]" and an optional
                // plain or backslash-escaped quote. It stops lazily at the first comma, period or
                // semicolon (a quote may precede it) or at "en cuanto". Example: "a favor de
                // \"ENTIDAD X, S.A.\"" gives "ENTIDAD X".
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Entidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la)(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Entidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la)(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase) != -1
                        || pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase) != -1
                        || pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The first keyword found in the order BANCO, GARRILIX, CAJA starts the name,
                    // matched in any case. The name runs to the next comma.
                    ini = pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase);
                    if (ini == -1)
                        ini = pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase);
                    if (ini == -1)
                        ini = pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase);
                    
                    fin = pText.IndexOf(",", ini);
                    Entidad = pText.Substring(ini, fin - ini);
                    // Over-long results are re-cut at a newline. pText has none by now, so fin is
                    // -1 and only the fixed-name check can replace the text; otherwise the long
                    // text is passed on to the word filter below.
                    if (Entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", ini);
                        if (fin != -1)
                            Entidad = pText.Substring(ini, fin - ini);
                        else if (pText.Contains("BANCO BRIVETRO SA")
                            || pText.Contains("Banco de brivetro S.A")
                            || pText.Contains("BANCO DE BRIVETRO SA"))
                            Entidad = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    Entidad = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    Entidad = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // For this name, and for "AGENCIA" and "a favor de la entidad" below, the
                    // entity is the text from the marker to the next comma. These searches are
                    // case-sensitive.
                    ini = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", ini);
                    Entidad = pText.Substring(ini, fin - ini);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    Entidad = "INSTITUT CATALÀ DE FINANCES";                
                else if (pText.Contains("AGENCIA"))
                {
                    ini = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", ini);
                    Entidad = pText.Substring(ini, fin - ini);
                }
                else if (pText.Contains("a favor de la entidad")){
                    ini = pText.IndexOf("a favor de la entidad");
                    ini+="a favor de la entidad".Length;
                    fin = pText.IndexOf(",", ini);
                    Entidad = pText.Substring(ini, fin - ini);
                }
                // When more than six space-separated words remain, only the leading run of words
                // equal to their uppercase form is kept. Example: "BANCO EJEMPLO SA con domicilio
                // en la calle Mayor" keeps " BANCO EJEMPLO SA". Digits and punctuation count as
                // uppercase.
                string[] strs = Entidad.Split(' ');
                if (strs.Length > 6)
                {
                    Entidad = string.Empty;
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (strs[i] == strs[i].ToUpper()) Entidad = Entidad + " " + strs[i];
                        else break;
                    }
                }

                // Quotes become spaces and a trailing semicolon is removed; the leading space left
                // by the word filter is trimmed on return.
                Entidad = Entidad.Replace('"', ' ');
                Entidad = Entidad.Replace("\n", " ");
                if (Entidad.EndsWith(";")) Entidad = Entidad.Remove(Entidad.LastIndexOf(";"));
                return Entidad.TrimStart().TrimEnd();
            }
            catch (System.Exception)
            {
                // Same convention as the costs method: failures are reported as the field value
                // rather than thrown.
                return "Error al obtener la Entidad";
            }
        }

        //Fecha de Escritura de la Carga
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // Stays empty when no anchor is found; only the final cleanups then run, and an empty
            // string is returned.
            string fecha = "";
            try
            {
                // The anchor is the last "escritura". If that last one is part of "escritura
                // hasta", the first occurrence is used instead. When neither exists, both searches
                // return -1 and ini stays -1.
                int ini = pText.LastIndexOf("escritura");
                if (ini == pText.LastIndexOf("escritura hasta"))
                    ini = pText.IndexOf("escritura"); 
                // The Catalan and "FORMALIZADA" anchors are tried only when the text has no
                // "escritura" at all.
                if (ini == -1 && pText.IndexOf("escriptura") !=-1) //Escritura en catalán
                    ini = pText.IndexOf("escriptura");
                else if (ini == -1 && pText.IndexOf("- FORMALIZADA") != -1) 
                    ini = pText.IndexOf("- FORMALIZADA");
                else if (ini == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    ini = pText.IndexOf("-FORMALIZADA");
                if (ini != -1)
                {
                    bool encontrada = true;
                    int ini2 = -1;
                    // Looks for "día" with its accent first, then "dia", after the anchor. It only
                    // counts within 100 characters; otherwise the phrase-specific branches below
                    // decide.
                    if (pText.IndexOf("día", ini) != -1)
                        ini2 = pText.IndexOf("día", ini);
                    else if (pText.IndexOf("dia", ini) != -1)
                        ini2 = pText.IndexOf("dia", ini);
                    if (ini2 == -1 || ini2 - ini > 100) encontrada = false;
                    else ini = ini2;

                    int fin;                    
                    if (encontrada)
                    {
                        // Skips "día " (four characters, the same for "dia ") and takes the text
                        // up to the next period.
                        ini += "día ".Length;
                        fin = pText.IndexOf(".", ini);
                        string fecha2 = pText.Substring(ini, fin - ini);
                        // If the last word before that period has a single character, the period
                        // is taken as part of an abbreviation and the end moves to the following
                        // period.
                        if (fecha2.LastIndexOf(" ") != -1 && fecha2.Substring(fecha2.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= fin + 1)
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        // The end is pulled back to the first comma after the start when it comes
                        // earlier. Only when the comma does not apply is an earlier " que" used.
                        // An earlier " ante" then cuts it further.
                        if (fin == -1 || (fin > pText.IndexOf(",", ini) && pText.IndexOf(",", ini) != -1))
                            fin = pText.IndexOf(",", ini);
                        else if (fin == -1 || (fin > pText.IndexOf(" que", ini) && pText.IndexOf(" que", ini) != -1))
                            fin = pText.IndexOf(" que", ini);
                        if (fin != -1 && pText.IndexOf(" ante", ini) != -1 && pText.IndexOf(" ante", ini) < fin)
                            fin = pText.IndexOf(" ante", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // A FORMALIZADA note without a nearby "día". The start is after "Con Fecha
                        // " (searched from the beginning of the text) when the asiento phrase
                        // follows, otherwise after "de fecha " or "con la fecha "; if none
                        // applies, the start stays at the marker.
                        ini = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", ini) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                ini = pText.IndexOf("Con Fecha ");
                                ini += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", ini) != -1)
                        {
                            ini = pText.IndexOf("de fecha ", ini);
                            ini += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", ini) != -1)
                        {
                            ini = pText.IndexOf("con la fecha ", ini);
                            ini += "con la fecha ".Length;
                        }
                        // The end is the first period after the start, or the first comma when
                        // that comes earlier; the same single-character abbreviation rule as above
                        // then applies.
                        fin = pText.IndexOf(".", ini);
                        if (fin > pText.IndexOf(",", ini))
                            fin = pText.IndexOf(",", ini);
                        string fecha2 = pText.Substring(ini, fin - ini);
                        if (fecha2.LastIndexOf(" ") != -1 && fecha2.Substring(fecha2.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= fin + 1)
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        fecha = pText.Substring(ini, fin - ini).Trim();
                        
                        // The slice is kept only if it looks like a date: a number, "de/del", a
                        // word, "de/del" and a digit; three words joined by "de/del"; or digits
                        // separated by slashes. Otherwise it becomes DatoNoHallado.
                        if (!Regex.IsMatch(fecha, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]")
                            && !Regex.IsMatch(fecha, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                            && !Regex.IsMatch(fecha, "[0-9]+/[0-9]+/[\\d]"))
                            fecha = DatoNoHallado;
                        // When "de " starts at position 0 or 1, the first two characters are
                        // dropped; any space left over is trimmed on return.
                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 2)
                            fecha = fecha.Substring(2);
                        // Anything from "- CONSTITUIDA" onward is cut off, since the slice can run
                        // into that next section of the note.
                        if (fecha.IndexOf("- CONSTITUIDA") != -1)
                            fecha = fecha.Substring(0, fecha.IndexOf("- CONSTITUIDA"));

                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // The date starts after the first "el día" that follows the marker and
                        // runs to the end of that line; pText still has its newlines in this
                        // method.
                        ini = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        ini += "el día".Length;
                        fin = pText.IndexOf("\n", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // The end is the next comma unless it lies more than 100 characters away.
                        // Then "por el notario", "por la notaria" (any case) and finally a period
                        // are tried in turn.
                        ini = pText.IndexOf("escritura autorizada el");
                        ini += "escritura autorizada el".Length;
                        fin = pText.IndexOf(",", ini);
                        if (fin - ini > 100) fin = -1;
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", ini, System.StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf("por la notaria", ini, System.StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        ini = pText.IndexOf("escritura autorizada por");
                        // The date follows a "fecha" within 100 characters of the phrase. It ends
                        // at "que ha motivado", else at "ante el Notario" or a comma found before
                        // the next period, else at that period. The value is recomputed from the
                        // same end, so the result does not change.
                        if (pText.IndexOf("fecha", ini) != -1 && pText.IndexOf("fecha", ini) - ini < 100)
                        {
                            ini = pText.IndexOf("fecha", ini);
                            if (ini != -1)
                            {
                                ini += "fecha".Length;
                                fin = pText.IndexOf("que ha motivado", ini);
                                if (fin != -1)
                                    fecha = pText.Substring(ini, fin - ini).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", ini) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", ini) != -1
                                        && pText.IndexOf("ante el Notario", ini) < pText.IndexOf(".", ini))
                                    {
                                        fin = pText.IndexOf("ante el Notario", ini);
                                        fecha = pText.Substring(ini, fin - ini).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", ini) != -1
                                        && pText.IndexOf(",", ini) < pText.IndexOf(".", ini))
                                    {
                                        fin = pText.IndexOf(",", ini);
                                        fecha = pText.Substring(ini, fin - ini).Replace("\n", " ").Trim();
                                    }
                                    else
                                        fin = pText.IndexOf(".", ini);
                                    fecha = pText.Substring(ini, fin - ini).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", ini) != -1 && pText.IndexOf(", el", ini) - ini < 100)
                        {
                            ini = pText.IndexOf(", el", ini);
                            ini += ", el".Length;
                            fin = pText.IndexOf(",", ini);
                            fecha = pText.Substring(ini, fin - ini).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1
                        || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        ini = pText.IndexOf("escritura otorgada el");
                        if (ini == -1)
                        ini = pText.IndexOf("escritura otorgada en");                        
                        // Both phrases are 21 characters long, so adding the length of the "el"
                        // form is right for either. For the "en" form, a later "el" before ",
                        // ante" moves the start past it, skipping a place name to reach the date.
                        ini += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", ini) != -1 && pText.IndexOf("el", ini) > ini
                                && pText.IndexOf("el", ini) < pText.IndexOf(", ante", ini))
                                ini = pText.IndexOf("el", ini) + "el".Length;
                        }
                        // The end is the next comma, then "por el notario", then a period. If "de
                        // fecha " appears beyond the end, the start jumps past it and the end
                        // becomes the comma after that; an " ante " inside the span cuts it
                        // shorter.
                        fin = pText.IndexOf(",", ini);
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", ini, System.StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", ini);
                        if (fin == -1 || (pText.IndexOf("de fecha ", ini) != -1
                            && fin < pText.IndexOf("de fecha ", ini)))
                        {
                            ini = pText.IndexOf("de fecha ", ini) + "de fecha ".Length;
                            fin = pText.IndexOf(",", ini);
                        }
                        if (fin == -1 || (pText.IndexOf("ante ", ini, fin - ini) != -1
                            && fin > pText.IndexOf("ante ", ini, fin - ini)))
                            fin = pText.IndexOf("ante ", ini, fin - ini);
                        fecha = pText.Substring(ini, fin - ini);
                        // Every period is removed from the slice, including separators inside the
                        // date.
                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // The text after " escritura de" runs to the next comma.
                        ini = pText.IndexOf(" escritura de");
                        ini += " escritura de".Length;
                        fin = pText.IndexOf(",", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        // The start jumps past a later " de fecha" when one exists, so the date
                        // rather than the deed description is read.
                        ini = pText.IndexOf(" en escritura");
                        ini += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", ini) != -1)
                            ini = pText.IndexOf(" de fecha", ini) + " de fecha".Length;
                        fin = pText.IndexOf(",", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf("el ", ini) != -1)
                    {
                        // Generic fallbacks: the text after the next "el " or "fecha" following
                        // the anchor, up to a comma.
                        ini = pText.IndexOf("el ", ini);
                        ini += "el ".Length;
                        fin = pText.IndexOf(",", ini);
                        fecha = pText.Substring(ini, fin - ini).Trim();
                    }
                    else if (pText.IndexOf("fecha", ini) != -1)
                    {
                        ini = pText.IndexOf("fecha", ini);
                        ini += "fecha".Length;
                        fin = pText.IndexOf(",", ini);
                        fecha = pText.Substring(ini, fin - ini).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // Line-labelled form: the value is the rest of that line, with a trailing
                        // period and any colons removed.
                        ini = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        fin = pText.IndexOf("\n", ini);
                        fecha = pText.Substring(ini, fin - ini);
                        if (fecha.EndsWith("."))
                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                        fecha = fecha.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        // The value runs from the label up to "Participación:", which follows it
                        // in this layout.
                        ini = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        fin = pText.IndexOf("Participación:", ini);
                        fecha = pText.Substring(ini, fin - ini);
                    }
                }
                // Whatever branch ran, trailing notary and authorisation details are cut at "ante
                // el notario", "por el notario" or "autorizada", matched in any case. Branches
                // that stop at a comma or period can otherwise leave those words in.
                if (fecha.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));
                // Line breaks inside the date become spaces, so a date wrapped across lines comes
                // back as one line.
                return fecha.Replace("\n", " ").Trim();
            }
            catch (System.Exception)
            {
                // Same convention as the other two methods: the failure is returned as the date
                // value.
                return "Error al obtener la Fecha de Escritura";
            }
        }
    }
}
