/*
 * Cuts the ownership section out of the plain text of a land-registry report, then reads the
 * owners' names from text of that kind. ObtenerBloqueTitularidades looks for one of many header
 * styles and returns the trimmed text between the owners header and the charges header that
 * follows it. ObtenerTitulares picks a parser by the table ruler, label or phrase it finds, and
 * joins the names it reads with "; ". Both methods test their layouts in a fixed if/else-if order
 * and use only the first one that matches, so moving a branch changes which layout wins when a
 * text holds several markers. Any exception is caught: the first method returns an empty string,
 * the second returns "Error al obtener los titulares".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Obtiene el bloque de texto que contiene titularidades y cargas en un informe jurídico
        /// </summary>
        /// <param name="pText">Texto del bloque donde está focalizada la búsqueda</param>
        /// <returns>string con el bloque de texto a analizar</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Starts empty so that a text matching none of the layouts comes back as an empty
            // string after the final trim.
            string result = "";
            try
            {
                int start, end;

                // The branches are tested top to bottom and the first marker found decides the
                // layout. Here the header is a dash ruler, the word TITULARIDADES and a second
                // ruler, joined by "\n". Only this layout removes separadorA from the block and
                // turns "\n" into "\r\n".
                if (pText.IndexOf("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------") != -1)
                {
                    start = pText.IndexOf("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------");
                    start += ("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------").Length;
                    // If separadorA does not occur after the header, end is -1, Substring throws,
                    // and the catch returns String.Empty.
                    end = pText.IndexOf(separadorA, start);
                    result = pText.Substring(start, end - start).Replace(separadorA, "").Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    start = pText.IndexOf("_________________ TITULARIDADES __________________");
                    start += "_________________ TITULARIDADES __________________".Length;
                    // Two spellings of the CARGAS ruler are accepted; they differ in their
                    // underscores and spacing. If neither one is found, Substring throws and the
                    // method returns an empty string.
                    end = pText.IndexOf("__________________ CARGAS __________________", start);
                    if (end == -1) end = pText.IndexOf("_____________________CARGAS ______________________", start);

                    result = pText.Substring(start, end - start);
                    // Every underscore in the block is removed, including any inside the owner
                    // text, not only those of the rulers.
                    result = result.Replace("_", "");
                }
                else if (pText.IndexOf("__________________________________ TITULARIDAD _____________________________________") != -1)
                {
                    start = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________");
                    start += "__________________________________ TITULARIDAD _____________________________________".Length;
                    end = pText.IndexOf("______________________________________CARGAS________________________________________", start);

                    // Unlike the previous layout, this block keeps its underscores.
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas sobre la finca:\n") != -1)
                {
                    // This layout needs both labels to be present. A text that has "Titular
                    // registral:" but only "Cargas vigentes sobre la finca:" skips this branch and
                    // is handled further down, unless the TITULARES ACTUALES branch matches it
                    // first.
                    start = pText.IndexOf("Titular registral:\n");
                    start += "Titular registral:\n".Length;
                    end = pText.IndexOf("Cargas sobre la finca:\n", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("TITULARES ACTUALES\n") != -1)
                {
                    start = pText.IndexOf("TITULARES ACTUALES\n");
                    start += "TITULARES ACTUALES\n".Length;
                    // Zero means "no ending found". Start is already past the header, so a real
                    // match can never be at 0. When none of the three endings appears, the result
                    // stays empty and no exception is raised.
                    end = 0;
                    // The endings are tried in a fixed order rather than by position: "Libre de
                    // cargas" wins even if "\nCargas\n" comes earlier in the text. Only the first
                    // ending ignores case (current culture); the other two are case-sensitive.
                    if (pText.IndexOf("Libre de cargas\n", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        end = pText.IndexOf("Libre de cargas\n", start, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nCargas\n", start) != -1)
                        end = pText.IndexOf("\nCargas\n", start);
                    else if (pText.IndexOf("\nSin cargas\n", start) != -1)
                        end = pText.IndexOf("\nSin cargas\n", start);
                    if (end != 0)
                        result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1)
                {
                    start = pText.IndexOf("Titular registral:\n");
                    start += "Titular registral:\n".Length;
                    end = pText.IndexOf("Cargas vigentes sobre la finca:\n", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("TITULARES:\n") != -1)
                {
                    // Both the header and the "CARGAS:\n" ending are case-sensitive. If
                    // "CARGAS:\n" is missing, end is -1 and the method returns an empty string.
                    start = pText.IndexOf("TITULARES:\n");
                    start += "TITULARES:\n".Length;
                    end = pText.IndexOf("CARGAS:\n", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Titularidad\n") != -1)
                {
                    // "Titularidad\n" is matched case-sensitively, so an upper-case
                    // "TITULARIDAD\n" header is not caught here but by a later branch.
                    start = pText.IndexOf("Titularidad\n");
                    start += "Titularidad\n".Length;
                    // The ending is looked up in an upper-cased copy, so "Cargas\n" and "CARGAS\n"
                    // both close the block. The index is then applied to the original text, which
                    // relies on upper-casing keeping the string length.
                    end = pText.ToUpperInvariant().IndexOf("CARGAS\n", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    // Start is not moved past the header, so the spaced-letter header stays as the
                    // first line of the block. The final trim removes only the leading newline.
                    // ObtenerTitulares has a branch keyed on this same header.
                    start = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n");
                    end = pText.ToUpperInvariant().IndexOf("-- C A R G A S --", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    start = pText.IndexOf("\nTITULARIDADES\n");
                    start += "\nTITULARIDADES\n".Length;
                    // "\nCARGAS VIGENTES" is preferred. "\nCARGAS\n" is used only when it is
                    // absent, and in that case an earlier "\nSE HACE CONSTAR:" shortens the block.
                    // Example: the header ends at 25, "\nCARGAS\n" is at 200 and "\nSE HACE
                    // CONSTAR:" is at 150, so the block is characters 25 to 150.
                    end = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", start);
                    if (end == -1 && pText.ToUpperInvariant().IndexOf("\nCARGAS\n", start) != -1)
                    {
                        end = pText.ToUpperInvariant().IndexOf("\nCARGAS\n", start);
                        // The "SE HACE CONSTAR:" search is case-sensitive on the original text,
                        // unlike the upper-cased CARGAS searches around it.
                        if ((pText.IndexOf("\nSE HACE CONSTAR:", start) != -1) && (pText.IndexOf("\nSE HACE CONSTAR:", start) < end)) end = pText.IndexOf("\nSE HACE CONSTAR:", start);
                    }
                    // If neither ending was found, end is still -1 and the catch turns the failure
                    // into an empty string.
                    result = pText.Substring(start, end - start);

                }
                else if (pText.IndexOf("\nTITULARES\n") != -1)
                {
                    start = pText.IndexOf("\nTITULARES\n");
                    start += "\nTITULARES\n".Length;
                    // Only "\nCARGAS DE LA FINCA" closes this block; there is no fallback ending.
                    end = pText.ToUpperInvariant().IndexOf("\nCARGAS DE LA FINCA", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    // Start stays on the header, so when the block ends at "CARGAS DE LA FINCA\n"
                    // the word TITULARIDAD is kept as its first line. The header is skipped only
                    // when the fallback "CARGAS VIGENTES\n" ending is used.
                    start = pText.IndexOf("TITULARIDAD\n");
                    end = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", start);
                    // The fallback ending is searched case-sensitively in the original text, while
                    // the first ending was searched in the upper-cased copy.
                    if (end == -1 && pText.IndexOf("CARGAS VIGENTES\n", start) != -1)
                    {
                        end = pText.IndexOf("CARGAS VIGENTES\n", start);
                        start += "TITULARIDAD\n".Length;
                    }

                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    start = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    start += "\n------------ TITULARIDADES -------------\n".Length;
                    // The ending ruler is already upper case and made of dashes, so the
                    // upper-cased search behaves like a plain search.
                    end = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n") != -1)
                {
                    start = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    start += "\n--------------------------TITULARIDAD--------------------------\n".Length;
                    // The dash counts of both rulers must match exactly; a ruler of any other
                    // length falls through to an empty result.
                    end = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n", start);
                    result = pText.Substring(start, end - start);
                }

                // Surrounding whitespace and line breaks are removed, so a block holding only
                // blank lines returns an empty string.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This catches a missing closing marker (Substring with end -1) as well as a null
                // input.
                return String.Empty;
            }
        }
        /// <summary>
        /// Returns the owner names separated by "; ". The parser is chosen by the first marker
        /// found, and shared cleanup at the end trims the text and cuts off trailing separators and
        /// any "en cuanto a" tail.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string result = "";
            try
            {
                int start, end;

                // This is a table whose header ruler has six dash columns. Every later line whose
                // last four space-separated words are integers counts as an owner row.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    start = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    start += ("--------------------------------------------- ------------ ------ ----- ----- ----").Length;

                    pText = pText.Substring(start);
                    string[] delimitador = { "\n" };
                    // Empty lines are dropped by the split, so blank rows between table lines are
                    // never examined.
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);

                    List<string> titulares = new List<string>();
                    foreach (string txt in parts)
                    {
                        string txtTmp = txt;

                        string[] palabras = txtTmp.Split(' ');
                        int numero = 0;


                        // Counts how many of the last four words are integers, stopping at the
                        // first one that is not. With fewer than four words, i starts below zero;
                        // the index error is caught just below and simply ends the count.
                        for (int i = (palabras.Length) - 4; i < palabras.Length; i++)
                        {
                            try
                            {
                                // A word that is not a number, including an empty word left by a
                                // double space, throws a FormatException. The inner catch turns
                                // that into the end of the count.
                                Convert.ToInt32(palabras[i]);
                                numero++;
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }

                        if (numero == 4)
                        {
                            // The name is every word except the last five: the four numbers and
                            // the word just before them. Example: "A B X1 10 20 30 40" has 7
                            // words, so limite is 2 and the name is "A B". A row of exactly four
                            // numbers gives an empty name.
                            int limite = palabras.Count() - 5;
                            string titular = "";
                            for (int i = 0; i < limite; i++)
                                titular += palabras[i] + " ";
                            // Duplicate names are kept only once, compared after trimming.
                            if (!titulares.Contains(titular.Trim()))
                                titulares.Add(titular.Trim());
                        }
                    }
                    foreach (var item in titulares)
                    {
                        string t = item;
                        result += t + "; ";
                    }
                    // Trim removes only the trailing space. The trailing ";" is removed by the
                    // shared cleanup at the end.
                    result = result.Trim();
                }
                else if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    start = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (start != -1) start += ("\n------------------------------------------ ------------ ------ ----- ----- ----\n").Length;

                    string[] delimitador = { "\n" };
                    // This branch splits the whole text, not just the part after the ruler, so
                    // matching lines above the table are also read.
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string txt in parts)
                    {
                        string titular = txt;
                        // An ID-like token is a letter next to 6 to 8 digits, in either order,
                        // with an optional hyphen. Everything before the first such token is taken
                        // as the name. Example: "A B 12345678Z 50" gives "A B ".
                        Match matchObj = Regex.Match(titular, @"([a-zA-Z]\d{6,8}|\d{6,8}[a-zA-Z]|\d{6,8}-[a-zA-Z]|[a-zA-Z]-\d{6,8})");
                        if (matchObj.Success)
                        {
                            // Duplicates are found by substring search on the result built so far,
                            // so a name that appears inside an earlier name is also skipped.
                            if (!result.Contains(titular.Substring(0, matchObj.Index)))
                                result += titular.Substring(0, matchObj.Index) + "; ";
                        }
                    }

                    // Only the last "; " is removed. Other separators stay between the names.
                    if (result.LastIndexOf("; ") != -1) result = result.Remove(result.LastIndexOf("; "));
                }
                else if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1 || pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    // Two ruler widths are accepted. When both are present, the first one is used.
                    start = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");
                    if (start != -1) start += ("------------------------------------- ------------ ------ ----- ----- ----").Length;
                    else
                    {
                        start = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        start += ("---------------------- ---------- ------ ----- ----- ----").Length;
                    }

                    pText = pText.Substring(start);
                    string[] delimitador = { "\n" };
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);

                    List<string> titulares = new List<string>();
                    // Only the first line after the ruler is read as an owner row, and then the
                    // line after each line equal to separadorC. Every other line is skipped until
                    // that separator appears.
                    bool comprobar = true;

                    foreach (string txt in parts)
                    {
                        string txtTmp = txt;
                        if (comprobar)
                        {
                            string[] titular = txtTmp.Split(' ');
                            string titTmp = string.Empty;
                            int numero = 0;
                            // A row counts only if its last word parses as an integer. The name is
                            // again every word except the last five.
                            if (int.TryParse(titular[titular.Length - 1], out numero))
                            {
                                for (int i = 0; i < titular.Length - 5; i++)
                                {
                                    // Format puts a space before each word, so each name starts
                                    // with a space. Example: "A B X1 10 20 30 40" gives " A B".
                                    titTmp = string.Format("{0} {1}", titTmp, titular[i]);
                                }
                                if (!titulares.Contains(titTmp)) titulares.Add(titTmp);
                            }
                            // The flag is cleared whether or not the row parsed, so a rejected row
                            // also waits for the next separadorC.
                            comprobar = false;
                        }
                        else
                        {
                            if (txtTmp == separadorC) comprobar = true;
                        }
                    }
                    foreach (var item in titulares)
                    {
                        string t = item;
                        result += t + "; ";
                    }
                    result = result.Trim();
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    start = pText.IndexOf("--------------------------------- ------------ --------------------------");
                    start += ("--------------------------------- ------------ --------------------------").Length;
                    pText = pText.Substring(start);
                    string[] delimitador = { "\n" };
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    List<string> titulares = new List<string>();
                    // Only the first line after the ruler is read, and then the line after each
                    // repeat of the same ruler. The name is the text before that line's first
                    // comma.
                    bool comprobar = true;
                    foreach (string txt in parts)
                    {
                        string txtTmp = txt;
                        if (comprobar)
                        {
                            // If a checked line has no comma, Substring(0, -1) throws and the
                            // method returns its error message. There is no duplicate check in
                            // this branch.
                            titulares.Add(txtTmp.Substring(0, txtTmp.IndexOf(",")));
                            comprobar = false;
                        }
                        else
                        {
                            if (txtTmp == "--------------------------------- ------------ --------------------------") comprobar = true;
                        }
                    }
                    foreach (var item in titulares)
                    {
                        string t = item;
                        result += t + "; ";
                    }
                    result = result.Trim();
                }
                else if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] delimitador = { "-\n" };
                    // Entries are split on a hyphen at the end of a line. Only entries that
                    // mention "con N.I.F." give a name, taken as the text before their first
                    // comma.
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    List<string> titulares = new List<string>();
                    foreach (string txt in parts)
                    {
                        string txtTmp = txt;
                        // The list stores the name with "Don " removed, while the duplicate check
                        // looks up the text before that removal.
                        if (txtTmp.Contains("con N.I.F."))
                            if (!titulares.Contains(txtTmp.Substring(0, txtTmp.IndexOf(",")))) titulares.Add(txtTmp.Substring(0, txtTmp.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (var item in titulares)
                    {
                        string t = item;
                        result += t + "; ";
                    }
                    result = result.Trim();
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // Searching starts at the "Nombre del titular" header line. The &#8211; entity
                    // is removed before the next newline is located, so start is searched again in
                    // the changed text.
                    start = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    start = pText.IndexOf("\n", start + ("Nombre del titular").Length);
                    // The name must appear before the first "%" after the header line. When there
                    // is no such "%", end is not after start and the result stays empty.
                    end = pText.IndexOf("%", start + ("%").Length);

                    if (end > start)
                    {
                        string trozoanalizar = pText.Substring(start, end - start);
                        // The slice is split only on spaces, so newlines stay inside tokens until
                        // they are replaced below.
                        string[] trozos = trozoanalizar.Split(' ');
                        int limite = 0;
                        foreach (string trozo in trozos)
                        {
                            string trozoTmp = trozo;
                            // Words are collected up to the first token holding 8 digits and a
                            // letter in either order; that token and everything after it are
                            // dropped. Example: "\nA B 12345678Z 50" gives " \nA B", which becomes
                            // "A B" after the newline replacement and the trim.
                            if (Regex.IsMatch(trozoTmp, @"[0-9]{8}[A-Za-z]") || Regex.IsMatch(trozoTmp, @"[A-Za-z][0-9]{8}"))
                            {
                                for (int i = 0; i < limite; i++)
                                {
                                    result += " " + trozos[i];
                                }
                                break;
                            }
                            limite++;
                        }
                        result = result.Replace("\n", " ");
                    }
                }
                else if (pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------") != -1)
                {
                    start = pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------");
                    start += ("---------------------------------------- ---------- --------- ---------- ---------").Length;

                    // The end marker is searched from the beginning of the text, not from start.
                    // If "\nTITULO FORMAL" is missing, Substring throws and the error message is
                    // returned.
                    end = pText.IndexOf("\nTITULO FORMAL");
                    string trozoanalizar = pText.Substring(start, end - start);

                    Regex reg1 = new Regex(@"[a-zA-Z]\d{8}");
                    // The slice is split on a letter followed by 8 digits, and only the text
                    // before the first such ID is kept. As a result, at most one owner is
                    // returned, and the whole slice is returned when no ID appears.
                    string[] trozos = reg1.Split(trozoanalizar);
                    if (trozos.Length > 0)
                        result = trozos[0];
                    result = result.Replace("\n", " ");
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    start = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    start += ("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n").Length;

                    // The table ends at the last long dash line in the text, and the same line
                    // also separates the owner entries.
                    end = pText.LastIndexOf("--------------------------------------------------------------------------");

                    string[] delimitador = { "--------------------------------------------------------------------------" };
                    string[] parts = pText.Substring(start, end - start).Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string trozo in parts)
                    {
                        string patronDni = @"[a-zA-Z]\d{8}";
                        // Each entry picks its own ID pattern: a letter followed by 8 digits by
                        // default, otherwise 8 digits followed by a letter, otherwise 8 digits, a
                        // hyphen and a letter. Example: entries "A B X12345678" and "C D
                        // 12345678Z" give " A B ; C D " once the leading ";" is removed.
                        if (!Regex.IsMatch(trozo, @"[a-zA-Z]\d{8}"))
                        {
                            if (Regex.IsMatch(trozo, @"\d{8}[a-zA-Z]"))
                                patronDni = @"\d{8}[a-zA-Z]";
                            else if (Regex.IsMatch(trozo, @"\d{8}-[a-zA-Z]"))
                                patronDni = @"\d{8}-[a-zA-Z]";
                        }
                        Regex reg1 = new Regex(patronDni);
                        string[] titulares = reg1.Split(trozo);
                        if (titulares.Length > 0)
                            result += "; " + titulares[0];
                    }
                    // Every name was prefixed with "; ", so only the very first separator is
                    // stripped.
                    if (result.StartsWith(";")) result = result.Remove(0, 1);
                    result = result.Replace("\n", " ");
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    end = pText.IndexOf("titular del pleno dominio");
                    // Everything from the beginning of the text up to the phrase is taken as the
                    // owner.
                    result = pText.Substring(0, end);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    // The quoted form is checked before the case-insensitive "LA ENTIDAD" branch,
                    // so quoted names come back without their quotes.
                    start = pText.IndexOf("LA ENTIDAD \"");
                    start += "LA ENTIDAD \"".Length;
                    end = pText.IndexOf("\"", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The match ignores case (current culture), and the name runs to the next
                    // comma. Without a comma, Substring throws and the error message is returned.
                    start = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    start += "LA ENTIDAD".Length;
                    end = pText.IndexOf(",", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    start = pText.IndexOf("a favor de ");
                    start += "a favor de ".Length;
                    end = pText.IndexOf(",", start);
                    result = pText.Substring(start, end - start);
                    // Only the upper-case "DON " title is removed.
                    result = result.Replace("DON ", "");
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                {
                    start = pText.IndexOf("TITULARIDAD\n");
                    start += "TITULARIDAD\n".Length;
                    // The branch condition already guarantees a colon after the header, so end can
                    // never be -1 here.
                    end = pText.IndexOf(":", start);
                    result = pText.Substring(start, end - start);
                }
                else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // The test above uses "^", so it needs the text to begin with the title. This
                    // pattern has no anchor and finds every occurrence. The dots are unescaped and
                    // match any character.
                    Regex reg1 = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection matches = reg1.Matches(pText);
                    foreach (var match in matches)
                    {
                        Match matchTmp = (Match)match;
                        start = -1;
                        // Each name runs from the next "D." at or after the match to the following
                        // comma. "DÑA." is used only when no "D." follows.
                        if (pText.IndexOf("D.", matchTmp.Index) != -1)
                        {
                            start = pText.IndexOf("D.", matchTmp.Index);
                            start += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", matchTmp.Index) != -1)
                        {
                            start = pText.IndexOf("DÑA.", matchTmp.Index);
                            start += "DÑA.".Length;
                        }
                        end = pText.IndexOf(",", start);
                        string térm = pText.Substring(start, end - start);
                        if (!result.Contains(térm))
                            result = térm + "; " + result;
                    }
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    string[] delimitador = { "\n" };
                    string[] parts = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string mat in parts)
                    {
                        string matTmp = mat;
                        // Each line containing the phrase contributes the text before it, so one
                        // owner is read per line.
                        if (matTmp.Contains(", con D.N.I. número"))
                            result += matTmp.Substring(0, matTmp.IndexOf(", con D.N.I. número")) + "; ";
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    start = 0;
                    end = 0;
                    // This loop reads one owner per pass. Start moves either past the next
                    // separadorC or, when there is none, past the "y " or ", " that follows the
                    // next DNI/NIF label. It stops when no further label is found, or when end is
                    // 0 or -1.
                    bool comprobar = true;
                    while (comprobar)
                    {
                        end = pText.IndexOf(",", start);
                        // When a "DNI/NIF" label comes after the first comma, the name runs up to
                        // the label instead. So the cut is made at whichever of the two comes
                        // later.
                        if (end < pText.IndexOf("DNI/NIF", start)) end = pText.IndexOf("DNI/NIF", start);
                        if (end != 0 && end != -1)
                        {
                            // Connecting words, titles, line breaks and hyphens are removed by
                            // plain substring replacement before the name is stored.
                            string txtTmp = pText.Substring(start, end - start).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            txtTmp = txtTmp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            txtTmp = txtTmp.Replace("Doña", "").Replace("Don", "");
                            txtTmp = txtTmp.Replace("DOÑA", "").Replace("DON", "");
                            if (txtTmp.EndsWith(","))
                                txtTmp = txtTmp.Substring(0, txtTmp.Length - 1);
                            if (!result.Contains(txtTmp))
                                result += txtTmp + "; ";

                            // Example, with no separadorC after the name: "DON A B, DNI/NIF 1 y
                            // DOÑA C D, DNI/NIF 2". The first pass gives " A B". A second DNI/NIF
                            // exists, so start moves past "y " to "DOÑA", and the next pass gives
                            // " C D". The final result is "A B;  C D".
                            int separador = pText.IndexOf(separadorC, end);
                            if (separador == -1)
                            {
                                string txtDNIoNIF;
                                // "DNI/CIF" is used only when "DNI/NIF" appears nowhere in the
                                // text.
                                txtDNIoNIF = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(txtDNIoNIF) != -1)
                                {
                                    int start2 = (pText.IndexOf(txtDNIoNIF, start) + txtDNIoNIF.Length);
                                    if (pText.IndexOf(txtDNIoNIF, start2) != -1)
                                    {
                                        start = pText.IndexOf("y ", start2);
                                        // Of "y " and ", " after the label, the earlier one marks
                                        // where the next owner starts. The loop ends if neither is
                                        // found.
                                        if (start > pText.IndexOf(", ", start2) || start == -1)
                                        {
                                            if (pText.IndexOf(", ", start2) != -1)
                                                start = pText.IndexOf(", ", start2) + ", ".Length;
                                            else comprobar = false;
                                        }
                                        else
                                            start += "y ".Length;
                                    }
                                    else comprobar = false;
                                }
                                else comprobar = false;
                            }
                            else
                                start = separador + separadorC.Length;
                        }
                        else comprobar = false;
                    }
                }
                else
                {
                    // Label layouts with dot leaders. In this one, the name is the rest of the
                    // line after the label. Zero again means "no newline found", and the result
                    // stays empty.
                    if (pText.IndexOf("Nombre.................. :") != -1)
                    {
                        start = pText.IndexOf("Nombre.................. :");
                        end = 0;
                        start += "Nombre.................. :".Length;
                        if (pText.IndexOf("\n", start) != -1) end = pText.IndexOf("\n", start);
                        if (end != 0)
                            result = pText.Substring(start, end - start);
                    }
                    else if (pText.IndexOf("Nombre ...........:") != -1)
                    {
                        start = pText.IndexOf("Nombre ...........:");
                        end = 0;
                        start += "Nombre ...........:".Length;
                        // The end markers are tried in a fixed order (C.I.F., N.I.F., D.N.I., then
                        // newline), not by which comes first. A later C.I.F. therefore wins over
                        // an earlier N.I.F.
                        if (pText.IndexOf("C.I.F.", start) != -1) end = pText.IndexOf("C.I.F.", start);
                        else if (pText.IndexOf("N.I.F.", start) != -1) end = pText.IndexOf("N.I.F.", start);
                        else if (pText.IndexOf("D.N.I.", start) != -1) end = pText.IndexOf("D.N.I.", start);
                        else if (pText.IndexOf("\n", start) != -1) end = pText.IndexOf("\n", start);
                        if (end != 0)
                            result = pText.Substring(start, end - start);
                        result = result.Replace("Doña ", "").Replace("Don ", "");
                    }
                    else if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                    {
                        // The unescaped dots match any character, so label variants with other
                        // leader characters also match. The exact text of the first match is then
                        // searched again to find every owner.
                        Match m = Regex.Match(pText, @"Nombre............(.| ):");
                        start = 0;
                        while (pText.IndexOf(m.Value, start) != -1)
                        {
                            start = pText.IndexOf(m.Value, start);
                            start += m.Value.Length;
                            // Each label contributes the rest of its line. If the last label has
                            // no newline after it, Substring throws and the error message is
                            // returned.
                            end = pText.IndexOf("\n", start);
                            if (!result.Contains(pText.Substring(start, end - start)))
                                result += pText.Substring(start, end - start) + "; ";
                        }
                        result = result.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                    }
                }

                // Shared cleanup for every branch. After the trim, one trailing ";" and then one
                // trailing "," are removed. Example: "A B; C D;" becomes "A B; C D".
                result = result.TrimEnd().TrimStart();
                if (result.EndsWith(";")) result = result.Substring(0, result.LastIndexOf(";"));
                if (result.EndsWith(",")) result = result.Substring(0, result.LastIndexOf(","));
                // Everything from the first "en cuanto a" onward is dropped. This also trims names
                // taken by branches other than the "en cuanto a" regex.
                if (result.IndexOf("en cuanto a") != -1)
                    result = result.Substring(0, result.IndexOf("en cuanto a"));
                return result;
            }
            catch (Exception)
            {
                // On failure this returns a readable message rather than an empty string, so a
                // caller cannot tell it apart from a name by emptiness alone.
                return "Error al obtener los titulares";
            }
        }
    }
}
