/*
 * Extracts from the text of a registry note on a charge its registration date, its maturity date
 * and its registration number, and from a final note the block of entries pending in the journal.
 * It does this by searching for fixed Spanish and Catalan phrases and cutting the text between a
 * marker and the next delimiter. Each extractor tries its patterns in a fixed order, and the first
 * marker found in the text decides the branch, so an earlier, broader marker wins over a later,
 * narrower one. The two date extractors share arreglarFecha, which cuts between two positions and,
 * when the cut ends in a one-character number, extends it to the next period. The private
 * extractors catch any exception and return a fixed Spanish message in place of a value, while
 * arreglarFecha rethrows to them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {

        #region Metodos Auxiliares       

        /// <summary>
        /// Obtiene la fecha de inscripcion de una carga.
        /// </summary>
        /// <param name="pText">Cadena de texto con la nota informativa de una carga</param>
        /// <returns>Fecha de inscripcion de la carga</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        { string fechaI = ""; try
            {
                #region Cas1
                //Cas1: Inscripción:1; Fecha:13/09/2006; NOTARIO ...; PROTOCOLO 1927 de 24 de agosto de 2006; con un 
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search for "Fecha:" ignores case and starts at the label; when no
                    // "Fecha:" follows the label, ini becomes -1 and fechaI stays empty.
                    int ini = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    ini = pText.IndexOf("Fecha:", ini, StringComparison.CurrentCultureIgnoreCase) ;
                    if (ini != -1)
                    {
                        ini += "Fecha:".Length;
                        // The value runs to the next line break, so anything after the date on
                        // that line is kept. Without a line break it stops before "Población", and
                        // failing that it runs to the end of the note.
                        int fin = pText.IndexOf("\n", ini);
                        if (fin != -1)
                            fechaI = pText.Substring(ini, fin - ini);
                        else if (pText.IndexOf("Población", ini) != -1)
                            fechaI = pText.Substring(ini, pText.IndexOf("Población", ini) - ini);
                        else
                            fechaI = pText.Substring(ini);
                    }
                }
                #endregion

                #region Cas1a.Inscripcion nº 1 nota SANT FELIU 
                else if (pText.IndexOf("\nInscripción")!=-1) //NOTA SANT FELIU 
                    {
                    //Inscripción n.º 1 de 10 de octubre de 2007.
                        int ini = pText.IndexOf("\nInscripción" );
                        // Worked case for the sample above: with no "de fecha", the start goes
                        // past the first "de", the one before "10". The cut ends at the final
                        // period and yields " 10 de octubre de 2007". Its last word is four
                        // characters, so arreglarFecha does not extend it.
                        if (pText.IndexOf("\nInscripción" )!=-1)
                        {
                            // The test for "de fecha" and the search that follows both start at
                            // the label, so a "de fecha" found only before the label is ignored.
                            if(pText.IndexOf("de fecha", ini)!=-1)
                            ini =pText.IndexOf("de fecha", ini)+ "de fecha".Length;
                            else
                             ini =pText.IndexOf("de", ini)+ "de".Length;
                        }
                        
                        // The line break ends the date unless a period comes first, or there is no
                        // line break at all; then the period is the end.
                        int fin = pText.IndexOf("\n", ini);
                        if (fin == -1|| (fin != -1 && pText.IndexOf(".", ini) != -1 && pText.IndexOf(".", ini) < fin))//No siempre salto de linea al final
                            fin = pText.IndexOf(".", ini);
                        fechaI = arreglarFecha(pText, ini, fin);
                        // Drops a trailing period that an extended cut can end on.
                        if (fechaI.EndsWith("."))
                            fechaI = fechaI.Substring(0, fechaI.LastIndexOf("."));
                }
                #endregion

                #region Cas1b
                else
                {
                    {
                        //Cas5: - CONSTITUIDA  con la fecha 12/11/2009, $91$ 4348, Mes por meses vencidos, NOTARIO ... CON RESIDENCIA EN PARLA (MADRID)
                        //GASTOS A CARGO DEL DEUDOR.-
                        {
                            // This chain tries, in order: a "- CONSTITUIDA" clause, a
                            // "Constituída" or "Constituida" clause, an ordinal inscription
                            // followed by a slashed date, the same with a dotted date, and last a
                            // general search around the word "inscripción".
                            if (pText.IndexOf("- CONSTITUIDA" )!=-1)//puede no estar
                            {
                                int ini = pText.IndexOf("- CONSTITUIDA" );
                                // The start moves past "con la fecha " or, failing that, "con
                                // fecha ". If neither follows, the value starts at "- CONSTITUIDA"
                                // itself.
                                if (pText.IndexOf("con la fecha ", ini) != -1)
                                {
                                    ini = pText.IndexOf("con la fecha ", ini);
                                    ini += "con la fecha ".Length;
                                }
                                else if (pText.IndexOf("con fecha ", ini) != -1)
                                {
                                    ini = pText.IndexOf("con fecha ", ini);
                                    ini += "con fecha ".Length;
                                }
                                // The date ends at the next period after the start.
                                int fin = pText.IndexOf(".", ini);
                                string subCarga = pText.Substring(ini, fin - ini);
                                // A cut whose last word is a single character, such as one ending
                                // in " 1", is taken to have stopped at a period inside the value,
                                // so the end moves on to the following period.
                                if (subCarga.LastIndexOf(" ") != -1 && subCarga.Substring(subCarga.LastIndexOf(" ")).Trim().Length < 2)//No siempre salto de linea al final
                                {
                                    if (pText.Length >= fin + 1)
                                        fin = pText.IndexOf('.', fin + 1);
                                }
                                fechaI = pText.Substring(ini, fin - ini).Trim();

                                // This drops a leading "de " left over from phrasing such as "con
                                // fecha de 12/11/2009".
                                if (fechaI.StartsWith("de "))
                                    fechaI = fechaI.Substring(3);
                            }
                            else if (pText.IndexOf("Constituída") != -1 || pText.IndexOf("Constituida") != -1)
                            {
                                //ColMar 384 PONT de SUERT
                                int ini = pText.IndexOf("Constituída");
                                // The accented spelling is searched first; the unaccented one is
                                // used only when the accented one is absent.
                                if (ini == -1)
                                    ini = pText.IndexOf("Constituida");
                                // When both "de fecha " and "de\nfecha " follow the word, the
                                // earlier one is chosen; when only one is present, that one is
                                // used. Without either, the value starts at the word itself.
                                if (pText.IndexOf("de fecha ", ini) != -1 || pText.IndexOf("de\nfecha ", ini) != -1)
                                {  ini = (pText.IndexOf("de fecha ", ini) != -1 && pText.IndexOf("de\nfecha ", ini) == -1) || (pText.IndexOf("de fecha ", ini) != -1 && pText.IndexOf("de\nfecha ", ini) != -1 && pText.IndexOf("de fecha ", ini) < pText.IndexOf("de\nfecha ", ini)) ? pText.IndexOf("de fecha ", ini) : pText.IndexOf("de\nfecha ", ini);
                                    // Both markers are nine characters long, so adding the length
                                    // of "de fecha " puts the start right after whichever one was
                                    // chosen.
                                    ini += "de fecha ".Length;
                                }                               
                                // The end is the next period, else the next line break, else the
                                // end of the text.
                                int fin = pText.IndexOf(".", ini);
                                if (fin == -1 && pText.IndexOf("\n", ini) != -1)//No siempre salto de linea al final
                                    fin = pText.IndexOf("\n", ini);
                                else if (fin == -1)//No siempre salto de linea al final
                                    fin = pText.Length;
                                // A note that ends with the word has nothing after it, so fechaI
                                // is set to DatoNoHallado instead of a cut.
                                if (pText.EndsWith("Constituída") || pText.EndsWith("Constituida"))
                                    fechaI = DatoNoHallado;
                                else
                                    fechaI = arreglarFecha(pText, ini, fin);
                                // Everything from the first " EL" on, matched with case, is
                                // dropped, keeping only what precedes it.
                                if (fechaI.Contains(" EL"))
                                    fechaI = fechaI.Substring(0, fechaI.IndexOf(" EL"));
                            }
                            else if (Regex.IsMatch(pText, @"(?<=Inscripci(ó|o)n( |\n)\d+ª( |\n)(de |de fecha ))\d+\/\d+\/\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                            {
                                // The lookbehind needs "Inscripción" or "Inscripcion", an ordinal
                                // such as "2ª" and "de " or "de fecha ", each separated by a space
                                // or a line break. Only the d/d/d date is captured, so
                                // "Inscripción 2ª de fecha 05/03/2010" gives "05/03/2010".
                                fechaI = Regex.Match(pText, @"(?<=Inscripci(ó|o)n( |\n)\d+ª( |\n)(de |de fecha ))\d+\/\d+\/\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                            }
                            else if (Regex.IsMatch(pText, @"(?<=Inscripci(ó|o)n( |\n)\d+ª( |\n)(de |de fecha ))\d+\.\d+\.\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                            {
                                // Same lookbehind with a dotted date: "05.03.2010" is captured and
                                // its periods become slashes, giving "05/03/2010".
                                fechaI = Regex.Match(pText, @"(?<=Inscripci(ó|o)n( |\n)\d+ª( |\n)(de |de fecha ))\d+\.\d+\.\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                                fechaI = fechaI.Replace(".", "/");
                            }
                            else //Cas4: fecha ......
                            {
                                // The anchor is the last "inscripción" in any case. Only when none
                                // exists does the code fall back to the first lowercase
                                // "inscripció", which also matches the Catalan spelling.
                                int ini = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                                if (ini == -1)
                                    ini = pText.IndexOf("inscripció");
                                // With no anchor word at all, fechaI stays empty.
                                if (ini != -1)
                                {
                                    // From the anchor, the sub-cases are tried in order: "fecha"
                                    // after it, "data" after it, "de fecha " before it, "día"
                                    // after it, "practicada el " after it, "suscrita en "
                                    // anywhere, and the last "fecha" of the text when that lies
                                    // before the anchor.
                                    if (pText.IndexOf("fecha", ini) != -1)
                                    {
                                        ini = pText.IndexOf("fecha", ini);
                                        // The length of "fecha " includes the space, so the start
                                        // lands one character past the word, skipping its
                                        // separator.
                                        ini += "fecha ".Length;
                                        // The end is the first period or the first comma after the
                                        // start, whichever comes first. With neither, fin stays -1
                                        // and the rest of the text is taken.
                                        int fin = pText.IndexOf(".", ini);
                                        if ((fin == -1) ||
                                             (fin > pText.IndexOf(",", ini) && pText.IndexOf(",", ini) != -1))
                                            fin = pText.IndexOf(",", ini);
                                        if (fin != -1)
                                        {
                                            string subCarga = pText.Substring(ini, fin - ini);
                                            subCarga = subCarga.Replace("\n", " ");
                                            // When the cut ends in a one-character word, the end
                                            // moves to the next line break, else to " Folio", else
                                            // to the end of the text. If that new end lies after
                                            // the first comma, it is pulled back to the comma.
                                            if (subCarga.LastIndexOf(" ") != -1 && subCarga.Substring(subCarga.LastIndexOf(" ")).Trim().Length < 2)//No siempre salto de linea al final
                                            {
                                                if (pText.Length >= fin + 1)
                                                {
                                                    if (pText.IndexOf("\n", fin) != -1)
                                                        fin = pText.IndexOf("\n", fin);
                                                    else if (pText.IndexOf(" Folio", fin) != -1)
                                                        fin = pText.IndexOf(" Folio", fin);
                                                    else
                                                        fin = -1;
                                                }
                                                if (fin > pText.IndexOf(",", ini) && pText.IndexOf(",", ini) != -1)
                                                    fin = pText.IndexOf(",", ini);
                                            }
                                           
                                            

                                        }
                                        if (fin == -1)
                                            fechaI = pText.Substring(ini);
                                        else
                                            fechaI = pText.Substring(ini, fin - ini);
                                        // Text from "al folio" on is dropped, and every period is
                                        // removed from what is left.
                                        if (fechaI.IndexOf("al folio") != -1)
                                            fechaI = fechaI.Substring(0, fechaI.IndexOf("al folio"));
                                        fechaI = fechaI.Replace(".", "");
                                    }
                                    else if (pText.IndexOf("data", ini) != -1)
                                    {
                                        ini = pText.IndexOf("data", ini);
                                        // "data " with its space sets the start. The end is the
                                        // first period or comma, else the next line break, else
                                        // the end of the text.
                                        ini += "data ".Length;
                                        int fin = pText.IndexOf(".", ini);
                                        if ((fin == -1) ||
                                             (fin > pText.IndexOf(",", ini) && pText.IndexOf(",", ini) != -1))
                                            fin = pText.IndexOf(",", ini);
                                        if (fin == -1)
                                            fin = pText.IndexOf("\n", ini);
                                        if (fin == -1)
                                            fechaI = pText.Substring(ini);
                                        else
                                            fechaI = pText.Substring(ini, fin - ini);
                                    }
                                    else if (pText.IndexOf("de fecha ", 0, ini) != -1)
                                    {
                                        // Only the text before the anchor is searched, taking the
                                        // first "de fecha " in it. The end is the next comma,
                                        // pulled back to "motivada por" when that comes earlier;
                                        // the next period is used only when no comma follows.
                                        ini = pText.IndexOf("de fecha ", 0, ini);
                                        ini += "de fecha ".Length;
                                        int fin = pText.IndexOf(",", ini);
                                        if (pText.IndexOf("motivada por", ini) != -1 && pText.IndexOf("motivada por", ini) < fin)
                                            fin = pText.IndexOf("motivada por", ini);
                                        if (fin == -1 && pText.IndexOf(".", ini) != -1)
                                            fin = pText.IndexOf(".", ini);
                                        fechaI = arreglarFecha(pText, ini, fin).Trim();
                                    }
                                    else if (pText.IndexOf("día", ini, StringComparison.CurrentCultureIgnoreCase) != -1
                                        && (pText.IndexOf("día de hoy", ini) == -1 || pText.IndexOf("día de hoy", ini) != pText.IndexOf("día", ini, StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        // "día de hoy" is skipped only when it is the first "día".
                                        // The search here ignores case, as the test above does.
                                        ini = pText.IndexOf("día", ini, StringComparison.CurrentCultureIgnoreCase);
                                        // "dia " has the same four-character length as "día ", so
                                        // the start lands after the word and one separator.
                                        ini += "dia ".Length;
                                        // The end follows the same rule as the "data" case: period
                                        // or comma, whichever is first, else a line break, else
                                        // the end of the text.
                                        int fin = pText.IndexOf(".", ini);
                                        if ((fin == -1) ||
                                             (fin > pText.IndexOf(",", ini) && pText.IndexOf(",", ini) != -1))
                                            fin = pText.IndexOf(",", ini);
                                        if (fin == -1)
                                            fin = pText.IndexOf("\n", ini);

                                        if (fin == -1)
                                            fechaI = pText.Substring(ini);
                                        else
                                            fechaI = pText.Substring(ini, fin - ini);
                                    }
                                    else if (pText.IndexOf("practicada el ", ini) != -1)
                                    {
                                        // The date ends at the next comma or, when there is none,
                                        // before the next " en".
                                        ini = pText.IndexOf("practicada el ", ini);
                                        ini += "practicada el ".Length;
                                        int fin = pText.IndexOf(",", ini);
                                        if (fin == -1 && pText.IndexOf(" en", ini) != -1)
                                            fin = pText.IndexOf(" en", ini);
                                        fechaI = pText.Substring(ini, fin - ini);
                                    }
                                    else if (pText.IndexOf("suscrita en ") != -1)
                                    {
                                        // Line breaks become spaces in the local copy first, so
                                        // every later position refers to the flattened text. The
                                        // start then moves past the next " el " when there is one,
                                        // and the date ends at the next period.
                                        pText = pText.Replace("\n", " ");
                                        ini = pText.IndexOf("suscrita en ");
                                        ini += "suscrita en ".Length;
                                        if (pText.IndexOf(" el ", ini) != -1)
                                            ini = pText.IndexOf(" el ", ini) + " el ".Length;
                                        int fin = pText.IndexOf(".", ini);
                                        fechaI = arreglarFecha(pText, ini, fin);
                                    }
                                    else if (pText.LastIndexOf("fecha") != -1)
                                    {
                                        // The last "fecha" in the whole text is used only when it
                                        // lies before the anchor word; otherwise fechaI stays
                                        // empty.
                                        int subIni = pText.LastIndexOf("fecha");
                                        if ((subIni < ini))
                                        {
                                            subIni += "fecha".Length;
                                            // The end is the next comma, else the next period. A
                                            // one-character last word moves the end on to the next
                                            // line break.
                                            int fin = pText.IndexOf(",", subIni);
                                            if (fin == -1)
                                                fin = pText.IndexOf(".", subIni);
                                            string subCarga = pText.Substring(subIni, fin - subIni);
                                            if (subCarga.Substring(subCarga.LastIndexOf(" ")).Trim().Length < 2)//No siempre salto de linea al final
                                            {
                                                if (pText.Length >= fin + 1)
                                                    fin = pText.IndexOf("\n", fin);
                                            }
                                            fechaI = pText.Substring(subIni, fin - subIni);
                                            if (fechaI.EndsWith("."))
                                                fechaI = fechaI.Substring(0, fechaI.LastIndexOf("."));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
               
                // Every branch ends here. All periods are removed and line breaks become spaces,
                // but nothing is trimmed, so a value may keep the space that followed its marker.
                // When no case matched, the empty string is returned.
                fechaI = fechaI.Replace(".", "");
                return  fechaI.Replace("\n", " ");
                
            }
            catch (Exception e)
            {
                // Any exception raised while searching or cutting, for example an out-of-range
                // Substring, is turned into this fixed message, which the caller receives in place
                // of a date.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de una carga.
        /// </summary>
        /// <param name="pText">Cadena de texto con la nota informativa de una carga</param>
        /// <returns>Fecha de vencimiento de la carga</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaV = "";
            // The cases are tried in order and the first marker present decides. The more specific
            // phrases come before the broader "Vencimiento:", "plazo" and "vencimiento", which
            // would also match them.
            try
            {
                #region Cas1
                //Cas1: Vencimiento: El día 9 de septiembre de 2026.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For the sample above, the cut runs from after "El día" to the period, giving
                    // "9 de septiembre de 2026" after trimming.
                    int ini = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    ini += "Vencimiento: El día".Length;
                    int fin = pText.IndexOf(".", ini);
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                }
                #endregion

                #region Cas2
                //Cas2: - VENCIMIENTO: 24/11/2033.
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    // This marker is matched with case and must come before the case-insensitive
                    // "Vencimiento:". For the sample, arreglarFecha gets " 24/11/2033", whose last
                    // word is not an integer, so it stays unchanged and trims to "24/11/2033".
                    int ini = pText.IndexOf("- VENCIMIENTO:");
                    ini += "- VENCIMIENTO:".Length;
                    int fin = pText.IndexOf(".", ini);
                    fechaV = arreglarFecha(pText, ini, fin).Trim();
                }
                #endregion

                #region Cas3
                //Cas3: Vencimiento: 20 de enero de 2017, en que queda cancelada.- Interés anual: 7%, aplicable el del 
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the earlier of the line break and the next "-", pulled back
                    // further to "PLAZO:" when that comes first. In the sample, the "-" of ".-"
                    // ends the cut, giving "20 de enero de 2017, en que queda cancelada." after
                    // trimming.
                    int ini = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "Vencimiento:".Length;
                    int fin = pText.IndexOf("\n", ini);
                    if (pText.IndexOf("-", ini) != -1 && (fin == -1 || (fin != -1 && fin > pText.IndexOf("-", ini))))
                        fin = pText.IndexOf("-", ini);
                    if (pText.IndexOf("PLAZO:", ini) != -1 && fin > pText.IndexOf("PLAZO:", ini))
                        fin = pText.IndexOf("PLAZO:", ini);
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                }
                #endregion

                #region Cas4
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The date runs from after the phrase to the next period and is trimmed.
                    int ini = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    ini += "vencimiento final el día".Length;
                    int fin = pText.IndexOf(".", ini);
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                }
                #endregion

                #region Cas5
                else if (Regex.IsMatch(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. )", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    // The lookbehind needs "fecha de vencimiento" followed by "del" or "el", with
                    // a space or line break between words. The lazy match stops before the first
                    // ", " or ". ", so "fecha de vencimiento el 1 de mayo de 2030. " gives " 1 de
                    // mayo de 2030", trimmed at the end.
                    fechaV = Regex.Match(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. )", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                #endregion

                #region Cas6
                //ColMa5 nota 380
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A line break before "del" is replaced in the local copy, so one search
                    // covers both spellings.
                    if(pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText=pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    int ini = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    ini += "fecha de vencimiento del".Length;
                    int fin = pText.IndexOf(",", ini);
                    // The end is the next comma, or the next period when that comes first or no
                    // comma exists. A one-character last word before that period moves the end on
                    // to the following period.
                    if((fin == -1) ||
                        (pText.IndexOf(".", ini) != -1 && pText.IndexOf(".", ini) < fin))
                        {
                        fin = pText.IndexOf(".", ini);
                        if(fin!=-1)
                        {
                            string subCarga = pText.Substring(ini, fin - ini);

                            if (subCarga.LastIndexOf(" ") != -1 && subCarga.Substring(subCarga.LastIndexOf(" ")).Trim().Length < 2)//No siempre salto de linea al final
                            {
                                if (pText.Length >= fin + 1)
                                    fin = pText.IndexOf('.', fin + 1);
                            }
                        }
                    }
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                    fechaV = fechaV.Replace("\n", " ");
                }
                #endregion

                #region CAS7
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int ini = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    ini += "vencimiento el".Length;
                    // The date up to the next period goes through arreglarFecha and is trimmed.
                    int fin = pText.IndexOf(".", ini);
                    fechaV = arreglarFecha(pText, ini, fin).Trim();
                }
                #endregion

                #region CAS8
                //ColBa5
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    int ini = pText.IndexOf("PLAZO:");
                    ini += "PLAZO:".Length;
                    // " Hasta el" is skipped only when it starts right after "PLAZO:".
                    if (pText.IndexOf(" Hasta el", ini, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        ini == pText.IndexOf(" Hasta el", ini, StringComparison.CurrentCultureIgnoreCase))
                        ini = pText.IndexOf(" Hasta el", ini, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    int fin = pText.IndexOf(".", ini);
                    // The start moves past a later " el " only when one comes before the period.
                    // The case of a missing period is not handled.
                    if (pText.IndexOf(" el ", ini, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf(" el ", ini, StringComparison.CurrentCultureIgnoreCase) < fin)
                        ini = pText.IndexOf(" el ", ini, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    // For "PLAZO: Hasta el día 5 de mayo de 2040." the cut is " día 5 de mayo de
                    // 2040". Trimming and removing "día " give "5 de mayo de 2040".
                    fechaV = arreglarFecha(pText, ini, fin);
                    fechaV = fechaV.Trim().Replace("día ", "");
                }
                #endregion

                #region CAS9
                //col32
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Only the span between the phrase and the next comma is searched. A "hasta el
                    // día" inside it moves the start past it; otherwise the whole span is
                    // returned.
                    int ini = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    ini += "plazo de amortización".Length;
                    int fin = pText.IndexOf(",", ini);
                    if (pText.IndexOf("hasta el día", ini, fin - ini) != -1)
                        ini = pText.IndexOf("hasta el día", ini, fin - ini) + "hasta el día".Length;
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                }
                #endregion

                #region Cas10
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The date runs from after "vencerá día" to the next period.
                    int ini = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    ini += "vencerá día".Length;
                    int fin = pText.IndexOf(".", ini);
                    fechaV = pText.Substring(ini, fin - ini).Trim();
                }
                #endregion

                #region Cas11
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                //Finalizará el 06/07/2037  ColCa7  nota  862
                //Plazo de 30 años a partir del 15/06/2007, elevado a público el 15/06/2007
                {
                    // "termina el" is searched from the first "plazo" and ends at the next comma.
                    // The other three phrases are searched from the start of the text. If none is
                    // present, fechaV stays empty.
                    int ini = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    ini = pText.IndexOf("termina el", ini);
                    if (ini != -1)
                    {
                        ini += ("termina el").Length;
                        int fin = pText.IndexOf(",", ini);
                        fechaV = pText.Substring(ini, fin - ini).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1) //ColCa4 862
                    {
                        ini = pText.IndexOf("hasta el día");
                        ini += "hasta el día".Length;
                        int fin = pText.IndexOf(".", ini);
                        int limCom = pText.IndexOf(",", ini);
                        // The end is the period or the comma, whichever comes first. The value
                        // found is then passed through arreglarFecha with that same end.
                        if (fin != -1 && (fin < limCom || limCom == -1))
                            fechaV = pText.Substring(ini, fin - ini).Trim();
                        else
                        {
                            fin = limCom;
                            fechaV = pText.Substring(ini, limCom - ini).Trim();
                        }
                        // Its result replaces the value trimmed just above, so a leading space can
                        // remain until the final trim.
                        fechaV = arreglarFecha(pText, ini, fin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        ini = pText.IndexOf("finaliza el día");
                        ini += "finaliza el día".Length;
                        int fin = pText.IndexOf(".", ini);
                        fechaV = pText.Substring(ini, fin - ini).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        ini = pText.IndexOf("exceder en ningún caso del día");
                        ini += "exceder en ningún caso del día".Length;
                        int fin = pText.IndexOf(",", ini);
                        fechaV = pText.Substring(ini, fin - ini).Trim();
                    }
                }
                #endregion

                #region Cas12
                //col 773
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int ini = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // The second search is case-sensitive and starts at the first match. A match
                    // that differs only in case therefore gives way to the next exact-case
                    // occurrence, or leaves ini at -1 and fechaV empty.
                    ini = pText.IndexOf("en el termini de", ini);
                    if (ini != -1)
                    {
                        ini += "en el termini de".Length;
                        // The value runs to the next comma and is trimmed.
                        int fin = pText.IndexOf(",", ini);
                        fechaV = pText.Substring(ini, fin - ini).Trim();
                    }
                }
                #endregion

                #region Cas13
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The comma and period used as ends are searched from "vencimiento" itself,
                    // not from "día".
                    int ini = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int subIni1 = pText.IndexOf("día", ini);
                    int subFin1 = pText.IndexOf(",", ini);
                    int subFin2 = pText.IndexOf(".", ini);
                    // A "día" less than 100 characters after "vencimiento" starts the date. In
                    // "vencimiento de la última cuota el día 3 de junio de 2031, con pago
                    // mensual." the comma precedes the period, giving "3 de junio de 2031".
                    // Without any period, no value is set.
                    if (subIni1 != -1 && subIni1 - ini < 100)
                    {
                        ini = subIni1 + "día".Length;
                        if (subFin1 != -1 && subFin1 < subFin2)
                            fechaV = pText.Substring(ini, subFin1 - ini).Trim();
                        else if (subFin2 != -1)
                            fechaV = pText.Substring(ini, subFin2 - ini).Trim();
                    }
                    else
                    {
                        // Past that distance, the start is the next "el " in any case and the end
                        // the next comma. Without a comma, fechaV stays empty.
                        if (pText.IndexOf("el ", ini, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            ini = pText.IndexOf("el ", ini, StringComparison.CurrentCultureIgnoreCase);
                            ini += "el ".Length;
                            int fin = pText.IndexOf(",", ini);
                            if (fin != -1)
                                fechaV = pText.Substring(ini, fin - ini);
                        }
                    }

                }
                #endregion

                #region CAS14
                //ColSa #38
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match subCarga = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    // The regex allows a space or line break between the words, and IndexOf then
                    // finds the exact matched text. The date ends at the next ";" or at an earlier
                    // period.
                    int ini = pText.IndexOf(subCarga.Value);
                    ini += subCarga.Value.Length;
                    int fin = pText.IndexOf(";", ini);
                    if (fin == -1 || (pText.IndexOf(".", ini) != -1 && pText.IndexOf(".", ini) < fin))
                        fin = pText.IndexOf(".", ini);
                    fechaV = pText.Substring(ini, fin - ini);
                }
                else if (Regex.IsMatch(pText, @"(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\.|\,)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                {
                    // The lookbehind needs "DURACIÓN" or "DURACION", then "HASTA", then "EL" or
                    // another space, in any case. The lazy match stops at the first period or
                    // comma, so "Duración hasta el 30/06/2045." gives " 30/06/2045" before the
                    // final trim.
                    fechaV = Regex.Match(pText, @"(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\.|\,)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase).Value;
                }
                #endregion
                
                // Two exact phrases, and any value containing "MENSUALES", are treated as no date
                // and give an empty result.
                if (fechaV == "vencimiento alnevexdo" || fechaV == "vencimiento del préstamo")
                    fechaV = string.Empty;
                if (fechaV.Contains("MENSUALES"))
                    fechaV = string.Empty;
                // Line breaks become spaces and the value is trimmed. Unlike the registration
                // date, periods are kept.
                return fechaV.Replace("\n", " ").Trim();
            }
            catch (Exception e)
            {
                // Any exception from a search or cut is returned as this fixed message instead of
                // a date.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Obtiene el número de inscripción de la carga.
        /// </summary>
        /// <param name="pText">Cadena de texto con la nota informativa de una carga</param>
        /// <returns>Número de inscripción de la carga</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numIns = "";
                // Patterns are tried in order and the first match decides: digits right after
                // "inscripción" and a space or line break; digits after "inscripción/anotación";
                // digits after "anotación"; an ordinal after "inscripción:"; an ordinal after
                // "INSC" plus any one character before "DE FECHA". "Inscripción/anotación 7" fails
                // the first pattern because of the slash and gives "7" from the second.
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    numIns = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    numIns = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase))
                    numIns = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                {
                    // The value keeps its ordinal sign, so "Inscripción: 3ª" gives "3ª".
                    numIns = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    numIns = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
               // Trimming removes the space the last pattern keeps before "DE FECHA". With no
               // match, the empty string is returned.
               return numIns.Trim();
            }
            catch (Exception e)
            {
                // Any exception becomes this fixed message in place of a number.
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Extrae una fecha entre dos posiciones del texto, ampliando hasta el siguiente punto si el año queda cortado.
        /// </summary>
        /// <param name="pText">Cadena de texto de la que se extrae la fecha</param>
        /// <param name="p1">Posicion inicial</param>
        /// <param name="p2">Posicion final</param>
        /// <returns>Fecha extraida</returns>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // p1 and p2 must lie within pText with p2 not less than p1, or Substring throws.
                // The extractors above call this method inside their own try blocks.
                string fecha = pText.Substring(p1, p2-p1);
                fecha = fecha.Replace("\n", " ");
                int nFecha = -1;
                // The cut is split on spaces after its line breaks become spaces. Only when the
                // last word parses as an integer and is a single character is it extended. For "el
                // 1. de junio de 2030." with p2 at the first period, the cut " 1" grows to "1. de
                // junio de 2030". A cut ending in a space has an empty last word and is returned
                // unchanged.
                if (int.TryParse(fecha.Split(new char[]{' '}).Last(), out nFecha))
                {
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // The end moves only once, to the next period after the current end, and
                        // only the extended cut is trimmed.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf('.', p2 + 1);
                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fecha;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the calling extractor's catch decides
                // the result.
                throw;
            }
        }


        /// <summary>
        /// Obtiene el bloque de asientos pendientes del Diario de la nota informativa final.
        /// </summary>
        /// <param name="pText">Cadena de texto con la que sacaremos el bloque de asientos pendientes</param>
        /// <returns>Bloque de texto que incluye Asientos Pendientes, si es que existe</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloque = "";
            try
                {
                    int ini = 0;
                    int fin = 0;
                    // Four phrasings are tried in order and the first present decides. This first
                    // marker must match exactly, line breaks included, and the block is the single
                    // line that follows it.
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        ini = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        ini += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        fin = pText.IndexOf("\n", ini);
                        bloque = pText.Substring(ini, fin - ini);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        ini = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        ini += ("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:").Length;
                        // The block runs up to a run of underscores, with its line breaks turned
                        // into spaces.
                        fin = pText.IndexOf("__________", ini);
                        bloque = pText.Substring(ini, fin - ini).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        // A fixed sentence is returned instead of a cut.
                        bloque = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // The block starts at the phrase itself, so the phrase is kept, and ends
                        // before the next period.
                        ini = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        fin = pText.IndexOf(".", ini);
                        bloque = pText.Substring(ini, fin - ini);
                    }
                    else
                    {
                        // Both spellings need a line break right after the words and are matched
                        // with exact case.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            bloque = SinAsientosPendientes;
                    }


                    // An empty block, from no matching phrasing or an empty cut, is replaced by
                    // DatoNoHallado.
                    if (bloque.Length == 0)
                        bloque = DatoNoHallado;

                    // Leading and trailing whitespace is removed from every result, the fixed ones
                    // included.
                    return bloque.TrimEnd().TrimStart();
                }
            catch (Exception e)
            {
                // Any exception during the search or cut yields this fixed message instead of a
                // block.
                return "Error al obtener los asientos pendientes.";
            }            
        }

        #endregion
    }
}
