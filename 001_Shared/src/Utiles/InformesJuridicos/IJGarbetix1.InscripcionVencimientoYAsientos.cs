using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser de informes del RP43 A de Alcorcón.
    /// </summary>
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Obtiene la fecha de inscripción de una carga pasada por parámetro
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string textoExtraido = "";

            try
            {
                int index, index2;

                //16-02-16. Añado el control para que si no aparece la fecha después de Fecha: añada como fecha de inscripción todo hasta Poblacion.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // "Fecha:" is searched starting at "Inscripción:", so a "Fecha:" belonging to
                    // an earlier field is ignored.
                    index = pText.IndexOf("Fecha:", index, StringComparison.CurrentCultureIgnoreCase);
                    if (index != -1)
                    {
                        index += "Fecha:".Length;
                        // The date ends at the line break. Only on a single-line charge does
                        // "Población" or the end of the text serve as the end.
                        index2 = pText.IndexOf("\n", index);
                        if (index2 != -1)
                            textoExtraido = pText.Substring(index, index2 - index);
                        else if (pText.IndexOf("Población", index) != -1)
                            textoExtraido = pText.Substring(index, pText.IndexOf("Población", index) - index);
                        else
                            textoExtraido = pText.Substring(index);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    index = pText.IndexOf("\nInscripción");
                    //01/09/2016 : A veces aparece Inscripción de fecha....
                    // número/anotación y posterioremente se da la fecha por lo que hay que indexar el de fecha
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // The presence test for "de fecha" and its position are both taken from
                        // the "\nInscripción" line. A "de fecha" found only
                        // before that line is ignored.
                        if (pText.IndexOf("de fecha", index) != -1)
                            index = pText.IndexOf("de fecha", index) + "de fecha".Length;
                        else
                            index = pText.IndexOf("de", index) + "de".Length;
                    }
                    index2 = pText.IndexOf("\n", index);
                    // A veces la inscripción pone la fecha y sigue con más información y no queremos eso
                    if (index2 == -1 || (index2 != -1 && pText.IndexOf(".", index) < index2))
                        index2 = pText.IndexOf(".", index);
                    textoExtraido = arreglarFecha(pText, index, index2);
                    // 16-02-2016. Añado control para que cuando separa el punto del detalle lo coma bien.
                    if (textoExtraido.EndsWith("."))
                        textoExtraido = textoExtraido.Substring(0, textoExtraido.LastIndexOf("."));
                }
                else if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    index = pText.IndexOf("- CONSTITUIDA");
                    if (pText.IndexOf("con la fecha ", index) != -1)
                    {
                        index = pText.IndexOf("con la fecha ", index);
                        index += "con la fecha ".Length;
                    }
                    else if (pText.IndexOf("con fecha ", index) != -1)
                    {
                        index = pText.IndexOf("con fecha ", index);
                        index += "con fecha ".Length;
                    }
                    index2 = pText.IndexOf(".", index);

                    // 14-07-2016: Control incidencia, estamos eliminando años (2016), así que mira si el texto obtenido acaba en espacio en vez de en punto, y en ese caso coge otro punto para completar la fecha.
                    // 29-07-2016 : Control para detectar un "a." o un " De." erroneo metido en la fecha
                    string textoFecha = pText.Substring(index, index2 - index);
                    // If the segment before the first dot ends in a one-character token, the dot
                    // is taken to fall inside the date, so the cut moves on to the next dot. For
                    // example, "9 de junio de 2015. Folio" keeps its year, while a stray "a."
                    // pushes the cut one dot further.
                    if ((textoFecha.LastIndexOf(" ") != -1 && textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2))
                        if (pText.Length >= index2 + 1)
                            index2 = pText.IndexOf(".", index2 + 1);
                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                    // Si el texto extraído empieza por "de ", se elimina.
                    if (textoExtraido.StartsWith("de "))
                        textoExtraido = textoExtraido.Substring(3);
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    index = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", index) != -1 || pText.IndexOf("de\nfecha ", index) != -1)
                    {
                        if (pText.IndexOf("de fecha ", index) != -1)
                            index = pText.IndexOf("de fecha ", index);
                        else
                            index = pText.IndexOf("de\nfecha ", index);

                        // The same length is added for "de fecha " and "de\nfecha ", because both
                        // prefixes have the same number of characters.
                        index += "de fecha ".Length;
                    }

                    index2 = pText.IndexOf(".", index);
                    if (index2 == -1 && pText.IndexOf("\n", index) != -1)
                    {
                        index2 = pText.IndexOf("\n", index);
                    }
                    // When the text ends right at "Constituída", no date follows, so the not-found
                    // marker is returned instead of slicing.
                    if (pText.EndsWith("Constituída"))
                        textoExtraido = DatoNoHallado;
                    else
                        textoExtraido = arreglarFecha(pText, index, index2);
                }
                else if ((index = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase)) != -1 ||
                        (index = pText.IndexOf("inscripció")) != -1)
                {
                    if (pText.IndexOf("fecha", index) != -1)
                    {
                        index = pText.IndexOf("fecha", index);
                        // The skip length includes a trailing space, so exactly one separator
                        // character after "fecha" is consumed whether it is a space or a line
                        // break.
                        index += "fecha ".Length;
                        index2 = pText.IndexOf(".", index);
                        // 17-06-16 : A veces aparece un motivada por `por DACION EN PAGO DE DEUDAS` y tengo que mirar
                        // si existe el "." antes de ese cache y hacerselo cambiar
                        if (index2 == -1 || (index2 > pText.IndexOf(",", index) && pText.IndexOf(",", index) != -1))
                            index2 = pText.IndexOf(",", index);
                        if (index2 != -1)
                        {
                            string textoFecha = pText.Substring(index, index2 - index);
                            // Control salvaguardo para 30/05/2016
                            textoFecha = textoFecha.Replace("\n", " ");

                            // 14-07-2016: Control incidencia, estamos eliminando años (2016), así que mira si el texto obtenido acaba en espacio en vez de en punto, y en ese caso coge otro punto para completar la fecha.
                            // 29-07-2016 : Control para detectar un "a." o un " De." erroneo metido en la fecha
                            if ((textoFecha.LastIndexOf(" ") != -1 && textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2))
                                if (pText.Length >= index2 + 1)
                                    if (pText.IndexOf("\n", index2) != -1)
                                        index2 = pText.IndexOf("\n", index2);
                                    else if (pText.IndexOf(" Folio", index2) != -1)
                                        index2 = pText.IndexOf(" Folio", index2);
                                    else
                                        index2 = -1;

                            //Volvemos a comprobar
                            if (index2 > pText.IndexOf(",", index) && pText.IndexOf(",", index) != -1)
                                index2 = pText.IndexOf(",", index);
                        }
                        if (index2 == -1)
                            textoExtraido = pText.Substring(index);
                        else
                            textoExtraido = pText.Substring(index, index2 - index);

                        if (textoExtraido.IndexOf("al folio") != -1)
                            textoExtraido = textoExtraido.Substring(0, textoExtraido.IndexOf("al folio"));

                        // Control incidencia para que una vez se consigne la fecha no deje el caracter "." al final
                        textoExtraido = textoExtraido.Replace(".", "");
                    }
                    else if (pText.IndexOf("data", index) != -1)
                    {
                        index = pText.IndexOf("data", index);
                        index += "data ".Length;
                        index2 = pText.IndexOf(".", index);
                        // 17-06-16 : A veces aparece un motivado `por DACION EN PAGO DE DEUDAS` y tengo que mirar
                        // si existe el "." antes de ese cache y hacerselo cambiar
                        if (index2 == -1 || (index2 > pText.IndexOf(",", index) && pText.IndexOf(",", index) != -1))
                            index2 = pText.IndexOf(",", index);
                        if (index2 == -1)
                            index2 = pText.IndexOf("\n", index);
                        if (index2 == -1)
                            textoExtraido = pText.Substring(index);
                        else
                            textoExtraido = pText.Substring(index, index2 - index);
                    }
                    // 16-06-16 : De `SU INSCRIPCIÓN 4.ª DE FECHA 9 DE JUNIO DE 2015, ESCRITURA: DACIÓN EN PAGO DE DEUDAS.` saca bien la fecha si no aparece de fecha-de
                    else if (pText.IndexOf("de fecha ", 0, index) != -1)
                    {
                        index = pText.IndexOf("de fecha ", 0, index);
                        index += "de fecha ".Length;
                        index2 = pText.IndexOf(",", index);
                        if (pText.IndexOf("motivada por", index) != -1 && pText.IndexOf("motivada por", index) < index2)
                            index2 = pText.IndexOf("motivada por", index);
                        if (index2 == -1 && pText.IndexOf(".", index) != -1)
                            index2 = pText.IndexOf(".", index);
                        textoExtraido = arreglarFecha(pText, index, index2).Trim();
                    }
                    // Caso a veces aparece al final de la inscripción, generalmente después de "Inscripción n... de fecha ...". Ej: finca 13254.
                    // A veces tiene tildes por lo que aro el IndexOf para que vea el "dia siempre
                    else if (pText.IndexOf("día", index, StringComparison.CurrentCultureIgnoreCase) != -1
                        && (pText.IndexOf("día de hoy", index) == -1
                        || pText.IndexOf("día de hoy", index) != pText.IndexOf("día", index, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // This second lookup is case-insensitive, like the guard above, so it
                        // lands on the same "día" that the condition matched.
                        index = pText.IndexOf("día", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "dia ".Length;
                        index2 = pText.IndexOf(".", index);

                        // 17-06-16 : A veces ponen un jejemplo en el que se cita otra fecha y lo coge de primeras
                        // y pone un "," y ponen por `DACION EN PAGO DE DEUDAS`  crearba error porque no lo hayaba
                        if (index2 == -1 || (index2 > pText.IndexOf(",", index) && pText.IndexOf(",", index) != -1))
                            index2 = pText.IndexOf(",", index);

                        if (index2 == -1)
                            index2 = pText.IndexOf("\n", index);
                        if (index2 == -1)
                            textoExtraido = pText.Substring(index);
                        else
                            textoExtraido = pText.Substring(index, index2 - index);
                    }
                    // Caso 23/12/16: que el informe pone: inscripción.... practicada el 24 de febrero de 2015 en el Libro Diario 231, asiento 735.
                    else if (pText.IndexOf("practicada el ", index) != -1)
                    {
                        index = pText.IndexOf("practicada el ", index);
                        index += "practicada el ".Length;
                        index2 = pText.IndexOf(",", index);
                        if ((index2 == -1) && (pText.IndexOf(" en", index) != -1))
                            index2 = pText.IndexOf(" en", index);
                        // This assumes that a comma or " en" follows "practicada el". If neither
                        // does, index2 is -1 and the call throws.
                        textoExtraido = pText.Substring(index, index2 - index);
                    }
                    else if (pText.IndexOf("suscrita en ") != -1)
                    {
                        // Line breaks are flattened before searching, so "suscrita en" and " el "
                        // are found even when the report wraps between the words.
                        pText = pText.Replace("\n", " ");
                        index = pText.IndexOf("suscrita en ");
                        index += "suscrita en ".Length;
                        if (pText.IndexOf(" el ", index) != -1)
                            index = pText.IndexOf(" el ", index) + " el ".Length;
                        index2 = pText.IndexOf(".", index);
                        textoExtraido = arreglarFecha(pText, index, index2);
                    }
                    else
                    {
                        // Por último pruebo a buscar la última fecha que habrá en el informe y será la más adecuada.
                        if (pText.LastIndexOf("fecha") != -1)
                        {
                            int index1 = pText.LastIndexOf("fecha");
                            // The last "fecha" in the charge is used only when it comes before the
                            // "inscripción" match. A "fecha" after it leaves the result empty.
                            if (index1 < index)
                            {
                                index1 += "fecha".Length;
                                index2 = pText.IndexOf(",", index1);
                                if (index2 == -1)
                                    index2 = pText.IndexOf(".", index1);

                                // 14-07-2016: Control incidencia, estamos eliminando años (2016), así que mira si el texto obtenido acaba en espacio en vez de en punto, y en ese caso coge otro punto para completar la fecha.
                                string textoFecha = pText.Substring(index1, index2 - index1);
                                // Unlike the other branches, this assumes the slice contains a
                                // space. Without one, LastIndexOf returns -1 and Substring throws
                                // into the catch.
                                if (textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    if (pText.Length >= index2 + 1)
                                        index2 = pText.IndexOf("\n", index2);
                                textoExtraido = pText.Substring(index1, index2 - index1);

                                // Porque parece que en este caso caen en el punto del mes ("2016.")
                                if (textoExtraido.EndsWith("."))
                                    textoExtraido = textoExtraido.Substring(0, textoExtraido.LastIndexOf("."));
                            }
                        }
                    }
                }
                // Every dot is removed from the result, so a date cut at "2016." or with dotted
                // abbreviations comes out without dots whichever branch produced it.
                textoExtraido = textoExtraido.Replace(".", "");

                // Line breaks inside the extracted text become spaces, so dates wrapped across
                // lines in the report come back on one line.
                return textoExtraido.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any exception from a missing marker or a negative Substring length is turned
                // into this fixed message instead of being propagated.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la Fecha de Vencimiento de una carga pasada por parámetro, si la tiene.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string textoExtraido = "";

            try
            {
                int index, index2;

                // The markers are tried from most to least specific. Each later branch runs only
                // when no earlier marker is present, so reordering them changes which date is
                // picked.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    index += "Vencimiento: El día".Length;
                    index2 = pText.IndexOf(".", index);
                    textoExtraido = pText.Substring(index, index2-index).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    index = pText.IndexOf("- VENCIMIENTO:");
                    index += "- VENCIMIENTO:".Length;
                    index2 = pText.IndexOf(".", index);

                    // 19-07-2016 : Control para detectar un "a." o un " De." erroneo metido en la fecha
                    textoExtraido = arreglarFecha(pText, index, index2).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    index += "Vencimiento:".Length;
                    index2 = pText.IndexOf("\n", index);
                    // Control especial para los que tienen "Vencimiento: <día> años." 20-05-2016
                    if (pText.IndexOf("-", index) != -1 && (index2 == -1 || (index2 != -1 && index2 > pText.IndexOf("-", index))))
                        index2 = pText.IndexOf("-", index);
                    // Control para el caso de que pongan más datos antes del \n
                    if (pText.IndexOf("PLAZO:", index) != -1 && index2 > pText.IndexOf("PLAZO:", index))
                        index2 = pText.IndexOf("PLAZO:", index);
                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    index += "vencimiento final el día".Length;
                    index2 = pText.IndexOf(".", index);
                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    index = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    index += "fecha de vencimiento del".Length;
                    index2 = pText.IndexOf(",", index);
                    // 16-06-16 : Caso 13254. A veces aparece bien una coma o bien un punto para cortar
                    // pues tenemos que mirar cual va antes.
                    if (index2 == -1 || (pText.IndexOf(".", index) != -1 && pText.IndexOf(".", index) < index2))
                    {
                        index2 = pText.IndexOf(".", index);
                        if (index2 != -1)
                        {
                            string textoFecha = pText.Substring(index, index2 - index);
                            if ((textoFecha.LastIndexOf(" ") != -1 &&
                                        textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2))
                                if (pText.Length >= index2 + 1)
                                    index2 = pText.IndexOf(".", index2 + 1);
                        }
                    }

                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                    textoExtraido = textoExtraido.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    index += "vencimiento el".Length;
                    index2 = pText.IndexOf(".", index);
                    // 13-08-2016: En un informe ponía Vencimiento: "...vencimiento el diez de septiembre de 2015, siendo el plazo de prescripción..." y no sabía cortar
                    // 21-11-2016. A veces añade un salto de línea al final de la fecha saco por control hasta que no haya división que pare y con un if controlo eso.
                    textoExtraido = arreglarFecha(pText, index, index2).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    index = pText.IndexOf("PLAZO:");
                    index += "PLAZO:".Length;
                    // 07/09/2016
                    if (pText.IndexOf(" Hasta el", index, StringComparison.CurrentCultureIgnoreCase) != -1 && index == pText.IndexOf(" Hasta el", index, StringComparison.CurrentCultureIgnoreCase))
                        index = pText.IndexOf(" Hasta el", index, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    index2 = pText.IndexOf(".", index);
                    // 30/08/2016
                    if (pText.IndexOf(" el ", index, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", index, StringComparison.CurrentCultureIgnoreCase) < index2)
                        index = pText.IndexOf(" el ", index, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    textoExtraido = arreglarFecha(pText, index, index2);
                    // A term stated in months is a duration rather than a date, so it yields an
                    // empty result.
                    if (textoExtraido.IndexOf("meses") != -1)
                        textoExtraido = string.Empty;
                    else
                        textoExtraido = textoExtraido.Trim().Replace("día ", "");
                }
                else if (Regex.IsMatch(pText, @"(?<=vencimiento( |\n).*?el( |\n)d(i|í)a).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoExtraido = Regex.Match(pText, @"(?<=vencimiento( |\n).*?el( |\n)d(i|í)a).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    textoExtraido = textoExtraido.Replace(".", "");
                    // Text from "Formalizada" onward is cut off, since it belongs to the next
                    // clause.
                    if (textoExtraido.IndexOf("Formalizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                        textoExtraido = textoExtraido.Substring(0, textoExtraido.IndexOf("Formalizada", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (Regex.IsMatch(pText, @"(?<=(PLAZO( |\n)DE( |\n)AMORTIZACIÓN).*?hasta( |\n)el).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoExtraido = Regex.Match(pText, @"(?<=(PLAZO( |\n)DE( |\n)AMORTIZACIÓN).*?hasta( |\n)el).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    textoExtraido = textoExtraido.Replace(".", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    index += "plazo de amortización".Length;
                    index2 = pText.IndexOf(",", index);
                    // The "hasta el día" and "hasta el" searches are limited to the span before
                    // the first comma. The second search runs after the first, so when "hasta el
                    // día" was found, it looks for a further "hasta el" after it.
                    if (pText.IndexOf("hasta el día", index, index2 - index) != -1)
                        index = pText.IndexOf("hasta el día", index, index2 - index) + "hasta el día".Length;
                    if (pText.IndexOf("hasta el", index, index2 - index) != -1)
                        index = pText.IndexOf("hasta el", index, index2 - index) + "hasta el".Length;
                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=(vencer(á|a)( |\n)el( |\n)d(í|i)a)).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoExtraido = Regex.Match(pText, @"(?<=(vencer(á|a)( |\n)el( |\n)d(í|i)a)).*?(?=(\,|\. ))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("vencerá el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("vencerá el día", StringComparison.CurrentCultureIgnoreCase);
                    index += "vencerá el día".Length;
                    index2 = pText.IndexOf(".", index);
                    textoExtraido = pText.Substring(index, index2 - index).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" is searched only after the first "plazo". The sub-branches
                    // below search the whole text.
                    index = pText.IndexOf("termina el", index);
                    if (index != -1)
                    {
                        index += "termina el".Length;
                        index2 = pText.IndexOf(",", index);
                        textoExtraido = pText.Substring(index, index2 - index).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        index = pText.IndexOf("hasta el día");
                        index += "hasta el día".Length;
                        index2 = pText.IndexOf(".", index);
                        int index3 = pText.IndexOf(",", index);
                        // The earlier of the dot and the comma ends the date. Only the
                        // arreglarFecha result is kept, and the plain slice above is overwritten.
                        if (index2 != -1 && (index2 < index3 || index3 == -1))
                            textoExtraido = pText.Substring(index, index2 - index).Trim();
                        else
                        {
                            textoExtraido = pText.Substring(index, index3 - index).Trim();
                            index2 = index3;
                        }
                        textoExtraido = arreglarFecha(pText, index, index2);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        index = pText.IndexOf("finaliza el día");
                        index += "finaliza el día".Length;
                        index2 = pText.IndexOf(".", index);
                        textoExtraido = pText.Substring(index, index2 - index).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        index = pText.IndexOf("exceder en ningún caso del día");
                        index += "exceder en ningún caso del día".Length;
                        index2 = pText.IndexOf(",", index);
                        textoExtraido = pText.Substring(index, index2 - index).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    index = pText.IndexOf("en el termini de", index);
                    if (index != -1)
                    {
                        index += "en el termini de".Length;
                        index2 = pText.IndexOf(",", index);
                        textoExtraido = pText.Substring(index, index2 - index).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    index = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int index3 = pText.IndexOf("día", index);
                    int index4 = pText.IndexOf(",", index);
                    int index5 = pText.IndexOf(".", index);
                    // A "día" counts only when it starts less than 100 characters after
                    // "vencimiento", so a later unrelated date is not picked up.
                    if (index3 != -1 && index3 - index < 100)
                    {
                        index = index3 + "día".Length;
                        // Here a comma wins only when a dot also follows it. With no dot, index5
                        // is -1 and nothing is extracted from this "día".
                        if (index4 != -1 && index4 < index5)
                            textoExtraido = pText.Substring(index, index4 - index).Trim();
                        else if (index5 != -1)
                            textoExtraido = pText.Substring(index, index5 - index).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            index = pText.IndexOf("el ", index, StringComparison.CurrentCultureIgnoreCase);
                            index += "el ".Length;
                            index2 = pText.IndexOf(",", index);
                            if (index2 != -1)
                                textoExtraido = pText.Substring(index, index2 - index);
                        }
                    }

                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    System.Text.RegularExpressions.Match matche = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    // The regex is case-sensitive and allows a space or line break between the
                    // words. The position is found again with IndexOf on the matched text.
                    index = pText.IndexOf(matche.Value);
                    index += matche.Value.Length;
                    index2 = pText.IndexOf(";", index);
                    // Esto lo hago porque a veces si la fecha tiene ; - número le parece que termina la fecha antes
                    if (index2 == -1 || (pText.IndexOf(".", index) != -1 && pText.IndexOf(".", index) < index2))
                        index2 = pText.IndexOf(".", index);
                    // 06-09-16. A veces ponen hasta el diez de septiembre del 2017 y no hay que volver a poner do de.
                    textoExtraido = pText.Substring(index, index2 - index);                    
                }
                else if (Regex.IsMatch(pText, @"(?<=duraci(o|ó)n( |\n)hasta( |\n)el).*?(?=(\,|\. |.\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoExtraido = Regex.Match(pText, @"(?<=duraci(o|ó)n( |\n)hasta( |\n)el).*?(?=(\,|\. |.\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(DURACI(O|Ó)N( |\n)PARA( |\n)AMORTIZAR( |\n)EL( |\n)PR(É|E)STAMO:).*?(ú|u)ltima( |\n)el).*(?=(\,|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoExtraido = Regex.Match(pText, @"(?<=(DURACI(O|Ó)N( |\n)PARA( |\n)AMORTIZAR( |\n)EL( |\n)PR(É|E)STAMO:).*?(ú|u)ltima( |\n)el).*(?=(\,|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // These phrases mean the clause matched a generic mention of maturity, not a date,
                // so they are cleared.
                if (textoExtraido == "vencimiento alnevexdo" || textoExtraido == "vencimiento del préstamo")
                    textoExtraido = string.Empty;

                // 24-01-2017: Esto me lo paso yo para poner un caso como que pone: 192 MENSUALES. Técnicamente no es fecha. Se le puede poner un control de error en la fecha en el PA
                if (textoExtraido.Contains("MENSUALES"))
                    textoExtraido = string.Empty;

                return textoExtraido.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any failure while slicing is returned as this fixed message rather than thrown.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el Número de Inscripción a través del texto de la carga pasada por parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string textoExtraido = "";

                // These patterns are tried in order, and each one captures the space and the first
                // number or single word character after the label. The combined
                // "inscripción/anotación" form can only be reached when the bare "inscripción"
                // pattern fails. The returned value keeps the leading space.
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    textoExtraido = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    textoExtraido = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                // A veces en el HIPOTECA. 3 pone ESCRITURA: EJECUCIÓN DE HIPOTECA ...y ese anotacion da error aquí.
                // Casualmente la incidencia que lleva asociada es anotacion por lo que pongo un else if
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    textoExtraido = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    textoExtraido = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;

                return textoExtraido;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Arregla fechas cortadas antes del parámetro límite, ampliándolas hacia delante hasta el siguiente punto si es necesario
        /// y comprobando que la primera línea de lo que acabaría erronéamente no termina en números.
        /// </summary>
        /// <param name="pText">Texto en el que hay que corregir</param>
        /// <param name="p1">Punto inicial para extraer</param>
        /// <param name="p2">Punto final exacto donde está el error a separar o el \n</param>
        /// <returns></returns>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // p2 must be at or after p1. Callers that pass -1 when no end marker was found get
                // an exception here, which is rethrown to them.
                string temp = pText.Substring(p1, p2 - p1);
                temp = temp.Replace("\n", " ");
                int test = -1;
                // Extension happens only when the last space-separated token parses as an integer
                // and is at most one character long. For example, "24 de febrero de 2" extends to
                // the next dot, while "24 de febrero de 2015" is returned unchanged.
                if (int.TryParse(temp.Split(' ').Last(), out test))
                {
                    if ((temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2))
                    {
                        // The next dot is searched from p2 + 1 so the dot that ended the first cut
                        // is skipped. If no further dot exists, IndexOf gives -1, Substring
                        // throws, and the exception is rethrown to the caller.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        temp = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                return temp;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region Métodos de extracción del bloque de asientos pendientes

        /// <summary>
        /// Obtiene los asientos pendientes de despacho que hay relativos a la finca.
        /// </summary>
        /// <param name="pText">Texto del informe que se ha importado.</param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string textoExtraido = "";

            try
            {
                int index1, index2;

                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    index1 = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    index1 += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    // The block runs from the closing dashed line up to separadorA. If separadorA
                    // is missing, index2 is -1 and the error message is returned.
                    index2 = pText.IndexOf(separadorA, index1);
                    textoExtraido = pText.Substring(index1, index2 - index1);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    index1 = pText.IndexOf("Asientos pendientes de despacho:");
                    index1 += "Asientos pendientes de despacho:".Length;
                    index2 = pText.IndexOf("-\n", index1);
                    textoExtraido = pText.Substring(index1, index2 - index1).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    index1 = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    index1 += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    // The + 1 keeps the closing dot in the extracted text.
                    index2 = pText.IndexOf(".", index1) + 1;
                    textoExtraido = pText.Substring(index1, index2 - index1).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        index1 = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        index1 += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        index2 = pText.IndexOf("\n", index1);
                        textoExtraido = pText.Substring(index1, index2 - index1);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        index1 = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        index1 += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        index2 = pText.IndexOf("__________", index1);
                        textoExtraido = pText.Substring(index1, index2 - index1).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        textoExtraido = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        index1 = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        index2 = pText.IndexOf(".", index1);
                        textoExtraido = pText.Substring(index1, index2 - index1);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        index1 = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        index1 += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        // "SIN PENDES" after the heading means there are no pending entries.
                        // Otherwise the block ends at the first of these end markers that exists,
                        // checked in this order.
                        if (pText.IndexOf("SIN PENDES", index1) != -1)
                            textoExtraido = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", index1) != -1)
                            textoExtraido = pText.Substring(index1, pText.IndexOf("ADVERTENCIA:", index1) - index1);
                        else if (pText.IndexOf("\n_____________________________________________\n", index1) != -1)
                            textoExtraido = pText.Substring(index1, pText.IndexOf("\n_____________________________________________\n", index1) - index1);
                        else if (pText.IndexOf("AVISO:", index1) != -1)
                            textoExtraido = pText.Substring(index1, pText.IndexOf("AVISO:", index1) - index1);
                        // A heading followed by only blank text also counts as having no pending
                        // entries.
                        if (textoExtraido.Trim().Length == 0)
                            textoExtraido = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index1 = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        index1 += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        // Only the "NO EXISTEN" line is taken. If a list follows instead, the
                        // result stays empty and the not-found marker is returned.
                        if (pText.IndexOf("NO EXISTEN\n", index1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            index2 = pText.IndexOf("\n", index1);
                            textoExtraido = pText.Substring(index1, index2 - index1);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            textoExtraido = SinAsientosPendientes;
                    }
                }

                // An empty result always becomes the not-found marker, so callers never receive an
                // empty string.
                if (textoExtraido.Length == 0)
                    textoExtraido = DatoNoHallado;

                return textoExtraido.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }

        }
        #endregion   
    }
}
