/*
 * Pulls fields out of the plain text of a property registry note: the property description block,
 * its participation quota or coefficient, section, IDUFIR number, cadastral reference, the holders
 * block and the holder names. Each method tests a fixed, ordered list of markers, and the first
 * marker found decides how the text is cut, usually from just after the marker to a terminator
 * such as a period, comma or newline. Results are flattened to one line and trimmed. Any exception
 * inside a method is caught and turned into a Spanish error text, or an empty string for the
 * holders block, so every method returns a string. The methods share no state;
 * ObtenerCoeficienteFinca and ObtenerTitulares read the DatoMultiple and separadorC members of the
 * class.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Shared.Utiles.InformesJuridicos {
    public partial class IJValencia12 : UtilesProcesarNotas {

        #region Datos
        // Obtiene la parte de la descripción de la finca del pText
        private string ObtenerDescripcionFinca(string pText) {
            // Stays empty when neither heading form is found, so the method then returns an empty
            // string rather than the error text.
            string Descripcion = "";
            try {
                // The lookbehind requires the heading right after a newline, optionally indented,
                // and Singleline lets the lazy .*? span lines until the first newline that starts
                // a TITULARES or TITULARIDAD heading. The pattern is evaluated twice, once to test
                // and once to extract.
                if (Regex.IsMatch(pText, @"(?<=(\n|\n\s+)DATOS\s+DE\s+LA\s+FINCA).*?(?=(\n|\n\s+)(TITULARES|TITULARIDAD))", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    Descripcion = Regex.Match(pText, @"(?<=(\n|\n\s+)DATOS\s+DE\s+LA\s+FINCA).*?(?=(\n|\n\s+)(TITULARES|TITULARIDAD))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                } else if (pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n") != -1) {
                    int iniPart = pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n");
                    iniPart += ("\nDATOS DE LA FINCA\n").Length;
                    // The end search is case-sensitive on the original text. If "TITULARIDAD" is
                    // absent, finPart is -1, Substring throws, and the catch returns the error
                    // text.
                    int finPart = pText.IndexOf("TITULARIDAD", iniPart);
                    Descripcion = pText.Substring(iniPart, finPart - iniPart).Trim();
                }

                // Line breaks become spaces so the description is returned as a single line.
                Descripcion = Descripcion.Replace("\n", " ");
                Descripcion = Descripcion.Replace("\r", " ");
                Descripcion = Descripcion.Trim();
                return Descripcion;
            } catch (Exception) { return "Error al obtener la Descripción"; }
        }
        // Obtiene la parte del coeficiente de la descripción de la finca del pText
        private string ObtenerCoeficienteFinca(string pText) {
            // Returned as an empty string when none of the markers below appears.
            string Coeficiente = "";
            try {
                // The branches are tried strictly in this order and only the first matching marker
                // is used, so a generic marker earlier in the chain takes precedence over a more
                // specific one later. Example: "Coeficiente: 2,50 por ciento." yields "2,50 por
                // ciento".
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int iniPart = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("Coeficiente:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                    // Case-sensitive cut, used when the sentence runs on into an OBSERVACIONES
                    // heading before the period.
                    if (Coeficiente.Contains("OBSERVACIONES"))
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf("OBSERVACIONES"));
                } else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int iniPart = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("General:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int iniPart = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("Total cuota de participación").Length;
                    // The colon is searched anywhere after the phrase, not only right after it,
                    // and the start moves just past it.
                    if (pText.IndexOf(":", iniPart) != -1)
                        iniPart = pText.IndexOf(":", iniPart) + 1; // avanzar a despues del ":"
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    if (finPart > iniPart)
                        Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1) {
                    // Unlike most neighbouring branches, this marker is matched case-sensitively
                    // and with the accent.
                    int iniPart = pText.IndexOf("Cuota de Participación:");
                    iniPart += ("Cuota de Participación:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    if (finPart > iniPart)
                        Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (Regex.IsMatch(pText.Replace("\n", " "), @"Cuota de (\w+(\s+)){1,}, (\d+(\.| )){1,}por ciento", RegexOptions.IgnoreCase)) {
                    // Works on text with newlines turned into spaces. The pattern needs words each
                    // followed by whitespace, then ", ", then digit groups each ending in a period
                    // or space, then "por ciento". Example: "Cuota de participación , 3.25 por
                    // ciento" matches.
                    MatchCollection matches = Regex.Matches(pText.Replace("\n", " "), @"Cuota de (\w+(\s+)){1,}, (\d+(\.| )){1,}por ciento", RegexOptions.IgnoreCase);
                    // A single occurrence is required; several occurrences give DatoMultiple
                    // instead of choosing one.
                    if (matches.Count == 1) {
                        // Keeps what lies between the first comma and "por ciento". In the example
                        // above this is " 3.25 ", which is trimmed on return.
                        int iniPart = matches[0].Value.IndexOf(",") + ",".Length;
                        int finPart = matches[0].Value.IndexOf("por ciento", iniPart);
                        Coeficiente = matches[0].Value.Substring(iniPart, finPart - iniPart);
                    } else
                        Coeficiente = DatoMultiple;
                } else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // The lookbehind accepts "cuota" or "coeficiente" followed by "del" or by "de"
                    // not followed by "l". The value runs lazily up to the first "por ciento" or
                    // "%", and the label is not part of it. Example: "cuota de 4,5 por ciento"
                    // gives " 4,5 por ciento".
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // The single match is extracted again with the same pattern, giving the same
                    // value as matches[0].
                    if (matches.Count == 1)
                        Coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        Coeficiente = DatoMultiple;
                } else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Generic case-insensitive "cuota de " reached only when no "por ciento" or
                    // "%" follows such a label, since the regex branch above would have caught it.
                    int iniPart = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("cuota de ").Length;
                    // When "participación" starts exactly at iniPart, the start skips the word and
                    // the one character after it, usually the space or colon.
                    if (pText.IndexOf("participación", iniPart, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", iniPart, StringComparison.CurrentCultureIgnoreCase) == iniPart)
                        iniPart = pText.IndexOf("participación", iniPart, StringComparison.CurrentCultureIgnoreCase) + ("participación").Length + 1;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                    // extraer la parte de la titularidad o componentes
                    if (Coeficiente.IndexOf("del ") != -1) {
                        // Keeps only what follows the last "del ". Example: "cuota de
                        // participación en el valor total del 5,20 por ciento." gives "en el valor
                        // total del 5,20 por ciento", then "5,20 por ciento".
                        iniPart = Coeficiente.LastIndexOf("del ");
                        iniPart += ("del ").Length;
                        Coeficiente = Coeficiente.Substring(iniPart);
                    } else if (Coeficiente.LastIndexOf("de ") != -1 && Coeficiente.LastIndexOf("de otro ") == -1) {//CON ESA CONDICIÓN SE QUITA LA DE "de otro primero"
                        iniPart = Coeficiente.LastIndexOf("de ");
                        iniPart += ("de ").Length;
                        Coeficiente = Coeficiente.Substring(iniPart);
                    }
                } else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Case-insensitive search; the length added next uses "Cuota:", which has the
                    // same length as "CUOTA:".
                    int iniPart = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("Cuota:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart); // final frase por punto
                    // A second candidate end at the next newline, for values laid out one per
                    // line.
                    int finPart2 = pText.IndexOf("\n", iniPart); // final frase por renglón
                    // The period wins if it comes before the newline, if there is no newline, or
                    // if the newline falls within 15 characters of the start, treated as a wrapped
                    // value. Example: "CUOTA: 1,25\npor ciento." has the newline 5 characters in,
                    // so the period end is used.
                    if (finPart != -1 && (finPart < finPart2 || finPart2 == -1 || (finPart2 - iniPart) < 15))
                        Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                    else if (finPart2 != -1)
                        Coeficiente = pText.Substring(iniPart, finPart2 - iniPart).Trim();
                    else if (pText.IndexOf(",", iniPart) != -1) {
                        // Para cuando no termina con punto
                        if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", iniPart) < pText.IndexOf("por ciento"))
                            // el coma aparece antes que la primera aparición de "por ciento"
                            Coeficiente = pText.Substring(iniPart, pText.IndexOf("por ciento", iniPart) - iniPart).Trim();
                        else
                            Coeficiente = pText.Substring(iniPart, pText.IndexOf(",", iniPart) - iniPart).Trim();
                    }
                    // Extrae la parte buscada
                    if (Coeficiente.IndexOf("por ciento") != -1)
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf("por ciento") + ("por ciento").Length);
                    // A value cut just after "por" is completed with " ciento.".
                    if (Coeficiente.EndsWith(" por"))
                        Coeficiente += " ciento.";
                    // Drops anything from " Nro" onward, case-sensitively.
                    if (Coeficiente.IndexOf(" Nro") != -1)
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf(" Nro"));
                    // Drops anything from "REFERENCIA" onward, in any case.
                    if (Coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        Coeficiente = Coeficiente.Remove(Coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                } else if (pText.IndexOf("cuota del ") != -1) {
                    // Case-sensitive "cuota del " that is not followed by any "por ciento" or "%",
                    // since those are taken by the regex branch above.
                    int iniPart = pText.IndexOf("cuota del ");
                    iniPart += ("cuota del ").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("COEFICIENTES:") != -1) {
                    // Takes everything from the label to the end of the text, flattened to one
                    // line.
                    int iniPart = pText.IndexOf("COEFICIENTES:");
                    iniPart += ("COEFICIENTES:").Length;
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart).Replace("\n", " ").Trim();
                } else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1) {
                    // Upper-case label; a case-insensitive "General:" would already have been
                    // taken by the earlier "General:" branch.
                    int iniPart = pText.IndexOf("COEFICIENTE GENERAL:");
                    iniPart += ("COEFICIENTE GENERAL:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("CUOTA GENERAL:") != -1) {
                    // The value runs from the label to the next period.
                    int iniPart = pText.IndexOf("CUOTA GENERAL:");
                    iniPart += ("CUOTA GENERAL:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("CUOTA GENERAL de") != -1) {
                    // Here the label has no colon and the value is cut from just after "de" to the
                    // next period.
                    int iniPart = pText.IndexOf("CUOTA GENERAL de");
                    iniPart += ("CUOTA GENERAL de").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("COEFICIENTE GENERAL") != -1) {
                    // iniPart is not advanced past the label, so the result starts with
                    // "COEFICIENTE GENERAL" itself.
                    int iniPart = pText.IndexOf("COEFICIENTE GENERAL");
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("CUOTAS: General: ") != -1) {
                    int iniPart = pText.IndexOf("CUOTAS: General: ");
                    iniPart += ("CUOTAS: General: ").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("QUOTES: General: ") != -1) {
                    int iniPart = pText.IndexOf("QUOTES: General: ");
                    iniPart += ("QUOTES: General: ").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("Cuota ") != -1) {
                    // Case-sensitive "Cuota " followed by a word other than "de", since "Cuota de
                    // " was handled earlier.
                    int iniPart = pText.IndexOf("Cuota ");
                    iniPart += ("Cuota ").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Plural label, which does not contain "CUOTA:", so it reaches this branch.
                    int iniPart = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("CUOTAS:").Length;
                    // busca el fin de la frase
                    int finPart = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    // Without "POR CIENTO." the next period is used. If there is no period either,
                    // finPart stays -1 and Substring throws into the catch.
                    if (finPart != -1)
                        finPart += ("POR CIENTO.").Length;
                    else if (finPart == -1 && pText.IndexOf(".", iniPart) != -1)
                        finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart).Trim();
                } else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1) {
                    // The value runs from the label to a period, checked below for a decimal
                    // point.
                    int iniPart = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    iniPart += ("CUOTA GENERAL DEL EDIFICIO: ").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // A period within 4 characters of the start is read as a decimal point and
                    // skipped. Example: "CUOTA GENERAL DEL EDIFICIO: 3.45 por ciento." ends at the
                    // second period and gives "3.45 por ciento".
                    if ((finPart - iniPart) < 4)
                        finPart = pText.IndexOf(".", finPart + 1);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1) {
                    // The fraction runs up to the next comma, not to a period.
                    int iniPart = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    iniPart += ("UNA PARTICIPACIÓN INDIVISA DE").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(",", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("beneficios y cargas:") != -1) {
                    // The value runs from the label to the next period.
                    int iniPart = pText.IndexOf("beneficios y cargas:");
                    iniPart += ("beneficios y cargas:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart);
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                    // Only this branch flattens newlines here; the others are flattened after the
                    // chain.
                    Coeficiente = Coeficiente.Replace("\n", " ");
                } else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1) {
                    // The value runs from the label to the next period.
                    int iniPart = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    iniPart += ("CUOTA EN EL TOTAL EDIFICIO:").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart); // final frase por punto
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The label is matched in any case and the value ends at the next period.
                    int iniPart = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("CUOTA.-").Length;
                    // busca el fin de la frase
                    int finPart = pText.IndexOf(".", iniPart); // final frase por punto
                    // If " de " appears inside the sentence, the value starts after it. Example:
                    // "CUOTA.- Un valor de 2,10 por ciento." gives "2,10 por ciento".
                    if (pText.IndexOf(" de ", iniPart, (finPart - iniPart)) != -1 && iniPart < pText.IndexOf(" de ", iniPart, (finPart - iniPart)))
                        iniPart = pText.IndexOf(" de ", iniPart, (finPart - iniPart)) + (" de ").Length;
                    // Extrae la parte buscada
                    Coeficiente = pText.Substring(iniPart, finPart - iniPart);
                }

                // A value holding "por ciento" more than once is treated as several quotas and
                // replaced with DatoMultiple.
                if (Coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && Coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != Coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    Coeficiente = DatoMultiple;
                else if (Coeficiente.IndexOf("%") != -1 && Coeficiente.IndexOf("%") != Coeficiente.LastIndexOf("%"))
                    Coeficiente = DatoMultiple;

                // "\r\n" is replaced before the single characters, so each Windows line break
                // becomes one space instead of two.
                Coeficiente = Coeficiente.Replace("\r\n", " ");
                Coeficiente = Coeficiente.Replace("\r", " ");
                Coeficiente = Coeficiente.Replace("\n", " ");
                return Coeficiente.Trim();
            } catch (Exception) { return "Error al obtener el Coeficiente"; }
        }
        // Obtiene la parte de la seccion de la descripción de la finca del pText
        private string ObtenerSeccion(string pText) {
            // Stays empty when no section marker is found.
            string Seccion = "";
            try {
                // Abbreviated form, for example "SECC.3 " gives "3". The value ends at the next
                // space.
                if (pText.IndexOf("SECC.") != -1) {
                    int iniPart2 = pText.IndexOf("SECC.");
                    iniPart2 += ("SECC.").Length;
                    int finPart2 = pText.IndexOf(" ", iniPart2);
                    Seccion = pText.Substring(iniPart2, finPart2 - iniPart2);
                } else if (pText.IndexOf("ª Sección ") != -1) {
                    // Keeps the text up to and including the "ª". The section is the last word of
                    // it: "de la 2ª Sección " gives "2ª" after trimming.
                    string Texto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    int seccionIndex = Texto.LastIndexOf(" ");
                    Seccion = Texto.Substring((seccionIndex));
                } else if (pText.IndexOf("Sección ") != -1) {
                    // The value is read from just after "Sección ".
                    int iniPart2 = pText.IndexOf("Sección ");
                    iniPart2 += ("Sección ").Length;
                    int finPart2 = pText.IndexOf(" ", iniPart2);
                    // If the next space is more than 4 characters away, a period and then a
                    // newline are tried as the end.
                    if (finPart2 > (iniPart2 + 4))
                        finPart2 = pText.IndexOf(".", iniPart2);
                    if (finPart2 > (iniPart2 + 4))
                        finPart2 = pText.IndexOf("\n", iniPart2);
                    // A value is accepted only when its end lies within 4 characters of the start;
                    // otherwise Seccion stays empty.
                    if (finPart2 <= (iniPart2 + 4))
                        Seccion = pText.Substring(iniPart2, finPart2 - iniPart2).Replace("\n", "\r\n");
                } else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Lower-case wording; the marker is matched in any case.
                    int iniPart2 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    iniPart2 += ("de la sección ").Length;
                    // The value ends at the next case-sensitive "de". Example: "de la sección
                    // primera de" gives "primera ".
                    int finPart2 = pText.IndexOf("de", iniPart2);
                    Seccion = pText.Substring(iniPart2, finPart2 - iniPart2).Replace("\n", "\r\n");
                }

                return Seccion.Trim();
            } catch (Exception) { return "Error al obtener la Sección"; }
        }
        // Obtiene la parte la IDUFIR de la descripción de la finca del pDatosFinca
        private string ObtenerIdufir(string pDatosFinca) {
            // Stays empty when no label followed by digits is found.
            string Idufir = "";
            try {
                // The lookbehind accepts "IDUFIR", optionally wrapped in dashes or parentheses, or
                // the long forms "Identificador Único de Finca Registral" or "Identificador Único
                // de la finca (Floti)". Optional colon, spaces, a literal backslash-n and an
                // opening parenthesis may follow. The digits must be followed by whitespace,
                // backslash-n, ")", "." or "-". Example: "(IDUFIR): 12345." gives "12345".
                Match idufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value instead of null,
                // so the test that matters is the length.
                if (idufir != null && idufir.Value.Length > 0)
                    Idufir = idufir.Value;

                return Idufir.Trim();
            } catch (Exception) { return "Error al obtener el Idufir"; }
        }
        // Obtiene la referencia catastral de la descripción de la finca del pDatosFinca
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            // Stays empty when no label followed by a valid code is found.
            string RefCatas = "";
            try {
                // The (?i) makes only the label case-insensitive: "Ref."/"Referencia" and
                // "cat."/"catastral", with optional spaces, middle dots, newlines, "la",
                // "número"/"nº" and a colon. The code itself must be 14 to 50 upper-case letters,
                // digits, "/" or "-", ending before punctuation, a newline, a capitalized word,
                // further numbers, dots, " y" or the end. Example: "Referencia catastral:
                // 1234567AB1234C0001XY." gives the 20-character code.
                Match refCatast = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                // Any non-empty match is taken as the reference.
                if (refCatast != null && refCatast.Value.Length > 0)
                    RefCatas = refCatast.Value;

                return RefCatas.Trim();
            } catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }

        #endregion

        #region Titulares
        // Obtiene el bloque que acompaña toda la información de los titulares
        private string ObtenerBloqueTitularidades(string pText) {
            // Empty when neither heading form is found.
            string Bloque = "";
            try {// busca el principio de descripción de la finca
                // Same approach as the description: text after a TITULARES or TITULARIDAD heading
                // that starts a line, up to the first line that starts a CARGAS heading.
                if (Regex.IsMatch(pText, @"(?<=(\n|\n\s+)(TITULARES|TITULARIDAD)).*?(?=(\n|\n\s+)(CARGAS\s+DE\s+LA\s+FINCA|CARGAS\s+VIGENTES|CARGAS\n))", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    Bloque = Regex.Match(pText, @"(?<=(\n|\n\s+)(TITULARES|TITULARIDAD)).*?(?=(\n|\n\s+)(CARGAS\s+DE\s+LA\s+FINCA|CARGAS\s+VIGENTES|CARGAS\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                } else if (pText.IndexOf("TITULARIDAD\n") != -1) {
                    // Fallback for an exact "TITULARIDAD" line.
                    int iniPart = pText.IndexOf("TITULARIDAD\n");
                    // The upper-cased copy keeps the same indices for the end search.
                    int finPart = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", iniPart);
                    // Only when "CARGAS DE LA FINCA" is missing is "CARGAS VIGENTES" used, and
                    // only then is the heading skipped. With the first end marker the block still
                    // starts with "TITULARIDAD".
                    if (finPart == -1 && pText.IndexOf("CARGAS VIGENTES\n", iniPart) != -1) {
                        finPart = pText.IndexOf("CARGAS VIGENTES\n", iniPart);
                        iniPart += ("TITULARIDAD\n").Length;
                    }
                    // If neither end marker exists, finPart is -1, Substring throws, and the catch
                    // returns an empty string.
                    Bloque = pText.Substring(iniPart, finPart - iniPart);
                }

                return Bloque.Trim();
            } catch (Exception) { return string.Empty; }
        }
        // Obtiene la parte de la descripción de los titulares de la finca del pText
        private string ObtenerTitulares(string pText) {
            // Names are collected here, in most branches separated by "; ".
            string Titulares = "";
            try {
                // Busca por "con N.I.F", para los casos en que el comparecientes va separado por lineas y del tipo "DE:" "A FAVOR DE:"
                if (pText.IndexOf("con N.I.F.") != -1) {
                    // Entries are split where a line ends in "-".
                    string[] separadores = new string[] { "-\n" };
                    // Empty pieces are dropped by RemoveEmptyEntries, so consecutive separators do
                    // not produce empty entries.
                    string[] comparecientes = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
                    List<string> nombres = new List<string>();
                    // For each entry holding "con N.I.F.", the name is the text before its first
                    // comma. "Don " is removed only when storing, so the duplicate test compares
                    // the unstripped form.
                    foreach (string comp in comparecientes) {
                        // extraer solo lo que esta antes de la coma:
                        if (comp.Contains("con N.I.F."))
                            if (!nombres.Contains(comp.Substring(0, comp.IndexOf(","))))
                                nombres.Add(comp.Substring(0, comp.IndexOf(",")).Replace("Don ", ""));
                    }
                    // Names are joined with "; ", and the trailing separator is removed in the
                    // final cleanup.
                    foreach (string n in nombres)
                        Titulares += n + "; ";
                    Titulares = Titulares.Trim();
                } else if (pText.IndexOf("titular del pleno dominio") != -1) {
                    // Everything before the phrase is taken as the holder.
                    int finPart = pText.IndexOf("titular del pleno dominio");
                    Titulares = pText.Substring(0, finPart);
                } else if (pText.IndexOf("LA ENTIDAD \"") != -1) {
                    // The entity name is the text between the opening quote after "LA ENTIDAD" and
                    // the next quote.
                    int iniPart = pText.IndexOf("LA ENTIDAD \"");
                    iniPart += ("LA ENTIDAD \"").Length;
                    int finPart = pText.IndexOf("\"", iniPart);
                    Titulares = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Without quotes, the name runs from "LA ENTIDAD" in any case to the next
                    // comma.
                    int iniPart = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    iniPart += ("LA ENTIDAD").Length;
                    int finPart = pText.IndexOf(",", iniPart);
                    Titulares = pText.Substring(iniPart, finPart - iniPart);
                } else if (pText.IndexOf("a favor de ") != -1) {
                    // The name runs to the next comma, with the upper-case honorific "DON "
                    // removed.
                    int iniPart = pText.IndexOf("a favor de ");
                    iniPart += ("a favor de ").Length;
                    int finPart = pText.IndexOf(",", iniPart);
                    Titulares = pText.Substring(iniPart, finPart - iniPart);
                    Titulares = Titulares.Replace("DON ", "");
                } else if (Regex.IsMatch(pText, @"(DON|DOÑA).*?(N.I.F.|DNI|NIF|D.N.I.|DD\.NN\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    string tit = Regex.Match(pText, @"(DON|DOÑA).*?(N.I.F.|DNI|NIF|D.N.I.|DD\.NN\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    MatchCollection matches = Regex.Matches(pText, @"(DON|DOÑA).*?(N.I.F.|DNI|NIF|D.N.I.|DD\.NN\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Each match is scanned separately for holder names.
                    foreach (Match m in matches) {
                        // Only upper-case words, possibly broken by newlines, that follow the
                        // honorific and end before a space or comma are taken as the name. This
                        // inner pattern is case-sensitive.
                        MatchCollection coincidenciasNombre = Regex.Matches(m.Value, @"(?<=(DON|DOÑA)) (\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\n ]{1,}\b)(?= |\,)", RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match nm in coincidenciasNombre) {
                            // Newlines inside the captured name become spaces.
                            string texto = nm.Value.Replace("\n", " ").Trim();
                            // A name already contained in the result is skipped. Names here are
                            // separated by " ; ".
                            if (!Titulares.Contains(texto))
                                Titulares += texto + " ; ";
                        }
                    }
                } else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1) {
                    // Holder text between the "TITULARIDAD" line and the first colon after it.
                    int iniPart = pText.IndexOf("TITULARIDAD\n");
                    iniPart += ("TITULARIDAD\n").Length;
                    int finPart = pText.IndexOf(":", iniPart);
                    Titulares = pText.Substring(iniPart, finPart - iniPart);
                } else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a")) {
                    // This second pattern is not anchored, so every such entry in the text is
                    // found.
                    Regex regex = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection matches2 = regex.Matches(pText);
                    foreach (Match m in matches2) {
                        int iniPart = -1;
                        // A "DÑA." entry is read from its own label; "D." is searched for the
                        // other entries.
                        if (!m.Value.StartsWith("DÑA.") && pText.IndexOf("D.", m.Index) != -1) {
                            iniPart = pText.IndexOf("D.", m.Index);
                            iniPart += ("D.").Length;
                        } else if (pText.IndexOf("DÑA.", m.Index) != -1) {
                            iniPart = pText.IndexOf("DÑA.", m.Index);
                            iniPart += ("DÑA.").Length;
                        }
                        // The name runs to the next comma after the label.
                        int finPart = pText.IndexOf(",", iniPart);
                        // If no label was found after the match, iniPart is still -1 and Substring
                        // throws into the catch.
                        string titu = pText.Substring(iniPart, finPart - iniPart);
                        // New names are prepended, so entries "A" then "B" give "B; A; ".
                        if (!Titulares.Contains(titu))
                            Titulares = titu + "; " + Titulares;
                    }
                } else if (pText.IndexOf(", con D.N.I. número") != -1) {
                    // Lines are examined one at a time.
                    string[] separadores = new string[] { "\n" };
                    string[] comparecientes = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string comp in comparecientes) {
                        string compA = comp;
                        // The name is the part of the line before ", con D.N.I. número".
                        if (compA.Contains(", con D.N.I. número"))
                            Titulares += compA.Substring(0, compA.IndexOf(", con D.N.I. número")) + "; ";
                    }
                } else if (pText.IndexOf(",") != -1) {
                    // Generic loop that cuts the text into holder pieces starting at inicio until
                    // no further separator is found.
                    int inicio = 0;
                    int fin = 0;
                    bool seguir = true;
                    while (seguir) {
                        fin = pText.IndexOf(",", inicio);
                        // fin ends up at the later of the next comma and the next "DNI/NIF". When
                        // "DNI/NIF" follows, the piece runs up to it, past earlier commas.
                        if (fin < pText.IndexOf("DNI/NIF", inicio))
                            fin = pText.IndexOf("DNI/NIF", inicio);
                        // A comma at position 0 or no end marker stops the loop.
                        if (fin != 0 && fin != -1) {
                            // "y DON" and "y DOÑA" between two holders are turned into ";" so they
                            // become separate names.
                            string titular = pText.Substring(inicio, fin - inicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // These calls remove the whole words "con" and "y", and every "-",
                            // including inside names.
                            titular = Regex.Replace(Regex.Replace(titular.Replace("\r\n", "").Replace("\n", " "), @"\bcon\b", ""), @"\by\b", "").Replace("-", "").Trim();
                            // Honorifics are removed by plain substring replacement, not whole
                            // words.
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");
                            // A trailing comma left by the DNI/NIF cut is removed.
                            if (titular.EndsWith(","))
                                titular = titular.Substring(0, titular.Length - 1);
                            // evitar duplicados
                            if (!Titulares.Contains(titular))
                                Titulares += titular + "; ";
                            //ajustar inicio...
                            int iniSep = pText.IndexOf(separadorC, fin);
                            // With no separadorC after the piece, the next start is found from the
                            // document-number label instead.
                            if (iniSep == -1) {
                                // Uses "DNI/NIF" if it appears anywhere in the text, otherwise
                                // "DNI/CIF".
                                string separador = (pText.IndexOf("DNI/NIF") != -1) ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(separador) != -1) {
                                    // Position just past the label occurrence that follows inicio.
                                    int pAfin = pText.IndexOf(separador, inicio) + separador.Length;
                                    // The loop continues only if the same label appears again,
                                    // meaning there is another holder.
                                    if (pText.IndexOf(separador, pAfin) != -1) {
                                        // The next holder starts after the next "y ", or after the
                                        // next ", " when that comes first or no "y " exists.
                                        inicio = pText.IndexOf("y ", pAfin);
                                        if (inicio == -1 || (pText.IndexOf(", ", pAfin) != -1 && inicio > pText.IndexOf(", ", pAfin)))
                                            inicio = pText.IndexOf(", ", pAfin) + (", ").Length; // omitir el "," del titular para seguir
                                        else
                                            inicio += ("y ").Length; // omitir el "y " del titular para seguir
                                    } else
                                        seguir = false;
                                } else
                                    seguir = false;
                            } else
                                inicio = iniSep + separadorC.Length;
                        } else seguir = false;
                    }
                }

                // Final cleanup shared by every branch: trim, then drop one trailing ";" and one
                // trailing ",".
                Titulares = Titulares.Trim();
                if (Titulares.EndsWith(";"))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                if (Titulares.EndsWith(","))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(","));
                // Anything from "en cuanto a" onward is removed.
                if (Titulares.IndexOf("en cuanto a") != -1)
                    Titulares = Titulares.Substring(0, Titulares.IndexOf("en cuanto a"));
                return Titulares;
            } catch (Exception) { return "Error al obtener los titulares"; }
        }

        #endregion
    }
}
