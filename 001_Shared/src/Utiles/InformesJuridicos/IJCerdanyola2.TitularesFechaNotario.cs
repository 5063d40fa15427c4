/*
 * Pulls three fields out of the free text of a registry note: the holders, the registration dates
 * and the notary. Each of the three methods tries a fixed series of text markers or regular
 * expressions, and the first one found in the text picks the parsing branch. The chosen branch
 * cuts substrings between positions found with IndexOf or Regex, collects distinct values and
 * joins them with "; " or " , ". A shared tail then trims separators, and any exception is turned
 * into a fixed Spanish error string instead of propagating. The methods keep no state between
 * calls; ObtenerTitulares reads separadorC and calls QuitarPalabrasDeEnlace.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// The branches are tested in order and only the first marker found is used, so a text
        /// holding two layouts is parsed by the earlier branch alone. The result is the holder
        /// names joined by "; ", "" when no branch matches, or the error string when a cut fails,
        /// for example when an end marker is absent and Substring gets a negative length.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                // First table layout: the dashed header ends in four short columns, and a holder
                // row is one whose last four space-separated tokens are all integers.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int index = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    // Moves past the header so that only the rows below it are split and examined.
                    index += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    pText = pText.Substring(index);
                    string[] separator = new string[] { "\n" };
                    // RemoveEmptyEntries drops the blank pieces produced by consecutive "\n"
                    // characters.
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        string[] columnas = strlinea.Split(' ');
                        int numcol = 0;
                        // Only the last four tokens are checked. With fewer than four tokens the
                        // first index is negative, and the inner catch turns the
                        // IndexOutOfRangeException into a break, so such a row is rejected.
                        for (int i = columnas.Length - 4; i < columnas.Length; i++)
                        {
                            try
                            {
                                // Convert.ToInt32 throws on a non-numeric token and the catch
                                // breaks, so numcol counts the integers from the fourth-last token
                                // until the first non-integer.
                                Convert.ToInt32(columnas[i]);
                                numcol++;
                            }
                            catch (Exception ex) { break; }
                        }
                        // Only rows ending in exactly four integers are treated as holders; all
                        // other rows are skipped.
                        if (numcol == 4)
                        {
                            // Rows of fewer than 8 tokens keep every token before the four
                            // numbers, and longer rows also drop the fifth-last token. Example: "A
                            // B 1 2 3 4" has 6 tokens and gives "A B"; "A B C D 1 2 3 4" has 8 and
                            // gives "A B C".
                            int numnombres = 0;
                            if (columnas.Count() < 8)
                                numnombres = columnas.Count() - 4;
                            else
                                numnombres = columnas.Count() - 5;

                            string titular = "";
                            for (int i = 0; i < numnombres; i++)
                                titular = titular + columnas[i] + " ";

                            // Duplicates are compared on the trimmed name, so a holder repeated
                            // across rows is listed once.
                            if (!listaTitulares.Contains(titular.Trim()))
                                listaTitulares.Add(titular.Trim());

                        }
                    }
                    foreach (string id in listaTitulares)
                    {
                        string strValue = id;
                        titulares = titulares + strValue + "; ";
                    }
                    // Trim leaves a trailing ";" behind, which the shared tail after the branches
                    // removes.
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    int index = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    // Always true here, because the else-if condition has already found the
                    // header.
                    if (index != -1)
                        index += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;
                    pText = pText.Substring(index);

                    string[] separator = new string[] { "\n" };
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        // Example: in "PEREZ ANA 12345678Z 1" the match starts at the digits, so
                        // "PEREZ ANA " is taken with its trailing space, which the final trim
                        // removes.
                        Match match = Regex.Match(strlinea, @"[0-9]{8}[A-Za-z]");
                        if (!match.Success)
                            match = Regex.Match(strlinea, @"[A-Za-z][0-9]{8}");
                        if (match.Success)
                            titulares = titulares + strlinea.Substring(0, match.Index) + "; ";
                    }
                    // Removing from the last "; " drops the separator left after the final name.
                    if (titulares.LastIndexOf("; ") != -1)
                        titulares = titulares.Remove(titulares.LastIndexOf("; "));
                }
                else if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1 || pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    int index = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");
                    if (index != -1)
                        index += "------------------------------------- ------------ ------ ----- ----- ----".Length;
                    else
                    {
                        index = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        index += "---------------------- ---------- ------ ----- ----- ----".Length;
                    }
                    pText = pText.Substring(index);
                    string[] separator = new string[] { "\n" };
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    // LineaValida lets exactly one row be read after the header and after each
                    // line equal to separadorC; every other line is skipped until the next
                    // separadorC line.
                    bool LineaValida = true;
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        if (LineaValida)
                        {
                            string[] comun = strlinea.Split(' ');
                            string titular = string.Empty;
                            int test = 0;
                            // A row counts only if its last token is an integer, and the name is
                            // every token except the last five, each prefixed with a space.
                            // Example: "A B C 1 2 3 4 5" has 8 tokens and gives " A B C".
                            // Duplicates are compared on these untrimmed strings.
                            if (int.TryParse(comun[comun.Length - 1], out test))
                            {
                                for (int i = 0; i < comun.Length - 5; i++)
                                {
                                    titular = $"{titular} {comun[i]}";
                                }
                                if (!listaTitulares.Contains(titular))
                                    listaTitulares.Add(titular);
                            }
                            // The flag is cleared even when the row was rejected, so a rejected
                            // row still uses up the read until the next separadorC line.
                            LineaValida = false;
                        }
                        else
                        {
                            if (strlinea == separadorC)
                                LineaValida = true;
                        }
                    }
                    foreach (string id in listaTitulares)
                    {
                        string strValue = id;
                        titulares = titulares + strValue + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    int index = pText.IndexOf("--------------------------------- ------------ --------------------------");
                    index += "--------------------------------- ------------ --------------------------".Length;
                    pText = pText.Substring(index);
                    string[] separator = new string[] { "\n" };
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    bool LineaValida = true;
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        if (LineaValida)
                        {
                            listaTitulares.Add(strlinea.Substring(0, strlinea.IndexOf(",")));
                            LineaValida = false;
                        }
                        else
                        {
                            if (strlinea == "--------------------------------- ------------ --------------------------")
                                LineaValida = true;
                        }
                    }
                    foreach (string id in listaTitulares)
                    {
                        string strValue = id;
                        titulares = titulares + strValue + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] separator = new string[] { "-\n" };
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitulares = new List<string>();
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        if (strlinea.Contains("con N.I.F."))
                            if (!listaTitulares.Contains(strlinea.Substring(0, strlinea.IndexOf(","))))
                                listaTitulares.Add(strlinea.Substring(0, strlinea.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string id in listaTitulares)
                    {
                        string strValue = id;
                        titulares = titulares + strValue + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    int index = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    index = pText.IndexOf("\n", index + "Nombre del titular".Length); ;
                    // The search for "%" starts one character past the line start.
                    int indiceFin = pText.IndexOf("%", index + "%".Length);

                    // When no "%" follows, indiceFin is -1 and the branch leaves the result empty.
                    if (indiceFin > index)
                    {
                        string strtitulares = pText.Substring(index, indiceFin - index);
                        string[] lineas = strtitulares.Split(' ');
                        // linea counts the tokens before the identity token, and those tokens are
                        // then joined, each with a leading space. If no token matches, nothing is
                        // added.
                        int linea = 0;
                        foreach (string str in lineas)
                        {
                            string strlinea = str;
                            if ((Regex.IsMatch(strlinea, @"[0-9]{8}[A-Za-z]")) || (Regex.IsMatch(strlinea, @"[A-Za-z][0-9]{8}")))
                            {
                                for (int i = 0; i < linea; i++)
                                {
                                    titulares = titulares + " " + lineas[i];
                                }
                                break;
                            }
                            linea++;
                        }
                        // Newlines inside the tokens are turned into spaces, because the text was
                        // split on spaces only.
                        titulares = titulares.Replace("\n", " ");
                    }
                }
                else if (pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------") != -1)
                {
                    int index = pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------");
                    index += "---------------------------------------- ---------- --------- ---------- ---------".Length;
                    int indiceFin = pText.IndexOf("\nTITULO FORMAL");
                    string strtitular = pText.Substring(index, indiceFin - index);
                    Regex regex = new Regex(@"[a-zA-Z]\d{8}");
                    string[] strDatos = regex.Split(strtitular);
                    if (strDatos.Length > 0)
                        titulares = strDatos[0];

                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    int index = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    index += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    int indiceFin = pText.LastIndexOf("--------------------------------------------------------------------------");
                    string[] separador = new string[] { "--------------------------------------------------------------------------" };
                    string[] datos = pText.Substring(index, indiceFin - index).Split(separador, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string primerdatos in datos)
                    {
                        string expresion = @"[a-zA-Z]\d{8}";
                        // The pattern is chosen for each block: letter-then-eight-digits, else
                        // eight-digits-then-letter, else eight digits, a hyphen and a letter. If
                        // none matches, the first pattern is kept, Split returns the whole block
                        // and the whole block is taken.
                        if (!Regex.IsMatch(primerdatos, @"[a-zA-Z]\d{8}"))
                        {
                            if (Regex.IsMatch(primerdatos, @"\d{8}[a-zA-Z]"))
                                expresion = @"\d{8}[a-zA-Z]";
                            else if (Regex.IsMatch(primerdatos, "(\\d{8}-[a-zA-Z])"))
                                expresion = @"\d{8}-[a-zA-Z]";

                        }
                        Regex regex = new Regex(expresion);
                        string[] strDatos = regex.Split(primerdatos);

                        // Regex.Split always returns at least one element, so the first piece, the
                        // name, is always present.
                        if (strDatos.Length > 0)
                            titulares = titulares + "; " + strDatos[0];
                    }
                    // Each block was prefixed with "; ", so the first one is dropped here; the
                    // space it leaves is trimmed by the shared tail.
                    if (titulares.StartsWith(";"))
                        titulares = titulares.Remove(0, 1);
                    titulares = titulares.Replace("\n", " ");
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    int indiceFin = pText.IndexOf("titular del pleno dominio");
                    titulares = pText.Substring(0, indiceFin);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    int index = pText.IndexOf("LA ENTIDAD \"");
                    index += "LA ENTIDAD \"".Length;
                    int indiceFin = pText.IndexOf("\"", index);
                    titulares = pText.Substring(index, indiceFin - index);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int index = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    index += "LA ENTIDAD".Length;
                    int indiceFin = pText.IndexOf(",", index);
                    titulares = pText.Substring(index, indiceFin - index);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    int index = pText.IndexOf("a favor de ");
                    index += "a favor de ".Length;
                    int indiceFin = pText.IndexOf(",", index);
                    titulares = pText.Substring(index, indiceFin - index);
                    titulares = titulares.Replace("DON ", "");
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                {
                    int index = pText.IndexOf("TITULARIDAD\n");
                    index += "TITULARIDAD\n".Length;
                    int indiceFin = pText.IndexOf(":", index);
                    titulares = pText.Substring(index, indiceFin - index);
                }
                else if (Regex.IsMatch(pText, "(^D.|^DÑA.) (\\w+(\\s*)){3,7}, en cuanto a"))
                {
                    Regex regex = new Regex("(D.|DÑA.) (\\w+(\\s*)){3,7}, en cuanto a");
                    MatchCollection mc = regex.Matches(pText);
                    foreach (Match m in mc)
                    {
                        // Each name is the text from just after its title to the next comma. New
                        // names are placed in front, so the final order is the reverse of their
                        // order in the text.
                        int index = -1;
                        // "D." is tried first unless the match itself starts with "DÑA.".
                        if (!m.Value.StartsWith("DÑA.") && pText.IndexOf("D.", m.Index) != -1)
                        {
                            index = pText.IndexOf("D.", m.Index);
                            index += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", m.Index) != -1)
                        {
                            index = pText.IndexOf("DÑA.", m.Index);
                            index += "DÑA.".Length;
                        }
                        int indiceFin = pText.IndexOf(",", index);
                        string cadenaNombre = pText.Substring(index, indiceFin - index);
                        if (!titulares.Contains(cadenaNombre))
                            titulares = cadenaNombre + "; " + titulares;
                    }
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    string[] separator = new string[] { "\n" };
                    string[] lineas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string linea in lineas)
                    {
                        string strlinea = linea;
                        if (strlinea.Contains(", con D.N.I. número"))
                            titulares = titulares + strlinea.Substring(0, strlinea.IndexOf(", con D.N.I. número")) + "; ";
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    int leidos = 0;
                    int startIndex = 0;
                    bool continuar = true;

                    while (continuar)
                    {
                        startIndex = pText.IndexOf(",", leidos);

                        // The chunk ends at the later of the next comma and the next "DNI/NIF";
                        // when no comma remains, IndexOf gives -1, so the label position is used.
                        if (startIndex < pText.IndexOf("DNI/NIF", leidos))
                            startIndex = pText.IndexOf("DNI/NIF", leidos);

                        // A stop position of 0 or -1 means nothing more to read, and the loop
                        // ends.
                        if (startIndex != 0 && startIndex != -1)
                        {
                            // "y DON" and "y DOÑA" become ";", so co-holders joined by "y" inside
                            // one chunk end up separated.
                            string strTit = pText.Substring(leidos, startIndex - leidos).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // "con", "y", "Don" and "Doña" are removed as whole words, and "-" only
                            // where it does not join two parts of a name.
                            strTit = QuitarPalabrasDeEnlace(strTit);

                            // A chunk that ran to "DNI/NIF" can end with the comma before it,
                            // which is dropped here.
                            if (strTit.EndsWith(","))
                                strTit = strTit.Substring(0, strTit.Length - 1);

                            // Contains is a substring test, so a chunk that is part of an earlier
                            // one is not added again.
                            if (!titulares.Contains(strTit))
                                titulares = titulares + strTit + "; ";

                            // The next pass starts right after the next separadorC line when one
                            // follows. Otherwise it moves past the next identity label.
                            int indexSalto = pText.IndexOf(separadorC, startIndex);

                            if (indexSalto == -1)
                            {
                                string strdnidif = "DNI/NIF";
                                // "DNI/CIF" is used as the label only when the text has no
                                // "DNI/NIF" at all.
                                if (pText.IndexOf("DNI/NIF") == -1)
                                    strdnidif = "DNI/CIF";

                                if (pText.IndexOf(strdnidif) != -1)
                                {
                                    int posicion = pText.IndexOf(strdnidif, leidos) + strdnidif.Length;

                                    // The walk goes on only while another label follows this one.
                                    // It then resumes after the next "y " when that comes before
                                    // the next ", ", or after the next ", ". When neither follows,
                                    // it stops.
                                    if ((pText.IndexOf(strdnidif, posicion) != -1))
                                    {
                                        leidos = pText.IndexOf("y ", posicion);
                                        if (leidos > pText.IndexOf(", ", posicion) || leidos == -1)
                                        {
                                            if (pText.IndexOf(", ", posicion) != -1)
                                                leidos = pText.IndexOf(", ", posicion) + ", ".Length;
                                            else
                                                continuar = false;
                                        }
                                        else
                                            leidos = leidos + "y ".Length;
                                    }
                                    else
                                        continuar = false;
                                }
                                else
                                    continuar = false;
                            }
                            else
                                leidos = indexSalto + separadorC.Length;
                        }
                        else
                            continuar = false;
                    }
                }
                // Shared tail: trims, drops one trailing ";" or ",", and cuts at the first "en
                // cuanto a". Example: "A; B;" becomes "A; B".
                titulares = titulares.TrimEnd().TrimStart();
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));

                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));

                return titulares;
            }
            catch (Exception ex)
            {
                // Every exception inside the method returns this fixed string, so callers always
                // get text and cannot tell an error from data by type.
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Returns the date phrases found after the first matching marker, joined with " , ". Each
        /// branch keeps the raw text between the marker and its end punctuation, so results can
        /// include surrounding words.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                MatchCollection mc;
                // The lookbehind takes what follows "inscrita con fecha" lazily up to the first
                // period, comma or semicolon. Singleline lets "." cross line breaks, and
                // IgnoreCase applies to the marker.
                if (Regex.IsMatch(pText, @"(?<=inscrita con fecha).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mc = Regex.Matches(pText, @"(?<=inscrita con fecha).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in mc)
                    {
                        // Contains drops a date already collected, including one that is part of
                        // an earlier value.
                        if (!fecha.Contains(m.Value))
                            fecha = fecha + m.Value + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    // Lowercase "fecha" anywhere: every occurrence is read, and indexInicio moves
                    // past each marker so the loop ends.
                    int indexInicio = 0;
                    while (pText.IndexOf("fecha", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("fecha", indexInicio);
                        indexInicio += "fecha".Length;
                        int indexFin = 0;
                        int indexComa = pText.IndexOf(",", indexInicio);
                        int indexPunto = pText.IndexOf(".", indexInicio);
                        // The value ends at the comma when one exists and comes before the next
                        // period. Example: "fecha 3 de mayo, tomo" gives " 3 de mayo".
                        if (indexComa != -1 && indexComa < indexPunto)
                        {
                            if (pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);
                        }
                        else
                        {
                            if (pText.IndexOf(".", indexInicio) != -1)
                                indexFin = pText.IndexOf(".", indexInicio);
                            // When the text before the period ends in a token of one character,
                            // that period does not end the value. The end moves to the next period
                            // or space, and then to the first comma after the first period.
                            // Example: "fecha 1.2.2003, libro" gives " 1.2.2003".
                            if (indexFin > indexInicio)
                            {
                                string strValorPos = pText.Substring(indexInicio, indexFin - indexInicio);
                                strValorPos = strValorPos.Replace("\n", " ");
                                if (strValorPos.LastIndexOf(" ") != -1 && strValorPos.Substring(strValorPos.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin + 1 && pText.IndexOf(".", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(".", indexFin + 1);
                                    else if (pText.Length >= indexFin + 1 && pText.IndexOf(" ", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(" ", indexFin + 1);

                                    if (indexFin >= pText.IndexOf(".", indexInicio) && pText.IndexOf(",", pText.IndexOf(".", indexInicio)) != -1)
                                        indexFin = pText.IndexOf(",", pText.IndexOf(".", indexInicio));
                                }
                            }
                        }
                        // An indexFin of 0 means no end was found and the occurrence is skipped.
                        // Pieces containing "a favor de" are also skipped. Newlines become "\r\n",
                        // and the tail later turns both characters into spaces.
                        if (indexFin != 0)
                        {
                            if (!fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio).Trim()) && pText.Substring(indexInicio, indexFin - indexInicio).IndexOf("a favor de") == -1)
                                fecha = fecha + pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    int index = pText.IndexOf("Fecha ");
                    index += "Fecha ".Length;
                    int indiceFin = pText.IndexOf(",", index);
                    fecha = pText.Substring(index, indiceFin - index);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int index = 0;
                    while (pText.IndexOf("Fecha: ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = pText.IndexOf("Fecha: ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "Fecha: ".Length;
                        int indiceFin = pText.IndexOf(".\n", index);
                        if (indiceFin == -1 && (pText.IndexOf("\n", index) != -1))
                            indiceFin = pText.IndexOf("\n", index);
                        else if (indiceFin == -1 && pText.LastIndexOf(".") != -1)
                            indiceFin = pText.LastIndexOf(".");

                        if (!fecha.Contains(pText.Substring(index, indiceFin - index)))
                            fecha = fecha + pText.Substring(index, indiceFin - index) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    int index = pText.IndexOf("en fecha");
                    index += "en fecha".Length;
                    int indiceFin = pText.IndexOf(".", index);
                    fecha = pText.Substring(index, indiceFin - index);
                }
                else if ((pText.IndexOf("el día") != -1) || (pText.IndexOf("el\ndía") != -1))
                {
                    pText = pText.Replace("el\ndía", "el día");
                    int indexInicio = 0;
                    while (pText.IndexOf("el día", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("el día", indexInicio);
                        indexInicio += "el día".Length;

                        // The value ends at the period when one comes before the next comma. With
                        // no comma after the marker, neither branch below runs and the occurrence
                        // is skipped.
                        int indexFin = pText.IndexOf(",", indexInicio);
                        int indiceFinPunto = pText.IndexOf(".", indexInicio);
                        if (indiceFinPunto != -1 && indiceFinPunto < indexFin)
                        {
                            if (!fecha.Contains(pText.Substring(indexInicio, indiceFinPunto - indexInicio)))
                            {
                                string strValorPos = pText.Substring(indexInicio, indiceFinPunto - indexInicio);
                                strValorPos = strValorPos.Replace("\n", " ");
                                // Same one-character-token rule as above: the end moves to
                                // whichever of the next period and next comma comes first, or to
                                // the next comma when no period follows.
                                if (strValorPos.LastIndexOf(" ") != -1 && strValorPos.Substring(strValorPos.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indiceFinPunto + 1 && pText.IndexOf(".", indiceFinPunto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", indiceFinPunto + 1) != -1 && pText.IndexOf(",", indiceFinPunto + 1) != -1 && pText.IndexOf(".", indiceFinPunto + 1) < pText.IndexOf(",", indiceFinPunto + 1))
                                            indiceFinPunto = pText.IndexOf(".", indiceFinPunto + 1);
                                        else if (pText.IndexOf(".", indiceFinPunto + 1) != -1 && pText.IndexOf(",", indiceFinPunto + 1) != -1 && pText.IndexOf(".", indiceFinPunto + 1) > pText.IndexOf(",", indiceFinPunto + 1))
                                            indiceFinPunto = pText.IndexOf(",", indiceFinPunto + 1);
                                    }
                                    else if (pText.Length >= indiceFinPunto + 1 && pText.IndexOf(",", indiceFinPunto + 1) != -1)
                                    {
                                        indiceFinPunto = pText.IndexOf(",", indiceFinPunto + 1);
                                    }
                                }
                                // Slices pText using offsets measured on the same text.
                                fecha = fecha + pText.Substring(indexInicio, indiceFinPunto - indexInicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (indexFin != -1)
                        {
                            // A "\n-" before the comma ends the value there instead.
                            if (pText.IndexOf("\n-", indexInicio) != -1 && pText.IndexOf("\n-", indexInicio) < indexFin)
                                indexFin = pText.IndexOf("\n-", indexInicio);
                            if (!fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
                                fecha = fecha + pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // In the collecting branches every value ends with " , ", so this strips the last
                // separator; the single-value branches do not add one.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                //Validación para historicos que se cuelan por error
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                // Trim removes spaces left where the phrase was taken out.
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                // The "\r\n" pairs inserted by the loops become two spaces here, and the final
                // trim only affects the ends.
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notary names found after the first matching marker, joined with " , ". Line
        /// breaks are flattened to spaces first, so the "\n" alternatives in the patterns below can
        /// only meet spaces.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                MatchCollection mc;
                Match m;
                // The variable-length lookbehind, which .NET allows, needs "autorizada en ... por"
                // followed by Don, Doña or "D.". The name then runs lazily to a period, a comma or
                // " con".
                if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mc = Regex.Matches(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m2 in mc)
                    {
                        if (!notario.Contains(m2.Value))
                            notario = notario + m2.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=notario (de.*?|)(Don |Doña |D\. |Don/Doña)).*?(?=\.|\,| con|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mc = Regex.Matches(pText, @"(?<=notario (de.*?|)(Don |Doña |D\. |Don/Doña)).*?(?=\.|\,| con|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match v in mc)
                    {
                        if (!notario.Contains(v.Value))
                            notario = notario + v.Value + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int indexinicio = 0;
                    // Each pass overwrites notario, so only the last "autorizada en" occurrence
                    // counts. The increment in the for header moves the search one character past
                    // the last position used.
                    for (; pText.IndexOf("autorizada en ", indexinicio) != -1; indexinicio++)
                    {
                        indexinicio = pText.IndexOf("autorizada en ", indexinicio);
                        // The start moves past "por", else past "ante su notario", else past the
                        // next comma, and then past the next "Don " if any.
                        if (pText.IndexOf("por", indexinicio) != -1)
                        {
                            indexinicio = pText.IndexOf("por", indexinicio);
                            indexinicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", indexinicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexinicio = pText.IndexOf("ante su notario", indexinicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", indexinicio) != -1)
                            indexinicio = pText.IndexOf(",", indexinicio) + 1;

                        if (pText.IndexOf("Don ", indexinicio) != -1)
                            indexinicio = pText.IndexOf("Don ", indexinicio) + "Don ".Length;

                        int indexfin = pText.IndexOf(",", indexinicio);
                        // The three-argument IndexOf searches only between the start and the
                        // comma, so a period before the comma ends the name. With no comma, the
                        // name ends at a period, or else at "-".
                        if ((indexfin == -1 && pText.IndexOf(".", indexinicio) != -1) || (indexfin != -1 && pText.IndexOf(".", indexinicio, indexfin - indexinicio) != -1))
                            indexfin = pText.IndexOf(".", indexinicio);
                        else if (indexfin == -1 && pText.IndexOf("-", indexinicio) != -1)
                            indexfin = pText.IndexOf("-", indexinicio);

                        // A "nº" before the chosen end cuts the name there.
                        if (pText.IndexOf("nº", indexinicio) != -1 && pText.IndexOf("nº", indexinicio) < indexfin)
                            indexfin = pText.IndexOf("nº", indexinicio);
                        if (indexfin == -1)
                            indexfin = pText.IndexOf(".", indexinicio);

                        notario = pText.Substring(indexinicio, indexfin - indexinicio).Trim();
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is ". -" when present, otherwise ". ". An earlier " Tomo:" wins, and
                    // an earlier ", " wins only if the text contains Don or Doña anywhere.
                    int index = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    index += "ante su notario ".Length;
                    int indexFin = pText.IndexOf(". -", index);
                    if (indexFin < pText.IndexOf(". ", index))
                        indexFin = pText.IndexOf(". ", index);
                    if (pText.IndexOf(" Tomo:", index) != -1 && pText.IndexOf(" Tomo:", index) < indexFin)
                        indexFin = pText.IndexOf(" Tomo:", index);
                    if (pText.IndexOf(", ", index) != -1 && pText.IndexOf(", ", index) < indexFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        indexFin = pText.IndexOf(", ", index);
                    notario = pText.Substring(index, indexFin - index);
                    // Titles are removed in both letter cases, and a trailing period is dropped
                    // after that.
                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");

                    if (notario.EndsWith("."))
                        notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The name starts after " DON " or " DOÑA " when one follows the marker. It
                    // ends at the next comma, or else at "el dia".
                    pText = pText.Replace("\r", "");
                    int index = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    index += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = pText.IndexOf(" DON ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = pText.IndexOf(" DOÑA ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += " DOÑA ".Length;
                    }
                    int indexFin = pText.IndexOf(",", index);
                    if (indexFin == -1)
                        indexFin = pText.IndexOf("el dia", index);
                    notario = pText.Substring(index, indexFin - index);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int index = 0;
                    while (pText.IndexOf("DON ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Every "DON " in any case gives a name. It ends at the comma, or else at
                        // "el"; a period before that end wins, and otherwise an earlier " en "
                        // wins.
                        index = pText.IndexOf("DON ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "DON ".Length;
                        int indiceFin = pText.IndexOf(",", index);
                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf("el", index);
                        if (indiceFin == -1 || (pText.IndexOf(".", index) != -1 && pText.IndexOf(".", index) < indiceFin))
                            indiceFin = pText.IndexOf(".", index);
                        else if (indiceFin != -1 && pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase) < indiceFin)
                            indiceFin = pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase);
                        // An earlier "con número" also ends the name; this phrase is looked for
                        // from the start of the text, not from the title.
                        if (indiceFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < indiceFin)
                            indiceFin = pText.IndexOf("con número");

                        if (indiceFin > index && !notario.Contains(pText.Substring(index, indiceFin - index)))
                            notario = notario + pText.Substring(index, indiceFin - index) + " , ";
                    }
                    // Drops the " , " added after the last name.
                    notario = notario.Substring(0, notario.Length - 3);
                    // The result is cut at its first " - ", which also drops any names after it.
                    if (notario.IndexOf(" - ") != -1)
                    {
                        int indiceFin = notario.IndexOf(" - ");
                        notario = notario.Substring(0, indiceFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int index = 0;
                    while (pText.IndexOf("DOÑA", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same scheme for "DOÑA" without a following space: the name ends at the
                        // comma, or at an earlier " en " or "con número".
                        index = pText.IndexOf("DOÑA", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "DOÑA".Length;

                        int indiceFin = pText.IndexOf(",", index);
                        if (pText.IndexOf(" en ", index) != -1 && pText.IndexOf(" en ", index) < indiceFin)
                            indiceFin = pText.IndexOf(" en ", index);
                        if (pText.IndexOf("con número") != -1 && (indiceFin == -1 || (indiceFin != -1 && pText.IndexOf("con número") < indiceFin)))
                            indiceFin = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(index, indiceFin - index)))
                            notario = notario + pText.Substring(index, indiceFin - index) + " , ";
                    }
                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int index = 0;
                    while (pText.IndexOf("autorizada por ", index) != -1)
                    {
                        // Only the last "autorizada por" counts. When its comma field contains
                        // "NOTARIO DE", the name is taken from the next comma-delimited field.
                        // Example: "autorizada por el Notario de Vic, Don X, ..." gives " Don X".
                        index = pText.IndexOf("autorizada por ", index);
                        index += "autorizada por ".Length;
                        int indiceFin = pText.IndexOf(",", index);
                        notario = pText.Substring(index, indiceFin - index);
                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indiceFin++;
                            int indiceFin2 = pText.IndexOf(",", indiceFin);
                            notario = pText.Substring(indiceFin, indiceFin2 - indiceFin);
                        }
                    }
                    // For the "el/la notario/a" form, the name is the text between that phrase and
                    // the next " en ".
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        int indiceFin = notario.IndexOf(" en ", index);
                        notario = notario.Substring(index, indiceFin - index);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int index = 0;
                    while (pText.IndexOf("Notario ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = pText.IndexOf("Notario ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "Notario ".Length;
                        // When "Notario " is not followed by "de", the name runs to the comma, or
                        // to an earlier period. Otherwise the place is skipped and the next
                        // comma-delimited field is taken.
                        if (pText.Substring(index, 2) != "de")
                        {
                            int indiceFin = pText.IndexOf(",", index);
                            if (indiceFin == -1 || (indiceFin != -1 && pText.IndexOf(".", index) != -1 && indiceFin > pText.IndexOf(".", index)))
                                indiceFin = pText.IndexOf(".", index);

                            if (notario.IndexOf(pText.Substring(index, indiceFin - index)) == -1)
                                notario = notario + pText.Substring(index, indiceFin - index) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", index) != -1)
                            {
                                index = pText.IndexOf(",", index);
                                index += ",".Length;
                                int indiceFin = pText.IndexOf(",", index);
                                if (indiceFin != -1)
                                    notario = notario + pText.Substring(index, indiceFin - index) + " , ";
                            }
                        }
                    }
                }
                // Shared tail: removes carriage returns and one trailing " , " or ",", then trims.
                notario = notario.Replace("\r", "");
                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));

                return notario.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception returns this fixed string instead of a name, so callers always
                // receive text.
                return "Error al obtener el Notario";
            }
        }
    }
}
