/*
 * Extracts from the plain text of a land-registry note first the ownership section and then the
 * owner names, by matching one of many fixed text layouts in turn. ObtenerBloqueTitularidades
 * looks for a header marking the ownership section and cuts the text up to the marker that opens
 * the charges section. ObtenerTitulares tests a text against a fixed, ordered list of layouts
 * (table rules, ID-number patterns, label phrases) and, for the first that fits, builds a string
 * of owner names joined by "; ". Both methods read the class members separadorA and separadorC.
 * Neither lets an exception escape: the first returns an empty string and the second returns a
 * fixed error message.
 */
using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Layouts are tested in a fixed order and only the first matching header is used, even if
        /// a later layout would fit better. In most branches the block runs from just after the
        /// header to just before the charges marker. If that end marker is missing, IndexOf gives
        /// -1, Substring gets a negative length and throws, and the catch turns this into an empty
        /// result.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Stays empty when no header layout is recognized, so the trimmed result is then the
            // empty string.
            string titularidades = "";
            try
            {
                int index;
                int indicefinal;
                // The dashed banner with TITULARIDADES also contains "\nTITULARIDADES\n", so this
                // branch pre-empts the plain-header branch further down whenever the banner is
                // present.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------") != -1)
                {
                    index = pText.IndexOf(
                    "-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------"
                    );
                    index += "-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------".Length;
                    // The end marker is searched only from the end of the header onward, so an
                    // earlier separadorA cannot end the block.
                    indicefinal = pText.IndexOf(separadorA, index);
                    // Only this layout converts "\n" to "\r\n". It also strips any further
                    // separadorA occurrences inside the block.
                    titularidades = pText.Substring(index, indicefinal - index).Replace(separadorA, "").Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    index = pText.IndexOf(
                    "_________________ TITULARIDADES __________________"
                    );
                    index += "_________________ TITULARIDADES __________________".Length;
                    indicefinal = pText.IndexOf(
                    "__________________ CARGAS __________________",
                    index
                    );
                    // Falls back to a second spelling of the CARGAS banner, which has a different
                    // run of underscores; if neither is present, the Substring below throws.
                    if (indicefinal == -1) indicefinal = pText.IndexOf(
                     "_____________________CARGAS ______________________",
                     index
                     );
                    titularidades = pText.Substring(index, indicefinal - index);
                    // Removes every underscore in the block, not only those that belong to banner
                    // lines.
                    titularidades = titularidades.Replace("_", "");
                }
                else if (pText.IndexOf("__________________________________ TITULARIDAD _____________________________________") != -1)
                {
                    // The block for this layout is returned as cut, with no character removal.
                    index = pText.IndexOf(
                    "__________________________________ TITULARIDAD _____________________________________"
                    );
                    index += "__________________________________ TITULARIDAD _____________________________________".Length;
                    indicefinal = pText.IndexOf(
                    "______________________________________CARGAS________________________________________",
                    index
                    );
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas sobre la finca:\n") != -1)
                {
                    // This branch needs both labels to be present; the later "Titular registral:"
                    // branch is reached only when "Cargas sobre la finca:" is absent.
                    index = pText.IndexOf("Titular registral:\n");
                    index += "Titular registral:\n".Length;
                    indicefinal = pText.IndexOf("Cargas sobre la finca:\n", index);
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("TITULARES ACTUALES\n") != -1)
                {
                    index = pText.IndexOf("TITULARES ACTUALES\n");
                    index += "TITULARES ACTUALES\n".Length;
                    // Zero serves as a "no end found" marker. A real end always lies after the
                    // header, so it is never zero, and the block stays empty instead of throwing.
                    indicefinal = 0;
                    // The three end markers are tried by priority, not by position. Only "Libre de
                    // cargas" is compared ignoring case under the current culture; the other two
                    // are case-sensitive.
                    if (pText.IndexOf("Libre de cargas\n", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                        indicefinal = pText.IndexOf("Libre de cargas\n", index, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nCargas\n", index) != -1)
                        indicefinal = pText.IndexOf("\nCargas\n", index);
                    else if (pText.IndexOf("\nSin cargas\n", index) != -1)
                        indicefinal = pText.IndexOf("\nSin cargas\n", index);
                    if (indicefinal != 0) titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1)
                {
                    // Same cut as the earlier "Titular registral:" branch, but ending at "Cargas
                    // vigentes sobre la finca:".
                    index = pText.IndexOf("Titular registral:\n");
                    index += "Titular registral:\n".Length;
                    indicefinal = pText.IndexOf("Cargas vigentes sobre la finca:\n", index);
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                // Clase 5: Caso Valdemoro
                else if (pText.IndexOf("TITULARES:\n") != -1)
                {                    
                    index = pText.IndexOf("TITULARES:\n");
                    index += "TITULARES:\n".Length;
                    // If "CARGAS:\n" is missing, the Substring throws and the method returns an
                    // empty string.
                    indicefinal = pText.IndexOf("CARGAS:\n", index);
                    titularidades = pText.Substring(index, indicefinal - index);                    
                }
                // Clase 5: Caso CR1 Parla
                else if (pText.IndexOf("Titularidad\n") != -1)
                {
                    // Case-sensitive, so an all-caps "TITULARIDAD\n" skips this branch and is
                    // handled by a later one.
                    index = pText.IndexOf("Titularidad\n");
                    index += "Titularidad\n".Length;
                    // The end is searched in an upper-cased copy, but the index is applied to the
                    // original text. This works because ToUpperInvariant maps character by
                    // character and keeps every position.
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "CARGAS\n",
                    index
                    );
                    titularidades = pText.Substring(index, indicefinal - index);
                    
                }
                else if (pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    // The index is not moved past the header, so the block starts with the header
                    // itself. A text that still holds this header is recognized by the "-- T I T U
                    // L A R E S" branch of ObtenerTitulares.
                    index = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n");
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "-- C A R G A S --",
                    index
                    );
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    index = pText.IndexOf("\nTITULARIDADES\n");
                    index += "\nTITULARIDADES\n".Length;
                    // The preferred end is "\nCARGAS VIGENTES". If it is missing, "\nCARGAS\n" is
                    // used, unless a case-sensitive "\nSE HACE CONSTAR:" occurs before it; in that
                    // case the block ends there instead.
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "\nCARGAS VIGENTES",
                    index
                    );
                    // 07/06/2013 Para otro tipo de notas...
                    if (indicefinal == -1 && pText.ToUpperInvariant().IndexOf(
                    "\nCARGAS\n",
                    index) != -1)
                    {
                        indicefinal = pText.ToUpperInvariant().IndexOf(
                        "\nCARGAS\n",
                        index);
                        // Example: header at 100, "\nSE HACE CONSTAR:" at 400, "\nCARGAS\n" at
                        // 600: the block is cut at 400.
                        if (pText.IndexOf("\nSE HACE CONSTAR:",index) != -1 && pText.IndexOf("\nSE HACE CONSTAR:",index) < indicefinal) indicefinal = pText.IndexOf("\nSE HACE CONSTAR:", index);
                    }

                    titularidades = pText.Substring(index, indicefinal - index);
                }
                // 08/06/2013 Clase 5 Caso Vallecas
                else if (pText.IndexOf("\nTITULARES\n") != -1)
                {
                    // The earlier "TITULARES:\n" branch does not catch this header, because that
                    // one needs a colon.
                    index = pText.IndexOf("\nTITULARES\n");
                    index += "\nTITULARES\n".Length;
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "\nCARGAS DE LA FINCA",
                    index);
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                // 08/06/2013 Clase 5 Caso Coslada
                else if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    // The header is kept in the block when the block ends at "CARGAS DE LA FINCA".
                    // It is skipped only in the "CARGAS VIGENTES" fallback, where the index is
                    // moved past it.
                    index = pText.IndexOf("TITULARIDAD\n");
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "CARGAS DE LA FINCA\n",
                    index);
                    // 07/06/2013 Para otro tipo de notas...
                    if (indicefinal == -1 && pText.IndexOf(
                    "CARGAS VIGENTES\n",
                    index) != -1)
                    {
                        // This fallback search is case-sensitive on the original text, unlike the
                        // upper-cased search just above.
                        indicefinal = pText.IndexOf(
                        "CARGAS VIGENTES\n",
                        index);
                        index += "TITULARIDAD\n".Length;
                    }
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    index = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    index += "\n------------ TITULARIDADES -------------\n".Length;
                    // Dashes are unchanged by upper-casing, so searching the upper-cased copy only
                    // matters for the word CARGAS.
                    indicefinal = pText.ToUpperInvariant().IndexOf(
                    "\n------------- CARGAS -------------\n",
                    index);
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                else if (pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n") != -1)
                {
                    index = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    index += "\n--------------------------TITULARIDAD--------------------------\n".Length;
                    // Unlike the previous layout, the end banner here is matched case-sensitively.
                    indicefinal = pText.IndexOf(
                    "\n-----------------------------CARGAS-----------------------------\n",
                    index);
                    titularidades = pText.Substring(index, indicefinal - index);
                }
                // Leading and trailing whitespace, including the "\r\n" line ends produced by the
                // first layout, is removed.
                return titularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Covers any failure, such as a missing end marker or a null pText, by returning
                // an empty string.
                return String.Empty;
            }
        }

        /// <summary>
        /// Only the first matching layout is used, and the cleanup after the branches applies to
        /// all of them. Because of the catch, callers receive a non-empty error text on failure,
        /// not an empty string.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                // The pattern matches from just after a newline, through a word, lazily up to the
                // first spot followed by 6–8 digits and a letter; Singleline lets it cross lines.
                // This branch comes first, so any text with such an ID-like token pre-empts all
                // table layouts below.
                if (Regex.IsMatch(pText, @"(?<=\n)(\w+).*?(?=\d{6,8}[a-zA-Z])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection grupos;
                    grupos = Regex.Matches(pText, @"(?<=\n)(\w+).*?(?=\d{6,8}[a-zA-Z])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in grupos)
                    {
                        // Example: "\nJUAN PEREZ 12345678Z" yields "JUAN PEREZ ". A match is
                        // skipped when its text already occurs anywhere in the collected string,
                        // even as part of a longer name.
                        if (!titulares.Contains(m.Value)) titulares = titulares + m.Value + " ; ";
                    }
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int index;
                    index = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    index += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // Only the text after the table rule is kept, so header rows above it are
                    // never read as owners.
                    pText = pText.Substring(index);
                    string[] separa = { "\n" };
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    // Nos quedamos únicamente con lo del titular.
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        string[] partes = fila.Split(' ');
                        int numero = 0;
                        // A row counts as an owner when its last four space-separated tokens all
                        // parse as integers. A row with fewer than four tokens, or with an empty
                        // token from a double space, throws inside the try and breaks out early.
                        for (int x = partes.Length - 4; x < partes.Length; x++)
                        {
                            try
                            {
                                Convert.ToInt32(partes[x]);
                                numero++;
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }
                        if (numero == 4)
                        {
                            // The name is every token except the last five, so the token before
                            // the four numbers is dropped. Example: "ANA RUIZ 12345678Z 100 1 2 3"
                            // has 7 tokens, so 2 are kept: "ANA RUIZ".
                            int cual = partes.Count() - 5;
                            string titular = "";
                            for (int x = 0; x < cual; x++) titular = titular + partes[x] + " ";
                            // The exact-match list check keeps each name once, in order of first
                            // appearance.
                            if (!listaTitulares.Contains(titular.Trim())) listaTitulares.Add(titular.Trim());
                        }
                    }
                    foreach (string s in listaTitulares)
                    {
                        string titular = s;
                        titulares = titulares + titular + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    int index;
                    index = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (index != -1) index += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;
                    string[] separa = { "\n" };
                    // The whole text is split, not just what follows the rule, so any line holding
                    // an ID-like token adds its prefix.
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        // Eight digits followed by a letter is tried first; a letter followed by
                        // eight digits is the fallback. Example: "PEDRO GIL 12345678A 50" adds
                        // "PEDRO GIL ".
                        Match c = Regex.Match(fila, "[0-9]{8}[A-Za-z]");
                        if (!c.Success) c = Regex.Match(fila, "[A-Za-z][0-9]{8}");
                        if (c.Success) titulares = titulares + fila.Substring(0, c.Index) + "; ";
                    }
                    // Drops only the last "; " separator; any trailing space left before it is
                    // trimmed at the end.
                    if (titulares.LastIndexOf("; ") != -1) titulares = titulares.Remove(titulares.LastIndexOf("; "));
                }
                else if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1 || pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    int index;
                    // Two table rules are accepted. The first one is preferred when both are
                    // present.
                    index = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");
                    if (index != -1) index += "------------------------------------- ------------ ------ ----- ----- ----".Length;
                    else
                    {
                        index = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        index += "---------------------- ---------- ------ ----- ----- ----".Length;
                    }
                    pText = pText.Substring(index);
                    string[] separa = { "\n" };
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    // Rows come in groups separated by lines equal to separadorC. Only the first
                    // row after the rule or after each separator is read as an owner row.
                    bool esprimero = true;
                    // Nos quedamos únicamente con lo del titular.
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        if (esprimero)
                        {
                            string[] partes = fila.Split(' ');
                            string siguiente = string.Empty;
                            int ultimoNumero = 0;
                            // The first row counts only if its last token is an integer. The name
                            // is then made of all tokens but the last five.
                            if (Int32.TryParse(partes[partes.Length - 1], out ultimoNumero))
                            {
                                for (int x = 0; x < partes.Length - 5; x++)
                                {
                                    // Each token gets a leading space, so stored names begin with
                                    // a space. Two owners therefore end up as "A;  B" after the
                                    // final trim.
                                    siguiente = String.Format("{0} {1}", siguiente, partes[x]);
                                }
                                if (!listaTitulares.Contains(siguiente)) listaTitulares.Add(siguiente);
                            }
                            esprimero = false;
                        }
                        else
                        {
                            if (fila == separadorC)
                                esprimero = true;
                        }
                    }
                    foreach (string s in listaTitulares)
                    {
                        string titular = s;
                        titulares = titulares + titular + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    int index;
                    index = pText.IndexOf("--------------------------------- ------------ --------------------------");
                    index += "--------------------------------- ------------ --------------------------".Length;
                    pText = pText.Substring(index);
                    string[] separa = { "\n" };
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    // Groups are separated by a line that repeats the rule exactly. The owner is
                    // the text before the first comma of each group's first row.
                    bool esprimero = true;
                    // Nos quedamos únicamente con lo del titular.
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        if (esprimero)
                        {
                            // A first row without a comma makes Substring throw, and the whole
                            // method then returns the error message.
                            listaTitulares.Add(fila.Substring(0, fila.IndexOf(",")));
                            esprimero = false;
                        }
                        else
                        {
                            if (fila == "--------------------------------- ------------ --------------------------") esprimero = true;
                        }
                    }
                    foreach (string s in listaTitulares)
                    {
                        string titular = s;
                        titulares = titulares + titular + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] separa = { "-\n" };
                    // Splits on a hyphen at a line end. Each piece mentioning "con N.I.F." gives
                    // its text before the first comma, with "Don " removed.
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    // Nos quedamos únicamente con lo del titular.
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        if (fila.Contains("con N.I.F."))
                            if (!listaTitulares.Contains(fila.Substring(0, fila.IndexOf(",")))) listaTitulares.Add(fila.Substring(0, fila.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string s in listaTitulares)
                    {
                        string titular = s;
                        titulares = titulares + titular + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // The owner list starts on the line after the "Nombre del titular" label and
                    // ends at the first "%" after it.
                    int index = pText.IndexOf("Nombre del titular");
                    // Removes the HTML numeric entity for an en dash, so it is not treated as part
                    // of a name.
                    pText = pText.Replace("&#8211;","");
                    index = pText.IndexOf("\n", index + "Nombre del titular".Length);
                    int indice = pText.IndexOf("%", index + "%".Length);
                    if (indice > index)
                    {
                        string trozo = pText.Substring(index, indice - index);
                        string[] partes = trozo.Split(' ');
                        int acumulado = 0;
                        foreach (string unitario in partes)
                        {
                            string palabra = unitario;
                            // Tokens are gathered until the first ID-like token, so only the first
                            // owner in the list is returned. Example: "\nMARIA LOPEZ 12345678B
                            // 100%" gives "MARIA LOPEZ" once the newline is replaced and the
                            // result is trimmed.
                            if (
                              System.Text.RegularExpressions.Regex.IsMatch(palabra, "[0-9]{8}[A-Za-z]")
                              ||
                              System.Text.RegularExpressions.Regex.IsMatch(palabra, "[A-Za-z][0-9]{8}")
                              )
                            {
                                for (int x = 0; x < acumulado; x++)
                                {
                                    titulares = titulares + " " + partes[x];
                                }
                                break;
                            }
                            acumulado++;
                        }
                        titulares = titulares.Replace("\n", " ");
                    }
                }
                else if (pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------") != -1)
                {
                    int index;
                    index = pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------");
                    index += "---------------------------------------- ---------- --------- ---------- ---------".Length;

                    int final;
                    // The cut ends at "\nTITULO FORMAL". Without that marker, final is -1 and the
                    // Substring throws.
                    final = pText.IndexOf("\nTITULO FORMAL");

                    string filtrado = pText.Substring(index, final - index);
                    System.Text.RegularExpressions.Regex regexDni = new System.Text.RegularExpressions.Regex(@"[a-zA-Z]\d{8}");
                    // Splitting on a letter followed by eight digits leaves the name as the first
                    // piece. If no such ID is present, the whole filtered text is returned.
                    string[] miembros = regexDni.Split(filtrado);
                    if (miembros.Length > 0) titulares = miembros[0];
                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    int index;
                    index = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    index += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    int final;
                    // The rows end at the last line of 74 dashes. The same line also separates one
                    // owner's chunk from the next.
                    final = pText.LastIndexOf("--------------------------------------------------------------------------");
                    string[] separa = { "--------------------------------------------------------------------------" };
                    string[] titularidad = pText.Substring(index, final - index).Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string u in titularidad)
                    {
                        string patronDni = @"[a-zA-Z]\d{8}";
                        // The default pattern, a letter then eight digits, is kept when none of
                        // the three forms match. The split then returns the whole chunk.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(u, "[a-zA-Z]\\d{8}"))
                            if (System.Text.RegularExpressions.Regex.IsMatch(u, @"\d{8}[a-zA-Z]")) patronDni = @"\d{8}[a-zA-Z]";
                            else if (System.Text.RegularExpressions.Regex.IsMatch(u, @"\d{8}-[a-zA-Z]")) patronDni = @"\d{8}-[a-zA-Z]";
                        System.Text.RegularExpressions.Regex regexDni = new System.Text.RegularExpressions.Regex(patronDni);
                        string[] miembros = regexDni.Split(u);
                        // Each chunk adds "; " before its name, so the result starts with a
                        // separator that the next lines remove.
                        if (miembros.Length > 0) titulares = titulares + "; " + miembros[0];
                    }
                    // Only the ";" is removed here; the space after it goes in the final trim.
                    if (titulares.StartsWith(";")) titulares = titulares.Remove(0, 1);
                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    int final;
                    final = pText.IndexOf("titular del pleno dominio");
                    // Everything before the phrase is taken as the owner text.
                    titulares = pText.Substring(0, final);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    int inicial;
                    inicial = pText.IndexOf("LA ENTIDAD \"");
                    inicial += "LA ENTIDAD \"".Length;
                    int final;
                    final = pText.IndexOf("\"", inicial);
                    titulares = pText.Substring(inicial, final - inicial);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicial;
                    inicial = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    inicial += "LA ENTIDAD".Length;
                    int final;
                    // The name ends at the next comma; without one, Substring throws and the
                    // method returns the error message.
                    final = pText.IndexOf(",", inicial);
                    titulares = pText.Substring(inicial, final - inicial);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    int index;
                    index = pText.IndexOf("a favor de ");
                    index += "a favor de ".Length;
                    int final;
                    final = pText.IndexOf(",", index);
                    titulares = pText.Substring(index, final - index);
                    // Only the upper-case "DON " is removed.
                    titulares = titulares.Replace("DON ", "");
                }
                // Caso: 20130809
                else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":",pText.IndexOf("TITULARIDAD\n")) != -1)
                {
                    int index;
                    index = pText.IndexOf("TITULARIDAD\n");
                    index += "TITULARIDAD\n".Length;
                    int final;
                    final = pText.IndexOf(":", index);
                    titulares = pText.Substring(index, final - index);
                }
                else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // Unanchored, so every occurrence anywhere in the text is collected.
                    Regex regex = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection grupos = regex.Matches(pText);
                    foreach (Match m in grupos)
                    {
                        int indice = -1;
                        // Skips a "D." that starts exactly at the match; otherwise, the next
                        // "DÑA." from there is skipped.
                        if (pText.IndexOf("D.", m.Index) == m.Index)
                        {
                            indice = pText.IndexOf("D.", m.Index);
                            indice += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", m.Index) != -1)
                        {
                            indice = pText.IndexOf("DÑA.", m.Index);
                            indice += "DÑA.".Length;
                        }
                        int fi;
                        fi = pText.IndexOf(",", indice);
                        string intermedio = pText.Substring(indice, fi - indice);
                        // Each name is put in front of the earlier ones, so the result lists
                        // owners in reverse text order. Example: "D. JUAN PEREZ GIL, en cuanto a"
                        // adds " JUAN PEREZ GIL".
                        if (!titulares.Contains(intermedio)) titulares = intermedio + "; " + titulares;
                    }
                }
                // 20130624
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    string[] separa = { "\n" };
                    string[] titularidad = pText.Split(separa, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string t in titularidad)
                    {
                        string fila = t;
                        // Each line holding the phrase adds the text before it.
                        if (fila.Contains(", con D.N.I. número")) titulares = titulares + fila.Substring(0, fila.IndexOf(", con D.N.I. número")) + "; ";
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    int inicial = 0;
                    int index = 0;
                    bool flag = true;
                    // Walks the text owner by owner. Each pass cuts at the earlier of the next
                    // comma and the next "DNI/NIF", cleans the segment, then moves inicial to
                    // where the next owner begins. The loop stops when no delimiter is left.
                    while (flag)
                    {
                        index = pText.IndexOf(",", inicial);
                        // Daga si es mas temprano el siguiente DNI que la coma cogemos el siguiente DNI como delimitador.
                        if (pText.IndexOf("DNI/NIF", inicial) != -1 && (index == -1 || pText.IndexOf("DNI/NIF", inicial) < index)) index = pText.IndexOf("DNI/NIF", inicial);
                        // An end at position zero also stops the loop, so a text starting with a
                        // comma yields nothing.
                        if (index != 0 && index != -1)
                        {
                            string titular = pText.Substring(inicial, index - inicial).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // Removes the whole words "con" and "y", line breaks and hyphens. The
                            // "y DON"/"y DOÑA" joins were already turned into ";".
                            titular = Regex.Replace(Regex.Replace(titular.Replace("\r\n", "").Replace("\n", " "), @"\bcon\b", ""), @"\by\b", "").Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            // Replace removes these letter runs wherever they occur, including
                            // inside other words.
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");
                            if (titular.EndsWith(",")) titular = titular.Substring(0, titular.Length - 1);
                            // A segment already found anywhere in the collected text, even as part
                            // of another name, is skipped.
                            if (!titulares.Contains(titular)) titulares = titulares + titular + "; ";
                            // Los siguientes titulares vienen detrás de la linea separadora, si existe.
                            int finl = pText.IndexOf(separadorC, index);
                            if (finl == -1)
                            {
                                // "DNI/NIF" is used if it appears anywhere in the text; otherwise
                                // "DNI/CIF" is used.
                                string doc = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(doc) != -1)
                                {
                                    int localiz = pText.IndexOf(doc, inicial) + doc.Length;
                                    if (pText.IndexOf(doc, localiz) != -1)
                                    {
                                        // After the current ID, the next owner starts after the
                                        // nearer of "y " and ", ". The loop stops when no further
                                        // ID keyword follows or no ", " remains.
                                        inicial = pText.IndexOf("y ", localiz);
                                        if (inicial > pText.IndexOf(", ", localiz) || inicial == -1)
                                        {
                                            if (pText.IndexOf(", ", localiz) != -1) inicial = pText.IndexOf(", ", localiz) + ", ".Length;
                                            else flag = false;
                                        }
                                        else inicial = inicial + "y ".Length;
                                    }
                                    else
                                    {
                                        flag = false;
                                    }
                                }
                                else
                                {
                                    flag = false;
                                }
                            }
                            else inicial = finl + separadorC.Length;
                        }
                        else flag = false;
                    }
                }
                else
                {
                    // These label forms are tried only when no earlier branch matched, which
                    // includes texts without any comma.
                    if (pText.IndexOf("Nombre.................. :") != -1)
                    {
                        int indice = 0;
                        int final = 0;
                        indice = pText.IndexOf("Nombre.................. :");
                        final = 0;
                        indice = indice + "Nombre.................. :".Length;
                        // Zero means no line end was found, so titulares stays empty.
                        if (pText.IndexOf("\n", indice) != -1) final = pText.IndexOf("\n", indice);
                        if (final != 0) titulares = pText.Substring(indice, final - indice);
                    }
                    else if (pText.IndexOf("Nombre ...........:") != -1)
                    {
                        int indice = 0;
                        int final = 0;
                        indice = pText.IndexOf("Nombre ...........:");
                        final = 0;
                        indice = indice + "Nombre ...........:".Length;
                        // The end markers go by priority, not by nearness: a "C.I.F." anywhere
                        // later wins over a closer "N.I.F.".
                        if (pText.IndexOf("C.I.F.", indice) != -1)
                            final = pText.IndexOf("C.I.F.", indice);
                        else if (pText.IndexOf("N.I.F.", indice) != -1)
                            final = pText.IndexOf("N.I.F.", indice);
                        else if (pText.IndexOf("D.N.I.", indice) != -1)
                            final = pText.IndexOf("D.N.I.", indice);
                        else if (pText.IndexOf("\n", indice) != -1)
                            final = pText.IndexOf("\n", indice);
                        if (final != 0) titulares = pText.Substring(indice, final - indice);
                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "");
                    }
                    else if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                    {
                        // The exact label text of the first match is reused to find every later
                        // label of the same spelling.
                        Match m = Regex.Match(pText, @"Nombre............(.| ):");
                        int inicial = 0;
                        // Each label's value runs to the end of its line. If the last line has no
                        // newline, Substring throws and the error message is returned.
                        while (pText.IndexOf(m.Value, inicial) != -1)
                        {
                            inicial = pText.IndexOf(m.Value, inicial);
                            inicial += m.Value.Length;
                            int final;
                            final = pText.IndexOf("\n", inicial);
                            if (!titulares.Contains(pText.Substring(inicial, final - inicial)))
                                titulares = titulares + pText.Substring(inicial, final - inicial) + "; ";
                        }
                        // Also removes the lower-case "doña" and "don" wherever they appear.
                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                    }
                }
                titulares = titulares.TrimEnd().TrimStart();

                // Removes one trailing ";" left by the separators. Example: "A; B; " trims to "A;
                // B;" and then becomes "A; B".
                if (titulares.EndsWith(";")) titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(",")) titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                // Cuts everything from the first "en cuanto a", whichever branch produced the
                // text.
                if (titulares.IndexOf("en cuanto a") != -1) titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));
                return titulares;
            }
            catch (Exception)
            {
                // Any exception, including a null pText, yields this fixed message instead of an
                // empty string.
                return "Error al obtener los titulares";
            }
        }
    }
}
