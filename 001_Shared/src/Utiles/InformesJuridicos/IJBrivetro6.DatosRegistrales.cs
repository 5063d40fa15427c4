/*
 * Pulls the tomo, libro and folio values out of the plain text of a registry note, with one
 * private reader per value in the IJBrivetro6 partial class. Each reader tests the same text
 * layouts in the same order: labelled fields, several dashed table headers, a holders block, two
 * fixed sentence shapes and finally a free-text search. The first layout whose marker is found
 * decides how the value is cut out, and no other layout is tried. The readers share no state and
 * can be called in any order. Reassigning pText inside a reader never affects the caller's string.
 * Values come back trimmed, and an exception is turned into an error string instead of being
 * thrown.
 */
using System;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the folio trimmed and with commas removed, or an empty string when the chosen
        /// layout yields nothing. Text holding both "Folio: " and a dashed table is read from the
        /// label, since that test comes first. Any exception raised while cutting or indexing is
        /// caught and returned as "Error".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            // Starts empty so that a branch that finds nothing returns an empty string rather than
            // null.
            var folio = "";
            try
            {
                // Labelled form: the value runs from just after "Folio: " to the next space. For
                // example, "Folio: 1.234 Tomo" gives "1234" once the dots are stripped.
                if (pText.IndexOf("Folio: ") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Folio: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    // When the value is the last thing on its line, the next space lies on a later
                    // line, so the slice holds a newline and the end is pulled back to it. For
                    // example, "Folio: 12\nLibro 3" gives "12".
                    if (pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Contains("\n"))
                    {
                        valorPosFin = pText.IndexOf("\n", valorPosInicio);
                    }
                    folio = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "FOLIO: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    // Upper-case label: commas are also dropped and each "/" becomes "0", so
                    // "FOLIO: 12/ " yields "120". No newline check is made here.
                    folio = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    // Table with a 33-12-26 dash header: only the text after the header is kept,
                    // and it is flattened to one line so the row can be split on spaces.
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ------------ --------------------------") + "--------------------------------- ------------ --------------------------".Length);
                    pText = pText.Replace("\n", " ");
                    // The concatenated pattern reads "((-){75,80})" and splits at long dash
                    // rulers. Only the first piece, the text before the first ruler, is used
                    // below. Because the pattern has capture groups, the rulers themselves also
                    // appear in the resulting array.
                    var linea2 = System.Text.RegularExpressions.Regex.Split(pText, "((-){75,80"+")", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                    if (linea2.Length > 0)
                    {
                        var posIniciales = System.Linq.Enumerable.FirstOrDefault(linea2);
                        // Finds the first token shaped like one letter plus eight digits, eight
                        // digits plus a dash and a letter, three digit groups separated by any
                        // character and ending in a dash and a word character, or eight digits
                        // plus one word character. The registry columns are counted from just
                        // after this token.
                        var matcheador = System.Text.RegularExpressions.Regex.Match(posIniciales, @"([a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|\d+.\d+.\d+-\w|\d{8}\w)", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (matcheador.Success)
                        {
                            var subposIni = posIniciales.Substring(matcheador.Index + matcheador.Length);
                            var split = subposIni.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                            // The words after the token are read in order as tomo, libro and folio
                            // at indexes 0, 1 and 2, the positions the other two readers also use.
                            // For "X12345678 100 20 35" this gives folio "35". Fewer than three
                            // words raises an exception, which ends in "Error".
                            folio = split[2];
                        }
                    }
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "--------------------------------------------- ------------ ------ ----- ----- ----";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    // Table with a 45-12-6-5-5-4 dash header: the data row runs from right after
                    // the header to the next newline. Searching from one past the start skips the
                    // newline that ends the header line itself.
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    // The row is split on single spaces with empty entries kept, and columns are
                    // counted from the right: fourth-last is tomo, third-last is libro and
                    // second-last is folio. For the row "\nA 1234 56 78 2" that gives 1234, 56 and
                    // 78. A trailing space or doubled spaces would shift these positions.
                    folio = valores[System.Linq.Enumerable.Count(valores) - 2];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    // Layout marked by "Inscripción ......:": a value is read only when a "Datos
                    // Registrales" section also exists. Otherwise the result is DatoNoHallado
                    // rather than empty.
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Folio") != -1)
                        {
                            int valorPosInicio;
                            int valorPosFin;
                            var valInicio = "Folio ";
                            // The last "Folio " in the text is used, and the value runs to the end
                            // of that line.
                            valorPosInicio = pText.LastIndexOf(valInicio);
                            valorPosInicio += valInicio.Length;
                            valorPosFin = pText.IndexOf("\n", valorPosInicio);
                            // Values longer than five characters are rejected and the result stays
                            // empty. For example, "Folio 123\n" is accepted, with its end at
                            // start+3.
                            if (valorPosFin <= valorPosInicio + 5)
                                folio = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                        }
                    }
                    else
                    {
                        folio = DatoNoHallado;
                    }
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Nombre del titular";
                    // Holders block: the slice starts at the line after the "Nombre del titular"
                    // heading and stops at the first "%" after it.
                    valorPosInicio = pText.IndexOf(valInicio);
                    // The "&#8211;" entities are removed before the newline and "%" positions are
                    // taken, so those two positions refer to the cleaned text. The heading
                    // position itself was found in the text before removal.
                    pText = pText.Replace("&#8211;", "");
                    valorPosInicio = pText.IndexOf("\n", valorPosInicio + valInicio.Length);
                    var valFin = "%";
                    // The "%" search begins one character past the newline. When no "%" follows,
                    // the -1 fails the check below and the folio stays empty.
                    valorPosFin = pText.IndexOf(valFin, valorPosInicio + valFin.Length);
                    if (valorPosFin > valorPosInicio)
                    {
                        pText = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace("\n", " ");
                        var datos = pText.Split(' ');
                        var cont = 0;
                        foreach (var dato in datos)
                        {
                            // The first word containing eight digits with a letter after or before
                            // them marks the start of a holder row. The patterns are unanchored,
                            // so longer words containing such a run also match.
                            if (System.Text.RegularExpressions.Regex.IsMatch(dato, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(dato, "[A-Za-z][0-9]{8}"))
                            {
                                if ((cont + 3) < datos.Length)
                                {
                                    // The folio is the third word after that marker, matching the
                                    // offsets 1 and 2 used for tomo and libro. The leading space
                                    // added to the empty string is removed by the final trim. The
                                    // loop stops at the first marker whether or not a value was
                                    // found.
                                    folio = folio + " " + datos[cont + 3];
                                }
                                break;//dej· de leer
                            }
                            cont++;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "------------------------------------------ ------------ ------ ----- ----- ----";
                    // Table with a 42-12-6-5-5-4 dash header, read exactly like the 45-dash one.
                    // Text carrying the 45-dash header also contains this one, but the earlier
                    // branch takes it first, and both headers end at the same position.
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    folio = valores[System.Linq.Enumerable.Count(valores) - 2];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                {
                    // Fixed registry sentence: the whole matched line, including its surrounding
                    // newlines, is cut out first so that the searches below run only inside that
                    // line.
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "folio";
                    valorPosInicio = coincidencia.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    // The folio runs from after the word "folio" to the last "." in the matched
                    // line. For example, "... folio 45.\n" gives " 45", which is trimmed on
                    // return.
                    valorPosFin = coincidencia.LastIndexOf(".");
                    folio = coincidencia.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    // Table whose header is framed by newlines, with 50-14-6-5-5-4 dashes. The row
                    // after it is read with the same right-hand column counting.
                    var valInicioNE = "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    folio = valores[System.Linq.Enumerable.Count(valores) - 2];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // For text holding "Tomo n Libro n Folio n", the first "Folio" followed by
                    // digits anywhere in the text is taken. Removing the word leaves " n" for the
                    // final trim.
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "Folio \\d+").Value;
                    folio = coincidencia.Replace("Folio", "");
                }
                else
                {
                    // Free-text fallback: newlines become spaces so that a value at the end of a
                    // line can still end at a space.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        int valorPosInicio;
                        int valorPosFin;
                        var valInicio = "folio ";
                        // The last lower-case "folio " in the text is used; an upper-case "Folio"
                        // is not considered here.
                        valorPosInicio = pText.LastIndexOf(valInicio);
                        valorPosInicio += valInicio.Length;
                        valorPosFin = pText.IndexOf(" ", valorPosInicio);
                        // When the next space is more than five characters away, the next dot is
                        // tried and, if that is also too far, the next comma. Whichever end is
                        // chosen still has to pass the five-character check below.
                        if (valorPosFin > valorPosInicio + 5)
                        {
                            valorPosFin = pText.IndexOf(".", valorPosInicio);

                            if (valorPosFin > valorPosInicio + 5)
                            {
                                valorPosFin = pText.IndexOf(",", valorPosInicio);
                            }
                        }
                        // A -1 left by the space search or the comma search is replaced by the
                        // next dot, when there is one.
                        if (valorPosFin == -1 && pText.IndexOf(".", valorPosInicio) != -1)
                        {
                            valorPosFin = pText.IndexOf(".", valorPosInicio);
                        }

                        // With no end at all, the rest of the text becomes the folio. Otherwise
                        // the end must lie within five characters: "folio 12, del" yields "12,",
                        // and the comma is stripped below. An end further away leaves the folio
                        // empty.
                        if (valorPosFin == -1)
                            folio = pText.Substring(valorPosInicio);
                        else if (valorPosFin <= valorPosInicio + 5)
                            folio = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    }
                }
                // Commas are removed whichever branch ran, covering values cut just after a comma.
                folio = folio.Replace(",", "");
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any failure, including index errors from columns that are not there, comes back
                // as the literal "Error", distinct from the empty string returned when nothing
                // fits.
                return "Error";
            }
        }

        /// <summary>
        /// Returns the tomo, trimmed, using the same layout order as the folio reader, and "Error"
        /// on any exception. Commas are not stripped at the end; only some branches remove them
        /// themselves.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            var tomo = "";
            try
            {
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Tomo: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    // Labelled form: the value ends at the next space, so "Tomo: 1.234, Libro"
                    // gives "1234" after dots and commas are dropped. A value that ends its line
                    // is not cut at the newline.
                    tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "");
                    tomo = tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "TOMO: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ------------ --------------------------") + "--------------------------------- ------------ --------------------------".Length);
                    pText = pText.Replace("\n", " ");
                    var linea2 = System.Text.RegularExpressions.Regex.Split(pText, "((-){75,80})", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                    if (linea2.Length > 0)
                    {
                        var posIniciales = System.Linq.Enumerable.FirstOrDefault(linea2);
                        var matcheador = System.Text.RegularExpressions.Regex.Match(posIniciales, @"([a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|\d+.\d+.\d+-\w|\d{8}\w)", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (matcheador.Success)
                        {
                            var subposIni = posIniciales.Substring(matcheador.Index + matcheador.Length);
                            var split = subposIni.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                            // In this table layout the tomo is the first word after the identifier
                            // token.
                            tomo = split[0];
                        }
                    }
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "--------------------------------------------- ------------ ------ ----- ----- ----";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    // The fourth column from the right is the tomo.
                    tomo = valores[System.Linq.Enumerable.Count(valores) - 4];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Tomo") != -1)
                        {
                            int valorPosInicio;
                            int valorPosFin;
                            var valInicio = "Tomo ";
                            // The last "Tomo " is used, and the value ends at the next space
                            // rather than at the line end. It is kept only if it is at most five
                            // characters long.
                            valorPosInicio = pText.LastIndexOf(valInicio);
                            valorPosInicio += valInicio.Length;
                            valorPosFin = pText.IndexOf(" ", valorPosInicio);
                            if (valorPosFin <= valorPosInicio + 5)
                                tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                        }
                    }
                    else
                    {
                        tomo = DatoNoHallado;
                    }
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Nombre del titular";
                    valorPosInicio = pText.IndexOf(valInicio);
                    pText = pText.Replace("&#8211;", "");
                    valorPosInicio = pText.IndexOf("\n", valorPosInicio + valInicio.Length);
                    var valFin = "%";
                    valorPosFin = pText.IndexOf(valFin, valorPosInicio + valFin.Length);
                    if (valorPosFin > valorPosInicio)
                    {
                        pText = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace("\n", " ");
                        var datos = pText.Split(' ');
                        var cont = 0;
                        foreach (var dato in datos)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(dato, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(dato, "[A-Za-z][0-9]{8}"))
                            {
                                // In the holders block the tomo is the first word after the
                                // identifier marker.
                                if ((cont + 1) < datos.Length)
                                {
                                    tomo = tomo + " " + datos[cont + 1];
                                }
                                break;//dej· de leer
                            }
                            cont++;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "------------------------------------------ ------------ ------ ----- ----- ----";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    // The fourth column from the right, as in the 45-dash table.
                    tomo = valores[System.Linq.Enumerable.Count(valores) - 4];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                {
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "Tomo";
                    valorPosInicio = coincidencia.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    // The tomo lies between "Tomo" and the next comma, so "inscrita en el Tomo 12,
                    // libro" gives " 12", which is trimmed on return.
                    valorPosFin = coincidencia.IndexOf(",",valorPosInicio);
                    tomo = coincidencia.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    tomo = valores[System.Linq.Enumerable.Count(valores) - 4];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // The first "Tomo" followed by digits in the text is taken. Dropping the word
                    // leaves " n" for the trim.
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "Tomo \\d+").Value;
                    tomo = coincidencia.Replace("Tomo", "");
                }
                else
                {
                    // Case-sensitive free-text fallback: the lower-case "tomo " is preferred, and
                    // its last occurrence is used. Newlines are not replaced here.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        int valorPosInicio;
                        int valorPosFin;
                        var valInicio = "tomo ";
                        valorPosInicio = pText.LastIndexOf(valInicio);
                        valorPosInicio += valInicio.Length;
                        valorPosFin = pText.IndexOf(" ", valorPosInicio);
                        // If the next space is missing or more than five characters away, a comma
                        // is tried as the end, and then a dot. With no end at all, the text end is used.
                        if (valorPosFin > valorPosInicio + 5 || valorPosFin == -1)
                        {
                            valorPosFin = pText.IndexOf(",", valorPosInicio);
                            if (valorPosFin > valorPosInicio + 5 || valorPosFin == -1)
                            {
                                valorPosFin = pText.IndexOf(".", valorPosInicio);
                            }
                        }
                        if (valorPosFin == -1)
                            valorPosFin = pText.Length;
                        // For example, "tomo 1234, libro" puts the next space at start+5, which
                        // passes. That gives "1234,", which becomes "1234" once the comma is
                        // removed.
                        if (valorPosFin <= valorPosInicio + 5)
                            tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        // Capitalised "Tomo" with no "Tomo : " label: this label has no trailing
                        // space, so the next-space search usually lands on the space right after
                        // it.
                        if (pText.LastIndexOf("Tomo") != -1 && pText.IndexOf("Tomo : ") == -1)
                        {
                            int valorPosInicio;
                            int valorPosFin;
                            var valInicio = "Tomo";
                            valorPosInicio = pText.LastIndexOf(valInicio);
                            valorPosInicio += valInicio.Length;
                            valorPosFin = pText.IndexOf(" ", valorPosInicio);
                            // In that case the search moves on to the space after the value, so
                            // "Tomo 567 Libro" gives the slice " 567", which is trimmed on return.
                            if (valorPosInicio == valorPosFin)
                            {
                                valorPosFin = pText.IndexOf(" ", valorPosInicio + 1);
                            }
                            // An end that is too far away falls back to the next comma and then
                            // the next dot, as in the lower-case branch.
                            if (valorPosFin > valorPosInicio + 5)
                            {
                                valorPosFin = pText.IndexOf(",", valorPosInicio);
                                if (valorPosFin > valorPosInicio + 5)
                                {
                                    valorPosFin = pText.IndexOf(".", valorPosInicio);
                                }
                            }
                            if (valorPosFin <= valorPosInicio + 5)
                                tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                            tomo = tomo.Replace(",", string.Empty);
                        }
                        else if (pText.IndexOf("Tomo : ") != -1)
                        {
                            int valorPosInicio;
                            int valorPosFin = 0;
                            var valInicio = "Tomo : ";
                            valorPosInicio = pText.IndexOf(valInicio);
                            valorPosInicio += valInicio.Length;
                            if (pText.IndexOf("\n", valorPosInicio) != -1)
                                valorPosFin = pText.IndexOf("\n", valorPosInicio);
                            // valorPosFin stays 0 when no newline follows, and the tomo is then
                            // left empty.
                            if (valorPosFin != 0)
                                tomo = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "");
                        }
                    }
                }
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // This is the same error string the folio reader returns.
                return "Error";
            }
        }

        /// <summary>
        /// Returns the libro, trimmed, using the same layout order as the other readers. On any
        /// exception it returns the message "Error al obtener el Libro" instead of the plain
        /// "Error".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            var libro = "";
            try
            {
                if (pText.IndexOf("Libro: ") != -1)
                {

                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Libro: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = 0;
                    long intentoPasaNumero = 0;
                    if (pText.IndexOf(" ", valorPosInicio) != -1)
                        valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    // The value first runs to the next space and is kept if it parses as a whole
                    // number once dots are removed; otherwise the end moves to the line end.
                    // "Libro: 1.234 Folio" gives "1234". For "Libro: 45\nFolio: 7", the first
                    // slice "45\nFolio:" fails to parse, so the end moves to the newline, giving
                    // "45".
                    if (!long.TryParse(pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", ""), out intentoPasaNumero))
                    {
                        valorPosFin = 0;
                        if (pText.IndexOf("\n", valorPosInicio) != -1)
                            valorPosFin = pText.IndexOf("\n", valorPosInicio);
                    }
                    // A zero end here means the value did not parse and no newline follows it, so
                    // the libro stays empty.
                    if (valorPosFin != 0)
                        libro = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "LIBRO: ";
                    valorPosInicio = pText.IndexOf(valInicio);
                    valorPosInicio += valInicio.Length;
                    valorPosFin = pText.IndexOf(" ", valorPosInicio);
                    libro = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ------------ --------------------------") + "--------------------------------- ------------ --------------------------".Length);
                    pText = pText.Replace("\n", " ");
                    var linea2 = System.Text.RegularExpressions.Regex.Split(pText, "((-){75,80})", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                    if (linea2.Length > 0)
                    {
                        var posIniciales = System.Linq.Enumerable.FirstOrDefault(linea2);
                        var matcheador = System.Text.RegularExpressions.Regex.Match(posIniciales, @"([a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|\d+.\d+.\d+-\w|\d{8}\w)", System.Text.RegularExpressions
                        .RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled
                        | System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (matcheador.Success)
                        {
                            var subposIni = posIniciales.Substring(matcheador.Index + matcheador.Length);
                            var split = subposIni.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                            // The second word after the identifier token is the libro.
                            libro = split[1];
                        }
                    }
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "--------------------------------------------- ------------ ------ ----- ----- ----";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    // The third column from the right is the libro.
                    libro = valores[System.Linq.Enumerable.Count(valores) - 3];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Libro") != -1)
                        {
                            int valorPosInicio;
                            int valorPosFin;
                            var valInicio = "Libro ";
                            // The last "Libro " is used, with the value ending at the next space.
                            // It is accepted only if it is at most five characters long.
                            valorPosInicio = pText.LastIndexOf(valInicio);
                            valorPosInicio += valInicio.Length;
                            valorPosFin = pText.IndexOf(" ", valorPosInicio);
                            if (valorPosFin <= valorPosInicio + 5)
                                libro = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                        }
                    }
                    else
                    {
                        libro = DatoNoHallado;
                    }
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicio = "Nombre del titular";

                    // Here the "&#8211;" entities are removed after the start position is found,
                    // as in the other readers.
                    valorPosInicio = pText.IndexOf(valInicio);


                    valorPosInicio = pText.IndexOf("\n", valorPosInicio + valInicio.Length);
                    pText = pText.Replace("&#8211;", "");
                    var valFin = "%";
                    valorPosFin = pText.IndexOf(valFin, valorPosInicio + valFin.Length);
                    if (valorPosFin > valorPosInicio)
                    {
                        pText = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio).Replace("\n", " ");
                        var datos = pText.Split(' ');
                        var cont = 0;
                        foreach (var dato in datos)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(dato, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(dato, "[A-Za-z][0-9]{8}"))
                            {
                                // In the holders block the libro is the second word after the
                                // identifier marker.
                                if ((cont + 2) < datos.Length)
                                {
                                    libro = libro + " " + datos[cont + 2];
                                }
                                break;//dej· de leer
                            }
                            cont++;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "------------------------------------------ ------------ ------ ----- ----- ----";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    libro = valores[System.Linq.Enumerable.Count(valores) - 3];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n"))
                {
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "\\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\\n").Value;
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "libro";
                    valorPosInicio = coincidencia.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    // The libro lies between the lower-case "libro" and the next comma, which
                    // directly precedes "Seccion".
                    valorPosFin = coincidencia.IndexOf(",",valorPosInicio);
                    libro = coincidencia.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    int valorPosInicio;
                    int valorPosFin;
                    var valInicioNE = "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n";
                    valorPosInicio = pText.IndexOf(valInicioNE);
                    valorPosInicio += valInicioNE.Length;
                    valorPosFin = pText.IndexOf("\n", valorPosInicio + 1);
                    string localForPaul = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    var valores = localForPaul.Split(' ');
                    libro = valores[System.Linq.Enumerable.Count(valores) - 3];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // The first "Libro" followed by digits in the text is taken.
                    var coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "Libro \\d+").Value;
                    libro = coincidencia.Replace("Libro", "");
                }
                else
                {
                    // Free-text fallback for the lower-case "libro ": a missing or distant space
                    // falls back to the next comma, then the next dot. There is no text-end
                    // fallback here, and commas are stripped afterwards.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        int valorPosInicio;
                        int valorPosFin;
                        var valInicio = "libro ";
                        valorPosInicio = pText.LastIndexOf(valInicio);
                        valorPosInicio += valInicio.Length;
                        valorPosFin = pText.IndexOf(" ", valorPosInicio);
                        if (valorPosFin > valorPosInicio + 5 || valorPosFin == -1)
                        {
                            valorPosFin = pText.IndexOf(",", valorPosInicio);
                            if (valorPosFin > valorPosInicio + 5 || valorPosFin == -1)
                            {
                                valorPosFin = pText.IndexOf(".", valorPosInicio);
                            }
                        }
                        // For example, "libro 34, folio" ends at the space at start+3, giving
                        // "34,", which becomes "34".
                        if (valorPosFin <= valorPosInicio + 5)
                            libro = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // Capitalised "Libro ": a distant space falls back to the next comma, then
                        // the next dot.
                        int valorPosInicio;
                        int valorPosFin;
                        var valInicio = "Libro ";
                        valorPosInicio = pText.LastIndexOf(valInicio);
                        valorPosInicio += valInicio.Length;
                        valorPosFin = pText.IndexOf(" ", valorPosInicio);
                        if (valorPosFin > valorPosInicio + 5)
                        {
                            valorPosFin = pText.IndexOf(",", valorPosInicio);
                            if (valorPosFin > valorPosInicio + 5)
                            {
                                valorPosFin = pText.IndexOf(".", valorPosInicio);
                            }
                        }
                        else
                        {
                            // When the space is within five characters, the end is moved to the
                            // next dot instead, so "Libro 89. Folio" gives "89". If that dot is
                            // more than five characters away, the libro stays empty.
                            valorPosFin = pText.IndexOf(".", valorPosInicio);
                            if (valorPosFin > valorPosInicio + 5)
                            {
                                valorPosFin = pText.IndexOf(".", valorPosInicio);
                            }
                        }
                        if (valorPosFin <= valorPosInicio + 5)
                            libro = pText.Substring(valorPosInicio, valorPosFin - valorPosInicio);
                    }
                }
                // Only trimming is applied here, so commas remain unless a branch removed them.
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

    }
}
