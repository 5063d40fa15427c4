/*
 * Pulls individual fields out of the plain text of a registry note: the registration date of a
 * charge, its due date, the registration ordinal and the block of pending diary entries. Each
 * private method receives the whole text and runs an ordered if/else chain of literal markers and
 * regular expressions. The first branch that matches fixes where the value starts, and the nearest
 * suitable terminator (period, comma, semicolon, newline or another label) fixes where it ends.
 * Values come back as raw wording, not parsed dates, after newline and whitespace cleanup. The
 * methods keep no state of their own and do not call one another, and each one catches every
 * exception and returns a fixed Spanish error message in place of the value.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJValencia12 : UtilesProcesarNotas
    {
        #region Variables de Clase Informe


        #endregion

        #region Métodos Privados

        /// <summary>
        /// Returns the registration date wording of a charge. Only one branch runs, tried in this
        /// order: an 'Inscripción:' label followed by 'Fecha:', a line beginning with
        /// 'Inscripción', '- CONSTITUIDA', 'Constituída', a regex for the text after 'practicada el
        /// (día)' up to a comma, semicolon, 'a favor' or a period not followed by a digit, and
        /// finally the last 'inscripción' with several sub-markers. Every result then loses all
        /// periods, so '12.05.2005' would come back as '12052005'. Newlines become spaces.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Stays empty when no branch finds its marker, so an empty string means no date was
            // located, not that an error occurred.
            string strFechaInscripcion = "";
            try
            {
                int iIndiceInicio;
                int iIndiceFin;

                //PRIMERO. Verificar si es carga constituida con la palabra INSCRIPCIÓN:
                if (pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search ignores case, and 'Fecha:' is looked for only from the
                    // 'Inscripción:' label onwards. If 'Fecha:' appears only before the label, it
                    // is ignored and the result stays empty.
                    iIndiceInicio = pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase);

                    iIndiceInicio = pText.IndexOf("Fecha:", iIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase);

                    if (iIndiceInicio != -1)
                    {
                        // Skips the label and cuts at the end of the line. Example: 'Inscripción:
                        // 4ª Fecha: 12/05/2005\nTomo' gives ' 12/05/2005', which is trimmed on
                        // return to '12/05/2005'.
                        iIndiceInicio = iIndiceInicio + "Fecha:".Length;
                        iIndiceFin = pText.IndexOf("\n", iIndiceInicio);


                        // When no newline follows the date, a later 'Población' (case-sensitive)
                        // bounds it. Failing that, the rest of the text is taken.
                        if (iIndiceFin != -1)
                            strFechaInscripcion = pText.Substring(iIndiceInicio, iIndiceFin - iIndiceInicio);
                        else if (pText.IndexOf("Población", iIndiceInicio) != -1)
                            strFechaInscripcion = pText.Substring(iIndiceInicio, pText.IndexOf("Población", iIndiceInicio) - iIndiceInicio); // de Valencia 26
                        else // Esta en la misma línea que fecha
                            strFechaInscripcion = pText.Substring(iIndiceInicio);
                    }
                }
                //SEGUNDO. Verificar si es carga constituida con la palabra INSCRIPCIÓN al inicio de línea:
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // This search is case-sensitive and needs a newline before the word, so an
                    // 'Inscripción' at the very start of the text does not enter this branch.
                    iIndiceInicio = pText.IndexOf("\nInscripción");

                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // Prefers the text after 'de fecha', searched from the inscription line.
                        // Otherwise the value starts after the first 'de' following that line.
                        // Example: '\nInscripción 2ª de fecha 13 de septiembre del 2005.' starts
                        // at ' 13 de septiembre'.
                        if (pText.IndexOf("de fecha") != -1)
                            iIndiceInicio = pText.IndexOf("de fecha", iIndiceInicio) + "de fecha".Length;
                        else
                            iIndiceInicio = pText.IndexOf("de", iIndiceInicio) + "de".Length;
                    }

                    // The value ends at the end of the line, or at the first period when that
                    // comes earlier or there is no newline. In the example above it ends at the
                    // final period.
                    iIndiceFin = pText.IndexOf("\n", iIndiceInicio);


                    if (iIndiceFin == -1 || (iIndiceFin != -1 && pText.IndexOf(".", iIndiceInicio) < iIndiceFin))
                        iIndiceFin = pText.IndexOf(".", iIndiceInicio);

                    // The bounds are passed to arreglarFecha together with the full text rather
                    // than cut here, and any trailing period in its result is dropped next.
                    strFechaInscripcion = arreglarFecha(pText, iIndiceInicio, iIndiceFin);

                    //"de fecha 13 de septiembre del 2005" o "de fecha 13 de septiembre del 2005."                    
                    if (strFechaInscripcion.EndsWith("."))
                        strFechaInscripcion = strFechaInscripcion.Substring(0, strFechaInscripcion.LastIndexOf("."));
                }
                else // es especial que tiene su propio método o obtiene los datos de columnas
                {
                    // Third group, reached only when the text has no 'Inscripción:' label in any
                    // casing and no line starting with 'Inscripción'. These locals are shared by
                    // every sub-branch below.
                    int intIndiceInicio;
                    int intIndiceFin;
                    string ultimaPalabra;
                    //TERCERO. Verificar que sea de las carga que comienza con "- CONSTITUIDA" o "- CONSTITUIDO el DÍA". 

                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        // Starts at '- CONSTITUIDA' and moves past the first of 'con la fecha ',
                        // 'con fecha ' or 'en la fecha ' found after it, checked in that order. If
                        // none is present, the start stays on the marker itself and the value
                        // keeps the marker words.
                        intIndiceInicio = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", intIndiceInicio) != -1)                            
                        {
                            intIndiceInicio = pText.IndexOf("con la fecha ", intIndiceInicio);
                            intIndiceInicio = intIndiceInicio + "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", intIndiceInicio) != -1)
                        {
                            intIndiceInicio = pText.IndexOf("con fecha ", intIndiceInicio);
                            intIndiceInicio = intIndiceInicio + "con fecha ".Length;
                        }
                        else if (pText.IndexOf("en la fecha ", intIndiceInicio) != -1)
                        {
                            intIndiceInicio = pText.IndexOf("en la fecha ", intIndiceInicio);
                            intIndiceInicio = intIndiceInicio + "en la fecha ".Length;
                        }
                        
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                        
                        // The value is cut at the first period. If the word just before that
                        // period has one character, the period is treated as a dot inside a year
                        // and the cut moves to the next period. Example: 'con fecha 3 de mayo de
                        // 2.005. Tomo' first gives '3 de mayo de 2'. Its last word '2' has one
                        // character, so the value becomes '3 de mayo de 2.005', and then '3 de
                        // mayo de 2005' once periods are removed.
                        ultimaPalabra = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                        if (ultimaPalabra.LastIndexOf(" ") != -1 && ultimaPalabra.Substring(ultimaPalabra.LastIndexOf(" ")).Trim().Length < 2)
                            intIndiceFin = pText.IndexOf(".", intIndiceFin + 1);

                        strFechaInscripcion = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                        // A 'de ' found within the first three characters is dropped by cutting
                        // three characters, so 'de 3 de mayo de 2005' becomes '3 de mayo de 2005'.
                        if (strFechaInscripcion.IndexOf("de ") != -1 && strFechaInscripcion.IndexOf("de ") < 3) // Al inicio de la cadena
                            strFechaInscripcion = strFechaInscripcion.Substring(3);
                    }

                    // está en columna y a la inversa
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        // Accented, case-sensitive 'Constituída'. In column layouts the phrase 'de
                        // fecha' may be split across two lines, so both forms are accepted.
                        intIndiceInicio = pText.IndexOf("Constituída");                        
                        if (pText.IndexOf("de fecha ", intIndiceInicio) != -1 ||
                            pText.IndexOf("de\nfecha ", intIndiceInicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", intIndiceInicio) != -1)
                                intIndiceInicio = pText.IndexOf("de fecha ", intIndiceInicio);
                            else
                                intIndiceInicio = pText.IndexOf("de\nfecha ", intIndiceInicio);

                            // 'de fecha ' and 'de\nfecha ' have the same length, so this skips
                            // either form. If neither was found, the start stays on 'Constituída'.
                            intIndiceInicio = intIndiceInicio + "de fecha ".Length;
                        }

                        // Ends at the first period after the start, or at the next newline when
                        // there is no period at all.
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                        if (intIndiceFin == -1 && pText.IndexOf("\n", intIndiceInicio) != -1)
                            intIndiceFin = pText.IndexOf("\n", intIndiceInicio);
                        
                        // A text that ends with the word itself has no date after it, so
                        // DatoNoHallado is returned instead of a slice.
                        if (pText.EndsWith("Constituída"))
                            strFechaInscripcion = DatoNoHallado;
                        else
                            strFechaInscripcion = arreglarFecha(pText, intIndiceInicio, intIndiceFin);
                    }

                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=practicada\s+(el\s+d[ií]a|el\s+(?!d[íi]a))).*?(?=(\,|\;|\.(?!\d+)|a\s+favor))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        strFechaInscripcion = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=practicada\s+(el\s+d[ií]a|el\s+(?!d[íi]a))).*?(?=(\,|\;|\.(?!\d+)|a\s+favor))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                    // 06/04/2021
                    // CUARTO. Verificar se es de las carga que comienza con Inscripción y "folio"
                    else
                    {
                        // 03/06/2019 #15441
                        intIndiceInicio = pText.LastIndexOf("inscripción", System.StringComparison.CurrentCultureIgnoreCase);
                        // Uses the last case-insensitive 'inscripción'. If there is none, the
                        // case-sensitive form 'inscripció' without the final n is tried. With
                        // neither, the result stays empty.
                        if (intIndiceInicio == -1)
                            intIndiceInicio = pText.IndexOf("inscripció");

                        if (intIndiceInicio != -1)
                        {
                            // First sub-branch: a 'fecha' after that position. Skipping six
                            // characters also skips the space that usually follows the word. The
                            // value ends at the first period, or at the first comma when the comma
                            // comes earlier or there is no period. With neither, the end is -1 and
                            // the rest of the text is taken below.
                            if (pText.IndexOf("fecha", intIndiceInicio) != -1)
                            {
                                intIndiceInicio = pText.IndexOf("fecha", intIndiceInicio);
                                intIndiceInicio = intIndiceInicio + "fecha ".Length;

                                intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                                if (intIndiceFin == -1 || intIndiceFin > pText.IndexOf(",", intIndiceInicio) && pText.IndexOf(",", intIndiceInicio) != -1)
                                    intIndiceFin = pText.IndexOf(",", intIndiceInicio);                                

                                // Si la inscripción acaba en un número de cuarto o quinto dígito (línea de valencia 5340 de mixto, añadido fichero_841011)
                                if (intIndiceFin != -1)
                                {
                                    ultimaPalabra = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                                    // Newlines become spaces only in this copy, so a year that
                                    // follows a line break is still seen as the last word.
                                    ultimaPalabra = ultimaPalabra.Replace("\n", " ");

                                    // Same one-character-last-word test as above, but here the end
                                    // moves to the next newline, else to ' Folio', else to the end
                                    // of the text. A comma lying before the new end then wins
                                    // again. Example: 'inscripción 3ª de fecha 12 de abril de
                                    // 2.010\nFolio' first stops at the dot after '2', then at the
                                    // newline. That gives '12 de abril de 2.010', and '12 de abril
                                    // de 2010' after period removal.
                                    if (ultimaPalabra.LastIndexOf(" ") != -1 && ultimaPalabra.Substring(ultimaPalabra.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= intIndiceFin+1)
                                        {
                                            if (pText.IndexOf("\n", intIndiceFin) != -1)
                                                intIndiceFin = pText.IndexOf("\n", intIndiceFin);
                                            else if (pText.IndexOf(" Folio", intIndiceFin) != -1)
                                                intIndiceFin = pText.IndexOf(" Folio", intIndiceFin);
                                            else intIndiceFin = -1;
                                        }
                                        //191121 Para fichero_605110. Son infinitas subidas....
                                        if (intIndiceFin > pText.IndexOf(",", intIndiceInicio) && pText.IndexOf(",", intIndiceInicio) != -1)
                                            intIndiceFin = pText.IndexOf(",", intIndiceInicio);
                                    }
                                }

                                if (intIndiceFin == -1)
                                    strFechaInscripcion = pText.Substring(intIndiceInicio);
                                else strFechaInscripcion = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);

                                // Trailing 'al folio' wording and an unaccented 'a excepcion'
                                // clause (matched in any casing) are cut off the value.
                                if (strFechaInscripcion.IndexOf("al folio") != -1)
                                    strFechaInscripcion = strFechaInscripcion.Substring(0, strFechaInscripcion.IndexOf("al folio"));

                                if (strFechaInscripcion.IndexOf("a excepcion", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    strFechaInscripcion = strFechaInscripcion.Substring(0, strFechaInscripcion.IndexOf("a excepcion", System.StringComparison.CurrentCultureIgnoreCase));

                                //181019 Para fichero_204455
                                strFechaInscripcion = strFechaInscripcion.Replace(".", "");
                            }
                            // CLAUSULA DE VENCIMIENTO ALNEVEXDO PARA DOCUMENTOS AL COBRO O A LA PRESENTACION(fichero_46177/458406)
                            else if (pText.IndexOf("data", intIndiceInicio) != -1)
                            {
                                // Second sub-branch, 'data' after the inscription. It skips five
                                // characters, then ends at the first period or an earlier comma.
                                // Failing both, it ends at the next newline, and failing that at
                                // the end of the text.
                                intIndiceInicio = pText.IndexOf("data", intIndiceInicio);
                                intIndiceInicio = intIndiceInicio + "data ".Length;

                                intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                                if (intIndiceFin == -1 || intIndiceFin > pText.IndexOf(",", intIndiceInicio) && pText.IndexOf(",", intIndiceInicio) != -1)
                                    intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                                if (intIndiceFin == -1) intIndiceFin = pText.IndexOf("\n", intIndiceInicio);
                                if (intIndiceFin == -1) strFechaInscripcion = pText.Substring(intIndiceInicio);
                                else strFechaInscripcion = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                            }
                            // 06/04/2021 Fichero_637466
                            else if (pText.IndexOf("de fecha ", 0, intIndiceInicio) != -1)
                            {
                                // Here 'de fecha ' is looked for only in the text before the
                                // inscription position, and its first occurrence there is used.
                                // The end is the first comma after it. 'motivada por' replaces
                                // that end only when a comma exists and the phrase comes first.
                                // With no comma, the first period is used. Finally, a semicolon
                                // before the chosen end wins.
                                intIndiceInicio = pText.IndexOf("de fecha ", 0, intIndiceInicio);
                                intIndiceInicio = intIndiceInicio + "de fecha ".Length;

                                intIndiceFin = pText.IndexOf(",", intIndiceInicio);
                                if (pText.IndexOf("motivada por", intIndiceInicio) != -1 && pText.IndexOf("motivada por", intIndiceInicio) < intIndiceFin)
                                    intIndiceFin = pText.IndexOf("motivada por", intIndiceInicio);
                                if (intIndiceFin == -1 && pText.IndexOf(".", intIndiceInicio) != -1) intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                                if (intIndiceFin != -1 && pText.IndexOf(";", intIndiceInicio) != -1 && intIndiceFin > pText.IndexOf(";", intIndiceInicio))
                                    intIndiceFin = pText.IndexOf(";", intIndiceInicio);

                                strFechaInscripcion = arreglarFecha(pText, intIndiceInicio, intIndiceFin).Trim();
                            }
                            else if (pText.IndexOf("día", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                ((pText.IndexOf("día de hoy", intIndiceInicio) == -1) || (pText.IndexOf("día de hoy", intIndiceInicio) != pText.IndexOf("día", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase)))) //fichero_398534
                            {
                                // This search is case insensitive, like the test above, so both
                                // give the same position.
                                intIndiceInicio = pText.IndexOf("día", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase);
                                // 'día' counts only when the first 'día' after the inscription is
                                // not the start of 'día de hoy'. The start skips four characters:
                                // the three of 'día' plus a space. The end follows the same
                                // period, comma, newline and end-of-text order as the 'data'
                                // branch.
                                intIndiceInicio = intIndiceInicio + "dia ".Length;

                                intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                                if (intIndiceFin == -1 || intIndiceFin > pText.IndexOf(",", intIndiceInicio) && pText.IndexOf(",", intIndiceInicio) != -1)
                                    intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                                if (intIndiceFin == -1) intIndiceFin = pText.IndexOf("\n", intIndiceInicio);
                                if (intIndiceFin == -1) strFechaInscripcion = pText.Substring(intIndiceInicio);
                                else strFechaInscripcion = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                            }
                            // 30/09/2022 Para fichero_69071/462363
                            else if (pText.IndexOf("practicada el ", intIndiceInicio) != -1)
                            {
                                // The value starts after 'practicada el ' (found after the
                                // inscription) and runs to the first comma, or to ' en' when there
                                // is no comma.
                                intIndiceInicio = pText.IndexOf("practicada el ", intIndiceInicio);
                                intIndiceInicio = intIndiceInicio + "practicada el ".Length;

                                intIndiceFin = pText.IndexOf(",", intIndiceInicio);
                                if (intIndiceFin == -1 && pText.IndexOf(" en", intIndiceInicio) != -1)
                                    intIndiceFin = pText.IndexOf(" en", intIndiceInicio);

                                strFechaInscripcion = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                            }                            
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // 'suscrita en ' is searched in the whole text, not only after the
                                // inscription. Each newline becomes one space, so positions do not
                                // shift, and only this method's copy of the parameter changes. The
                                // start then skips past a following ' el ', if any, and the end is
                                // the first period.
                                pText = pText.Replace("\n", " ");

                                intIndiceInicio = pText.IndexOf("suscrita en ");
                                intIndiceInicio = intIndiceInicio + "suscrita en ".Length;

                                if (pText.IndexOf(" el ", intIndiceInicio) != -1)
                                    intIndiceInicio = pText.IndexOf(" el ", intIndiceInicio) + " el ".Length;

                                intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                                strFechaInscripcion = arreglarFecha(pText, intIndiceInicio, intIndiceFin);
                            }
                            else
                            {                                
                                // 04/07/2019
                                // 02/09/2020
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    // Last resort: the last case-sensitive 'fecha' in the text,
                                    // used only when it lies before the inscription position. The
                                    // value runs from just after the word to the first comma, else
                                    // to the first period. A one-character last word moves the end
                                    // to the next newline, and a trailing period is dropped.
                                    int intIndiceInicioTmp = pText.LastIndexOf("fecha");

                                    if (intIndiceInicioTmp < intIndiceInicio)
                                    {
                                        intIndiceInicioTmp = intIndiceInicioTmp + "fecha".Length;
                                        intIndiceFin = pText.IndexOf(",", intIndiceInicioTmp);
                                        if (intIndiceFin == -1) intIndiceFin = pText.IndexOf(".", intIndiceInicioTmp);

                                        ultimaPalabra = pText.Substring(intIndiceInicioTmp, intIndiceFin - intIndiceInicioTmp);
                                        if (ultimaPalabra.Substring(ultimaPalabra.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= intIndiceFin + 1)
                                            {
                                                intIndiceFin = pText.IndexOf("\n", intIndiceFin);
                                            }
                                        }
                                        //181019 Para fichero_204455
                                        strFechaInscripcion = pText.Substring(intIndiceInicioTmp, intIndiceFin - intIndiceInicioTmp);
                                        if (strFechaInscripcion.EndsWith("."))
                                            strFechaInscripcion = strFechaInscripcion.Substring(0, strFechaInscripcion.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // 13/12/2021 Como autofecha 401364. Depende de la función, a veces se incluyen puntos que sobran
                strFechaInscripcion = strFechaInscripcion.Replace(".", "");

                // 06/04/2021
                //Ultimo replace, por el del sumario, no el de fecha.
                return strFechaInscripcion.Replace("\n", " ").Trim();   
            }
            catch (Exception)
            {
                // Returned in place of a date on any exception, for example a Substring given a
                // negative length when a branch's terminator is missing.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the due-date wording of a charge by trying labels from the most specific to the
        /// most general. The 'Vencimiento:' forms come first, then phrases such as 'no podrá
        /// sobrepasar el día', 'fecha de vencimiento del', 'PLAZO:', 'hasta el día', an
        /// uppercase-only VENCIMIENTO pattern, 'plazo' phrasings, a dd/mm/yyyy date and plain
        /// 'vencimiento'. Only the first matching branch runs, so moving a branch changes which
        /// texts reach the ones after it. A result equal to 'vencimiento alnevexdo' or 'vencimiento
        /// del préstamo', or containing uppercase 'MENSUALES', is cleared. Periods are kept.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Stays empty when no branch applies.
            string strFechaVencimiento = "";
            try
            {
                int intIndiceInicio;
                int intIndiceFin;
                string ultimaPalabra;

                //PRIMERO. Verificar si es carga que comienza con Inscripción y "VENCIMIENTO:"
                if (pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Checked before the plain 'Vencimiento:' label, which is a prefix of this
                    // marker. Example: 'Vencimiento: El día 9 de junio de 2022.' gives '9 de junio
                    // de 2022'.
                    intIndiceInicio = pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "Vencimiento: El día".Length;
                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();                    
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    // Case-sensitive dash form, which the case-insensitive 'Vencimiento:' test
                    // below would also match. It ends at the first period and goes through
                    // arreglarFecha.
                    intIndiceInicio = pText.IndexOf("- VENCIMIENTO:");
                    intIndiceInicio = intIndiceInicio + "- VENCIMIENTO:".Length;
                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                    strFechaVencimiento = arreglarFecha(pText, intIndiceInicio, intIndiceFin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value ends at the end of the line, at an earlier '-' (also taken when
                    // there is no newline), or at an earlier 'PLAZO:'. Example: 'Vencimiento:
                    // 01/01/2030 - PLAZO: 10 años\n' stops at the dash, giving '01/01/2030'.
                    intIndiceInicio = pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "Vencimiento:".Length;                    
                    intIndiceFin = pText.IndexOf("\n", intIndiceInicio);

                    if (pText.IndexOf("-", intIndiceInicio) != -1 && (intIndiceFin == -1 || (intIndiceFin != -1 && intIndiceFin > pText.IndexOf("-", intIndiceInicio))))
                        intIndiceFin = pText.IndexOf("-", intIndiceInicio);
                    if (pText.IndexOf("PLAZO:", intIndiceInicio) != -1 && intIndiceFin > pText.IndexOf("PLAZO:", intIndiceInicio))
                        intIndiceFin = pText.IndexOf("PLAZO:", intIndiceInicio);

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=no\s+(podr[aá]|puede)\s+sobrepasar\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Lazily takes the text after 'no podrá' or 'no puede sobrepasar el día', in
                    // any accent or casing. It stops at the first comma, semicolon, or period not
                    // followed by a digit, so a year such as '2.030' is not cut at its dot.
                    strFechaVencimiento = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=no\s+(podr[aá]|puede)\s+sobrepasar\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                    if (strFechaVencimiento.EndsWith("."))
                        strFechaVencimiento = strFechaVencimiento.Substring(0, strFechaVencimiento.LastIndexOf("."));
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=vencimiento\s+del\s+pr[eé]stamo(.*?)el\s+d[ií]a).*?(?=(,|;|\.(?!\d+)))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    strFechaVencimiento = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=vencimiento\s+del\s+pr[eé]stamo(.*?)el\s+d[ií]a).*?(?=(,|;|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                else if (pText.IndexOf("vencimiento final el día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes the text after 'vencimiento final el día', in any casing, up to the
                    // first period.
                    intIndiceInicio = pText.IndexOf("vencimiento final el día", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "vencimiento final el día".Length;
                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                }
                
                //18/01/2019
                else if(pText.IndexOf("fecha de vencimiento del", System.StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A line break between 'vencimiento' and 'del' is turned into a space. This
                    // keeps the length unchanged, so the search below finds either layout.
                    if (pText.IndexOf("fecha de vencimiento\ndel", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    intIndiceInicio = pText.IndexOf("fecha de vencimiento del", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "fecha de vencimiento del".Length;

                    // The end is the first comma, unless a period comes earlier or there is no
                    // comma. When the period is used and the word before it has one character, the
                    // end moves to the next period. Example: 'fecha de vencimiento del 1 de julio
                    // de 2.030.' first stops at '2', then at the final period, giving '1 de julio
                    // de 2.030'.
                    intIndiceFin = pText.IndexOf(",", intIndiceInicio);
                    // prioridad si se encuentra un punto. En el caso del codicillo sube hasta el punto de otra parte siendo errónea fuera de rango
                    if (intIndiceFin == -1 || pText.IndexOf(".", intIndiceInicio) != -1 && pText.IndexOf(".", intIndiceInicio) < intIndiceFin)
                    {
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                        if (intIndiceFin != -1) // 08/02/2020 Caso especial que no hay carga pero ponen la fecha de vencimiento
                        {
                            ultimaPalabra = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                            if (ultimaPalabra.LastIndexOf(" ") != -1 && ultimaPalabra.Substring(ultimaPalabra.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= intIndiceFin+1)
                                    intIndiceFin = pText.IndexOf(".", intIndiceFin + 1);
                            }
                        }
                    }

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                    strFechaVencimiento = strFechaVencimiento.Replace("\n", " ");
                }                
                //18/01/2019
                else if (pText.IndexOf("vencimiento el", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes the text after 'vencimiento el', in any casing, up to the first
                    // period, and passes it through arreglarFecha.
                    intIndiceInicio = pText.IndexOf("vencimiento el", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "vencimiento el".Length;
                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                    strFechaVencimiento = arreglarFecha(pText, intIndiceInicio, intIndiceFin).Trim();
                }
                // 15/03/2021 Page 151 of "Valencia\Página194.pdf"
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    // Case-sensitive 'PLAZO:'. A ' Hasta el' directly after the label, in any
                    // casing, is skipped. A ' el ' that comes before the first period is skipped
                    // as well. Example: 'PLAZO: hasta el 9 de junio de 2022.' starts after ' hasta
                    // el' and passes ' 9 de junio de 2022' to arreglarFecha.
                    intIndiceInicio = pText.IndexOf("PLAZO:");
                    intIndiceInicio = intIndiceInicio + "PLAZO:".Length;

                    // 11/07/2022 Spanish accent on word "Hasta"
                    if (pText.IndexOf(" Hasta el", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        intIndiceInicio == pText.IndexOf(" Hasta el", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase))
                        intIndiceInicio = pText.IndexOf(" Hasta el", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;

                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                    // fichero_254242 "PLAZO: 10 AÑOS, QUE SE CUENTA DIA A DIA. VENCE EL DIA 9 DE JUNIO DE 2.022."
                    //11/07/2022 Spanish accent on word "Vence"
                    if (pText.IndexOf(" el ", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf(" el ", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) < intIndiceFin)
                        intIndiceInicio = pText.IndexOf(" el ", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) + " el ".Length; //remplazado por la palabra ""

                    strFechaVencimiento = arreglarFecha(pText, intIndiceInicio, intIndiceFin);
                    // Every lowercase accented 'día ' is removed from the trimmed result, so 'día
                    // 9 de junio' becomes '9 de junio'.
                    strFechaVencimiento = strFechaVencimiento.Trim().Replace("día ", "");
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=hasta\s+el\s+d[íi]a).*?(?=(\,|\;|\.(?!\d+)))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    strFechaVencimiento = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=hasta\s+el\s+d[íi]a).*?(?=(\,|\;|\.(?!\d+)))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                // indispensable de la clausula de vencimiento
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=VENCIMIENTO).*?(?=(\,|\;|\.(?!\d+)))", 
                    RegexOptions.Singleline | RegexOptions.Compiled))
                    strFechaVencimiento = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=VENCIMIENTO).*?(?=(\,|\;|\.(?!\d+)))",
                        RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (pText.IndexOf("plazo de amortización", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Reached only when neither the 'hasta el día' pattern nor an uppercase
                    // VENCIMIENTO followed by a comma, semicolon or period has matched. The value
                    // runs from 'plazo de amortización' to the next comma. If 'hasta el día' lies
                    // inside that span, the value starts after it.
                    intIndiceInicio = pText.IndexOf("plazo de amortización", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "plazo de amortización".Length;
                    intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                    if (pText.IndexOf("hasta el día", intIndiceInicio, intIndiceFin - intIndiceInicio) != -1)
                        intIndiceInicio = pText.IndexOf("hasta el día", intIndiceInicio, intIndiceFin - intIndiceInicio) + "hasta el día".Length;

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                }
                else if (pText.IndexOf("vencerá día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes the text after 'vencerá día', in any casing, up to the first period.
                    intIndiceInicio = pText.IndexOf("vencerá día", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = intIndiceInicio + "vencerá día".Length;
                    intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                }
                else if (pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any other 'plazo' (case-insensitive) takes over from here. When none of its
                    // four sub-phrases is found, the result stays empty, and the later 'termini',
                    // date and 'vencimiento' branches are never tried.
                    intIndiceInicio = pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase);
                    // 'termina el' must follow the first 'plazo', and the value then runs to the
                    // next comma.
                    intIndiceInicio = pText.IndexOf("termina el", intIndiceInicio);

                    if (intIndiceInicio != -1)
                    {
                        intIndiceInicio = intIndiceInicio + "termina el".Length;
                        intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                        strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        // 'hasta el día' is searched in the whole text here, not only after
                        // 'plazo'.
                        intIndiceInicio = pText.IndexOf("hasta el día");
                        intIndiceInicio = intIndiceInicio + "hasta el día".Length;
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);
                        int intFinComa = pText.IndexOf(",", intIndiceInicio);
                        if (intIndiceFin != -1 && (intIndiceFin < intFinComa || intFinComa == -1))
                            strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                        else
                            strFechaVencimiento = pText.Substring(intIndiceInicio, intFinComa - intIndiceInicio).Trim();

                        strFechaVencimiento = arreglarFecha(pText, intIndiceInicio, intIndiceFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        // Takes the text after 'finaliza el día' up to the first period.
                        intIndiceInicio = pText.IndexOf("finaliza el día");
                        intIndiceInicio = intIndiceInicio + "finaliza el día".Length;
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                        strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                    }
                    //181019 Para fichero_162789
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        // Takes the text after 'exceder en ningún caso del día' up to the next
                        // comma.
                        intIndiceInicio = pText.IndexOf("exceder en ningún caso del día");
                        intIndiceInicio = intIndiceInicio + "exceder en ningún caso del día".Length;
                        intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                        strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Found first in any casing, then searched again case-sensitively from that
                    // point. When only another casing is present, the second search fails and the
                    // result stays empty.
                    intIndiceInicio = pText.IndexOf("en el termini de", System.StringComparison.CurrentCultureIgnoreCase);
                    intIndiceInicio = pText.IndexOf("en el termini de", intIndiceInicio);

                    if (intIndiceInicio != -1)
                    {
                        intIndiceInicio = intIndiceInicio + "en el termini de".Length;
                        intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                        strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio).Trim();
                    }
                }
                //191121 Para fichero_604525/618041. Ejemplo: "VENCIMIENTO 13/12/2026, BIEN EN MADRID, CALLE PETROLEO,"
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=VENCIMIENTO\s+)([0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{2,5})",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Captures a day/month/year date directly after VENCIMIENTO in any casing. The
                    // year part may hold dots and up to five characters, so a trailing period can
                    // be captured, and it is removed next. Example: 'Vencimiento 13/12/2026.'
                    // captures '13/12/2026.' and returns '13/12/2026'. An uppercase 'VENCIMIENTO
                    // 13/12/2026,' is already taken by the earlier uppercase pattern.
                    strFechaVencimiento = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=VENCIMIENTO\s+)([0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{2,5})",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                    if (strFechaVencimiento.EndsWith("."))
                        strFechaVencimiento = strFechaVencimiento.Substring(0, strFechaVencimiento.LastIndexOf("."));
                }
                else if (pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For plain 'vencimiento', a case-sensitive 'día' starting fewer than 100
                    // characters later is preferred. The value then runs from after 'día' to the
                    // comma when the comma precedes the period, otherwise to the period. Example:
                    // 'vencimiento de la operación el día 5 de marzo de 2030, fijo.' gives '5 de
                    // marzo de 2030'.
                    intIndiceInicio = pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase);
                    int intIndiceInicioTmp = pText.IndexOf("día", intIndiceInicio);
                    int intIndiceComa = pText.IndexOf(",", intIndiceInicio);
                    int intIndicePunto = pText.IndexOf(".", intIndiceInicio);

                    // 180614 Manufacturando una solución testeada con todos los informes recibidos que tienen la palabra vencimiento.
                    // 150115 Prioridad a la palabra día para sacar el vencimiento , pero no leer más de una línea.
                    if (intIndiceInicioTmp != -1 && intIndiceInicioTmp - intIndiceInicio < 100)// pero no demasiado largo
                    {
                        intIndiceInicio = intIndiceInicioTmp + "día".Length;
                        intIndiceComa = pText.IndexOf(",", intIndiceInicio);
                        intIndicePunto = pText.IndexOf(".", intIndiceInicio);
                        //20/11/2018 COMA ANTES QUE PUNTO
                        if (intIndiceComa != -1 && intIndiceComa < intIndicePunto)
                            strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceComa - intIndiceInicio).Trim();
                        else if (intIndicePunto != -1)
                            strFechaVencimiento = pText.Substring(intIndiceInicio, intIndicePunto - intIndiceInicio).Trim();
                    }
                    else
                    {
                        // Otherwise the value starts after the first 'el ' (any casing) that
                        // follows 'vencimiento' and needs a later comma. Without one, the result
                        // stays empty.
                        if (pText.IndexOf("el ", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intIndiceInicio = pText.IndexOf("el ", intIndiceInicio, System.StringComparison.CurrentCultureIgnoreCase);
                            intIndiceInicio = intIndiceInicio + "el ".Length;
                            intIndiceFin = pText.IndexOf(",", intIndiceInicio);

                            if (intIndiceFin != -1) strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    // Handles 'hasta el día' with a line break between any of the words. The value
                    // ends at the first semicolon, or at the first period when it comes earlier or
                    // there is no semicolon.
                    Match hastaElDia = System.Text.RegularExpressions.Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    intIndiceInicio = pText.IndexOf(hastaElDia.Value);
                    intIndiceInicio += hastaElDia.Value.Length;
                    intIndiceFin = pText.IndexOf(";", intIndiceInicio);

                    if (intIndiceFin == -1 || (pText.IndexOf(".", intIndiceInicio) != -1 && pText.IndexOf(".", intIndiceInicio) < intIndiceFin))
                        intIndiceFin = pText.IndexOf(".", intIndiceInicio);

                    strFechaVencimiento = pText.Substring(intIndiceInicio, intIndiceFin - intIndiceInicio);
                }

                //24/04/2019
                if (strFechaVencimiento == "vencimiento alnevexdo" || strFechaVencimiento == "vencimiento del préstamo")
                    strFechaVencimiento = string.Empty;

                //180418 Fecha mal obtenida en los prestamos en el que no ponen plazo de amortización, uno en cuantía definida con fin de separar cuotas.
                if (strFechaVencimiento.Contains("MENSUALES"))
                    strFechaVencimiento = string.Empty;

                // 06/04/2021
                //Ultimo replace, por el del sumario, no el de fecha.
                return strFechaVencimiento.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Returned in place of the date on any exception, for example a Substring given a
                // negative length when a branch's terminator is missing.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// The body is empty; the implicit base constructor of UtilesProcesarNotas still runs.
        /// </summary>
        public IJValencia12()
        {
        }
        #endregion
        #region Métodos Privados

        /// <summary>
        /// Returns the registration ordinal, such as '3ª' from 'Inscripción 3ª', and the pattern
        /// requires the ª sign. Failing that, it returns the single letter after 'ANOTACIÓN
        /// PREVENTIVA DE EMBARGO letra ', for example 'B'. IgnoreCase lets both the words and that
        /// letter appear in any case. With neither pattern matching, the result is an empty string.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string valorInscripcion = "";

                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)\d+ª", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled))
                    valorInscripcion = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=inscripci[óo]n\s+)\d+ª", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled).Value;
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=ANOTACI[OÓ]N\s+PREVENTIVA\s+DE\s+EMBARGO\s+letra\s+)[A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled))
                    valorInscripcion = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=ANOTACI[OÓ]N\s+PREVENTIVA\s+DE\s+EMBARGO\s+letra\s+)[A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled).Value;

                return valorInscripcion.Trim();
            }
            catch (Exception)
            {
                // Exceptions give this message, whereas an empty string means neither pattern
                // matched.
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the block of pending diary entries that follows the heading 'ASIENTOS LIBRO
        /// DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO'. The closing marker is chosen by check
        /// order, not by position: 'SIN PENDES' (which yields SinAsientosPendientes),
        /// 'ADVERTENCIA:', a line of underscores, 'AVISO:', then 'ADVERTENCIAS'. So a block with an
        /// 'AVISO:' before a later 'ADVERTENCIA:' still runs up to the 'ADVERTENCIA:'.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloqueDiario = "";
            try
            {
                if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    int intIndiceInicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    intIndiceInicio = intIndiceInicio + "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                    if (pText.IndexOf("SIN PENDES", intIndiceInicio) != -1)
                        bloqueDiario = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", intIndiceInicio) != -1)
                        bloqueDiario = pText.Substring(intIndiceInicio, pText.IndexOf("ADVERTENCIA:", intIndiceInicio) - intIndiceInicio);
                    else if (pText.IndexOf("\n_____________________________________________\n", intIndiceInicio) != -1)
                        bloqueDiario = pText.Substring(intIndiceInicio, pText.IndexOf("\n_____________________________________________\n", intIndiceInicio) - intIndiceInicio);
                    //181019 Para fichero_111216
                    else if (pText.IndexOf("AVISO:", intIndiceInicio) != -1)
                        bloqueDiario = pText.Substring(intIndiceInicio, pText.IndexOf("AVISO:", intIndiceInicio) - intIndiceInicio);
                    else if (pText.IndexOf("ADVERTENCIAS", intIndiceInicio) != -1)
                        bloqueDiario = pText.Substring(intIndiceInicio, pText.IndexOf("ADVERTENCIAS", intIndiceInicio) - intIndiceInicio);

                    // A heading followed only by whitespace, or by none of the closing markers,
                    // leaves a blank block and yields SinAsientosPendientes.
                    if (bloqueDiario.Trim().Length == 0)
                        bloqueDiario = SinAsientosPendientes;
                }

                // An empty value here means the heading was not found, and DatoNoHallado then sets
                // that case apart from SinAsientosPendientes.
                if (bloqueDiario.Length == 0)
                    bloqueDiario = DatoNoHallado;

                // Both ends are trimmed, so the line breaks after the heading and before the
                // closing marker are dropped.
                return bloqueDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception is reported with this message in place of the block.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
