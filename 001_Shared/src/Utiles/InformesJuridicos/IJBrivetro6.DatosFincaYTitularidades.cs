/*
 * Pulls single fields out of the plain text of a property-register report: built area, the
 * description block, the participation share, the section, the IDUFIR number, the cadastral
 * reference, the ownership block and the list of holders. Each private method takes the text or a
 * sub-block of it and tries a fixed series of labels in priority order. It uses the first label
 * found and cuts the text between that label and an end marker such as "cuadrados", a period or
 * the next section banner. The methods share no state and depend on no call order. Exceptions
 * raised inside each method are caught and turned into a fixed Spanish message, or an empty string
 * for the ownership block, which is returned as the value.
 */
using System;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {

        /// <summary>
        /// Metodo que obtiene la superficie Construida.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Stays empty when no branch matches, so an unrecognised text yields "" after the
            // cleanup at the end.
            string resultado = "";
            try
            {
                // Line breaks become spaces first, so a label and its number split across lines
                // are still found by plain IndexOf. Every index below refers to this flattened
                // text.
                pText = pText.Replace("\n", " ");
                int startInd;
                int endInd;
                // Busco el espacio donde se muestra la Localizacion de la finca:
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    // Branches are tried in order and the first label present wins, even if a
                    // later branch would give a better value. This one looks only inside the
                    // LOCALIZACIÓN banner section.
                    startInd = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    startInd = startInd + "------------------ LOCALIZACIÓN ------------------".Length;
                    
                    // The section ends at the DESCRIPCION DE LA FINCA banner. If that banner is
                    // missing, endInd is -1, the length passed to Substring is negative, and the
                    // catch returns the error message.
                    endInd = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    string aux = pText.Substring(startInd, endInd - startInd);

                    // For "Superficie Construida: 85,50 metros cuadrados" the cut gives " 85,50",
                    // which the final trim turns into "85,50"; the unit is left out here.
                    startInd = aux.IndexOf("Superficie Construida:");
                    startInd = startInd + "Superficie Construida:".Length;

                    endInd = aux.IndexOf(" metros cuadrados");
                    // The label is tested again because a missing label leaves startInd at -1 plus
                    // the label length, a positive value that could still pass the range test.
                    if (aux.IndexOf("Superficie Construida:") != -1 && endInd > startInd)
                        resultado = aux.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // The first and last occurrences coincide only when the phrase appears once.
                    // Several occurrences mean several areas, and the DatoMultiple marker is
                    // returned instead of choosing one.
                    if (startInd == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        startInd = startInd + "superficie construida de".Length;
                        endInd = pText.IndexOf("cuadrados", startInd, StringComparison.CurrentCultureIgnoreCase);
                        // The end is moved past "cuadrados", so the unit is kept: "superficie
                        // construida de 90 metros cuadrados" gives "90 metros cuadrados".
                        endInd = endInd + "cuadrados".Length;
                        resultado = pText.Substring(startInd, endInd - startInd);
                    }
                    else
                        resultado = UtilesProcesarNotas.DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented spelling. The value may end in either the Spanish "cuadrados" or
                    // the Catalan "quadrats", and the unit is kept.
                    startInd = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);

                    startInd = startInd + "superfície ".Length;
                    endInd = pText.IndexOf("cuadrados", startInd, StringComparison.CurrentCultureIgnoreCase);
                    
                    if (endInd == -1)
                    {
                        // Reached only when "cuadrados" is absent. For "superfície de 70 metres
                        // quadrats" the cut is "de 70 metres quadrats", and the "de " cleanup at
                        // the end leaves "70 metres quadrats".
                        endInd = pText.IndexOf("quadrats", startInd, StringComparison.CurrentCultureIgnoreCase);
                        endInd = endInd + "quadrats".Length;                        
                    }
                    else
                        endInd = endInd + "cuadrados".Length;

                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    startInd = pText.IndexOf("Superficies: Construida:");
                    startInd = startInd + "Superficies: Construida:".Length;
                    // Both this branch and the next stop before "cuadrados", so the unit word is
                    // dropped and only the trimmed figure with any preceding words remains.
                    endInd = pText.IndexOf("cuadrados", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    startInd = pText.IndexOf("Construída:");
                    startInd = startInd + "Construída:".Length;
                    endInd = pText.IndexOf("cuadrados", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    startInd = pText.IndexOf("EXTENSION:");
                    startInd = startInd + "EXTENSION:".Length;
                    endInd = pText.IndexOf(" de superficie útil");

                    if (endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "SUPERFICIE CONSTRUIDA:".Length;

                    // "m²" is searched from the start of the text, not from the label. An earlier
                    // "m²" therefore gives endInd below startInd, and the result stays empty.
                    // "cuadrados" after the label is used only when the text has no "m²" at all.
                    endInd = pText.IndexOf("m²");
                    if (endInd == -1 && pText.IndexOf("cuadrados", startInd) != -1)
                        endInd = pText.IndexOf("cuadrados", startInd);

                    if (endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie constru(i|í)da(.*?comunes.*?|) de) ?.*? (cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind allows an optional "...comunes..." clause between the label
                    // and "de", and the lazy ".*?" stops at the first " cuadrados" after it.
                    resultado = Regex.Match(pText, "(?<=superf(i|í)cie constru(i|í)da(.*?comunes.*?|) de) ?.*? (cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;               
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive lowercase match. The end is moved past "cuadrados" only when
                    // it is found, and stays -1 otherwise.
                    startInd = pText.IndexOf("construida");

                    startInd = startInd + "construida".Length;
                    endInd = pText.IndexOf("cuadrados", startInd, StringComparison.CurrentCultureIgnoreCase);
                    if (endInd != -1)
                        endInd = endInd + "cuadrados".Length;

                    // For "construida de 60 metros cuadrados" the start moves just past "de",
                    // giving "60 metros cuadrados". For "construida, 60 metros cuadrados" no "de "
                    // comes before the end, so the leading comma is stripped below.
                    if (pText.IndexOf("de ", startInd) != -1 && pText.IndexOf("de ", startInd) < endInd)
                        startInd = pText.IndexOf("de ", startInd) + "de".Length;

                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                    if (resultado.IndexOf(",") == 0)
                        resultado = resultado.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);

                    startInd = startInd + "edificada:".Length;

                    // The value runs to the TITULARIDAD banner, which is searched from the start
                    // of the text, so an earlier occurrence leaves the result empty.
                    endInd = pText.IndexOf("TITULARIDAD");

                    if (endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }                
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        startInd = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // The text after the last "superficie" is compared with the first
                        // "superficie " (with a space). A second occurrence anywhere gives the
                        // DatoMultiple marker.
                        if (startInd == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            startInd = startInd + "superficie ".Length;
                            
                            // Zero marks "no end marker found" and leaves the result empty. The
                            // ends tried, in order, are "cuadrados" (any case), "m²", "m2" and a
                            // comma.
                            endInd = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", startInd) != -1)
                            {
                                endInd = pText.ToUpper().IndexOf("CUADRADOS", startInd);
                                // A period before "cuadrados" cuts the value there, and a "de "
                                // before the end moves the start past it. For "superficie de 75
                                // metros cuadrados." the period comes later, so the value is "75
                                // metros" without the unit word.
                                if (pText.IndexOf(".", startInd) < endInd)
                                    endInd = pText.IndexOf(".", startInd);
                                if (pText.IndexOf("de ", startInd) != -1 && pText.IndexOf("de ", startInd) < endInd)
                                    startInd = pText.IndexOf("de ", startInd) + "de ".Length;

                            }
                            else if (pText.IndexOf("m²", startInd) != -1)
                                endInd = pText.IndexOf("m²", startInd);
                            else if (pText.IndexOf("m2", startInd) != -1)
                                endInd = pText.IndexOf("m2", startInd);
                            else if (pText.IndexOf(",", startInd) != -1)
                                endInd = pText.IndexOf(",", startInd);

                            if (endInd != 0)                            
                                resultado = pText.Substring(startInd, endInd - startInd);

                            
                            // Only the part before the first semicolon is kept, which drops any
                            // following clause.
                            if (resultado.Contains(";"))
                                resultado = resultado.Substring(0, resultado.IndexOf(";"));
                        }
                        else
                            resultado = UtilesProcesarNotas.DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // Reached only when " de superficie útil" is absent. Otherwise the earlier
                        // EXTENSION branch would have taken the text.
                        startInd = pText.IndexOf("EXTENSION:");
                        startInd = startInd + "EXTENSION:".Length;
                        endInd = pText.IndexOf("cuadrados", startInd);
                        resultado = pText.Substring(startInd, endInd - startInd).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // " mide " is matched with its surrounding spaces so that words merely
                        // containing "mide" are ignored. The unit "cuadrados" is kept.
                        startInd = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);

                        startInd = startInd + " mide ".Length;
                        endInd = pText.IndexOf("cuadrados", startInd);
                        if (endInd != -1)
                            endInd = endInd + "cuadrados".Length;

                        resultado = pText.Substring(startInd, endInd - startInd).Trim();
                    }
                }
                resultado = resultado.Replace("\n", " ");

                // Replace removes every occurrence of "aproximada " or "de " in the value, not
                // only the leading one. Colons are removed everywhere, so "útil:" must be removed
                // before them for the whole word to go.
                if (resultado.StartsWith("aproximada ")) resultado = resultado.Replace("aproximada ", string.Empty);
                if (resultado.StartsWith("de ")) resultado = resultado.Replace("de ", string.Empty);
                resultado = resultado.Replace("útil:", "");
                resultado = resultado.Replace(":", "");

                return resultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // An exception from any branch, such as Substring receiving a -1 end index, ends
                // here, and this fixed message becomes the returned value.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Metodo que obtiene la descripción de la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                // The lookbehind needs 1 to 28 underscores, the banner title and at least one more
                // underscore. The match can therefore start inside the banner's underscore run,
                // and the lazy body stops at the first position where up to 28 underscores and "
                // TITULARIDADES" follow.
                if (Regex.IsMatch(pText, "(?<=((_){1,28} DESCRIPCION DE LA FINCA (_){1,28})).*?(?=((_){1,28} TITULARIDADES))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, "(?<=((_){1,28} DESCRIPCION DE LA FINCA (_){1,28})).*?(?=((_){1,28} TITULARIDADES))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Leftover banner underscores on either edge of the match are removed here.
                    // Underscores inside the description are removed as well.
                    resultado = resultado.Replace("_", "");
                }                
                // Line breaks become spaces so the description is returned as a single line. If
                // the banners are missing, the result is "".
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.TrimEnd().TrimStart();
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Metodo que obtene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                int startInd;
                int endInd;

                // Tried in order, and each label stops at the next period. "Coeficiente: 2,35 %."
                // gives "2,35 %", while a decimal point in the figure would cut it short.
                if(pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "Coeficiente:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                    // When the period comes after an OBSERVACIONES heading, the cut keeps only
                    // what precedes that heading.
                    if (resultado.Contains("OBSERVACIONES"))
                        resultado = resultado.Substring(0, resultado.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Matched case-insensitively, so any "...GENERAL:" label in the text,
                    // including "CUOTA GENERAL:" and "COEFICIENTE GENERAL:", is taken by this
                    // branch first.
                    startInd = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "General:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 || (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    startInd = pText.IndexOf("Cuota de participación:");
                    startInd = startInd + "Cuota de participación:".Length;
                    // The value runs up to the next "Orden" after the label and is not trimmed
                    // until the final Trim.
                    endInd = pText.IndexOf("Orden", startInd);
                    if (pText.IndexOf("Cuota de participación:") != -1 && endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "Total cuota de participación".Length;
                    // The start skips past the first colon after the phrase, wherever it lies.
                    // Without a colon, the value begins right after the phrase.
                    if (pText.IndexOf(":", startInd) != -1)
                        startInd = pText.IndexOf(":", startInd) + 1;

                    endInd = pText.IndexOf(".", startInd);
                    if (endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    // This case-sensitive label with a capital P is reached only after the
                    // case-insensitive "Total cuota de participación" branch above.
                    startInd = pText.IndexOf("Cuota de Participación:");
                    startInd = startInd + "Cuota de Participación:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    if (endInd > startInd)
                        resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "cuota de ".Length;
                    // "participación" is skipped only when it directly follows "cuota de ". The
                    // extra 1 also skips the space after it.
                    if (pText.IndexOf("participación", startInd, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", startInd, StringComparison.CurrentCultureIgnoreCase) == startInd)
                        startInd = pText.IndexOf("participación", startInd, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;

                    // End priority: past "por ciento", then past the first "%", then the next
                    // period.
                    endInd = pText.IndexOf("por ciento", startInd);
                    if (endInd != -1)
                        endInd = endInd + "por ciento".Length;
                    else if (pText.IndexOf("%", startInd) != -1)
                        endInd = pText.IndexOf("%", startInd) + "%".Length;
                    else
                        endInd = pText.IndexOf(".", startInd);

                    // For "una cuota de participación de 3,25 por ciento." the raw cut is "de 3,25
                    // por ciento", and the "de " trim below leaves "3,25 por ciento".
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();

                    // Only the text after the last "del " is kept, so "del 4 por ciento" becomes
                    // "4 por ciento".
                    if (resultado.IndexOf("del ") != -1)
                    {
                        startInd = resultado.LastIndexOf("del ");
                        startInd = startInd + "del ".Length;
                        resultado = resultado.Substring(startInd);
                    }
                    // The "de " trim is skipped whenever "de otro " appears in the value.
                    if (resultado.LastIndexOf("de ") != -1 && resultado.LastIndexOf("de otro ") == -1)
                    {
                        startInd = resultado.LastIndexOf("de ");
                        startInd = startInd + "de ".Length;
                        resultado = resultado.Substring(startInd);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // "Cuota:" has the same length as "CUOTA:", so the start lands just past the
                    // label whatever its case.
                    startInd = startInd + "Cuota:".Length;

                    int tempCoefSeg = pText.IndexOf(".", startInd);
                    int tempCoefSeg2 = pText.IndexOf("\n", startInd);
                    // The period is used as the end when it comes before the line break, when
                    // there is no line break, or when the line break falls within 15 characters of
                    // the label. A break right after "CUOTA:" therefore does not end the value.
                    if (tempCoefSeg != -1 && (tempCoefSeg < tempCoefSeg2 || tempCoefSeg2 == -1 || tempCoefSeg2 - startInd < 15))
                        resultado = pText.Substring(startInd, tempCoefSeg - startInd).Trim();
                    else
                    {
                        // With no period to use, the line break ends the value. Failing that, the
                        // value runs to "por ciento" when a comma comes before it, or otherwise to
                        // the comma.
                        if (tempCoefSeg2 != -1)
                            resultado = pText.Substring(startInd, tempCoefSeg2 - startInd).Trim();
                        else if (pText.IndexOf(",", startInd) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", startInd) < pText.IndexOf("por ciento"))
                                resultado = pText.Substring(startInd, pText.IndexOf("por ciento", startInd) - startInd).Trim();
                            else
                                resultado = pText.Substring(startInd, pText.IndexOf(",", startInd) - startInd).Trim();
                        }
                    }
                    // Anything after "por ciento" is dropped. A value cut off as "... por" is
                    // completed to "... por ciento.".
                    if (resultado.IndexOf("por ciento") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("por ciento") + "por ciento".Length);

                    if (resultado.EndsWith(" por"))
                        resultado = resultado + " ciento.";

                    // Trailing " Nro..." and "REFERENCIA..." text picked up on the same line is
                    // removed.
                    if (resultado.IndexOf(" Nro") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf(" Nro"));

                    if (resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        resultado = resultado.Remove(resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    startInd = pText.IndexOf("cuota del ");
                    startInd = startInd + "cuota del ".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    startInd = pText.IndexOf("COEFICIENTES:");
                    startInd = startInd + "COEFICIENTES:".Length;
                    // Takes all remaining text after the label, flattened to one line. The
                    // duplicate check below still applies to it.
                    resultado = pText.Substring(startInd).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    startInd = pText.IndexOf("COEFICIENTE GENERAL:");
                    startInd = startInd + "COEFICIENTE GENERAL:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    startInd = pText.IndexOf("CUOTA GENERAL:");
                    startInd = startInd + "CUOTA GENERAL:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    startInd = pText.IndexOf("CUOTA GENERAL de");
                    startInd = startInd + "CUOTA GENERAL de".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // The start is not moved past the label, so the result begins with
                    // "COEFICIENTE GENERAL" itself.
                    startInd = pText.IndexOf("COEFICIENTE GENERAL");
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    startInd = pText.IndexOf("CUOTAS: General: ");
                    startInd = startInd + "CUOTAS: General: ".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    // Same as the previous branch, for the Catalan heading "QUOTES".
                    startInd = pText.IndexOf("QUOTES: General: ");
                    startInd = startInd + "QUOTES: General: ".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Case-sensitive "Cuota " with a capital C. The lowercase and upper-case forms
                    // were handled by the earlier branches.
                    startInd = pText.IndexOf("Cuota ");
                    startInd = startInd + "Cuota ".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "CUOTAS:".Length;
                    // The end is the last "POR CIENTO." in the whole text, period included, so
                    // several quoted shares are returned together. If it is absent, the next
                    // period is used instead.
                    endInd = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (endInd != -1)
                        endInd = endInd + "POR CIENTO.".Length;
                    else if (endInd == -1 && pText.IndexOf(".", startInd) != -1)
                        endInd = pText.IndexOf(".", startInd);

                    resultado = pText.Substring(startInd, endInd - startInd).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    startInd = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    startInd = startInd + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    endInd = pText.IndexOf(".", startInd);
                    // A period within 4 characters of the label is taken as a decimal point, and
                    // the next period is used. "CUOTA GENERAL DEL EDIFICIO: 1.25 por ciento."
                    // gives "1.25 por ciento".
                    if (endInd - startInd < 4)
                        endInd = pText.IndexOf(".", endInd + 1);

                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    startInd = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    startInd = startInd + "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    // The value ends at the next comma, not at a period.
                    endInd = pText.IndexOf(",", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    startInd = pText.IndexOf("beneficios y cargas:");
                    startInd = startInd + "beneficios y cargas:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                    // This value can span lines, so line breaks become spaces.
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    startInd = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    startInd = startInd + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    endInd = pText.IndexOf(".", startInd);
                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    startInd = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    startInd = startInd + "CUOTA.-".Length;
                    endInd = pText.IndexOf(".", startInd);

                    // The search is limited to the span up to the period. A " de " strictly after
                    // the label moves the start past it, so "CUOTA.- valor de 2,10 por ciento."
                    // gives "2,10 por ciento".
                    if (pText.IndexOf(" de ", startInd, endInd - startInd) != -1 && startInd < pText.IndexOf(" de ", startInd, endInd - startInd))
                        startInd = pText.IndexOf(" de ", startInd, endInd - startInd) + " de ".Length;

                    resultado = pText.Substring(startInd, endInd - startInd);
                }
                
                // A value with two or more "por ciento", or two or more "%", holds more than one
                // share, and the DatoMultiple marker is returned instead. This applies to every
                // branch, including the rest-of-text "COEFICIENTES:" case.
                if (resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != resultado.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    resultado = UtilesProcesarNotas.DatoMultiple;
                else if (resultado.IndexOf("%") != -1 && resultado.IndexOf("%") != resultado.LastIndexOf("%"))
                    resultado = UtilesProcesarNotas.DatoMultiple;

                // "\r\n" is replaced before its parts, so each Windows line break becomes a single
                // space rather than two.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");

                return resultado.Trim();
            }
            catch (Exception)
            {
                // Any exception from a branch, such as a label with no period after it, ends here
                // with this fixed message.
                return "Error al obtener el Coeficiente";
            }
        }
        
        /// <summary>
        /// Metodo que obtiene la seccion donde se encuentra la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                // .NET allows variable-length lookbehind, so the section number may appear
                // anywhere after "FINCA ACTUAL DE" or "FINCA ACTUALMENTE DE". The number must be
                // digits followed by a space and "Nº:". For "FINCA ACTUAL DE ... 2 Nº:" the match
                // is "2 ", which is trimmed at the end.
                if (Regex.IsMatch(pText, "(?<=FINCA (ACTUAL|ACTUALMENTE) DE  ?.*)\\d+ (?=Nº:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, "(?<=FINCA (ACTUAL|ACTUALMENTE) DE  ?.*)\\d+ (?=Nº:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }                
                else if (Regex.IsMatch(pText, "(?<=FINCA DE  ?.*)\\d+ (?=Nº:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The same pattern without ACTUAL or ACTUALMENTE, tried only when the more
                    // specific form is absent.
                    resultado = Regex.Match(pText, "(?<=FINCA DE  ?.*)\\d+ (?=Nº:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    int startInd;
                    int endInd;
                    if (pText.IndexOf("SECC.") != -1)
                    {
                        // The value runs from just after "SECC." to the next space, so "SECC.2 "
                        // gives "2".
                        startInd = pText.IndexOf("SECC.");
                        startInd = startInd + "SECC.".Length;
                        endInd = pText.IndexOf(" ", startInd);
                        resultado = pText.Substring(startInd, endInd - startInd);
                    }
                    else if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // Everything up to and including the "ª" is cut, and the last word is
                        // kept. "la 3ª Sección" gives " 3ª", which is trimmed to "3ª".
                        string aux = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                        startInd = aux.LastIndexOf(" ");
                        resultado = aux.Substring(startInd);
                    }
                    else if (pText.IndexOf("Sección ") != -1)
                    {
                        startInd = pText.IndexOf("Sección ");
                        startInd = startInd + "Sección ".Length;
                        endInd = pText.IndexOf(" ", startInd);
                        // The end is first a space, then a period, then a line break. The value is
                        // kept only if it is at most 4 characters long; otherwise the result stays
                        // empty.
                        if (endInd > startInd + 4)
                            endInd = pText.IndexOf(".", startInd);
                        if (endInd > startInd + 4)
                            endInd = pText.IndexOf("\n", startInd);
                        if (endInd <= startInd + 4)
                            resultado = pText.Substring(startInd, endInd - startInd).Replace("\n", "\r\n");
                    }
                    else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        startInd = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                        startInd = startInd + "de la sección ".Length;
                        // The value ends at the next "de", which may also be part of a longer
                        // word. Only a lowercase "sección" reaches this branch, because "Sección "
                        // is handled above.
                        endInd = pText.IndexOf("de", startInd);
                        resultado = pText.Substring(startInd, endInd - startInd).Replace("\n", "\r\n");
                    }                    
                }
            return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Metodo que obtiene el IDUFIR.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The match value is only the digits, because the labels sit in the lookbehind.
                // Accepted labels are "IDUFIR" with optional hyphens and spaces, "Identificador
                // Único (de) Finca(s) Registral(es)", and "Identificador Único (de la finca)" with
                // an optional "(Floti)". Each "(x|(?!x))" group makes x optional. The digits must
                // be followed by whitespace, ")" or ".", so a number at the very end of the text
                // does not match.
                Match idufirMatch = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Match returns a failed Match with an empty Value rather than null, so an empty
                // Value means no IDUFIR was found and "" is returned.
                if (idufirMatch != null && idufirMatch.Value.Length > 0)
                    resultado = idufirMatch.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Metodo que obtiene la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The inline (?i) covers only the label inside the lookbehind, so "Ref.",
                // "Referencia", "Referència", "cat.", "cad." and "catastral" match in any case.
                // The value, however, must be 14 to 50 uppercase letters, digits, "/" or "-".
                // Separators may include spaces, "·", line breaks, "la", "nº"/"número" and a
                // colon. The value must be followed by punctuation, a line break, a capitalised
                // word, up to five numbers, dot leaders, " y" or the end of the text.
                Match refCatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (refCatastralMatch != null && refCatastralMatch.Value.Length > 0)
                    resultado = refCatastralMatch.Value;

                return resultado.TrimEnd().TrimStart();
                
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Metodo que obtiene el bloque de titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";

            try
            {
                // Like the description block, the match may begin inside the banner's underscore
                // run. The end search allows up to 35 underscores before " CARGAS".
                if (Regex.IsMatch(pText, "(?<=((_){1,28} TITULARIDADES)).*?(?=((_){1,35} CARGAS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText, "(?<=((_){1,28} TITULARIDADES)).*?(?=((_){1,35} CARGAS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Leftover banner underscores are stripped from the block.
                    result = result.Replace("_", "");

                }

                return result.TrimEnd().TrimStart();// Devuelvo el match descartando los espacios en blanco de cada lado

            }
            catch (Exception)
            {

            }
            // Reached only when an exception was caught, so that failure yields an empty string
            // rather than an error message.
            return string.Empty;// Cadena vacia de tipo string
        }

        /// <summary>
        /// Metodo que obtiene los titulares del propietario.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Holders are read only after a ruler of three dash groups. Without it, the result
                // is "".
                if (pText.IndexOf("--------------------------------- ------------ --------------------------") != -1)
                {

                    // Only the text after the ruler is kept, flattened to one line.
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ------------ --------------------------") + "--------------------------------- ------------ --------------------------".Length);
                    pText = pText.Replace("\n", " ");
                    // Rows are split at runs of 75 to 80 dashes. Because the pattern has capturing
                    // groups, the dash runs themselves also appear in the array, but they contain
                    // no ID and are skipped by the loop.
                    string[] parrafos = Regex.Split(pText, @"((-){75,80})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (string parrafo in parrafos)
                    {
                        // Accepted ID shapes are a letter and 8 digits, 8 digits, a hyphen and a
                        // letter, digit groups joined by single characters ending in a hyphen and
                        // a word character, or 8 digits and a word character.
                        Match m1 = Regex.Match(parrafo, @"([a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|\d+.\d+.\d+-\w|\d{8}\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                        if (m1.Success)
                        {
                            // The holder is everything in the row before the first ID found.
                            string tit = parrafo.Substring(0, m1.Index);
                            // The duplicate test is a case-insensitive substring check against the
                            // whole list so far. A name contained in an earlier entry is skipped,
                            // and so is a blank prefix, since every string contains "".
                            if (!resultado.ToUpperInvariant().Contains(tit.ToUpperInvariant().Trim()))
                                resultado += tit.Trim() + "; ";
                        }
                    }
                }
                // The trailing separator is stripped, so "A; B; " becomes "A; B". A name that
                // ended in a comma then loses that comma.
                if (resultado.EndsWith("; ")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                if (resultado.EndsWith(",")) resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                return resultado;
            }

            catch (Exception)
            {
                // Any exception while splitting or matching rows returns this fixed message in
                // place of the holder list.
                return "Error al obtener los titulares";
            }

        }

    }
}
