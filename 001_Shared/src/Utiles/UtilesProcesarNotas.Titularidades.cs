/*
 * Finds the owners section of a note's text, which opens with a TITULARIDAD, TITULARIDADES or
 * TITULARES style heading and ends at a CARGAS heading, and reads owner names out of text, joining
 * them with "; ". Both extractors recognise a layout by testing fixed marker strings or patterns
 * in a set order, and each uses only the first one that matches. A new layout must therefore be
 * tested before any broader marker that its text would also contain. Positions come from IndexOf,
 * so a missing end marker usually makes Substring throw; each method catches every exception, the
 * block reader answering with an empty string and the owner reader with a fixed error text. The
 * fields separadorA and separadorC are only read here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the text between the first recognised owners heading and the charges heading
        /// after it, trimmed of surrounding white space. It returns an empty string when no layout
        /// matches or when the end marker is missing. Each branch searches for its end marker from
        /// the start position, so an earlier charges heading cannot end the block. When that search
        /// gives -1, final - inicio is negative, Substring throws and the catch turns the result
        /// into an empty string.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string blockData = "";
            try
            {
                int inicio;
                int final;

                // This layout is checked before the plain "\nTITULARIDADES\n" heading further
                // down, which would also match this text. The block runs to the next separadorA.
                // Its line breaks stay "\n", as the table readers (Tomo, Libro, Folio) expect.
                if (pText.IndexOf(separadorA + "\nTITULARIDADES\n" + separadorA) != -1)
                {
                    inicio = pText.IndexOf(separadorA + "\nTITULARIDADES\n" + separadorA);
                    inicio += (separadorA + "\nTITULARIDADES\n" + separadorA).Length;
                    final = pText.IndexOf(separadorA, inicio);
                    blockData = pText.Substring(inicio, final - inicio).Replace(separadorA, "");
                }
                else if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    // This underscore-banner layout ends at the CARGAS banner in either of its two
                    // spacings. Every underscore inside the block is dropped, including any that
                    // belong to the content itself.
                    inicio = pText.IndexOf("_________________ TITULARIDADES __________________");
                    inicio += "_________________ TITULARIDADES __________________".Length;
                    final = pText.IndexOf("__________________ CARGAS __________________", inicio);
                    if (final == -1) final = pText.IndexOf("_____________________CARGAS ______________________", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                    blockData = blockData.Replace("_", "");
                }
                else if (pText.IndexOf("__________________________________ TITULARIDAD _____________________________________") != -1)
                {
                    // In this banner layout the block keeps its underscores.
                    inicio = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________");
                    inicio += "__________________________________ TITULARIDAD _____________________________________".Length;
                    final = pText.IndexOf("______________________________________CARGAS________________________________________", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas sobre la finca:\n") != -1)
                {
                    // Entered only when both the owner label and this charges label exist, which
                    // puts it ahead of the "TITULARES ACTUALES" and "Cargas vigentes sobre la
                    // finca" layouts.
                    inicio = pText.IndexOf("Titular registral:\n");
                    inicio += "Titular registral:\n".Length;

                    final = pText.IndexOf("Cargas sobre la finca:\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("TITULARES ACTUALES\n") != -1)
                {
                    inicio = pText.IndexOf("TITULARES ACTUALES\n");
                    inicio += "TITULARES ACTUALES\n".Length;

                    // final starts at 0 and means not found. The three end markers are tried in
                    // this order, the first one case-insensitively, so "LIBRE DE CARGAS" also ends
                    // the block; if none is found the block stays empty instead of throwing.
                    final = 0;
                    if (pText.IndexOf("Libre de cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        final = pText.IndexOf("Libre de cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nCargas\n", inicio) != -1)
                        final = pText.IndexOf("\nCargas\n", inicio);
                    else if (pText.IndexOf("\nSin cargas\n", inicio) != -1)
                        final = pText.IndexOf("\nSin cargas\n", inicio);

                    if (final != 0)
                        blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1)
                {
                    // Reached only when the earlier "Titular registral:" branch did not apply,
                    // that is when the text has no "Cargas sobre la finca:" label.
                    inicio = pText.IndexOf("Titular registral:\n");
                    inicio += "Titular registral:\n".Length;

                    final = pText.IndexOf("Cargas vigentes sobre la finca:\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("TITULARES:\n") != -1)
                {
                    inicio = pText.IndexOf("TITULARES:\n");
                    inicio += "TITULARES:\n".Length;

                    final = pText.IndexOf("CARGAS:\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("Titularidad\n") != -1)
                {
                    inicio = pText.IndexOf("Titularidad\n");
                    inicio += "Titularidad\n".Length;

                    // The end is searched in an upper-cased copy so that "Cargas" in any case
                    // matches, and the position found is then applied to the original text. The
                    // start heading itself is matched case-sensitively.
                    final = pText.ToUpperInvariant().IndexOf("CARGAS\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    // inicio is not advanced past the heading here, so the returned block begins
                    // with the spaced heading itself once the leading line break is trimmed.
                    inicio = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n");
                    final = pText.ToUpperInvariant().IndexOf("-- C A R G A S --", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    // Texts where this heading sits between separadorA lines were already taken by
                    // the first branch, so only the bare heading reaches this one.
                    inicio = pText.IndexOf("\nTITULARIDADES\n");
                    inicio += "\nTITULARIDADES\n".Length;

                    // Preferred end is a "CARGAS VIGENTES" line, otherwise a bare "CARGAS" line,
                    // moved earlier to a "SE HACE CONSTAR:" note when that note lies between. For
                    // example, with the note at 500 and CARGAS at 800, the block ends at 500. With
                    // neither heading present, final stays -1 and the result is empty.
                    final = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", inicio);
                    if (final == -1 && pText.ToUpperInvariant().IndexOf("\nCARGAS\n", inicio) != -1)
                    {
                        final = pText.ToUpperInvariant().IndexOf("\nCARGAS\n", inicio);
                        if (pText.IndexOf("\nSE HACE CONSTAR:", inicio) != -1 && pText.IndexOf("\nSE HACE CONSTAR:", inicio)< final)
                            final = pText.IndexOf("\nSE HACE CONSTAR:", inicio);
                    }
  
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("\nTITULARES\n") != -1)
                {
                    inicio = pText.IndexOf("\nTITULARES\n");
                    inicio += "\nTITULARES\n".Length;

                    // Only a "CARGAS DE LA FINCA" line ends this layout; without it the result is
                    // empty.
                    final = pText.ToUpperInvariant().IndexOf("\nCARGAS DE LA FINCA", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    // The start stays on the heading itself unless the "CARGAS VIGENTES" end is
                    // the one used, in which case the heading is skipped. With the "CARGAS DE LA
                    // FINCA" end, the block therefore begins with "TITULARIDAD".
                    inicio = pText.IndexOf("TITULARIDAD\n");

                    final = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", inicio);
                    if (final == -1 && pText.IndexOf("CARGAS VIGENTES\n", inicio) != -1)
                    {
                        final = pText.IndexOf("CARGAS VIGENTES\n", inicio);
                        inicio += "TITULARIDAD\n".Length;
                    }
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    // Dashed banner layouts like this one and the next each need their own exact
                    // CARGAS banner as the end.
                    inicio = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    inicio += "\n------------ TITULARIDADES -------------\n".Length;

                    final = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    inicio += "\n--------------------------TITULARIDAD--------------------------\n".Length;

                    final = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n", inicio);
                    blockData = pText.Substring(inicio, final - inicio);
                }

                // An empty char array makes TrimEnd and TrimStart remove white space, so blank
                // lines and spaces around the block go.
                return blockData.TrimEnd(new char[] { }).TrimStart(new char[] { }); ;
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Builds a "; "-separated list of owner names, choosing one parsing rule from the first
        /// marker found. That marker can be a dash rule under a table header, a phrase such as "con
        /// N.I.F." or "a favor de", or a "Nombre" label. Every branch then goes through shared
        /// clean-up that trims the list, drops a trailing ";" or "," and cuts it at "en cuanto a".
        /// Any exception yields the text "Error al obtener los titulares", not an empty string.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                int inicio;
                int final;
                string[] parts;
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    inicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    inicio += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // Only the rows after this dash rule are read, so header text above it cannot
                    // pass as a row.
                    pText = pText.Substring(inicio);
                    var lines = pText.Split(new string[1]{ "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    List<string> posiblesTitulares = new List<string>();
                    foreach (var item in lines)
                    {
                        string line = item;
                        string[] wordSplit = line.Split(' ');

                        int control = 0;

                        // Checks that the last four space-separated tokens are integers, and the
                        // first non-number stops the count. A line with fewer than four tokens
                        // indexes below zero, which the inner catch also treats as a stop, so such
                        // lines are skipped.
                        for (int i = wordSplit.Length - 4; i < wordSplit.Length; i++)
                        {
                            try
                            {
                                Convert.ToInt32(wordSplit[i]);
                                control++;
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }

                        // A row qualifies only with four trailing numbers, and the name is every
                        // token before the last five, so one more column sits between the name and
                        // the numbers. For example, "ANA PEREZ DOC 50 1 2 3" has seven tokens,
                        // count is 2 and the name is "ANA PEREZ".
                        if (control == 4)
                        {
                            int count = (wordSplit.Count() - 5);
                            string titular = "";
                            for (int i = 0; i < count; i++)
                                titular += wordSplit[i] + " ";

                            // Names already seen are skipped, so a holder listed on several rows
                            // appears once.
                            if (!posiblesTitulares.Contains(titular.Trim()))
                                posiblesTitulares.Add(titular.Trim());
                        }
                    }
                    foreach (var word in posiblesTitulares)
                    {
                        string dat = word;
                        titulares += dat + "; ";
                    }
                    // Trim leaves a trailing ";", which the clean-up after the branches removes.
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    inicio = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (inicio != -1)
                        inicio += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;

                    // Every line of the text is scanned here, not just the lines after the rule.
                    var lines = pText.Split(new string[1] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var item in lines)
                    {
                        string line = item;
                        Match match;
                        // A document number written as eight digits and a letter is tried first,
                        // then a letter and eight digits. The owner is the text before the first
                        // one found, and lines with neither are ignored.
                        match = Regex.Match(line, @"[0-9]{8}[A-Za-z]");
                        if (!match.Success)
                            match = Regex.Match(line, @"[A-Za-z][0-9]{8}");

                        if (match.Success)
                            titulares += line.Substring(0, match.Index) + "; ";
                    }

                    // Drops the separator after the last name.
                    if (titulares.LastIndexOf("; ") != -1)
                        titulares = titulares.Remove(titulares.LastIndexOf("; "));
                }
                else if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1 || 
                    pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    // Either of two rule widths starts the table, and the wider one is preferred
                    // when both occur.
                    inicio = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");
                    if (inicio != -1)
                        inicio += "------------------------------------- ------------ ------ ----- ----- ----".Length;
                    else
                    {
                        inicio = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        inicio += "---------------------- ---------- ------ ----- ----- ----".Length;
                    }

                    pText = pText.Substring(inicio);
                    var lines = pText.Split(new string[1] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    List<string> posiblesTitulares = new List<string>();

                    // Only the first line after the rule, and the first line after each separadorC
                    // line, is a candidate row. Every other line just waits for the next
                    // separadorC.
                    bool parsear = true;

                    foreach (var item in lines)
                    {
                        string line = item;
                        if (parsear)
                        {
                            string[] wordSplit = line.Split(' ');
                            string title = string.Empty;
                            int ok = 0;

                            // A row counts when its last token is an integer, and the name is all
                            // tokens but the last five. string.Format joins them with a leading
                            // space, so "ANA PEREZ X 1 2 3 4" gives " ANA PEREZ".
                            if (int.TryParse(wordSplit[wordSplit.Length - 1], out ok))
                            {
                                for (int i = 0; i < (wordSplit.Length - 5); i++)
                                {
                                    title = string.Format("{0} {1}", title, wordSplit[i]);
                                }

                                if (!posiblesTitulares.Contains(title))
                                    posiblesTitulares.Add(title);
                            }

                            // Cleared even when the row did not qualify, so a failed row is not
                            // retried on the next line.
                            parsear = false;
                        }
                        else
                        {
                            if (line == separadorC)
                                parsear = true;
                        }
                    }

                    foreach (var word in posiblesTitulares)
                    {
                        string dat = word;
                        titulares += dat + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    // Each record follows a copy of this rule: the first line after the rule, and
                    // after each repeat of it, holds the name up to its first comma. A record line
                    // with no comma makes Substring throw, and the whole method returns the error
                    // text.
                    inicio = pText.IndexOf("--------------------------------- ------------ --------------------------");
                    inicio += "--------------------------------- ------------ --------------------------".Length;
                    pText = pText.Substring(inicio);
                    var lines = pText.Split(new string[1] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    List<string> posiblesTitulares = new List<string>();

                    bool parsear = true;

                    foreach (var item in lines)
                    {
                        string line = item;

                        if (parsear)
                        {
                            posiblesTitulares.Add(line.Substring(0, line.IndexOf(",")));
                            parsear = false;
                        }
                        else
                        {
                            if (line == "--------------------------------- ------------ --------------------------")
                                parsear = true;
                        }
                    }

                    foreach (var word in posiblesTitulares)
                    {
                        string dat = word;
                        titulares += dat + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("con N.I.F.") != -1)
                {
                    // Entries are split at a hyphen that ends a line. Each entry holding "con
                    // N.I.F." gives the text before its first comma, with "Don " removed.
                    var lines = pText.Split(new string[1] { "-\n" }, StringSplitOptions.RemoveEmptyEntries);
                    List<string> posiblesTitulares = new List<string>();

                    foreach (var item in lines)
                    {
                        string line = item;

                        if (line.Contains("con N.I.F."))
                            if (!posiblesTitulares.Contains(line.Substring(0, line.IndexOf(","))))
                                posiblesTitulares.Add(line.Substring(0, line.IndexOf(",")).Replace("Don ", ""));
                    }

                    foreach (var word in posiblesTitulares)
                    {
                        string dat = word;
                        titulares += dat + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // Names start on the line after the "Nombre del titular" header and run to the
                    // next "%". Words are kept up to the first token holding a document-number
                    // pattern, so "ANA PEREZ X12345678 50%" keeps "ANA PEREZ". If the "%" does not
                    // come after the start, nothing is taken.
                    inicio = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    inicio = pText.IndexOf("\n", inicio + "Nombre del titular".Length);
                    final = pText.IndexOf("%", inicio + "%".Length);

                    if (final > inicio)
                    {
                        var lines = pText.Substring(inicio, final - inicio).Split(' ');
                        int count = 0;
                        foreach (var item in lines)
                        {
                            string line = item;
                            if (Regex.IsMatch(line, @"[0-9]{8}[A-Za-z]") || Regex.IsMatch(line, @"[A-Za-z][0-9]{8}"))
                            {
                                for (int i = 0; i < count; i++)
                                {
                                    titulares += " " + lines[i];
                                }
                                break;
                            }
                            count++;
                        }

                        titulares = titulares.Replace("\n", " ");
                    }
                }
                else if (pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------") != -1)
                {
                    // Only the first owner is taken. It is the text between the rule and the
                    // "TITULO FORMAL" line, cut before the first letter followed by eight digits,
                    // with line breaks turned into spaces.
                    inicio = pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------");
                    inicio += "---------------------------------------- ---------- --------- ---------- ---------".Length;
                    final = pText.IndexOf("\nTITULO FORMAL");

                    var text = pText.Substring(inicio, final - inicio);
                    Regex regex = new Regex(@"[a-zA-Z]\d{8}");
                    parts = regex.Split(text);
                    if (parts.Length > 0)
                        titulares = parts[0];

                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // The area from the rule to the last long dash line is split into records at
                    // each long dash line. For each record the pattern is chosen in this order:
                    // letter plus eight digits, else eight digits plus a letter, else eight
                    // digits, a hyphen and a letter. The name is the text before the first match,
                    // or the whole record when nothing matches.
                    inicio = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    inicio += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    final = pText.LastIndexOf("--------------------------------------------------------------------------");
                    string[] separators = new string[1] { "--------------------------------------------------------------------------" };

                    var splitted = pText.Substring(inicio, final - inicio).Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in splitted)
                    {
                        var text = item;
                        var patter = @"[a-zA-Z]\d{8}";

                        if (!Regex.IsMatch(text, @"[a-zA-Z]\d{8}"))
                        {
                            if (Regex.IsMatch(text, @"\d{8}[a-zA-Z]"))
                                patter = @"\d{8}[a-zA-Z]";
                            else if (Regex.IsMatch(text, @"\d{8}-[a-zA-Z]"))
                                patter = @"\d{8}-[a-zA-Z]";
                        }

                        Regex regex = new Regex(patter);
                        parts = regex.Split(text);
                        if (parts.Length > 0)
                            titulares += "; " + parts[0];
                    }

                    // Each name was prefixed with "; ", so only the first separator is removed
                    // here; its leading space goes in the final trim.
                    if (titulares.StartsWith(";"))
                        titulares = titulares.Remove(0, 1);

                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    // Everything before the phrase is taken as the owner text.
                    final = pText.IndexOf("titular del pleno dominio");

                    titulares = pText.Substring(0, final);
                }
                else if (pText.IndexOf(@"LA ENTIDAD " + "\"") != -1)
                {
                    // The quoted form is tested before the plain one, so a quoted name after "LA
                    // ENTIDAD" is read up to the closing quote, not up to a comma.
                    inicio = pText.IndexOf(@"LA ENTIDAD " + "\"");
                    inicio += (@"LA ENTIDAD " + "\"").Length;

                    final = pText.IndexOf(@"""", inicio);
                    titulares = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This case-insensitive fallback reads from after "LA ENTIDAD" to the next
                    // comma, keeping a leading space until the final trim.
                    inicio = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "LA ENTIDAD".Length;

                    final = pText.IndexOf(",", inicio);
                    titulares = pText.Substring(inicio, final - inicio);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    // The name runs to the next comma, with the upper-case "DON " removed.
                    inicio = pText.IndexOf("a favor de ");
                    inicio += "a favor de ".Length;

                    final = pText.IndexOf(",", inicio);
                    titulares = pText.Substring(inicio, final - inicio);
                    titulares = titulares.Replace("DON ", "");
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                {
                    // Taken only when a colon follows the heading, and the owner text runs from
                    // the heading to that colon.
                    inicio = pText.IndexOf("TITULARIDAD\n");
                    inicio += "TITULARIDAD\n".Length;

                    final = pText.IndexOf(":", inicio);
                    titulares = pText.Substring(inicio, final - inicio);
                }
                else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // The test needs the whole text to start with such an entry, because without
                    // the Multiline option ^ means the start of the string; the loop then reads
                    // every match anywhere. The unescaped dots in "D." and "DÑA." match any
                    // character. Each name starts after the next literal "D." from the match and
                    // ends at the next comma. It is put in front of the list, so owners come out
                    // last first.
                    Regex regex = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    var MC = regex.Matches(pText);
                    foreach (Match item in MC)
                    {
                        inicio = -1;
                        if (pText.IndexOf("D.", item.Index) != -1)
                        {
                            inicio = pText.IndexOf("D.", item.Index);
                            inicio += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", item.Index) != -1)
                        {
                            inicio = pText.IndexOf("DÑA.", item.Index);
                            inicio += "DÑA.".Length;
                        }
                        final = pText.IndexOf(",", inicio);
                        var titular = pText.Substring(inicio, final - inicio);
                        // This is a substring test, so a name already contained in a longer listed
                        // name is not added.
                        if (!titulares.Contains(titular))
                            titulares = titular + "; " + titulares;
                    }
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    // On each line, the text before ", con D.N.I. número" is one owner.
                    var lines = pText.Split(new string[1] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in lines)
                    {
                        string line = item;

                        if (line.Contains(", con D.N.I. número"))
                            titulares += line.Substring(0, line.IndexOf(", con D.N.I. número")) + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=Nombre(\.){10,14} \:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A lookbehind requires "Nombre", 10 to 14 dots, a space and a colon. The lazy
                    // match stops at the first line break, so each match is the rest of that line.
                    var MC = Regex.Matches(pText, @"(?<=Nombre(\.){10,14} \:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match item in MC)
                    {
                        var titular = item.Value.Replace("\n", " ").Trim();
                        if (!titulares.Contains(titular))
                            titulares += titular + "; ";
                    }
                    // These titles are removed as plain substrings wherever they occur, not as
                    // whole words.
                    titulares = titulares.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // Walks the text owner by owner from inicio: each name ends near a comma or a
                    // "DNI/NIF" marker. The next start comes after a separadorC, or after "y " or
                    // ", " once the following ID marker is passed.
                    inicio = 0;
                    final = 0;

                    bool parseando = true;

                    while (parseando)
                    {
                        final = pText.IndexOf(",", inicio);

                        // final ends at whichever of the next comma and the next "DNI/NIF" lies
                        // further on, and a missing comma counts as earlier. For example, a comma
                        // at 40 and the marker at 55 give 55, while a comma at 70 and the marker
                        // at 55 give 70. With no "DNI/NIF" left, final becomes -1 and the loop
                        // stops, so text without that marker yields no names.
                        if (final < pText.IndexOf("DNI/NIF", inicio) || pText.IndexOf("DNI/NIF", inicio) == -1)
                            final = pText.IndexOf("DNI/NIF", inicio);

                        if (final != 0 && final != -1)
                        {
                            // "y DON" and "y DOÑA" between owners become separators. Line breaks,
                            // "con", "y" and "-" are then removed as plain substrings, even inside
                            // words, and the titles go after them.
                            var part = pText.Substring(inicio, final - inicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            part = part.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            part = part.Replace("Doña", "").Replace("Don", "");
                            part = part.Replace("DOÑA", "").Replace("DON", "");

                            if (part.EndsWith(","))
                                part = part.Substring(0, part.Length - 1);

                            // A substring test against the list so far keeps repeats out.
                            if(!titulares.Contains(part))
                                titulares += part + "; ";

                            // If a separadorC follows, the next owner starts right after it.
                            var posSeparadorC = pText.IndexOf(separadorC, final);

                            if (posSeparadorC == -1)
                            {
                                // Without a separadorC, another owner is expected only after a
                                // second ID marker, and when there is none the loop ends.
                                var search = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";

                                if (pText.IndexOf(search) != -1)
                                {
                                    int index = (pText.IndexOf(search, inicio) + search.Length);
                                    if (pText.IndexOf(search, index) != -1)
                                    {
                                        // The next name starts after "y " when that comes before
                                        // the next ", ", otherwise after the ", ". When no ", "
                                        // follows, the loop ends.
                                        inicio = pText.IndexOf("y ", index);
                                        if (inicio > pText.IndexOf(", ", index) || inicio == -1)
                                        {
                                            if (pText.IndexOf(", ", index) != -1)
                                                inicio = pText.IndexOf(", ", index) + ", ".Length;
                                            else
                                                parseando = false;
                                        }
                                        else
                                        {
                                            inicio += "y ".Length;
                                        }
                                    }
                                    else parseando = false;
                                }
                                else parseando = false;
                            }
                            else
                                inicio = posSeparadorC + separadorC.Length;
                        }
                        else parseando = false;
                    }
                }
                else
                {
                    if (pText.IndexOf("Nombre.................. :") != -1)
                    {
                        inicio = pText.IndexOf("Nombre.................. :");
                        final = 0;

                        inicio += "Nombre.................. :".Length;
                        if (pText.IndexOf("\n", inicio) != -1)
                            final = pText.IndexOf("\n", inicio);

                        // Zero means no line end was found, so titulares stays empty instead of
                        // throwing.
                        if (final != 0)
                            titulares = pText.Substring(inicio, final - inicio);
                    }
                    else if (pText.IndexOf("Nombre ...........:") != -1)
                    {
                        // The name ends at the first C.I.F., N.I.F. or D.N.I. label after it,
                        // checked in that order rather than by distance, or else at the line end.
                        inicio = pText.IndexOf("Nombre ...........:");
                        final = 0;

                        inicio += "Nombre ...........:".Length;

                        if (pText.IndexOf("C.I.F.", inicio) != -1)
                            final = pText.IndexOf("C.I.F.", inicio);
                        else if (pText.IndexOf("N.I.F.", inicio) != -1)
                            final = pText.IndexOf("N.I.F.", inicio);
                        else if (pText.IndexOf("D.N.I.", inicio) != -1)
                            final = pText.IndexOf("D.N.I.", inicio);
                        else if (pText.IndexOf("\n", inicio) != -1)
                            final = pText.IndexOf("\n", inicio);

                        if (final != 0)
                            titulares = pText.Substring(inicio, final - inicio);

                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "");
                    }
                    else if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                    {
                        // Unescaped dots match any character, so the label's actual text is taken
                        // from the first match, and every later copy of that exact text is read to
                        // its line end. A copy with no line break after it makes Substring throw.
                        var MC = Regex.Match(pText, @"Nombre............(.| ):");

                        inicio = 0;
                        while (pText.IndexOf(MC.Value, inicio) != -1)
                        {
                            inicio = pText.IndexOf(MC.Value, inicio);
                            inicio += MC.Value.Length;
                            final = pText.IndexOf("\n", inicio);

                            if(!titulares.Contains(pText.Substring(inicio, final - inicio)))
                                titulares += pText.Substring(inicio, final - inicio) + "; ";
                        }
                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                    }
                }

                // An empty char array trims white space at both ends.
                titulares = titulares.TrimEnd(new char[] { }).TrimStart(new char[] { });

                // Most branches leave a result such as "A; B;" after trimming; this turns it into
                // "A; B".
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));

                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));

                // Keeps only what comes before "en cuanto a" when a name was read up to that
                // phrase.
                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));

                return titulares;
            }
            catch(Exception) { return "Error al obtener los titulares"; }
        }

        /// <summary>
        /// Joins an owner's lines and removes "con", "y", "Don" and "Doña" as whole words, and "-"
        /// only where it does not join two parts of a name.
        /// </summary>
        protected static string QuitarPalabrasDeEnlace(string pTitular)
        {
            // Line breaks are joined first, so words split over lines meet with a space. A hyphen
            // survives only with word characters on both sides, so "ANA-MARIA" stays while "PEREZ
            // - LOPEZ" loses its hyphen and keeps both spaces.
            pTitular = Regex.Replace(pTitular.Replace("\r\n", "").Replace("\n", " "), @"\bcon\b|\by\b|(?<!\w)-|-(?!\w)", "").Trim();
            // Titles are matched case-sensitively in two spellings, so lowercase "don" stays. The
            // spaces around a removed word stay too, and the result is not trimmed again, so "Don
            // ANA" gives " ANA".
            pTitular = Regex.Replace(pTitular, @"\b(Doña|Don)\b", "");
            return Regex.Replace(pTitular, @"\b(DOÑA|DON)\b", "");
        }
    }
}
