/*
 * Pulls the tomo, the libro and the charges section out of the plain text of a registry note. Each
 * of the three private methods tests a fixed list of layout markers in order and acts only on the
 * first one present, cutting text between positions found with IndexOf, LastIndexOf or a regular
 * expression. The tomo and libro lookups share the same branch order and, for column rows and
 * holder lists, read neighbouring fields of the same row, so both values come from the same
 * layout. Results are trimmed before they are returned, and an exception inside a lookup returns a
 * fixed string instead of reaching the caller. No fields are written, so the methods can be called
 * in any order.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Ayuntamiento de Lanvalin
    /// </summary>
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        #region NOTA SIMPLE

        /// <summary>
        /// Obtiene el TOMO de la NotaSimple
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            // Starts empty so that branches which find nothing, and the holder-list branch that
            // appends, still return an empty string after trimming.
            string rTomo = "";

            try
            {
                int posIni, posFin;
                // 'Tomo: ' form: the value runs to the next space with dots and commas dropped, so
                // 'Tomo: 3.174, Libro' gives '3174'. With no space after the marker the length is
                // negative and the catch returns "Error".
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    posIni = pText.IndexOf("Tomo: ");
                    posIni = posIni + "Tomo: ".Length;

                    posFin = pText.IndexOf(" ", posIni);

                    rTomo = pText.Substring(posIni, (posFin - posIni)).Replace(".", "");

                    rTomo = rTomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    // Upper-case form, handled the same way. IndexOf is case-sensitive, so this
                    // text never matches the branch above.
                    posIni = pText.IndexOf("TOMO: ");
                    posIni = posIni + "TOMO: ".Length;

                    posFin = pText.IndexOf(" ", posIni);

                    rTomo = pText.Substring(posIni, (posFin - posIni)).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // Column layout: the data sits in the row right under this dash header. The
                    // search for its end starts one past the header, which skips the newline that
                    // closes the header line, so the cut is that newline plus the whole next row.
                    posIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    posIni = posIni + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);

                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    // Splitting on single spaces keeps an empty entry for each extra space in a
                    // run, so the field index depends on the exact spacing of the row.
                    string[] lin = linea.Split(' ');

                    // The tomo is the fourth field from the end, and the libro lookup takes the
                    // third from the same row. A row with fewer than four fields throws, and the
                    // lookup returns "Error".
                    rTomo = lin[lin.Count() - 4];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    // Inscription layout: without a 'Datos Registrales' section the result is
                    // DatoNoHallado. With it, the last 'Tomo ' is used and its value is kept only
                    // when the next space is at most five characters away, so 'Tomo 3174 ' gives
                    // '3174' and a longer run leaves the result empty.
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Tomo") != -1)
                        {
                            posIni = pText.LastIndexOf("Tomo ");
                            posIni = posIni + "Tomo ".Length;

                            posFin = pText.IndexOf(" ", posIni);

                            if (posFin <= posIni + 5) // caso inverso, Tomo: I
                                rTomo = pText.Substring(posIni, posFin - posIni);
                        }
                    }
                    else
                        rTomo = DatoNoHallado;
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // Holder-list layout: the text from the line after 'Nombre del titular' up to
                    // the first '%' is flattened into one line of space-separated words.
                    posIni = pText.IndexOf("Nombre del titular");

                    // The "&#8211;" HTML entity is removed before the end position is searched.
                    pText = pText.Replace("&#8211;", "");

                    posIni = pText.IndexOf("\n", posIni + "Nombre del titular".Length);

                    posFin = pText.IndexOf("%", posIni + "%".Length);

                    if (posFin > posIni)
                    {
                        pText = pText.Substring(posIni, posFin - posIni).Replace("\n", " ");

                        string[] titular = pText.Split(' ');

                        int num = 0;
                        foreach (var item in titular)
                        {
                            // The first word holding eight digits then a letter, or a letter then
                            // eight digits, is the anchor, and the tomo is the word right after
                            // it. The patterns are not anchored, so a longer word containing such
                            // a run also matches. With no anchor, or no word after it, the result
                            // stays empty. The leading space added by the append is removed by the
                            // final trim.
                            if (Regex.IsMatch(item, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(item, "[A-Za-z][0-9]{8}"))
                            {
                                if (num + 1 < titular.Length)
                                    rTomo = rTomo + " " + titular[num + 1];
                                break;
                            }
                            num++;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    // Same column handling as above, for a shorter dash header. That header is the
                    // tail of the longer one tested earlier, so text containing the longer header
                    // is always taken by the earlier branch.
                    posIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    posIni = posIni + "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);
                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    string[] lin = linea.Split(' ');

                    rTomo = lin[lin.Count() - 4];
                }
                else if (Regex.IsMatch(pText, "\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\n"))
                {
                    //FINCA Nº: 49637 inscrita en el Tomo 3174, libro 572, Seccion 2ª Sección de Ruzafa folio 65.
                    String cadena = Regex.Match(pText, "\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\n").Value;

                    // The value is what lies between 'Tomo' and the next comma, e.g. ' 3174', and
                    // the final trim removes its leading space. In the pattern, the '.' before the
                    // closing newline matches any character.
                    posIni = cadena.IndexOf("Tomo") + "Tomo".Length;
                    rTomo = cadena.Substring(posIni, cadena.IndexOf(",", posIni) - posIni);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // This header marker includes the newlines on both sides, so posIni already
                    // points at the start of the data row and the cut holds only that row.
                    posIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    posIni = posIni + "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);
                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    string[] lin = linea.Split(' ');

                    rTomo = lin[lin.Count() - 4];
                }
                else if (Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // Takes the first 'Tomo' followed by digits anywhere in the text. That need
                    // not be the one in the 'Tomo … Libro … Folio …' run that selected this
                    // branch. Removing the word leaves e.g. ' 3174' for the trim.
                    String cadena = Regex.Match(pText, "Tomo \\d+").Value;
                    rTomo = cadena.Replace("Tomo", "");
                }
                else
                {
                    // Free-text fallback that uses the last lower-case 'tomo '. The value ends at
                    // the next space. If that space is more than five characters away, it ends at
                    // the next comma instead, and then at the next dot. It is kept only when the
                    // chosen end is within five characters. Example: in 'tomo 3174, libro' the
                    // space after '3174,' is five characters on, which gives '3174,' and then
                    // '3174'.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        posIni = pText.LastIndexOf("tomo ");
                        posIni = posIni + "tomo ".Length;

                        posFin = pText.IndexOf(" ", posIni);

                        if (posFin > posIni + 5) // caso inverso, Tomo: I
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        if (posFin <= posIni + 5) // caso inverso, Tomo: I
                            rTomo = pText.Substring(posIni, posFin - posIni);

                        rTomo = rTomo.Replace(",", "");

                    }
                    else if (pText.LastIndexOf("Tomo") != -1 && pText.LastIndexOf("Tomo") != pText.LastIndexOf("Tomo : "))
                    {
                        // Used when the last 'Tomo' does not begin a 'Tomo : ' (that form is
                        // handled below). The value starts right after the word, so a following
                        // space makes posFin equal posIni and the next space is searched instead.
                        // 'Tomo 3174 Libro' then cuts ' 3174', six characters counted from the
                        // space, so the five-character limit lets through at most four characters
                        // after the space.
                        posIni = pText.LastIndexOf("Tomo");
                        posIni = posIni + "Tomo".Length;

                        posFin = pText.IndexOf(" ", posIni);
                        if (posIni == posFin)
                        {
                            posFin = pText.IndexOf(" ", posIni + 1);
                        }
                        if (posFin > posIni + 5) // caso inverso, Tomo: I
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        if (posFin <= posIni + 5) // caso inverso, Tomo: I
                            rTomo = pText.Substring(posIni, posFin - posIni);

                        rTomo = rTomo.Replace(",", string.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {
                        // 'Tomo : ' form: the value runs to the end of its line with dots removed.
                        // posFin stays 0 as a "no newline found" marker, and then the result stays
                        // empty.
                        posIni = pText.IndexOf("Tomo : ");
                        posIni = posIni + "Tomo : ".Length;

                        posFin = 0;

                        if (pText.IndexOf("\n", posIni) != -1)
                            posFin = pText.IndexOf("\n", posIni);

                        if (posFin != 0)
                            rTomo = pText.Substring(posIni, posFin - posIni).Replace(".", "");
                    }
                }
                // Trimming both ends also removes the leading space that several branches leave in
                // place.
                return rTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception from a cut, such as a negative length or a missing field, is
                // reported as the literal "Error" and not thrown to the caller.
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el LIBRO de la NotaSimple
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string rLibro = "";

            try
            {
                int posIni, posFin;
                // 'Libro: ' form: the value first runs to the next space. If that slice, without
                // dots, is not a whole number, it runs to the end of the line instead. For
                // example, 'Libro: 572\nFolio: 65 ' first gives '572\nFolio:', which fails to
                // parse, and then '572'. posFin 0 means "not found". When no space follows at all,
                // the first cut has a negative length and the catch answers.
                if (pText.IndexOf("Libro: ") != -1)
                {
                    posIni = pText.IndexOf("Libro: ");
                    posIni = posIni + "Libro: ".Length;

                    posFin = 0;
                    if (pText.IndexOf(" ", posIni) != -1)
                        posFin = pText.IndexOf(" ", posIni);

                    Int64 number = 0;
                    if (!Int64.TryParse(pText.Substring(posIni, posFin - posIni).Replace(".", ""), out number))
                    {
                        posFin = 0;
                        if (pText.IndexOf("\n", posIni) != -1)
                            posFin = pText.IndexOf("\n", posIni);
                    }

                    if (posFin != 0)
                        rLibro = pText.Substring(posIni, posFin - posIni).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    // Upper-case form: the value runs to the next space with dots and commas
                    // removed, as in the tomo lookup.
                    posIni = pText.IndexOf("LIBRO: ");
                    posIni = posIni + "LIBRO: ".Length;

                    posFin = pText.IndexOf(" ", posIni);

                    rLibro = pText.Substring(posIni, (posFin - posIni)).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    posIni = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    posIni = posIni + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);
                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    string[] lin = linea.Split(' ');

                    // Same header row as the tomo lookup. The libro is the third field from the
                    // end, the field just after the tomo.
                    rLibro = lin[lin.Count() - 3];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    // Same as the tomo case: the last 'Libro ' whose value ends within five
                    // characters, or DatoNoHallado when there is no 'Datos Registrales'.
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Libro") != -1)
                        {
                            posIni = pText.LastIndexOf("Libro ");
                            posIni = posIni + "Libro ".Length;

                            posFin = pText.IndexOf(" ", posIni);

                            if (posFin <= posIni + 5) // caso inverso, Tomo: I
                                rLibro = pText.Substring(posIni, posFin - posIni);
                        }
                    }
                    else
                        rLibro = DatoNoHallado;
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // Here the entity is removed before any position is found, so every index
                    // refers to the cleaned text.
                    pText = pText.Replace("&#8211;", "");

                    posIni = pText.IndexOf("Nombre del titular");

                    posIni = pText.IndexOf("\n", posIni + "Nombre del titular".Length);


                    posFin = pText.IndexOf("%", posIni + "%".Length);

                    if (posFin > posIni)
                    {
                        pText = pText.Substring(posIni, posFin - posIni).Replace("\n", " ");

                        string[] titular = pText.Split(' ');

                        int num = 0;
                        foreach (var item in titular)
                        {
                            // The libro is the second word after the anchor, one word past the
                            // tomo.
                            if (Regex.IsMatch(item, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(item, "[A-Za-z][0-9]{8}"))
                            {
                                if (num + 2 < titular.Length)
                                    rLibro = rLibro + " " + titular[num + 2];
                                break;
                            }
                            num++;
                        }
                    }
                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    posIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    posIni = posIni + "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);
                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    string[] lin = linea.Split(' ');

                    // Shorter dash header, read the same way, with the libro as the third field
                    // from the end.
                    rLibro = lin[lin.Count() - 3];
                }
                else if (Regex.IsMatch(pText, "\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\n"))
                {
                    //FINCA Nº: 49637 inscrita en el Tomo 3174, libro 572, Seccion 2ª Sección de Ruzafa folio 65.
                    String cadena = Regex.Match(pText, "\nFINCA Nº: \\d+ inscrita en el Tomo \\d+, libro \\d+,Seccion \\d+ª Sección de Ruzafa folio \\d+.\n").Value;

                    // Cut between 'libro' and the next comma, e.g. ' 572' before trimming.
                    posIni = cadena.IndexOf("libro") + "libro".Length;
                    rLibro = cadena.Substring(posIni, cadena.IndexOf(",", posIni) - posIni);

                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    posIni = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    posIni = posIni + "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    posFin = pText.IndexOf("\n", posIni + 1);
                    string linea = pText.Substring(posIni,
                        posFin - posIni);
                    string[] lin = linea.Split(' ');

                    // Header with the newlines included, read the same way as the tomo one.
                    rLibro = lin[lin.Count() - 3];
                }
                else if (Regex.IsMatch(pText, "Tomo \\d+ Libro \\d+ Folio \\d+"))
                {
                    // First 'Libro' with digits anywhere in the text, as in the tomo lookup. It
                    // need not sit in the run that chose this branch.
                    String cadena = Regex.Match(pText, "Libro \\d+").Value;
                    rLibro = cadena.Replace("Libro", "");
                }
                else
                {
                    // Lower-case fallback, like the tomo one, except that a missing space (-1)
                    // also counts as too far, so the comma and then the dot are tried. A value is
                    // kept only when its end is within five characters, and commas are removed.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        posIni = pText.LastIndexOf("libro ");
                        posIni = posIni + "libro ".Length;

                        posFin = pText.IndexOf(" ", posIni);

                        if (posFin > posIni + 5 || posFin == -1) // caso inverso, Tomo: I
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5 || posFin == -1)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        if (posFin <= posIni + 5) // caso inverso, Tomo: I
                            rLibro = pText.Substring(posIni, posFin - posIni);

                        rLibro = rLibro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // Capitalised fallback, reached only when no lower-case 'libro ' appears
                        // anywhere. A space that is too far away falls back to the comma, then the
                        // dot. For example, 'Libro 572 Folio' gives '572'.
                        posIni = pText.LastIndexOf("Libro ");
                        posIni = posIni + "Libro ".Length;


                        posFin = pText.IndexOf(" ", posIni);


                        if (posFin > posIni + 5) // caso inverso, Tomo: I
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        else
                        {
                            // When the next space is close, a dot before it ends the value instead,
                            // so "Libro 572." gives "572".
                            int posPunto = pText.IndexOf(".", posIni);
                            if (posPunto != -1 && (posFin == -1 || posPunto < posFin))
                                posFin = posPunto;
                        }
                        if (posFin <= posIni + 5) // caso inverso, Tomo: I
                            rLibro = pText.Substring(posIni, posFin - posIni);
                    }
                }


                // Trimming both ends removes the leading spaces that several branches leave in
                // place.
                return rLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception during a cut is turned into this fixed wording and not thrown to
                // the caller.
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Obtiene el Bloque de Cargas 
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Charges section lookup. The text between a known opening marker and its matching
            // closing marker is returned. No known marker, or any failure, returns DatoNoHallado.
            string rCargas = DatoNoHallado;

            try
            {
                // Opening markers are tried in order, and the first one present decides the
                // branch. If that branch's closing marker is missing, IndexOf gives -1 and
                // Substring throws, so later markers are never tried.
                int posIni, posFin;

                // This first layout needs both the dashed 'CARGAS' block and the '-NORMAS.' line,
                // and the section ends at that line. When only the opening block is present, the
                // next branch takes it and ends at the next dashed line.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------") != -1
                    && pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.") != -1)
                {
                    posIni = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------");
                    posIni = posIni + "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------".Length;

                    posFin = pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else
                if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------") != -1)
                {
                    posIni = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------");
                    posIni = posIni + "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------".Length;

                    posFin = pText.IndexOf("\n-------------------------------------------------------------------------------", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else
                if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------") != -1)
                {
                    posIni = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------");
                    posIni = posIni + "-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------".Length;

                    // Variant with a space before the lower dashes. Its section ends at
                    // separadorA.
                    posFin = pText.IndexOf(separadorA, posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    // Underscore-framed variants: the cut ends at a long underscore run, and every
                    // underscore is stripped from the result.
                    posIni = pText.IndexOf("_______________________ CARGAS _______________________");
                    posIni = posIni + "_______________________ CARGAS _______________________".Length;

                    posFin = pText.IndexOf("__________________________________________", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni).Replace("_", "");
                }
                else if (pText.IndexOf("______________________________________CARGAS________________________________________") != -1)
                {
                    posIni = pText.IndexOf("______________________________________CARGAS________________________________________");
                    posIni = posIni + "______________________________________CARGAS________________________________________".Length;

                    posFin = pText.IndexOf("____________________________________________________________________________________", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni).Replace("_", "");
                }
                else if (pText.IndexOf("_____________________CARGAS ______________________") != -1)
                {
                    posIni = pText.IndexOf("_____________________CARGAS ______________________");
                    posIni = posIni + "_____________________CARGAS ______________________".Length;

                    posFin = pText.IndexOf("__________________________________________________", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni).Replace("_", "");
                }
                else if (pText.IndexOf("\n------------- CARGAS -------------\n") != -1)
                {
                    posIni = pText.IndexOf("\n------------- CARGAS -------------\n");
                    posIni = posIni + "\n------------- CARGAS -------------\n".Length;

                    // The section ends at the dashed line that comes before 'Documentos'.
                    posFin = pText.IndexOf("----------------------------------------------------------------------\nDocumentos", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni).Replace("_", "");
                }
                else if (pText.IndexOf("CARGAS:\n") != -1)
                {
                    posIni = pText.IndexOf("CARGAS:\n");
                    posIni = posIni + "CARGAS:\n".Length;

                    // Ends at 'ASIENTOS PENDIENTES DE INSCRIPCION' when that is present after the
                    // opening, or otherwise at 'SIN MAS CARGAS'.
                    posFin = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf("SIN MAS CARGAS", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("-- C A R G A S --") != -1)
                {
                    posIni = pText.IndexOf("-- C A R G A S --");
                    posIni = posIni + "-- C A R G A S --".Length;

                    // Ends at the 'La nota simple informativa' line, or, when that is absent, at a
                    // long underscore line.
                    posFin = pText.IndexOf("\nLa nota simple informativa", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf("\n______________________________________________________________", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    // The form without the space is preferred when both are present, and the skip
                    // past the marker uses the length of whichever form was found.
                    posIni = pText.IndexOf("\nCARGAS VIGENTES");
                    if (posIni != -1)
                        posIni = posIni + "\nCARGAS VIGENTES".Length;
                    else
                    {
                        posIni = pText.IndexOf("\n CARGAS VIGENTES");
                        posIni = posIni + "\n CARGAS VIGENTES".Length;
                    }
                    // Only the first closing marker that is present is used, in this order. If
                    // none is present, Substring fails and DatoNoHallado is returned.
                    posFin = pText.IndexOf("\nSIN MAS CARGAS", posIni);
                    if (posFin == -1 && pText.IndexOf("\nASIENTOS", posIni) != -1)
                        posFin = pText.IndexOf("\nASIENTOS", posIni);
                    else if (posFin == -1 && pText.IndexOf("\nOBSERVACIONES:", posIni) != -1)
                        posFin = pText.IndexOf("\nOBSERVACIONES:", posIni);
                    else if (posFin == -1 && pText.IndexOf("OBSERVACIONES:", posIni) != -1)
                        posFin = pText.IndexOf("OBSERVACIONES:", posIni);
                    else if (posFin == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", posIni) != -1)
                        posFin = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("\nCARGAS DE LA FINCA") != -1)
                {
                    posIni = pText.IndexOf("\nCARGAS DE LA FINCA");
                    posIni = posIni + "\nCARGAS DE LA FINCA".Length;

                    // Ends at the first 'DOCUMENTOS' line, or at an 'ASIENTOS' line when there is
                    // none.
                    posFin = pText.IndexOf("\nDOCUMENTOS", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf("\nASIENTOS", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("\nCARGAS\n") != -1)
                {
                    // Reached only when the dashed and 'CARGAS:' forms are absent. The section
                    // ends at the first long underscore run.
                    posIni = pText.IndexOf("\nCARGAS\n");
                    posIni = posIni + "\nCARGAS\n".Length;

                    posFin = pText.IndexOf("_____________________________________________", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("CARGAS VIGENTES\n") != -1)
                {
                    // The earlier 'CARGAS VIGENTES' branch takes every occurrence preceded by a
                    // newline, or by a newline and a space. This branch only sees the marker after
                    // other characters, such as at the very start of the text.
                    posIni = pText.IndexOf("CARGAS VIGENTES\n");
                    posIni = posIni + "CARGAS VIGENTES\n".Length;

                    posFin = pText.IndexOf("\n OBSERVACIONES:", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n") != -1)
                {
                    posIni = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n");
                    posIni = posIni + "\n-----------------------------CARGAS-----------------------------\n".Length;

                    // Ends where the list of documents pending dispatch begins.
                    posFin = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                {
                    // Both markers must be present for this branch to be chosen. When the closing
                    // sentence differs, the next branch is tried with the same opening.
                    posIni = pText.IndexOf("Cargas sobre la finca:\n");
                    posIni = posIni + "Cargas sobre la finca:\n".Length;

                    posFin = pText.IndexOf("Documentos relativos a la finca,", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    posIni = pText.IndexOf("Cargas sobre la finca:\n");
                    posIni = posIni + "Cargas sobre la finca:\n".Length;

                    posFin = pText.IndexOf("La finca de que se trata no tiene más cargas.", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    // A note marked free of charges gives the fixed FincaLibreCargas value and no
                    // extract.
                    rCargas = FincaLibreCargas;
                }
                else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                    // The branch is chosen only when the FinCargas marker is present, and the
                    // section ends at its first occurrence after the opening.
                    posIni = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    posIni = posIni + "Cargas vigentes sobre la finca:\n".Length;

                    posFin = pText.IndexOf(FinCargas, posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Cargas\n") != -1)
                {
                    // Last layout: the section ends at 'SIN ASIENTOS' or at the 'PRESCINDIENDO…'
                    // sentence, whichever comes first after the opening. When only the sentence is
                    // present, posFin is -1 and is replaced by the sentence's position. When
                    // neither is present, the cut throws.
                    posIni = pText.IndexOf("Cargas\n");
                    posIni = posIni + "Cargas\n".Length;

                    posFin = pText.IndexOf("SIN ASIENTOS", posIni);

                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posIni) != -1 && (posFin == -1 || posFin > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posIni)))
                        posFin = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posIni);

                    rCargas = pText.Substring(posIni, posFin - posIni);
                }

                // When no marker matches, rCargas still holds DatoNoHallado, which is returned
                // trimmed.
                return rCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Errors return DatoNoHallado here, unlike the two lookups above, which return
                // error wording.
                return DatoNoHallado;
            }
        }

        #endregion

    }
}
