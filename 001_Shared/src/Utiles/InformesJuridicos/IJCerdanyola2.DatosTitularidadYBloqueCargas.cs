/*
 * Extracts fields from the plain text of a registry note: the deed titles, the folio, tomo and
 * libro numbers, and the block of charges. Each method receives the whole text and tries a fixed
 * sequence of layouts: labelled "X: " forms, upper-case labels, dash-ruled tables, an inline "Tomo
 * n Libro n Folio n" phrase, and then free text. The first layout whose marker is found decides
 * the result, even when that branch then yields nothing. The folio, tomo and libro readers share
 * the same table rule: in the row after the ruler, tomo, libro and folio are the fourth-, third-
 * and second-to-last space-separated tokens. The methods keep no state between calls, and each one
 * catches any exception and returns a fixed fallback string.
 */
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Utilidades para procesar las notas simples del Registro Cerdanyola2
    /// </summary>
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        #region Implementacion de las funciones sobreescritas
        /// <summary>
        /// Obtiene el titulo de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena de texto a buscar</param>
        /// <returns>Cadena de texto con el valor del campo</returns>
        private string ObtenerTitulo(string pText)
        {
            // Titles collect here joined by " , ". The trailing separator is cut after the search,
            // so an empty result stays empty.
            string lRes = "";
            try
            {
                int lIni;

                //En este registro tienen mas de un titulo

                #region TITULOS indicados con "título de"
                if (pText.IndexOf("título de") != -1)
                {
                    lIni = 0;
                    // Scans every occurrence of the phrase in turn. Each value runs to the next
                    // period, unless that period is absent or more than 50 characters away, in
                    // which case it runs to the next comma. Example: "título de compraventa. ...
                    // título de herencia, ..." gives "compraventa , herencia".
                    while (pText.IndexOf("título de", lIni) != -1)
                    {
                        lIni = pText.IndexOf("título de", lIni);
                        lIni += "título de".Length;
                        int lFin = pText.IndexOf(".", lIni);
                        // If the comma is also missing, lFin is -1 and Substring gets a negative
                        // length. It throws, and the whole method returns "Error" instead of a
                        // partial list.
                        if (lFin - lIni > 50 || lFin == -1)
                            lFin = pText.IndexOf(",", lIni);
                        // The duplicate test is a substring test on the accumulated text, so a
                        // value already contained in an earlier, longer title is also skipped.
                        if (!lRes.Contains(pText.Substring(lIni, lFin - lIni).Trim()))
                            lRes += pText.Substring(lIni, lFin - lIni).Trim() + " , ";
                    }
                }
                #endregion
                #region TITULOS por definicion
                else
                {
                    // Only reached when the phrase is absent. Each entry of DefinicionTitulos is
                    // matched case-insensitively and added once, in upper case, whatever its
                    // spelling in the text. The inner loop only advances past each match.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        lIni = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], lIni, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            lIni = pText.IndexOf(DefinicionTitulos[i], lIni, System.StringComparison.CurrentCultureIgnoreCase);
                            lIni += DefinicionTitulos[i].Length;
                            // Both sides are upper-cased so the test agrees with the
                            // case-insensitive search. A definition that is contained in one
                            // already added is skipped.
                            if(!lRes.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                lRes += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                #endregion

                //Quito el ultimo ", "
                if (lRes.IndexOf(" , ") != -1)
                    lRes = lRes.Substring(0, lRes.Length - " , ".Length);
            
                //Quito todos los Salto de Linea o Retorno de Carro que hallan.
                lRes = lRes.Replace("\r\n", " ");
                // Line breaks left after the CRLF pass also become spaces, because values cut at a
                // period or comma can span lines.
                return lRes.Replace("\n", " ").TrimEnd().TrimStart();

            }
            catch (System.Exception)
            {
                // Any exception, such as a missing delimiter, yields the literal "Error".
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el folio de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena de texto a buscar</param>
        /// <returns>Cadena de texto con el valor del campo</returns>
        private string ObtenerFolio(string pText)
        {
            // Stays empty if no branch finds a value. Commas are stripped from every branch's
            // result at the end.
            string lRes = "";
            try
            {
                int lIni;
                int lFin;

                #region CASOS ESPECIALES
                //Casos Especiales donde no se puede identificar el folio en la nota simple
                if (pText.IndexOf("Folio: ") != -1)
                {
                    // The value runs to the next space. If that span crosses a line break, it is
                    // cut at the break. Example: "Folio: 12\nTomo: 3 " gives the span "12\nTomo:",
                    // which is cut to "12". Dots are removed, so "1.234" becomes "1234". With no
                    // space after the label, Substring throws and "Error" is returned.
                    lIni = pText.IndexOf("Folio: ");
                    lIni += "Folio: ".Length;
                    lFin = pText.IndexOf(" ", lIni);
                    if (pText.Substring(lIni, lFin - lIni).Contains("\n"))
                        lFin = pText.IndexOf("\n", lIni);
                    lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    lIni = pText.IndexOf("FOLIO: ");
                    lIni += "FOLIO: ".Length;
                    lFin = pText.IndexOf(" ", lIni);
                    // The upper-case form also drops commas and turns "/" into "0".
                    lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "").Replace(",", "").Replace("/", "0");
                }

                    
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // Table layout: the row after the ruler holds the numbers. The row end is
                    // searched from lIni + 1, so a line break right after the ruler is not taken
                    // as the end of the row.
                    lIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lIni += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    // The split is on single spaces, so a run of spaces produces empty tokens that
                    // count as columns. Example: for the row "CASA 12345 150 80 25 1", the
                    // second-to-last token "25" is the folio.
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 2];
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    lIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    lIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 2];
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // This marker includes the line breaks around the ruler, so lIni already
                    // points at the start of the data row.
                    lIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    lIni += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 2];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // The match is the first "Folio <digits>" anywhere in the text, which need not
                    // be the one inside the matched triple. Removing the label leaves a leading
                    // space, which is trimmed on return.
                    string lCadena = System.Text.RegularExpressions.Regex.Match(pText, "Folio \\d+").Value;
                    lRes = lCadena.Replace("Folio", "");
                }
                #endregion                    
                else
                {
                    // Free-text fallback. Line breaks are flattened first so that a space can end
                    // a value that sits at the end of a line. The last lower-case "folio " is
                    // used.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        lIni = pText.LastIndexOf("folio ");
                        lIni += "folio ".Length;
                        lFin = pText.IndexOf(" ", lIni);
                        // A delimiter more than 5 characters past the value start is rejected, and
                        // the period and then the comma are tried instead. Example: "folio 87,
                        // tomo" finds a space 4 characters on, giving "87,", and the comma is
                        // stripped later to give "87".
                        if (lFin > lIni + 5)
                        {
                            lFin = pText.IndexOf(".", lIni);
                            if (lFin > lIni + 5)
                                lFin = pText.IndexOf(",", lIni);
                        }
                        // With no space at all after the label, the next period is used. If there
                        // is no period either, the value is the rest of the text.
                        if (lFin == -1 && pText.IndexOf(".",lIni) != -1)
                             lFin = pText.IndexOf(".",lIni);
                        if(lFin == -1)
                            lRes = pText.Substring(lIni);
                        else if (!(lFin > lIni + 5))
                            lRes = pText.Substring(lIni, lFin - lIni);
                    }
                }
                lRes = lRes.Replace(",", "");
                return lRes.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el tomo de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena de texto a buscar</param>
        /// <returns>Cadena de texto con el valor del campo</returns>
        private string ObtenerTomo(string pText)
        {
            // Same branch order as the folio reader, but the table and phrase branches take the
            // tomo position.
            string lRes = "";
            try
            {
                int lIni;
                int lFin;

                #region CASOS ESPECIALES
                //Casos Especiales donde no se puede identificar el tomo en la nota simple
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    // The value runs to the next space, with dots and commas removed. If no space
                    // follows, the negative length throws and "Error" is returned.
                    lIni = pText.IndexOf("Tomo: ");
                    lIni += "Tomo: ".Length;
                    lFin = pText.IndexOf(" ", lIni);
                    lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "");
                    lRes = lRes.Replace(",", "");
                }

                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    lIni = pText.IndexOf("TOMO: ");
                    lIni += "TOMO: ".Length;
                    lFin = pText.IndexOf(" ", lIni);
                    lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "").Replace(",","");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    lIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lIni += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    // Fourth-to-last token of the row. Example: in "CASA 12345 150 80 25 1" it is
                    // "150".
                    lRes = listParams[listParams.Count() - 4];
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    lIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    lIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 4];
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    lIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    lIni += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 4];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // Takes the first "Tomo <digits>" in the text. The leading space left by
                    // removing the label is trimmed on return.
                    string lCadena = System.Text.RegularExpressions.Regex.Match(pText, "Tomo \\d+").Value;
                    lRes = lCadena.Replace("Tomo", "");
                }
                #endregion
                else
                {
                    // Last lower-case "tomo ". This uses the same 5-character rule as the folio,
                    // but tries the comma before the period. Line breaks are not flattened here.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        lIni = pText.LastIndexOf("tomo ");
                        lIni += "tomo ".Length;
                        lFin = pText.IndexOf(" ", lIni);
                        if (lFin > lIni + 5)
                        {
                            lFin = pText.IndexOf(",", lIni);
                            if (lFin > lIni + 5)
                                lFin = pText.IndexOf(".", lIni);
                        }

                        // A delimiter of -1 passes this test and gives Substring a negative
                        // length. It throws, and the method returns "Error".
                        if (!(lFin > lIni + 5))
                            lRes = pText.Substring(lIni, lFin - lIni);
                        lRes = lRes.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1 && pText.IndexOf("Tomo : ") == -1)
                    {
                        // Capitalised "Tomo" with no space required. The branch is skipped when
                        // "Tomo : " is present, so that form reaches its own branch below.
                        lIni = pText.LastIndexOf("Tomo");
                        lIni += "Tomo".Length;
                        lFin = pText.IndexOf(" ", lIni);
                        // When a space follows the label directly, lIni sits on it and the next
                        // space is used. Example: "Tomo 1234 Libro" gives lFin = lIni + 5, which
                        // is accepted, and " 1234" is trimmed to "1234".
                        if (lIni == lFin) {
                            lFin = pText.IndexOf(" ", lIni +1);
                        }
                        if (lFin > lIni + 5)
                        {
                            lFin = pText.IndexOf(",", lIni);
                            if (lFin > lIni + 5)
                                lFin = pText.IndexOf(".", lIni);
                        }

                        if (!(lFin > lIni + 5))
                            lRes = pText.Substring(lIni, lFin - lIni);
                        lRes = lRes.Replace(",", string.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {
                        // The value runs to the end of the line with dots removed. lR stays 0 when
                        // there is no later line break, and the result is then empty.
                        lIni = pText.IndexOf("Tomo : ");
                        lIni += "Tomo : ".Length;
                        int lR = 0;
                        if (pText.IndexOf("\n", lIni) != -1)
                            lR = pText.IndexOf("\n", lIni);
                        if (lR != 0)
                            lRes = pText.Substring(lIni, lR - lIni).Replace(".", "");
                    }
                }
                return lRes.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el libro de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena de texto a buscar</param>
        /// <returns>Cadena de texto con el valor del campo</returns>
        private string ObtenerLibro(string pText)
        {
            // Same branch order as the tomo reader, but the table and phrase branches take the
            // libro position. This method has its own error text.
            string lRes = "";
            try
            {
                int lIni;
                int lFin;

                #region CASOS ESPECIALES
                //Casos Especiales donde no se puede identificar el libro en la nota simple
                if (pText.IndexOf("Libro: ") != -1)
                {
                    lIni = pText.IndexOf("Libro: ");
                    lIni += "Libro: ".Length;
                    // 0 marks "no end found". If no end is found, the Substring call below gets a
                    // negative length, throws, and the error text is returned.
                    lFin = 0;
                    long x = 0;
                    if (pText.IndexOf(" ", lIni) != -1)
                        lFin = pText.IndexOf(" ", lIni);

                    // A token up to the space that is not a whole number means the space lies past
                    // the value, so the line break is used instead. Example: "Libro: 45\nFolio: 12
                    // " gives "45\nFolio:", which fails to parse, so the value is cut at the break
                    // to "45".
                    if(!long.TryParse(pText.Substring(lIni, lFin - lIni).Replace(".", ""),out x)){
                        lFin = 0;
                        if (pText.IndexOf("\n", lIni) != -1)
                            lFin = pText.IndexOf("\n", lIni);
                    }

                    // If parsing failed and there is no later line break, lRes stays empty.
                    if (lFin != 0)
                        lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "");

                    
                    
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    lIni = pText.IndexOf("LIBRO: ");
                    lIni += "LIBRO: ".Length;
                    lFin = pText.IndexOf(" ", lIni);
                    // The upper-case form removes dots and commas.
                    lRes = pText.Substring(lIni, lFin - lIni).Replace(".", "").Replace(",","");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    lIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    lIni += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    // Third-to-last token of the row. Example: in "CASA 12345 150 80 25 1" it is
                    // "80".
                    lRes = listParams[listParams.Count() - 3];
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    lIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    lIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 3];
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    lIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    lIni += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    lFin = pText.IndexOf("\n", lIni + 1);
                    string lSeq = pText.Substring(lIni, lFin - lIni);
                    string[] listParams = lSeq.Split(' ');
                    lRes = listParams[listParams.Count() - 3];
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // Takes the first "Libro <digits>" in the text. The leading space is trimmed
                    // on return.
                    string lCadena = System.Text.RegularExpressions.Regex.Match(pText, "Libro \\d+").Value;
                    lRes = lCadena.Replace("Libro", "");
                }
                #endregion

                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        // Last lower-case "libro ". Unlike the tomo reader, a missing delimiter
                        // (-1) is also rejected here, and the comma and then the period are tried.
                        lIni = pText.LastIndexOf("libro ");
                        lIni += "libro ".Length;
                        lFin = pText.IndexOf(" ", lIni);
                        if (lFin > lIni + 5 || lFin == -1)
                        {
                            lFin = pText.IndexOf(",", lIni);
                            if (lFin > lIni + 5 || lFin == -1)
                                lFin = pText.IndexOf(".", lIni);
                        }

                        // If the period is missing as well, the negative length throws and the
                        // error text is returned.
                        if (!(lFin > lIni + 5))
                            lRes = pText.Substring(lIni, lFin - lIni);
                        lRes = lRes.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // Capitalised "Libro " is used only when the lower-case form is absent.
                        // The same 5-character limit applies before Substring.
                        lIni = pText.LastIndexOf("Libro ");
                        lIni += "Libro ".Length;
                        lFin = pText.IndexOf(" ", lIni);
                        if (lFin > lIni + 5)
                        {
                            lFin = pText.IndexOf(",", lIni);
                            if (lFin > lIni + 5)
                                lFin = pText.IndexOf(".", lIni);
                        }
                        else if (lFin == -1)
                        {
                            // With no space after the label, the value ends at the next period,
                            // and at most 5 characters may come before it.
                            lFin = pText.IndexOf(".", lIni);
                            if (lFin > lIni + 5)
                                lFin = pText.IndexOf(".", lIni);
                        }
                        if (!(lFin > lIni + 5))
                            lRes = pText.Substring(lIni, lFin - lIni);
                    }
                }
                return lRes.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Unlike the other readers, any exception yields this specific message rather than
                // "Error".
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Retorna el bloque de cargas
        /// </summary>
        /// <param name="pText">Texto de la nota</param>
        /// <returns>Bloque de cargas de la nota</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Holds the text between a CARGAS header and the closing underscore line that follows
            // it. It stays empty when no header is found.
            string temp = "";
            try
            {
                int indexIni = 0;
                int indexFin = 0;

                // Four header layouts are tried in order, and the first one present decides.
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    indexIni = pText.IndexOf("_______________________ CARGAS _______________________");
                    indexIni = indexIni + "_______________________ CARGAS _______________________".Length;
                    // The closing line is the first run of at least 42 underscores after the
                    // header, since a longer run also contains the pattern. Leftover underscores
                    // are stripped from the block.
                    indexFin = pText.IndexOf("__________________________________________", indexIni);
                    temp = pText.Substring(indexIni, indexFin - indexIni);
                    temp = temp.Replace("_", "");
                }
                else if (pText.IndexOf("______________________________________CARGAS________________________________________") != -1)
                {
                    indexIni = pText.IndexOf("______________________________________CARGAS________________________________________");
                    indexIni = indexIni + "______________________________________CARGAS________________________________________".Length;
                    // This layout closes at the first run of at least 84 underscores after its
                    // header.
                    indexFin = pText.IndexOf("____________________________________________________________________________________", indexIni);
                    temp = pText.Substring(indexIni, indexFin - indexIni);
                    temp = temp.Replace("_", "");
                }
                else if (pText.IndexOf("_____________________CARGAS ______________________") != -1)
                {
                    indexIni = pText.IndexOf("_____________________CARGAS ______________________");
                    indexIni = indexIni + "_____________________CARGAS ______________________".Length;
                    // This layout closes at the first run of at least 50 underscores.
                    indexFin = pText.IndexOf("__________________________________________________", indexIni);
                    temp = pText.Substring(indexIni, indexFin - indexIni);
                    temp = temp.Replace("_", "");
                }
                else if (pText.IndexOf("\nCARGAS\n") != -1)
                {
                    // A bare CARGAS line between line breaks. The block closes at the first run of
                    // at least 45 underscores, and here the underscores are not stripped.
                    indexIni = pText.IndexOf("\nCARGAS\n");
                    indexIni = indexIni + "\nCARGAS\n".Length;
                    indexFin = pText.IndexOf("_____________________________________________", indexIni);
                    temp = pText.Substring(indexIni, indexFin - indexIni);
                }

                return temp.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // A header without its closing underscores makes Substring throw. The result is
                // then empty, the same as when no header is found.
                return System.String.Empty;
            }
        }
        #endregion
    }
}
