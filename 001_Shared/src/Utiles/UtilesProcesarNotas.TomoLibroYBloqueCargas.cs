/*
 * Pulls three values out of a note's plain text: the volume (tomo) number, the book (libro) number
 * and the charges (cargas) block. Each method tests a fixed list of layout markers in order and
 * uses only the first one present, so a marker contained in a later one must stay ahead of it.
 * ObtenerTomo and ObtenerLibro walk the same sequence of layouts, and in the table and holder
 * layouts the book is the token right after the volume. Values are cut between a marker and the
 * next delimiter and trimmed on both ends. Any exception is caught and turned into a fixed return
 * value.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the volume number, an empty string when no layout yields one, DatoNoHallado for
        /// an "Inscripción" note without "Datos Registrales", or "Error" when any step throws. For
        /// example, a missing delimiter makes IndexOf return -1 and Substring fail.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                int end;
                int start;

                // Labelled form: the value runs from after the label to the next space, with dots
                // and commas stripped, so "Tomo: 1.234, Libro" gives "1234". If no space follows,
                // Substring throws and "Error" is returned.
                if (pText.IndexOf("Tomo: ") != -1)
                {

                    start = pText.IndexOf("Tomo: ");
                    start = start + "Tomo: ".Length;

                    end = pText.IndexOf(" ", start);

                    tomo = pText.Substring(start, end - start).Replace(".", "");
                    tomo = tomo.Replace(",", "");

                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    // The upper-case label is read the same way as the mixed-case one.
                    start = pText.IndexOf("TOMO: ");
                    start = start + "TOMO: ".Length;

                    end = pText.IndexOf(" ", start);

                    tomo = pText.Substring(start, end - start).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // Table layout: the row under this dashed header is read up to the next
                    // newline. Searching from start + 1 skips a newline directly after the header,
                    // so the captured text is the following row rather than an empty line.
                    start = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    start = start + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // The volume is the fourth token from the end of the row, and the book is the
                    // third. For a row ending in "2345 678 90 3", the volume is "2345". Empty
                    // tokens are skipped, so extra spaces do not shift these positions.
                    tomo = words[words.Count() - 4];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    // Only notes that also carry "Datos Registrales" are searched. Without it the
                    // result is DatoNoHallado, while a note with that section but no "Tomo" keeps
                    // the empty string.
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Tomo") != -1)
                        {
                            // The last "Tomo " occurrence is used. The value is kept only when the
                            // next space lies at most five characters past its start, which caps
                            // the volume at five characters; a longer token leaves the result
                            // empty.
                            start = pText.LastIndexOf("Tomo ");
                            start = start + "Tomo ".Length;

                            end = pText.IndexOf(" ", start);
                            if (end <= start + 5)
                                tomo = pText.Substring(start, end - start);
                        }

                    }
                    else
                        tomo = DatoNoHallado;
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    // Holder layout: the search area runs from the line after "Nombre del titular"
                    // to the next "%". The "&#8211;" entities are removed and newlines become
                    // spaces, so tokens split on single spaces.
                    start = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");

                    start = pText.IndexOf("\n", start + "Nombre del titular".Length);
                    end = pText.IndexOf("%", start + "%".Length);
                    // When end is not past start, no area is cut and the volume stays empty.
                    if (end > start)
                    {
                        pText = pText.Substring(start, end - start).Replace("\n", " ");
                        String[] words = pText.Split(' ');
                        int i = 0;
                        // The first token containing eight digits followed by a letter, or a
                        // letter followed by eight digits, anchors the lookup, and the volume is
                        // the token right after it. The patterns are not anchored, so a longer
                        // token holding such a run also matches. With no match, or no following
                        // token, the volume stays empty.
                        foreach (string item in words)
                        {
                            if ((Regex.IsMatch(item, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(item, "[A-Za-z][0-9]{8}")))
                            {
                                if (i + 1 < words.Length)
                                    tomo += " " + words[i + 1];
                                break;
                            }
                            i++;
                        }
                    }

                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    // This header is contained in the 45-dash header tested earlier, so that
                    // branch must stay first or its notes would be read here. Split keeps empty
                    // tokens, so consecutive spaces in the row count as positions when taking the
                    // fourth token from the end.
                    start = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    start = start + "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(' ');
                    tomo = words[words.Count() - 4];
                }
                else if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                {
                    // The volume is the text between "Tomo" and the next comma in the matched
                    // line, so "inscrita en el Tomo 1234, libro" gives " 1234", which is trimmed
                    // on return. The "." before the final newline is unescaped and matches any
                    // character.
                    string valor = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    start = valor.IndexOf("Tomo") + ("Tomo").Length;
                    tomo = valor.Substring(start, valor.IndexOf(",", start) - start);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // Table layout whose header line is bounded by newlines. The row after it is
                    // split on single spaces, and the fourth token from the end is taken.
                    start = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    start = start + "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(' ');
                    tomo = words[words.Count() - 4];
                }
                else if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    // Takes the first "Tomo" followed by digits anywhere in the text, which may
                    // come before the Tomo/Libro/Folio run that matched. "Tomo 12 Libro 3 Folio 4"
                    // gives " 12".
                    String valor = Regex.Match(pText, @"Tomo \d+").Value;
                    tomo = valor.Replace("Tomo", "");
                }
                else
                {
                    // Free-text fallback that tries the last lower-case "tomo " first.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        start = pText.LastIndexOf("tomo ");
                        start = start + "tomo ".Length;

                        end = pText.IndexOf(" ", start);
                        // The value ends at the next space when that space is within five
                        // characters; otherwise a comma, then a period, is tried. For "tomo 1234,
                        // libro" the space sits at start + 5, giving "1234,", which becomes "1234"
                        // once the comma is removed. A value longer than that leaves the volume
                        // empty.
                        if (end > start + 5)
                        {
                            end = pText.IndexOf(",", start);
                            if (end > start + 5)
                                end = pText.IndexOf(".", start);
                        }

                        if (end <= start + 5)
                            tomo = pText.Substring(start, end - start);
                        tomo = tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1 && pText.IndexOf("Tomo : ") == -1)
                    {
                        // Mixed-case "Tomo" without a trailing space. The condition excludes notes
                        // containing "Tomo : ", so those reach the next branch.
                        start = pText.LastIndexOf("Tomo");
                        start = start + "Tomo".Length;
                        //Obtiene la posicion donde comienza el valor del tomo y lo guarda en la variable start
                        end = pText.IndexOf(" ", start);
                        // When a space follows "Tomo" directly, the next space is searched
                        // instead. So "Tomo 1234 Libro" gives end = start + 5 and the value "
                        // 1234"; the leading space counts toward the five-character limit.
                        if (start == end)
                        {
                            end = pText.IndexOf(" ", start + 1);
                        }


                        if (end > start + 5)
                        {
                            end = pText.IndexOf(",", start);
                            if (end > start + 5)
                                end = pText.IndexOf(".", start);
                        }

                        if (end <= start + 5)
                            tomo = pText.Substring(start, end - start);
                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {

                        // Colon-spaced label: the value runs to the end of its line with dots
                        // removed. With no newline after it, end stays 0 and the volume stays
                        // empty.
                        start = pText.IndexOf("Tomo : ");
                        start = start + "Tomo : ".Length;
                        end = 0;

                        if (pText.IndexOf("\n", start) != -1)
                            end = pText.IndexOf("\n", start);



                        if (end != 0)
                            tomo = pText.Substring(start, end - start).Replace(".", "");

                    }
                }
                // Trimming also removes the space that the holder, FINCA and Tomo/Libro/Folio
                // branches leave in front of the value.
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception) 
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the book number from the same layouts, tested in the same order as in
        /// ObtenerTomo. On any exception it returns "Error al obtener el Libro".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                int end;
                int start;

                if (pText.IndexOf("Libro: ") != -1)
                {

                    start = pText.IndexOf("Libro: ");
                    start = start + "Libro: ".Length;

                    end = 0;
                    long number = 0;

                    // The value first runs to the next space. If that piece, with dots removed, is
                    // not a whole number, it is cut at the end of the line instead. So "Libro:
                    // 1.234 Folio" gives "1234", while "Libro: 56\nFolio 7" fails to parse
                    // "56\nFolio" and falls back to "56". If the fallback finds no newline, end is
                    // 0 and the book stays empty.
                    if (pText.IndexOf(" ", start) != -1)
                        end = pText.IndexOf(" ", start);

                    if (!long.TryParse(pText.Substring(start, end - start).Replace(".", ""), out number))
                    {
                        end = 0;
                        if (pText.IndexOf("\n", start) != -1)
                            end = pText.IndexOf("\n", start);
                    }

                    if (end != 0)
                        libro = pText.Substring(start, end - start).Replace(".", "");

                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    start = pText.IndexOf("LIBRO: ");
                    start = start + "LIBRO: ".Length;

                    end = pText.IndexOf(" ", start);

                    libro = pText.Substring(start, end - start).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // The table row is read as for the volume, and the book is the third non-empty
                    // token from the end, just after the volume.
                    start = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    start = start + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    libro = words[words.Count() - 3];
                }
                else if (pText.IndexOf("Inscripción ......:") != -1)
                {

                    // These are the same checks as for the volume. Without "Datos Registrales" the
                    // result is DatoNoHallado, and the last "Libro " value is kept only if it is
                    // at most five characters long.
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Libro") != -1)
                        {
                            start = pText.LastIndexOf("Libro ");
                            start = start + "Libro ".Length;

                            end = pText.IndexOf(" ", start);
                            if (end <= start + 5)
                                libro = pText.Substring(start, end - start);
                        }

                    }
                    else
                        libro = DatoNoHallado;
                }
                else if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    start = pText.IndexOf("Nombre del titular");

                    start = pText.IndexOf("\n", start + "Nombre del titular".Length);
                    pText = pText.Replace("&#8211;", "");
                    end = pText.IndexOf("%", start + "%".Length);
                    if (end > start)
                    {
                        pText = pText.Substring(start, end - start).Replace("\n", " ");
                        String[] words = pText.Split(' ');
                        int i = 0;
                        // The book is the second token after the first eight-digit-and-letter
                        // token, one position past the volume. It stays empty when the list is too
                        // short.
                        foreach (string item in words)
                        {
                            if ((Regex.IsMatch(item, "[0-9]{8}[A-Za-z]") || Regex.IsMatch(item, "[A-Za-z][0-9]{8}")))
                            {
                                if (i + 2 < words.Length)
                                    libro += " " + words[i + 2];
                                break;
                            }
                            i++;
                        }
                    }

                }
                else if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    // The 42-dash table is read as in ObtenerTomo, with empty tokens kept, so runs
                    // of spaces shift positions. The book is the third token from the end.
                    start = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    start = start + "------------------------------------------ ------------ ------ ----- ----- ----".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(' ');
                    libro = words[words.Count() - 3];
                }
                else if (Regex.IsMatch(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n"))
                {
                    string valor = Regex.Match(pText, @"\nFINCA Nº: \d+ inscrita en el Tomo \d+, libro \d+,Seccion \d+ª Sección de Ruzafa folio \d+.\n").Value;
                    // Cuts between "libro" and the next comma, so "libro 56,Seccion" gives " 56".
                    start = valor.IndexOf("libro") + ("libro").Length;
                    libro = valor.Substring(start, valor.IndexOf(",", start) - start);
                }
                else if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1)
                {
                    // The book is the third token from the end of the row below the
                    // newline-bounded header.
                    start = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    start = start + "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    end = pText.IndexOf("\n", start + 1);

                    String result = pText.Substring(start, end - start);
                    String[] words = result.Split(' ');
                    libro = words[words.Count() - 3];
                }
                else if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    // Takes the first "Libro" plus digits anywhere in the text, which may differ
                    // from the run that matched.
                    String valor = Regex.Match(pText, @"Libro \d+").Value;
                    libro = valor.Replace("Libro", "");
                }
                else
                {
                    // Free-text fallback on the last lower-case "libro ". Unlike the volume
                    // version, a missing space (-1) also moves on to the comma and then the
                    // period. So "libro 56." at the very end of the text is cut at the period,
                    // giving "56".
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        start = pText.LastIndexOf("libro ");
                        start = start + "libro ".Length;

                        end = pText.IndexOf(" ", start);
                        if (end > start + 5 || end == -1)
                        {
                            end = pText.IndexOf(",", start);
                            if (end > start + 5 || end == -1)
                                end = pText.IndexOf(".", start);
                        }

                        if (end <= start + 5)
                            libro = pText.Substring(start, end - start);
                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // For the mixed-case "Libro ", when the space is near, a period before it
                        // ends the value instead, so "Libro 45. Folio" gives "45" rather than
                        // "45.". When there is no space at all, any period after the label ends
                        // the value.
                        start = pText.LastIndexOf("Libro ");
                        start = start + "Libro ".Length;

                        end = pText.IndexOf(" ", start);
                        if (end > start + 5)
                        {
                            end = pText.IndexOf(",", start);
                            if (end > start + 5)
                                end = pText.IndexOf(".", start);
                        }
                        else
                        {
                            if (pText.IndexOf(".", start) != -1 && (end == -1 || pText.IndexOf(".", start) < end))
                                end = pText.IndexOf(".", start);
                        }

                        if (end <= start + 5)
                            libro = pText.Substring(start, end - start);

                    }
                }

                return libro.TrimEnd().TrimStart();

            }
            catch (Exception) 
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the charges block between a layout's header and its closing marker, or "Finca
        /// Libre Cargas" for the free-of-charges line. It returns an empty string both when no
        /// layout matches and when a step throws, for example when a closing marker is missing and
        /// Substring gets -1.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";
            try
            {
                int end;
                int start;


                // The header is framed by separadorA lines, and this branch runs only when the
                // "-NORMAS." closing line also exists. Otherwise the next branch reads the same
                // header up to a long dashed line. All three framed headers contain "\nCARGAS\n",
                // so they must stay ahead of the plain "\nCARGAS\n" branch.
                if (pText.IndexOf(separadorA + "\nCARGAS\n" + separadorA) != -1
                    && pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.") != -1)
                {
                    start = pText.IndexOf(separadorA + "\nCARGAS\n" + separadorA);
                    start = start + (separadorA + "\nCARGAS\n" + separadorA).Length;

                    end = pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf(separadorA + "\nCARGAS\n" + separadorA) != -1)
                {
                    start = pText.IndexOf(separadorA + "\nCARGAS\n" + separadorA);
                    start = start + (separadorA + "\nCARGAS\n" + separadorA).Length;

                    end = pText.IndexOf("\n-------------------------------------------------------------------------------", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf(separadorA + "\nCARGAS\n " + separadorA) != -1)
                {
                    // In this framed variant the CARGAS line is followed by a space, and the block
                    // ends at the next separadorA.
                    start = pText.IndexOf(separadorA + "\nCARGAS\n " + separadorA);
                    start = start + (separadorA + "\nCARGAS\n " + separadorA).Length;

                    end = pText.IndexOf(separadorA, start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    // Underscore-ruled headers, here and in the two variants below: the block ends
                    // at the next long underscore run, and any underscores left inside it are
                    // removed.
                    start = pText.IndexOf("_______________________ CARGAS _______________________");
                    start = start + "_______________________ CARGAS _______________________".Length;

                    end = pText.IndexOf("__________________________________________", start);

                    cargas = pText.Substring(start, end - start).Replace("_", "");
                }
                else if (pText.IndexOf("______________________________________CARGAS________________________________________") != -1)
                {
                    start = pText.IndexOf("______________________________________CARGAS________________________________________");
                    start = start + "______________________________________CARGAS________________________________________".Length;

                    end = pText.IndexOf("____________________________________________________________________________________", start);

                    cargas = pText.Substring(start, end - start).Replace("_", "");
                }
                else if (pText.IndexOf("_____________________CARGAS ______________________") != -1)
                {
                    start = pText.IndexOf("_____________________CARGAS ______________________");
                    start = start + "_____________________CARGAS ______________________".Length;

                    end = pText.IndexOf("__________________________________________________", start);

                    cargas = pText.Substring(start, end - start).Replace("_", "");
                }
                else if (pText.IndexOf("\n------------- CARGAS -------------\n") != -1)
                {
                    // The block ends at the dashed line that introduces "Documentos".
                    start = pText.IndexOf("\n------------- CARGAS -------------\n");
                    start = start + "\n------------- CARGAS -------------\n".Length;

                    end = pText.IndexOf("----------------------------------------------------------------------\nDocumentos", start);

                    cargas = pText.Substring(start, end - start).Replace("_", "");
                }
                else if (pText.IndexOf("CARGAS:\n") != -1)
                {
                    start = pText.IndexOf("CARGAS:\n");
                    start = start + "CARGAS:\n".Length;

                    // The block ends at "ASIENTOS PENDIENTES DE INSCRIPCION", falling back to "SIN
                    // MAS CARGAS" when that text is absent.
                    end = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION", start);

                    if (end == -1)
                        end = pText.IndexOf("SIN MAS CARGAS", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("-- C A R G A S --") != -1)
                {
                    start = pText.IndexOf("-- C A R G A S --");
                    start = start + "-- C A R G A S --".Length;

                    // The block closes at the "La nota simple informativa" line or, failing that,
                    // at a long underscore line.
                    end = pText.IndexOf("\nLa nota simple informativa", start);

                    if (end == -1)
                        end = pText.IndexOf("\n______________________________________________________________", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    // The header may start its line with or without one leading space. The form
                    // without the space is preferred when both exist.
                    start = pText.IndexOf("\nCARGAS VIGENTES");
                    if (start != -1)
                        start = start + "\nCARGAS VIGENTES".Length;
                    else
                    {
                        start = pText.IndexOf("\n CARGAS VIGENTES");
                        start = start + "\n CARGAS VIGENTES".Length;
                    }
                    end = pText.IndexOf("\nSIN MAS CARGAS", start);

                    // Closing markers are tried in priority order, not by position: "SIN MAS
                    // CARGAS" first, then "\nASIENTOS", "OBSERVACIONES:" on a new line,
                    // "OBSERVACIONES:" anywhere, and "DOCUMENTOS PENDIENTES DE DESPACHO". So if
                    // both ASIENTOS and OBSERVACIONES follow, ASIENTOS wins even when it comes
                    // later.
                    if (end == -1 && pText.IndexOf("\nASIENTOS", start) != -1)
                        end = pText.IndexOf("\nASIENTOS", start);
                    else if (end == -1 && pText.IndexOf("\nOBSERVACIONES:", start) != -1)
                        end = pText.IndexOf("\nOBSERVACIONES:", start);
                    else if (end == -1 && pText.IndexOf("OBSERVACIONES:", start) != -1)
                        end = pText.IndexOf("OBSERVACIONES:", start);
                    else if (end == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", start) != -1)
                        end = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", start);
                  
                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\nCARGAS DE LA FINCA") != -1)
                {
                    start = pText.IndexOf("\nCARGAS DE LA FINCA");
                    start = start + "\nCARGAS DE LA FINCA".Length;

                    // The block ends at the next "\nDOCUMENTOS" line, else at "\nASIENTOS".
                    end = pText.IndexOf("\nDOCUMENTOS", start);

                    if (end == -1)
                        end = pText.IndexOf("\nASIENTOS", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\nCARGAS\n") != -1)
                {
                    // Plain CARGAS line ending at a long underscore run. The framed separadorA
                    // headers above also contain this text and are tested first.
                    start = pText.IndexOf("\nCARGAS\n");
                    start = start + "\nCARGAS\n".Length;

                    end = pText.IndexOf("_____________________________________________", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("CARGAS VIGENTES\n") != -1)
                {
                    // This branch is reached only when "CARGAS VIGENTES" does not start a line,
                    // with or without one leading space, since the earlier branch catches those
                    // cases. The block ends at "\n OBSERVACIONES:".
                    start = pText.IndexOf("CARGAS VIGENTES\n");
                    start = start + "CARGAS VIGENTES\n".Length;

                    end = pText.IndexOf("\n OBSERVACIONES:", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n") != -1)
                {
                    start = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n");
                    start = start + "\n-----------------------------CARGAS-----------------------------\n".Length;

                    end = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                {
                    // Two layouts share this header and differ only in their closing text. Each
                    // condition checks for its own closing marker, and if both are present this
                    // first one is used.
                    start = pText.IndexOf("Cargas sobre la finca:\n");
                    start = start + "Cargas sobre la finca:\n".Length;

                    end = pText.IndexOf("Documentos relativos a la finca,", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    start = pText.IndexOf("Cargas sobre la finca:\n");
                    start = start + "Cargas sobre la finca:\n".Length;

                    end = pText.IndexOf("La finca de que se trata no tiene más cargas.", start);

                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    // Notes with this line get the fixed text instead of an extracted block.
                    cargas = "Finca Libre Cargas";
                }
                else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                  
                    // Both the header and the FinCargas marker must be present; the block lies
                    // between them.
                    start = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    start = start + "Cargas vigentes sobre la finca:\n".Length;
                    end = pText.IndexOf(FinCargas, start);
                    cargas = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("Cargas\n") != -1)
                {
                    start = pText.IndexOf("Cargas\n");
                    start = start + "Cargas\n".Length;

                    end = pText.IndexOf("SIN ASIENTOS", start);

                    // This is the most general header and is tested last. The block ends at "SIN
                    // ASIENTOS" or at "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES",
                    // whichever comes first, and at the latter alone when "SIN ASIENTOS" is
                    // missing.
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", start) != -1 && (end == -1 || end > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", start)))
                        end = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", start);

                    cargas = pText.Substring(start, end - start);

                }
                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return string.Empty;
            }
        
        }
    }
}
