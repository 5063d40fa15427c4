/*
 * Pulls registry fields (a title, the Tomo, Libro and Folio numbers, and a block of charges) out
 * of the free text of a note. Each method checks a fixed series of layouts in order and takes the
 * first one that matches, spotting each layout by a marker string or a regular expression.
 * ObtenerTomo, ObtenerLibro and ObtenerFolio check their layouts in the same order, so for a given
 * text they read all three numbers from the same layout. The methods keep no state between calls
 * and only read the inherited DefinicionTitulos and DatoNoHallado, so they can be called in any
 * order. Each one catches every exception and returns a fixed fallback string.
 */
using System;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos {
    public partial class IJMajadahonda2 : UtilesProcesarNotas {
        /// <summary>
        /// Builds the title either from phrases listed in DefinicionTitulos or from labelled
        /// "Título" fields, joining the pieces with " , ". The first layout found decides which
        /// search runs. An exception anywhere returns "Error".
        /// </summary>
        private string ObtenerTitulo(string pText) {
            var resulTitulo = "";
            try {
                // Layout with a dashed column header. This branch returns on its own and never
                // reaches the newline cleanup at the end of the method.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    intIndex += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // Only the text after the header is searched, so title words that appear above
                    // the table are ignored.
                    pText = pText.Substring(intIndex);
                    // Each DefinicionTitulos entry is searched without regard to case. The while
                    // loop walks every occurrence, but the Contains check adds each entry, in
                    // upper case, only once.
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {
                        intIndex = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], intIndex, StringComparison.CurrentCultureIgnoreCase) != -1) {
                            intIndex = pText.IndexOf(DefinicionTitulos[i], intIndex, StringComparison.CurrentCultureIgnoreCase);
                            intIndex += DefinicionTitulos[i].Length;
                            if (!resulTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) resulTitulo = resulTitulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                    // A "título de" phrase is used only when no listed entry was found. It runs up
                    // to the next period. If there is no period, Substring gets a negative length
                    // and the catch returns "Error".
                    if (resulTitulo.Length == 0) {
                        if (pText.IndexOf("título de") != -1) {
                            intIndex = pText.IndexOf("título de");
                            intIndex += "título de".Length;
                            var intIndex2 = pText.IndexOf(".", intIndex);
                            resulTitulo = pText.Substring(intIndex, intIndex2 - intIndex).Trim();
                        }
                    }
                    // An empty result becomes DatoNoHallado. Otherwise the trailing " , " is cut
                    // off: the EndsWith(", ") test matches it, and three characters are removed.
                    if (resulTitulo.Length == 0) resulTitulo = DatoNoHallado;
                    else {
                        if (resulTitulo.EndsWith(", ")) resulTitulo = resulTitulo.Substring(0, resulTitulo.Length - 3).Trim();
                    }
                    return resulTitulo;
                }
                // The search is case-sensitive, so only lower-case "título de" triggers this
                // branch. Every occurrence is collected, and the Contains check skips a phrase
                // already present.
                if (pText.IndexOf("título de") != -1) {
                    var intIndex = 0;
                    while (pText.IndexOf("título de", intIndex) != -1) {
                        intIndex = pText.IndexOf("título de", intIndex);
                        intIndex += "título de".Length;
                        var intIndex2 = pText.IndexOf(".", intIndex);
                        // If the period is missing or more than 50 characters away, the title ends
                        // at the next comma instead.
                        if (intIndex2 == -1 || intIndex2 - intIndex > 50) {
                            intIndex2 = pText.IndexOf(",", intIndex);
                        }
                        // intIndex has already moved past this occurrence, so continue moves on to
                        // the next one instead of looping forever.
                        if (intIndex2 == -1) continue;
                        if (!resulTitulo.Contains(pText.Substring(intIndex, intIndex2 - intIndex).Trim())) resulTitulo = resulTitulo + pText.Substring(intIndex, intIndex2 - intIndex).Trim() + " , ";
                    }
                } else {
                    // Dotted label layouts. Each value runs to the line end, and values here are
                    // not deduplicated.
                    if (pText.IndexOf("Título ................... :") != -1) {
                        var intIndex = 0;
                        while (pText.IndexOf("Título ................... :", intIndex) != -1) {
                            intIndex = pText.IndexOf("Título ................... :", intIndex);
                            intIndex += "Título ................... :".Length;
                            var intIndex2 = 0;
                            // When no newline follows, intIndex2 stays 0 and this occurrence is
                            // skipped.
                            if (pText.IndexOf("\n", intIndex) != -1) intIndex2 = pText.IndexOf("\n", intIndex);
                            if (intIndex2 != 0) {
                                if (intIndex2 - intIndex > 50) {
                                    intIndex2 = pText.IndexOf(",", intIndex);
                                }
                                resulTitulo = resulTitulo + pText.Substring(intIndex, intIndex2 - intIndex) + " , ";
                            }
                        }
                    } else if (pText.IndexOf("Título ...........:") != -1) {
                        var intIndex = 0;
                        while (pText.IndexOf("Título ...........:", intIndex) != -1) {
                            intIndex = pText.IndexOf("Título ...........:", intIndex);
                            intIndex += "Título ...........:".Length;
                            var intIndex2 = 0;
                            if (pText.IndexOf("Carácter .:", intIndex) != -1) intIndex2 = pText.IndexOf("Carácter .:", intIndex);
                            if (intIndex2 != 0) {
                                if (intIndex2 - intIndex > 50) {
                                    intIndex2 = pText.IndexOf(",", intIndex);
                                }
                                resulTitulo = resulTitulo + pText.Substring(intIndex, intIndex2 - intIndex) + " , ";
                            }
                        }
                    } else {
                        // "Título:" and "Título :" return only their first occurrence, up to the
                        // newline, unchanged. They skip the separator and newline cleanup below.
                        if (pText.IndexOf("Título:") != -1) {
                            var intIndex = 0;
                            intIndex = pText.IndexOf("Título:", intIndex);
                            intIndex += "Título:".Length;
                            var intIndex2 = 0;
                            if (pText.IndexOf("\n", intIndex) != -1) intIndex2 = pText.IndexOf("\n", intIndex);
                            return pText.Substring(intIndex, intIndex2 - intIndex);
                        }
                        if (pText.IndexOf("Título :") != -1) {
                            var intIndex = 0;
                            intIndex = pText.IndexOf("Título :", intIndex);
                            intIndex += "Título :".Length;
                            var intIndex2 = 0;
                            if (pText.IndexOf("\n", intIndex) != -1) intIndex2 = pText.IndexOf("\n", intIndex);
                            return pText.Substring(intIndex, intIndex2 - intIndex);
                        }
                        // Every "Título ............:" value up to its newline is collected once
                        // each.
                        if (pText.IndexOf("Título ............:") != -1) {
                            var intIndex = 0;
                            while (pText.IndexOf("Título ............:", intIndex) != -1) {
                                intIndex = pText.IndexOf("Título ............:", intIndex);
                                intIndex += "Título ............:".Length;
                                var intIndex2 = pText.IndexOf("\n", intIndex);
                                if (!resulTitulo.Contains(pText.Substring(intIndex, intIndex2 - intIndex))) resulTitulo = resulTitulo + pText.Substring(intIndex, intIndex2 - intIndex) + " , ";
                            }
                        } else {
                            // With no known label at all, the whole text is scanned for
                            // DefinicionTitulos entries, as in the dashed-header branch.
                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {
                                var intIndex = 0;
                                while (pText.IndexOf(DefinicionTitulos[i], intIndex, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    intIndex = pText.IndexOf(DefinicionTitulos[i], intIndex, StringComparison.CurrentCultureIgnoreCase);
                                    intIndex += DefinicionTitulos[i].Length;
                                    if (!resulTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) resulTitulo = resulTitulo + DefinicionTitulos[i].ToUpper() + " , ";
                                }
                            }
                        }
                    }
                }
                // Every appended piece ends with " , ", so the last three characters are dropped.
                // For example, "A , B , " becomes "A , B".
                if (resulTitulo.IndexOf(" , ") != -1) resulTitulo = resulTitulo.Substring(0, resulTitulo.Length - " , ".Length);
                // "\r\n" is replaced before "\n", so a Windows line break becomes a single space
                // rather than "\r ".
                resulTitulo = resulTitulo.Replace("\r\n", " ");
                return resulTitulo.Replace("\n", " ").TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the Folio number taken from the first matching layout, with commas removed and
        /// the ends trimmed. It returns "" when the layout yields nothing and "Error" on an
        /// exception.
        /// </summary>
        private string ObtenerFolio(string pText) {
            var resultFolio = "";
            try {
                // The IgnoreCase option means "TOMO/LIBRO/FOLIO :" matches too. ObtenerTomo and
                // ObtenerLibro test the same pattern first and take the other two slash-separated
                // parts.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    // The match keeps the leading space but not the lookbehind text. For example,
                    // " 1234/56/78" splits into " 1234", "56" and "78", and index 2 gives "78".
                    resultFolio = strValue.Split('/')[2];
                } else if (pText.IndexOf("Folio: ") != -1) {
                    var intIndex = pText.IndexOf("Folio: ");
                    intIndex += "Folio: ".Length;
                    var intIndex2 = pText.IndexOf(" ", intIndex);
                    // If the value runs onto the next line before any space, it is cut at the
                    // newline instead. Dots are then removed, so "1.234" becomes "1234".
                    if (pText.Substring(intIndex, intIndex2 - intIndex).Contains("\n")) intIndex2 = pText.IndexOf("\n", intIndex);
                    resultFolio = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "");
                } else if (pText.IndexOf("FOLIO: ") != -1) {
                    var intIndex = pText.IndexOf("FOLIO: ");
                    intIndex += "FOLIO: ".Length;
                    var intIndex2 = pText.IndexOf(" ", intIndex);
                    // Besides removing dots and commas, each "/" becomes "0".
                    resultFolio = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "").Replace(",", "").Replace("/", "0"); ;
                } else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    intIndex += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultFolio = strContent[strContent.Count() - 2];
                } else if (pText.IndexOf("Inscripción ......:") != -1) {
                    if (pText.IndexOf("Datos Registrales") != -1) {
                        if (pText.IndexOf("Folio") != -1) {
                            var intIndex = pText.LastIndexOf("Folio ");
                            intIndex += "Folio ".Length;
                            var intIndex2 = pText.IndexOf("\n", intIndex);
                            if (!(intIndex2 > intIndex + 5)) resultFolio = pText.Substring(intIndex, intIndex2 - intIndex);
                        }
                    } else
                        resultFolio = DatoNoHallado;
                } else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1) {
                    var intIndex = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    intIndex = pText.IndexOf("\n", intIndex + "Nombre del titular".Length);
                    // Without a "%" after the header, intIndex2 is -1 and the result stays "".
                    var intIndex2 = pText.IndexOf("%", intIndex + "%".Length);
                    if (intIndex2 > intIndex) {
                        pText = pText.Substring(intIndex, intIndex2 - intIndex).Replace("\n", " ");
                        string[] strContent = pText.Split(' ');
                        int i = 0;
                        foreach (string strValue in strContent) {
                            if (System.Text.RegularExpressions.Regex.IsMatch(strValue, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(strValue, "[A-Za-z][0-9]{8}")) {
                                // The bounds check leaves the result empty when the row ends
                                // before the wanted token. The leading space that is added is
                                // trimmed on return.
                                if (i + 3 < strContent.Length)
                                    resultFolio = resultFolio + " " + strContent[i + 3];
                                break;
                            }
                            i++;
                        }
                    }
                } else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    intIndex += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultFolio = strContent[strContent.Count() - 2];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    var intIndex = strValue.IndexOf("folio") + "folio".Length;
                    resultFolio = strValue.Substring(intIndex, strValue.LastIndexOf(".") - intIndex);
                } else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    var intIndex = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    intIndex += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultFolio = strContent[strContent.Count() - 2];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"Folio \d+").Value;
                    resultFolio = strValue.Replace("Folio", "");
                } else {
                    // Fallback: with newlines turned into spaces, the last lower-case "folio " is
                    // used. Its value ends at the next space if that lies within five characters,
                    // otherwise at a period, otherwise at a comma.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1) {
                        var intIndex = pText.LastIndexOf("folio ");
                        intIndex += "folio ".Length;
                        var intIndex2 = pText.IndexOf(" ", intIndex);
                        if (intIndex2 > intIndex + 5) {
                            intIndex2 = pText.IndexOf(".", intIndex);
                            if (intIndex2 > intIndex + 5) intIndex2 = pText.IndexOf(",", intIndex);
                        }
                        // With no space after the value, a later period ends it. With no period
                        // either, the rest of the text is taken.
                        if (intIndex2 == -1 && pText.IndexOf(".", intIndex) != -1) intIndex2 = pText.IndexOf(".", intIndex);
                        // A value longer than five characters is dropped and leaves "". For
                        // example, "folio 33, finca" gives "33,", and the comma is removed below.
                        if (intIndex2 == -1) resultFolio = pText.Substring(intIndex);
                        else if (!(intIndex2 > intIndex + 5)) resultFolio = pText.Substring(intIndex, intIndex2 - intIndex);
                    }
                }
                // Commas are removed for every branch, which cleans values cut at a space that
                // ended up with a trailing comma.
                resultFolio = resultFolio.Replace(",", "");
                return resultFolio.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the Tomo number, checking layouts in the same order as ObtenerFolio. It returns
        /// "" when nothing is found and "Error" on an exception.
        /// </summary>
        private string ObtenerTomo(string pText) {
            var resultTomo = "";
            try {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    // Index 0 of the split is " 1234" for " 1234/56/78". The space is trimmed on
                    // return.
                    resultTomo = strValue.Split('/')[0];
                } else if (pText.IndexOf("Tomo: ") != -1) {
                    var intIndex = pText.IndexOf("Tomo: ");
                    intIndex += "Tomo: ".Length;
                    var intIndex2 = pText.IndexOf(" ", intIndex);
                    resultTomo = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "");
                    resultTomo = resultTomo.Replace(",", "");
                } else if (pText.IndexOf("TOMO: ") != -1) {
                    var intIndex = pText.IndexOf("TOMO: ");
                    intIndex += "TOMO: ".Length;
                    var intIndex2 = pText.IndexOf(" ", intIndex);
                    resultTomo = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "").Replace(",", "");
                } else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    intIndex += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    // The fourth field from the right of the data row below the dashed header.
                    resultTomo = strContent[strContent.Count() - 4];
                } else if (pText.IndexOf("Inscripción ......:") != -1) {
                    if (pText.IndexOf("Datos Registrales") != -1) {
                        if (pText.IndexOf("Tomo") != -1) {
                            // Uses the last "Tomo " in the text and keeps the value only when the
                            // next space lies within five characters.
                            var intIndex = pText.LastIndexOf("Tomo ");
                            intIndex += "Tomo ".Length;
                            var intIndex2 = pText.IndexOf(" ", intIndex);
                            if (!(intIndex2 > intIndex + 5))
                                resultTomo = pText.Substring(intIndex, intIndex2 - intIndex);
                        }
                    } else
                        resultTomo = DatoNoHallado;

                } else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1) {
                    var intIndex = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");
                    intIndex = pText.IndexOf("\n", intIndex + "Nombre del titular".Length);
                    var intIndex2 = pText.IndexOf("%", intIndex + "%".Length);
                    if (intIndex2 > intIndex) {
                        pText = pText.Substring(intIndex, intIndex2 - intIndex).Replace("\n", " ");
                        string[] strContent = pText.Split(' ');
                        int i = 0;
                        foreach (string strValue in strContent) {
                            // In the owners table, Tomo is the first token after the identifier
                            // token.
                            if (System.Text.RegularExpressions.Regex.IsMatch(strValue, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(strValue, "[A-Za-z][0-9]{8}")) {
                                if (i + 1 < strContent.Length)
                                    resultTomo = resultTomo + " " + strContent[i + 1];
                                break;
                            }
                            i++;
                        }
                    }
                } else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    intIndex += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultTomo = strContent[strContent.Count() - 4];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    // In the numbered entry line, Tomo runs from after "Tomo" to the next comma,
                    // so "Tomo 100," gives " 100".
                    var intIndex = strValue.IndexOf("Tomo") + "Tomo".Length;
                    resultTomo = strValue.Substring(intIndex, strValue.IndexOf(",", intIndex) - intIndex);
                } else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    var intIndex = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    intIndex += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultTomo = strContent[strContent.Count() - 4];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"Tomo \d+").Value;
                    resultTomo = strValue.Replace("Tomo", "");
                } else {
                    // Lower-case fallback: a value ends at a space within five characters,
                    // otherwise at a comma, otherwise at a period. Anything longer is dropped.
                    if (pText.LastIndexOf("tomo ") != -1) {
                        var intIndex = pText.LastIndexOf("tomo ");
                        intIndex += "tomo ".Length;
                        var intIndex2 = pText.IndexOf(" ", intIndex);
                        if (intIndex2 > intIndex + 5) {
                            intIndex2 = pText.IndexOf(",", intIndex);
                            if (intIndex2 > intIndex + 5) intIndex2 = pText.IndexOf(".", intIndex);
                        }
                        if (!(intIndex2 > intIndex + 5))
                            resultTomo = pText.Substring(intIndex, intIndex2 - intIndex);
                        resultTomo = resultTomo.Replace(",", "");
                    } else if (pText.LastIndexOf("Tomo") != -1 && pText.IndexOf("Tomo : ") == -1) {
                        var intIndex = pText.LastIndexOf("Tomo");
                        intIndex += "Tomo".Length;
                        var intIndex2 = pText.IndexOf(" ", intIndex);
                        // When a space directly follows "Tomo", the search moves to the next
                        // space. For example, "Tomo 1234 libro" gives " 1234", which is trimmed to
                        // "1234".
                        if (intIndex == intIndex2) {
                            intIndex2 = pText.IndexOf(" ", intIndex + 1);
                        }
                        if (intIndex2 > intIndex + 5) {
                            intIndex2 = pText.IndexOf(",", intIndex);
                            if (intIndex2 > intIndex + 5) intIndex2 = pText.IndexOf(".", intIndex);
                        }
                        if (!(intIndex2 > intIndex + 5))
                            resultTomo = pText.Substring(intIndex, intIndex2 - intIndex);
                        resultTomo = resultTomo.Replace(",", string.Empty);
                    } else {
                        // This is reached only when "Tomo" appears nowhere or "Tomo : " is present. The value then runs to
                        // the line end with dots removed, and it stays empty when there is no
                        // newline.
                        if (pText.IndexOf("Tomo : ") != -1) {
                            var intIndex = pText.IndexOf("Tomo : ");
                            intIndex += "Tomo : ".Length;
                            var intIndex2 = 0;
                            if (pText.IndexOf("\n", intIndex) != -1) intIndex2 = pText.IndexOf("\n", intIndex);
                            if (intIndex2 != 0) resultTomo = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "");
                        }
                    }
                }
                return resultTomo.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the Libro number, checking layouts in the same order as ObtenerTomo and
        /// ObtenerFolio. On an exception it returns "Error al obtener el Libro" instead of "Error".
        /// </summary>
        private string ObtenerLibro(string pText) {
            var resultLibro = "";
            try {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=Tomo/libro/folio :) (\d+)/(\d+)/(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                    // Index 1 of the split, so " 1234/56/78" gives "56".
                    resultLibro = strValue.Split('/')[1];
                } else if (pText.IndexOf("Libro: ") != -1) {
                    var intIndex = pText.IndexOf("Libro: ");
                    intIndex += "Libro: ".Length;
                    var intIndex2 = 0;
                    long long_val = 0;
                    if (pText.IndexOf(" ", intIndex) != -1) intIndex2 = pText.IndexOf(" ", intIndex);

                    // The text up to the next space, with dots removed, must parse as a whole
                    // number. Otherwise the value runs to the line end instead. For example,
                    // "Libro: 1.234 Folio" gives "1234", while "Libro: 12\nFolio: 5" fails the
                    // parse and is cut at the newline, giving "12".
                    if (!long.TryParse(pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", ""), out long_val)) {
                        intIndex2 = 0;
                        if (pText.IndexOf("\n", intIndex) != -1) intIndex2 = pText.IndexOf("\n", intIndex);
                    }
                    // Stays "" when the value has to extend to a line end and there is no newline
                    // after it.
                    if (intIndex2 != 0) resultLibro = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "");
                } else if (pText.IndexOf("LIBRO: ") != -1) {
                    var intIndex = pText.IndexOf("LIBRO: ");
                    intIndex += "LIBRO: ".Length;
                    var intIndex2 = pText.IndexOf(" ", intIndex);
                    resultLibro = pText.Substring(intIndex, intIndex2 - intIndex).Replace(".", "").Replace(",", "");
                } else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    intIndex += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    // Third field from the right of the data row below the dashed header.
                    resultLibro = strContent[strContent.Count() - 3];
                } else if (pText.IndexOf("Inscripción ......:") != -1) {
                    if (pText.IndexOf("Datos Registrales") != -1) {
                        if (pText.IndexOf("Libro") != -1) {
                            var intIndex = pText.LastIndexOf("Libro ");
                            intIndex += "Libro ".Length;
                            var intIndex2 = pText.IndexOf(" ", intIndex);
                            if (!(intIndex2 > intIndex + 5)) resultLibro = pText.Substring(intIndex, intIndex2 - intIndex);
                        }
                    } else
                        resultLibro = DatoNoHallado;
                } else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1) {
                    // Unlike the Tomo and Folio versions, the newline position is found before
                    // "&#8211;" is removed.
                    var intIndex = pText.IndexOf("Nombre del titular");
                    intIndex = pText.IndexOf("\n", intIndex + "Nombre del titular".Length);
                    pText = pText.Replace("&#8211;", "");
                    var intIndex2 = pText.IndexOf("%", intIndex + "%".Length);
                    if (intIndex2 > intIndex) {
                        pText = pText.Substring(intIndex, intIndex2 - intIndex).Replace("\n", " ");
                        string[] strContent = pText.Split(' ');
                        int i = 0;
                        foreach (string strValue in strContent) {
                            if (System.Text.RegularExpressions.Regex.IsMatch(strValue, "[0-9]{8}[A-Za-z]") || System.Text.RegularExpressions.Regex.IsMatch(strValue, "[A-Za-z][0-9]{8}")) {
                                // In the owners table, Libro is the second token after the
                                // identifier token.
                                if (i + 2 < strContent.Length)
                                    resultLibro = resultLibro + " " + strContent[i + 2];
                                break;
                            }
                            i++;
                        }
                    }
                } else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1) {
                    var intIndex = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    intIndex += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultLibro = strContent[strContent.Count() - 3];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    var intIndex = strValue.IndexOf("libro") + "libro".Length;
                    // Libro runs from after the lower-case "libro" to the next comma, so "libro
                    // 20," gives " 20".
                    resultLibro = strValue.Substring(intIndex, strValue.IndexOf(",", intIndex) - intIndex);
                } else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    var intIndex = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    intIndex += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;
                    var intIndex2 = pText.IndexOf("\n", intIndex + 1);
                    var strValue = pText.Substring(intIndex, intIndex2 - intIndex);
                    string[] strContent = strValue.Split(' ');
                    resultLibro = strContent[strContent.Count() - 3];
                } else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+")) {
                    var strValue = System.Text.RegularExpressions.Regex.Match(pText, @"Libro \d+").Value;
                    resultLibro = strValue.Replace("Libro", "");
                } else {
                    if (pText.LastIndexOf("libro ") != -1) {
                        var intIndex = pText.LastIndexOf("libro ");
                        intIndex += "libro ".Length;
                        var intIndex2 = pText.IndexOf(" ", intIndex);
                        // Unlike the Tomo fallback, a delimiter that is missing (-1) also moves
                        // the search on to a comma and then to a period.
                        if (intIndex2 > intIndex + 5 || intIndex2 == -1) {
                            intIndex2 = pText.IndexOf(",", intIndex);
                            if (intIndex2 > intIndex + 5 || intIndex2 == -1) intIndex2 = pText.IndexOf(".", intIndex);
                        }
                        if (!(intIndex2 > intIndex + 5))
                            resultLibro = pText.Substring(intIndex, intIndex2 - intIndex);
                        resultLibro = resultLibro.Replace(",", "");
                    } else if (pText.LastIndexOf("Libro ") != -1) {
                        var intIndex = pText.LastIndexOf("Libro ");
                        intIndex += "Libro ".Length;
                        var intIndex2 = pText.IndexOf(" ", intIndex);
                        if (intIndex2 > intIndex + 5) {
                            intIndex2 = pText.IndexOf(",", intIndex);
                            if (intIndex2 > intIndex + 5) intIndex2 = pText.IndexOf(".", intIndex);
                        } else {
                            var intIndex3 = pText.IndexOf(".", intIndex);
                            if (intIndex2 == -1 || (intIndex3 != -1 && !(intIndex3 > intIndex + 5))) intIndex2 = intIndex3;
                        }
                        if (!(intIndex2 > intIndex + 5))
                            resultLibro = pText.Substring(intIndex, intIndex2 - intIndex);
                    }
                }
                return resultLibro.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges section as trimmed text, or "" when neither layout is present or the
        /// regex throws. Singleline lets ".*?" span lines, and the lazy match stops at the first
        /// end marker.
        /// </summary>
        private string ObtenerBloqueCargas(string pText) {
            var bloque = "";
            try {
                // Takes the text between "GRAVADA con las siguientes cargas:" and the next
                // "TITULAR/ES DEL DOMINIO o DERECHO/S:", ignoring case. Neither marker is
                // included.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=GRAVADA con las siguientes cargas:).*?(?=TITULAR/ES DEL DOMINIO o DERECHO/S:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    bloque = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=GRAVADA con las siguientes cargas:).*?(?=TITULAR/ES DEL DOMINIO o DERECHO/S:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=(_){30,} CARGAS (_){30,}\n).*?(?=______________)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    bloque = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=(_){30,} CARGAS (_){30,}\n).*?(?=______________)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                }
                return bloque.TrimEnd().TrimStart();

            } catch (Exception) {
                return string.Empty;
            }
        }
    }
}
