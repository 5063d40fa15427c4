/*
 * Pulls single fields out of the plain text of a property registry extract: built area,
 * description, participation share, registry section, IDUFIR, cadastral reference and the
 * ownership block. Each method checks a fixed series of text markers in priority order and takes
 * the first one present. It then cuts the text between a start marker and an end marker with
 * IndexOf and Substring, or with a regex, and tidies spacing. Because the first marker found picks
 * the branch, reordering the if/else chains changes results. The methods share no state apart from
 * the DatoMultiple value, returned when a repeated phrase shows several values. Any exception
 * becomes a fixed error string, or an empty string for the ownership block.
 */
#region Using Directives

using System;
using System.Xml.Linq;
using System.Xml.Schema;
using Shared.Utiles;
using Generic;

using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
#endregion

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) la superficie de las construcciones que tiene la finca
        /// </summary>
        /// <param name="pText">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con la superficie construida de la finca</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Stays empty when none of the markers match, so an extract without a recognisable
            // area yields an empty string after the final cleanup.
            string result = "";
            try
            {
                // Line feeds become spaces so multi-word markers such as "superficie construida
                // de" still match when the extract wraps between words; carriage returns are left
                // in place.
                pText = pText.Replace("\n", " ");
                int ini, ifin;
                //IJ LOCALIZACION - DATOS REGISTRALES
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    // Registry layout with dashed headers: the area is looked for only between the
                    // LOCALIZACIÓN header and the DESCRIPCION DE LA FINCA header.
                    ini = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    ini += "------------------ LOCALIZACIÓN ------------------".Length;
                    ifin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // If the DESCRIPCION header is absent, ifin is -1, the length is negative,
                    // Substring throws and the catch returns the error text.
                    string pTextPartition = pText.Substring(ini, ifin - ini);
                    ini = pTextPartition.IndexOf("Superficie Construida:");
                    ini += "Superficie Construida:".Length;
                    // The end marker includes the unit, so the slice keeps just the number and
                    // whatever sits between the label and " metros cuadrados".
                    ifin = pTextPartition.IndexOf(" metros cuadrados");
                    // A missing "Superficie Construida:" gives -1 plus the marker length, so ini
                    // is never below 21; the label check below is what stops a wrong slice in that
                    // case.
                    if (pTextPartition.IndexOf("Superficie Construida:") != -1 && ifin > ini) result = pTextPartition.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The phrase is accepted only when it appears exactly once; a second
                    // occurrence means several constructions, reported as DatoMultiple.
                    ini = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (ini == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        ini += "superficie construida de".Length;
                        // Here the unit is kept: "superficie construida de 80 metros cuadrados"
                        // yields " 80 metros cuadrados", trimmed at the end to "80 metros
                        // cuadrados".
                        ifin = pText.IndexOf("cuadrados", ini, StringComparison.CurrentCultureIgnoreCase);
                        ifin += "cuadrados".Length;
                        result = pText.Substring(ini, ifin - ini);
                    }
                    else result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind "los que" and the lookahead "se hallan edificados" are not
                    // part of Value, but the trailing "metros " is; the lazy .*? takes the
                    // shortest span.
                    result = Regex.Match(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan spelling with accent. "útil de" is skipped only when it starts
                    // immediately after "superfície ", not when it appears elsewhere in the text.
                    ini = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    ini += "superfície ".Length;
                    if (ini == pText.IndexOf("útil de", StringComparison.CurrentCultureIgnoreCase)) ini += "útil de".Length;
                    ifin = pText.IndexOf("cuadrados", ini, StringComparison.CurrentCultureIgnoreCase);
                    // When "cuadrados" is missing the Catalan unit "quadrats" is tried instead;
                    // either way the unit word is kept in the result.
                    if (ifin == -1)
                    {
                        ifin = pText.IndexOf("quadrats", ini, StringComparison.CurrentCultureIgnoreCase);
                        ifin += "quadrats".Length;
                    }
                    else ifin += "cuadrados".Length; 
                    result = pText.Substring(ini, ifin - ini);
                }
                //IJ Nos Informa - Datos Registrales
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Layout with "Superficies: Construida:"; the slice stops before "cuadrados",
                    // so a value such as "75 metros" keeps the word "metros".
                    ini = pText.IndexOf("Superficies: Construida:");
                    ini += "Superficies: Construida:".Length;
                    ifin = pText.IndexOf("cuadrados", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Same cut as the branch above, for the accented label "Construída:".
                    ini = pText.IndexOf("Construída:");
                    ini += "Construída:".Length;
                    ifin = pText.IndexOf("cuadrados", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Taken only when both markers exist; the ifin > ini guard leaves the result
                    // empty if " de superficie útil" occurs before "EXTENSION:".
                    ini = pText.IndexOf("EXTENSION:");
                    ini += "EXTENSION:".Length;
                    ifin = pText.IndexOf(" de superficie útil");
                    if (ifin > ini) result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "SUPERFICIE CONSTRUIDA:".Length;
                    // "m²" is searched from the start of the text, not from ini, so an earlier
                    // "m²" makes ifin smaller than ini and the guard below leaves the result
                    // empty. "cuadrados" is only tried when no "m²" exists at all.
                    ifin = pText.IndexOf("m²");
                    if (ifin == -1 && pText.IndexOf("cuadrados", ini) != -1) ifin = pText.IndexOf("cuadrados", ini);
                    if (ifin > ini) result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive lowercase "construida". If a "de " lies between the label and
                    // the unit, the start moves just past "de", and the leading space is trimmed
                    // later.
                    ini = pText.IndexOf("construida");
                    ini += "construida".Length;
                    ifin = pText.IndexOf("cuadrados", ini);
                    if (ifin != -1) ifin += "cuadrados".Length;
                    if (pText.IndexOf("de ", ini) != -1 && pText.IndexOf("de ", ini) < ifin) ini = pText.IndexOf("de ", ini) + "de".Length;
                    result = pText.Substring(ini, ifin - ini).Trim();
                    // Drops a comma left right after the label, as in "construida, de 60 metros
                    // cuadrados".
                    if (result.IndexOf(",") == 0) result = result.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "edificada:".Length;
                    // Everything after "edificada:" up to the TITULARIDAD heading is taken as the
                    // area.
                    ifin = pText.IndexOf("TITULARIDAD");
                    if (ifin > ini) result = pText.Substring(ini, ifin - ini);
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie de).*?(metros cuadrados|metros|metres quadrats|metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Value excludes "superficie de" but includes the unit that ended the lazy
                    // match, e.g. " 120 m2".
                    result = Regex.Match(pText, @"(?<=superf(i|í)cie de).*?(metros cuadrados|metros|metres quadrats|metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        ini = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // IndexOf looks for "superficie " with a space, LastIndexOf for
                        // "superficie" without one; any further "superficie" later in the text
                        // makes this DatoMultiple.
                        if (ini == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            ini += "superficie ".Length;
                            // Zero means no end was found; the check before the slice then leaves
                            // result empty instead of cutting.
                            ifin = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", ini) != -1)
                            {
                                ifin = pText.ToUpper().IndexOf("CUADRADOS", ini);
                                // A period before "CUADRADOS" ends the value earlier, so a
                                // sentence break is not crossed.
                                if (pText.IndexOf(".", ini) < ifin) ifin = pText.IndexOf(".", ini);
                                if (pText.IndexOf("de ", ini) != -1 && pText.IndexOf("de ", ini) < ifin) ini = pText.IndexOf("de ", ini) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", ini) != -1) ifin = pText.IndexOf("m²", ini);
                            else if (pText.IndexOf("m2", ini) != -1) ifin = pText.IndexOf("m2", ini);
                            else if (pText.IndexOf(",", ini) != -1) ifin = pText.IndexOf(",", ini);
                            // ifin can only still be 0 when none of the unit or comma markers
                            // follow, in which case nothing is cut.
                            if (ifin != 0) result = pText.Substring(ini, ifin - ini);
                            // Keeps only the part before a semicolon, which in these extracts
                            // separates the area from what follows.
                            if (result.Contains(";")) result = result.Substring(0, result.IndexOf(";"));
                        }
                        else result = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // Reached only when "EXTENSION:" appears without " de superficie útil";
                        // the value runs to "cuadrados", without the unit.
                        ini = pText.IndexOf("EXTENSION:");
                        ini += "EXTENSION:".Length;
                        ifin = pText.IndexOf("cuadrados", ini);
                        result = pText.Substring(ini, ifin - ini).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Last fallback: the measure after " mide ", including "cuadrados" when it
                        // is present.
                        ini = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        ini = ini + " mide ".Length;
                        ifin = pText.IndexOf("cuadrados", ini);
                        if (ifin != -1) ifin = ifin + "cuadrados".Length;
                        result = pText.Substring(ini, ifin - ini).Trim();
                    }
                }
                //Corrijo en las métricas si aparece como "aproximada" 
                result = result.Replace("\n", " ");
                // Replace removes every "aproximada " in the value, not only the leading one that
                // triggered it.
                if (result.StartsWith("aproximada ")) result = result.Replace("aproximada ", String.Empty);
                // Likewise removes every "de " in the value once it starts with one, so "de 50
                // metros de jardín" becomes "50 metros jardín".
                if (result.StartsWith("de ")) result = result.Replace("de ", String.Empty);
                result = result.Replace("útil:", "");
                // All colons are removed, so labels that slipped into the slice do not leave
                // trailing punctuation.
                result = result.Replace(":", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, most often a negative Substring length when an end marker is
                // missing, is returned as this fixed message instead of being thrown.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) la Descripción de la finca
        /// </summary>
        /// <param name="pText">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con la Descripción de la finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Empty when neither description header is present.
            string result = "";
            try
            {
                int ini, ifin;
                //IJ LOCALIZACION - DATOS REGISTRALES
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    // Layout with underscore headers: the description is the text between
                    // DESCRIPCION DE LA FINCA and TITULARIDADES; a missing TITULARIDADES header
                    // makes Substring throw and the error text is returned.
                    ini = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    ini += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    ifin = pText.IndexOf("______________ TITULARIDADES _________________", ini);
                    result = pText.Substring(ini, ifin - ini).Replace("\n", "\r\n").Trim();
                    // Removes underscores from separator lines that fall inside the slice.
                    result = result.Replace("_", "");
                }
                //IJ NOS INFORMA - DATOS REGISTRALES
                else if (pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n") != -1)
                {
                    // Second layout, where the headers sit on their own lines surrounded by line
                    // feeds.
                    ini = pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n");
                    ini += "\n_____________DESCRIPCION DE LA FINCA ______________\n".Length;
                    ifin = pText.IndexOf("\n__________________ TITULARIDADES __________________\n", ini);
                    // Also accepts the TITULARIDADES header when it is preceded by a space at the
                    // start of its line.
                    if (ifin == -1 && pText.IndexOf("\n __________________ TITULARIDADES __________________\n", ini) != -1) ifin = pText.IndexOf("\n __________________ TITULARIDADES __________________\n", ini);
                    result = pText.Substring(ini, ifin - ini).Replace("\n", "\r\n").Trim();
                    result = result.Replace("_", "");
                }
                // Line breaks were first turned into "\r\n" and now each character becomes a
                // space, so every original break leaves two spaces inside the text; only the ends
                // are trimmed.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                //SIEMPRE AL FINAL
                result = result.TrimEnd().TrimStart();
                return result;
            }
            catch (Exception)
            {
                // Fixed message returned in place of the description when any step throws.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) el Coeficiente de participación de la finca
        /// </summary>
        /// <param name="pText">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con el Coeficiente de participación de la finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Empty when no share marker is present.
            string result = "";
            try
            {
                int ini, ifin;
                // Cut at the first period after the label; if "OBSERVACIONES" is inside that span
                // it and what follows are dropped.
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "Coeficiente:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                    if(result.Contains("OBSERVACIONES")) result = result.Substring(0, result.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same cut for a bare "General:" label, matched without regard to case.
                    ini = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "General:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    ini += "Total cuota de participación".Length;
                    // When a colon follows the label, the start moves past it so "Total cuota de
                    // participación: 3,5%." yields "3,5%".
                    if (pText.IndexOf(":", ini) != -1) ini = pText.IndexOf(":", ini) + 1;
                    ifin = pText.IndexOf(".", ini);
                    if (ifin > ini) result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    ini = pText.IndexOf("Cuota de Participación:");
                    ini += "Cuota de Participación:".Length;
                    ifin = pText.IndexOf(".", ini);
                    // The ifin > ini guard leaves the result empty when no period follows the
                    // label.
                    if (ifin > ini) result = pText.Substring(ini, ifin - ini);
                }
                else if (Regex.IsMatch(pText.Trim(), @"(?<=cuota (de|del)) .*?(por ( |)ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText.Trim(), @"(?<=cuota (de|del)) .*?(por ( |)ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    ini += "cuota de ".Length;
                    // Skips "participación " only when it starts right after "cuota de ". For
                    // example, "cuota de participación de 2,5 por ciento." gives "de 2,5 por
                    // ciento", and the step below then leaves "2,5 por ciento".
                    if (pText.IndexOf("participación", ini, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", ini, StringComparison.CurrentCultureIgnoreCase) == ini) ini = pText.IndexOf("participación", ini, StringComparison.CurrentCultureIgnoreCase) +  "participación".Length + 1;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                    // The test uses IndexOf but the cut uses LastIndexOf, so the value is what
                    // follows the last "del ".
                    if (result.IndexOf("del ") != -1)
                    {
                        ini = result.LastIndexOf("del ");
                        ini += "del ".Length;
                        result = result.Substring(ini);
                    }
                    else if (result.LastIndexOf("de ") != -1 && result.LastIndexOf("de otro ") == -1)
                    {
                        ini = result.LastIndexOf("de ");
                        ini += "de ".Length;
                        result = result.Substring(ini);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // The label was found without regard to case, and "Cuota:" has the same length
                    // as "CUOTA:", so ini still lands just after the colon.
                    ini += "Cuota:".Length;
                    int ifinP = pText.IndexOf(".", ini);
                    int ifinBr = pText.IndexOf("\n", ini);
                    // The period wins if it comes before the line break, if there is no line
                    // break, or if the break lies within 15 characters of the label. In
                    // "CUOTA:\n3,25%." the break is at offset 0, so the result is "3,25%".
                    if (ifinP != -1 && (ifinP < ifinBr || ifinBr == -1 || ifinBr - ini < 15)) result = pText.Substring(ini, ifinP - ini).Trim();
                    else
                    {
                        if (ifinBr != -1) result = pText.Substring(ini, ifinBr - ini).Trim(); 
                        else if (pText.IndexOf(",", ini) != -1)
                        {
                            // With no line break, the value ends at "por ciento" when a comma
                            // comes before it, so a decimal comma does not cut the number.
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", ini) < pText.IndexOf("por ciento")) result = pText.Substring(ini, pText.IndexOf("por ciento", ini) - ini).Trim();
                            else result = pText.Substring(ini, pText.IndexOf(",", ini) - ini).Trim();
                        }
                    }
                    // Anything after the first "por ciento" is dropped, keeping the unit.
                    if (result.IndexOf("por ciento") != -1) result = result.Substring(0, result.IndexOf("por ciento") + "por ciento".Length);
                    // Completes the unit when the cut stopped right after "por".
                    if (result.EndsWith(" por")) result += " ciento.";
                    // Drops trailing fields such as " Nro" or a "REFERENCIA" label that landed in
                    // the same span.
                    if (result.IndexOf(" Nro") != -1) result = result.Substring(0, result.IndexOf(" Nro"));
                    if (result.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1) result = result.Remove(result.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // Case-sensitive "cuota del "; the value runs to the next period.
                    ini = pText.IndexOf("cuota del ");
                    ini += "cuota del ".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    ini = pText.IndexOf("COEFICIENTES:");
                    ini += "COEFICIENTES:".Length;
                    // No end marker: everything after the label to the end of the text is taken
                    // and flattened to one line.
                    result = pText.Substring(ini).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    ini = pText.IndexOf("COEFICIENTE GENERAL:");
                    ini += "COEFICIENTE GENERAL:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    ini = pText.IndexOf("CUOTA GENERAL:");
                    ini += "CUOTA GENERAL:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    ini = pText.IndexOf("CUOTA GENERAL de");
                    ini += "CUOTA GENERAL de".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // ini is not advanced, so the label "COEFICIENTE GENERAL" stays at the start
                    // of the result.
                    ini = pText.IndexOf("COEFICIENTE GENERAL");
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    ini = pText.IndexOf("CUOTAS: General: ");
                    ini += "CUOTAS: General: ".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    ini = pText.IndexOf("QUOTES: General: ");
                    ini += "QUOTES: General: ".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Case-sensitive "Cuota " fallback, tested before the later branches; any text
                    // containing it never reaches "CUOTAS:" or the labels below.
                    ini = pText.IndexOf("Cuota ");
                    ini += "Cuota ".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    ini += "CUOTAS:".Length;
                    // Uses the last "POR CIENTO." in the whole text and keeps it, so several
                    // percentages after the label end up in one value. The final check then turns
                    // that into DatoMultiple.
                    ifin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (ifin != -1) ifin += "POR CIENTO.".Length;
                    else if (ifin == -1 && pText.IndexOf(".", ini) != -1) ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    ini = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    ini += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    ifin = pText.IndexOf(".", ini);
                    // A period within 4 characters is taken as a decimal point, and the cut moves
                    // to the next period. "CUOTA GENERAL DEL EDIFICIO: 2.35 por ciento." gives
                    // "2.35 por ciento".
                    if (ifin - ini < 4) ifin = pText.IndexOf(".", ifin + 1);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    ini = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    ini += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    // The share runs to the first comma after the label.
                    ifin = pText.IndexOf(",", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    ini = pText.IndexOf("beneficios y cargas:");
                    ini += "beneficios y cargas:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                    // The value may span lines here, so line feeds are flattened before the shared
                    // cleanup.
                    result = result.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    ini = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    ini += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    ifin = pText.IndexOf(".", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    ini += "CUOTA.-".Length;
                    ifin = pText.IndexOf(".", ini);
                    // The third argument is a count, so " de " is looked for only between the
                    // label and the period; if found, the start moves after it.
                    if (pText.IndexOf(" de ", ini, ifin - ini) != -1 && ini < pText.IndexOf(" de ", ini, ifin - ini)) ini = pText.IndexOf(" de ", ini, ifin - ini)  + " de ".Length;
                    result = pText.Substring(ini, ifin - ini);
                }

                // Two occurrences of "por ciento", or of "%", mean several shares were captured,
                // e.g. "2 por ciento y 3 por ciento", so DatoMultiple is returned.
                if (result.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && result.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != result.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)) result = DatoMultiple;
                else if (result.IndexOf("%") != -1 && result.IndexOf("%") != result.LastIndexOf("%")) result = DatoMultiple;

                // "\r\n" is replaced first so a Windows line break becomes one space rather than
                // two.
                result = result.Replace("\r\n", " ");
                result = result.Replace("\r", " ");
                result = result.Replace("\n", " ");
                return result.Trim();
            }
            catch (Exception)
            {
                // Fixed message returned in place of the share when any step throws.
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) la Sección Registral de la finca
        /// </summary>
        /// <param name="pText">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con la Sección Registral de la finca</returns>
        private string ObtenerSeccion(string pText)
        {
            string result = "";
            try
            {
                int ini, ifin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    // The section is the token right after "SECC." up to the next space; with no
                    // space after it Substring throws and the error text is returned.
                    ini = pText.IndexOf("SECC.");
                    ini += "SECC.".Length;
                    ifin = pText.IndexOf(" ", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including "ª" and takes the last word. "finca de la
                    // 2ª Sección 3" gives " 2ª", trimmed to "2ª".
                    string pSecc = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    ini = pSecc.LastIndexOf(" ");
                    result = pSecc.Substring(ini);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    ini = pText.IndexOf("Sección ");
                    ini += "Sección ".Length;
                    ifin = pText.IndexOf(" ", ini);
                    // A value longer than 4 characters is not trusted: the end is retried at a
                    // period and then at a line feed. If all are too far, the result stays empty.
                    if (ifin > ini + 4) ifin = pText.IndexOf(".", ini);
                    if (ifin > ini + 4) ifin = pText.IndexOf("\n", ini);
                    if (ifin <= ini + 4) result = pText.Substring(ini, ifin - ini).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ini = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    ini += "de la sección ".Length;
                    // Ends at the next "de", matched case-sensitively, even inside another word.
                    ifin = pText.IndexOf("de", ini);
                    result = pText.Substring(ini, ifin - ini).Replace("\n", "\r\n");
                }
                // Trims the spaces left around the token by the cuts above.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) el IDUFIR de la finca
        /// </summary>
        /// <param name="pDatosFinca">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con el IDUFIR de la finca</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string result = "";
            try
            {
                // Digits after an IDUFIR label are matched with a lookbehind, where each (x|(?!x))
                // pair makes x optional. The label may be "IDUFIR" with optional dashes, or an
                // "Identificador Único" phrase with optional "de la finca", "Registral" or
                // "(Floti)". Then come an optional colon, line break and opening parenthesis, and
                // the digits must be followed by whitespace, a line break or ")".
                Match idufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // An unsuccessful match has an empty Value, which is what the length test catches.
                if (idufirMatch != null && idufirMatch.Value.Length > 0) result = idufirMatch.Value;
                else
                {
                    // Fallback for a "FINCA DE ... Nº: number" header line: the digits are the
                    // last item on that line, after the finca number and its optional slash and
                    // letter suffix. Singleline lets the lazy .*? cross lines.
                    idufirMatch = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (idufirMatch != null && idufirMatch.Value.Length > 0) result = idufirMatch.Value;
                }

                // Empty when neither pattern matched.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con la referencia castral de la finca</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string result = "";
            try
            {
                // The inline (?i) only covers the label group inside the lookbehind. So
                // "Referencia catastral", "Ref. cat." and their accented forms match in any case,
                // but the captured 14 to 50 characters must be digits, capital letters, "/" or
                // "-". The lookahead ends the value at punctuation, a line break, a capitalised
                // word, trailing numbers, a run of middle dots, " y" or the end of the text.
                Match refcatMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (refcatMatch != null && refcatMatch.Value.Length > 0) result = refcatMatch.Value;
                
                // Empty when no reference was matched.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Extrae de una cadena de texto (con la Nota Simple) el Bloque con las Titularidades de la finca
        /// </summary>
        /// <param name="pText">Cadena de texto con la Nota Simple</param>
        /// <returns>Cadena de texto con el bloque las Titularidades de la finca</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";
            try
            {
                int ini, ifin;
                // Layout with TITULARIDADES header: the block runs to the CARGAS header, which
                // appears in two spellings.
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    ini = pText.IndexOf("_________________ TITULARIDADES __________________");
                    ini += "_________________ TITULARIDADES __________________".Length;
                    ifin = pText.IndexOf("__________________ CARGAS __________________", ini);
                    if (ifin == -1) ifin = pText.IndexOf("_____________________CARGAS ______________________", ini);
                    // If neither CARGAS header follows, ifin is -1, Substring throws and the catch
                    // returns an empty string.
                    result = pText.Substring(ini, ifin - ini);
                    // Underscores from separator lines are removed only in this layout.
                    result = result.Replace("_", "");
                }
                else if (pText.IndexOf("__________________________________ TITULARIDAD _____________________________________") != -1)
                {
                    // Layout with a singular TITULARIDAD header, ending at its own CARGAS header;
                    // underscores are not stripped here.
                    ini = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________");
                    ini += "__________________________________ TITULARIDAD _____________________________________".Length;
                    ifin = pText.IndexOf("______________________________________CARGAS________________________________________", ini);
                    result = pText.Substring(ini, ifin - ini);
                }
                // Empty when neither header is present.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other extractors, a failure yields an empty string rather than an
                // error message.
                return String.Empty;
            }
        }
    }
}
