/*
 * Pulls single property fields out of the plain text of a property record by searching for known
 * label layouts: built area, description, participation share or coefficient, section, IDUFIR and
 * cadastral reference. Each method tries a fixed sequence of label patterns, and the first one
 * present decides how the value's start and end are found, usually as the text between the label
 * and a following word such as "cuadrados", a heading or a full stop. The methods keep no state
 * between calls and read no shared fields other than DatoMultiple and separadorA. Each takes the
 * whole text and returns a trimmed string: empty when no pattern matched, and a fixed error
 * message when an exception, such as Substring given a negative length, is caught.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the built area as text, keeping the unit word when the branch's end marker
        /// includes it. The branches run from the most specific label to the most general, so an
        /// earlier match hides later ones. For example, text that holds both "Superficie:
        /// Construida:" and "Superficie: Útil:" is handled only by the first regex, and the useful
        /// area is taken only when no built-area label is found.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lRetSuperficie = "";

            try
            {
                // Newlines become spaces first, so labels and values split across lines still
                // match the space-based searches below.
                pText = pText.Replace("\n", " ");

                // The lookbehind needs "Superficie" with or without the accent, a colon,
                // "Construida" and another colon. The lazy .*? then stretches only until the text
                // just before the position ends in "cuadrados", "m2" or "m²". For "Superficie:
                // Construida: 85,50 metros cuadrados." the match starts right after the second
                // colon and gives " 85,50 metros cuadrados", which is trimmed at the end.
                if (Regex.IsMatch(pText, @"(?<=Superf(í|i)cie(:|: )Constru(í|i)da(:|: )).*?(?<=(cuadrados|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    lRetSuperficie = Regex.Match(pText, @"(?<=Superf(í|i)cie(:|: )Constru(í|i)da(:|: )).*?(?<=(cuadrados|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The phrase is used only when it occurs once. With two or more occurrences,
                    // the value cannot be tied to one of them, so DatoMultiple is returned.
                    int p = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (p == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        p += "superficie construida de".Length;

                        // The value runs to the end of the next "cuadrados", unit word included.
                        // With no "cuadrados", IndexOf gives -1 and p2 becomes -1 + 9 = 8, which
                        // is below p. Substring then receives a negative length, throws, and the
                        // catch returns the error text.
                        int p2 = pText.IndexOf("cuadrados", p, StringComparison.CurrentCultureIgnoreCase);
                        p2 += "cuadrados".Length;

                        lRetSuperficie = pText.Substring(p, p2 - p);
                    }
                    else
                        lRetSuperficie = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Matches "superfície" with the accent on the second i. The value ends after
                    // "cuadrados" or, failing that, after "quadrats".
                    int p = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    p += "superfície ".Length;

                    int p2 = pText.IndexOf("cuadrados", p, StringComparison.CurrentCultureIgnoreCase);
                    // If neither unit word follows, p2 ends as -1 + 8 = 7, which is below p, and
                    // the Substring throws into the catch.
                    if (p2 == -1)
                    {
                        p2 = pText.IndexOf("quadrats", p, StringComparison.CurrentCultureIgnoreCase);
                        p2 += "quadrats".Length;
                    }
                    else
                        p2 += "cuadrados".Length;

                    lRetSuperficie = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // The search is case-sensitive. The end is the start of "cuadrados", so here
                    // the unit word is left out of the value.
                    int p = pText.IndexOf("Superficies: Construida:");
                    p += "Superficies: Construida:".Length;
                    int p2 = pText.IndexOf("cuadrados", p);
                    lRetSuperficie = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Case-sensitive "Construída:" with an accent. It is reached only when the
                    // label is not preceded by "Superficie:" in the form the first regex accepts.
                    int p = pText.IndexOf("Construída:");
                    p += "Construída:".Length;
                    int p2 = pText.IndexOf("cuadrados", p);
                    lRetSuperficie = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Both markers are required by the condition. The value is the text between
                    // "EXTENSION:" and " de superficie útil", and it is taken only when the second
                    // marker lies after the first.
                    int p = pText.IndexOf("EXTENSION:");
                    p += "EXTENSION:".Length;
                    int p2 = pText.IndexOf(" de superficie útil");
                    if (p2 > p)
                        lRetSuperficie = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "m²" is searched from the start of the text, not from p. An "m²" before the
                    // label therefore gives p2 <= p, and nothing is taken. "cuadrados" after the
                    // label is used only when the text has no "m²" anywhere.
                    int p = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    p += "SUPERFICIE CONSTRUIDA:".Length;
                    int p2 = pText.IndexOf("m²");
                    if (p2 == -1 && pText.IndexOf("cuadrados", p) != -1)
                        p2 = pText.IndexOf("cuadrados", p);
                    if (p2 > p)
                        lRetSuperficie = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case, case-sensitive "construida". If a "de " lies between the label
                    // and the end of "cuadrados", the value starts just after "de". For example,
                    // "construida de 120 metros cuadrados" gives "120 metros cuadrados" after
                    // Trim. With no "cuadrados", p2 stays -1 and the Substring throws.
                    int p = pText.IndexOf("construida");
                    p += "construida".Length;
                    int p2 = pText.IndexOf("cuadrados", p);
                    if (p2 != -1)
                        p2 += "cuadrados".Length;
                    if (pText.IndexOf("de ", p) != -1 && pText.IndexOf("de ", p) < p2)
                        p = pText.IndexOf("de ", p) + "de".Length;
                    lRetSuperficie = pText.Substring(p, p2 - p).Trim();
                    // Drops a comma left at the start when the label is followed by a comma and no
                    // "de " comes before the unit.
                    if (lRetSuperficie.IndexOf(",") == 0)
                        lRetSuperficie = lRetSuperficie.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs from "edificada:" to the next case-sensitive "TITULARIDAD"
                    // anywhere in the text. It is kept only when that word lies after the label;
                    // otherwise the result stays empty.
                    int p = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    p += "edificada:".Length;
                    int p2 = pText.IndexOf("TITULARIDAD");
                    if (p2 > p)
                        lRetSuperficie = pText.Substring(p, p2 - p);
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf(í|i)cie(:|: )(U|Ú)til(:| :)).*?(?<=(cuadrados|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    // Useful area is taken as a fallback, only after every built-area label above
                    // has failed. The pattern accepts "Util" or "Útil" followed by a colon or by a
                    // space and a colon.
                    lRetSuperficie = Regex.Match(pText, @"(?<=Superf(í|i)cie(:|: )(U|Ú)til(:| :)).*?(?<=(cuadrados|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The uniqueness test compares the first "superficie " (with a space) against
                    // the last "superficie" (without one). Any second "superficie", even one
                    // followed by punctuation, therefore sends this branch to DatoMultiple.
                    int p = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    if (p == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        p += "superficie ".Length;

                        // p2 stays 0 when no end marker is found, and the check below then leaves
                        // the result empty. 0 is never a real end here, because p is already past
                        // the label.
                        int p2 = 0;
                        if (pText.ToUpper().IndexOf("CUADRADOS", p) != -1)
                        {
                            // In .NET, ToUpper maps character by character, so the index found in
                            // the upper-cased copy is valid in pText.
                            p2 = pText.ToUpper().IndexOf("CUADRADOS", p);

                            // A full stop before "CUADRADOS", other than one followed by a digit,
                            // ends the value early. The unit word is not kept in this branch.
                            int pPunto = pText.IndexOf(".", p);
                            while (pPunto != -1 && pPunto + 1 < pText.Length && char.IsDigit(pText[pPunto + 1]))
                                pPunto = pText.IndexOf(".", pPunto + 1);
                            if (pPunto != -1 && pPunto < p2)
                                p2 = pPunto;

                            // The start then moves past "de ". For "superficie de 1.250 metros
                            // cuadrados. Linda", the full stop inside "1.250" is skipped. The next
                            // full stop lies after "CUADRADOS", so p2 stays at "CUADRADOS" and the
                            // value becomes "1.250 metros".
                            if (pText.IndexOf("de ", p) != -1 && pText.IndexOf("de ", p) < p2)
                                p = pText.IndexOf("de ", p) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", p) != -1)
                            p2 = pText.IndexOf("m²", p);
                        else if (pText.IndexOf("m2", p) != -1)
                            p2 = pText.IndexOf("m2", p);
                        else if (pText.IndexOf(",", p) != -1)
                            p2 = pText.IndexOf(",", p);

                        if (p2 != 0)
                            lRetSuperficie = pText.Substring(p, p2 - p);

                        // A semicolon inside the range cuts the value there. For example, a
                        // comma-ended range "90; resto" keeps "90".
                        if (lRetSuperficie.Contains(";"))
                            lRetSuperficie = lRetSuperficie.Substring(0, lRetSuperficie.IndexOf(";"));
                    }
                    else
                        lRetSuperficie = DatoMultiple;
                }
                else if (pText.IndexOf("EXTENSION:") != -1)
                {
                    // Reached when "EXTENSION:" appears without " de superficie útil". The value
                    // runs up to, but not including, the next "cuadrados". A missing "cuadrados"
                    // makes the Substring throw.
                    int p = pText.IndexOf("EXTENSION:");
                    p += "EXTENSION:".Length;
                    int p2 = pText.IndexOf("cuadrados", p);
                    lRetSuperficie = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The spaces around "mide" keep longer words that contain it from matching.
                    // The value includes "cuadrados". When that word is missing, p2 stays -1 and
                    // the Substring throws.
                    int p = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                    p += " mide ".Length;
                    int p2 = pText.IndexOf("cuadrados", p);
                    if (p2 != -1)
                        p2 += "cuadrados".Length;
                    lRetSuperficie = pText.Substring(p, p2 - p).Trim();
                }

                lRetSuperficie = lRetSuperficie.Replace("\n", " ");

                // Replace removes every "aproximada " in the value, not only the leading one, once
                // the value starts with it.
                if (lRetSuperficie.StartsWith("aproximada "))
                    lRetSuperficie = lRetSuperficie.Replace("aproximada ", string.Empty);

                // Removes every "de " once the value starts with one. For example, "de 90 metros"
                // gives "90 metros".
                if (lRetSuperficie.StartsWith("de "))
                    lRetSuperficie = lRetSuperficie.Replace("de ", string.Empty);

                // "útil:" is removed before lone colons, so the word leaves with its colon. Every
                // remaining colon is then removed, so "útil: 70 m2" gives " 70 m2" before the
                // final trim.
                lRetSuperficie = lRetSuperficie.Replace("útil:", "");
                lRetSuperficie = lRetSuperficie.Replace(":", "");

                return lRetSuperficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, such as Substring given a negative length when an end marker is
                // missing, yields this fixed text in place of the area.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes the text between a description heading and the heading that follows it. Each
        /// branch matches one exact heading layout, including its line breaks and dashes. The first
        /// heading found wins.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lRetDescripcion = "";

            try
            {
                // The first two patterns differ only by a space before the closing dash line. Both
                // cut at separadorA after the heading.
                if (pText.IndexOf(@"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
-------------------------------------------------------------------------------") != -1)
                {
                    int p = pText.IndexOf(@"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
-------------------------------------------------------------------------------");
                    p += @"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
-------------------------------------------------------------------------------".Length;
                    // When separadorA does not follow the heading, p2 is -1 and the Substring
                    // throws into the catch.
                    int p2 = pText.IndexOf(separadorA, p);

                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }

                else if (pText.IndexOf(@"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
 -------------------------------------------------------------------------------") != -1)
                {
                    int p = pText.IndexOf(@"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
 -------------------------------------------------------------------------------");
                    p += @"-------------------------------------------------------------------------------
DESCRIPCIÓN DE LA FINCA
 -------------------------------------------------------------------------------".Length;
                    int p2 = pText.IndexOf(separadorA, p);

                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int p = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    p += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    // The end is the titularidades heading. Underscores left inside the range are
                    // removed afterwards.
                    int p2 = pText.IndexOf("______________ TITULARIDADES _________________", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n").Trim();
                    lRetDescripcion = lRetDescripcion.Replace("_", "");
                }
                else if (pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n") != -1)
                {
                    int p = pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n");
                    p += "\n_____________DESCRIPCION DE LA FINCA ______________\n".Length;
                    int p2 = pText.IndexOf("\n__________________ TITULARIDADES __________________\n", p);
                    // Also accepts the closing heading when a space follows its newline.
                    if (p2 == -1 && pText.IndexOf("\n __________________ TITULARIDADES __________________\n", p) != -1)
                        p2 = pText.IndexOf("\n __________________ TITULARIDADES __________________\n", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n").Trim();
                    lRetDescripcion = lRetDescripcion.Replace("_", "");
                }
                else if (pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________") != -1)
                {
                    int p = pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________");
                    p += "__________________________________ DESCRIPCIÓN _____________________________________".Length;
                    int p2 = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n").Trim();
                }
                else if ((pText.IndexOf(@"Descripción de la finca:
") != -1) && (pText.IndexOf(@"Titular registral:
") != -1))
                {
                    // Used only when both labels exist. The value starts after the label and its
                    // line break, and it ends at "Titular registral:".
                    int p = pText.IndexOf(@"Descripción de la finca:
");
                    p += @"Descripción de la finca:
".Length;
                    int p2 = pText.IndexOf(@"Titular registral:
", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf(@"
DESCRIPCIÓN
") != -1 && pText.IndexOf(@"
TITULARES ACTUALES
") != -1)
                {
                    int p = pText.IndexOf(@"
DESCRIPCIÓN
");
                    p += @"
DESCRIPCIÓN
".Length;
                    int p2 = pText.IndexOf(@"
TITULARES ACTUALES
", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf(@"
---------------------- DESCRIPCION DE LA FINCA: ----------------------
") != -1 && pText.IndexOf(@"
------------------ LOCALIZACIÓN ------------------
") != -1)
                {
                    int p = pText.IndexOf(@"
---------------------- DESCRIPCION DE LA FINCA: ----------------------
");
                    p += @"
---------------------- DESCRIPCION DE LA FINCA: ----------------------
".Length;
                    // The end is the spaced titulares heading, not the LOCALIZACIÓN heading tested
                    // in the condition. If the titulares heading is missing, p2 is -1 and nothing
                    // is taken.
                    int p2 = pText.IndexOf(@"
-- T I T U L A R E S D E L A F I N C A --
", p);
                    if (p2 > p)
                        lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf(@"
------- DESCRIPCIÓN DE LA FINCA -------
") != -1 && pText.IndexOf(@"
------- L O C A L I Z A C I Ó N -------
") != -1)
                {
                    // Unlike the other branches, this one starts at the location heading itself
                    // and not after the description heading. The result therefore includes that
                    // heading's text and the location block up to the titulares heading.
                    int p = pText.IndexOf(@"
------- L O C A L I Z A C I Ó N -------
");
                    int p2 = pText.IndexOf(@"
-- T I T U L A R E S D E L A F I N C A --
", p);
                    if (p2 > p)
                        lRetDescripcion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf(@"
DESCRIPCIÓN:") != -1 && pText.IndexOf(@"
TITULARES") != -1)
                {
                    // Ends at the next line starting with "TITULARES". The result is trimmed but
                    // keeps its inner line breaks until the final replacement.
                    int p = pText.IndexOf(@"
DESCRIPCIÓN:");
                    p += @"
DESCRIPCIÓN:".Length;
                    int p2 = pText.IndexOf(@"
TITULARES", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf(@"
DESCRIPCION") != -1 && pText.IndexOf(@"
TITULARIDADES") != -1)
                {
                    int p = pText.IndexOf(@"
DESCRIPCION");
                    // If the first "\nDESCRIPCION" is the full "DESCRIPCION DE LA FINCA" heading
                    // line, the whole line is skipped. Otherwise only the word is skipped, and any
                    // text after it on the same line is kept.
                    if (pText.IndexOf(@"
DESCRIPCION DE LA FINCA
") != -1 && p == pText.IndexOf(@"
DESCRIPCION DE LA FINCA
"))
                        p += @"
DESCRIPCION DE LA FINCA
".Length;
                    else
                        p += @"
DESCRIPCION".Length;
                    int p2 = pText.IndexOf(@"
TITULARIDADES", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf(@"
DESCRIPCION
") != -1 || pText.IndexOf(@"
DESCRIPCIÓN
") != -1)
                {
                    int p = pText.IndexOf(@"
DESCRIPCION
");
                    if (p == -1)
                        p = pText.IndexOf(@"
DESCRIPCIÓN
");
                    // p is advanced by the unaccented heading's length in both cases. The accented
                    // form has the same number of characters, so the skip is exact either way.
                    p += @"
DESCRIPCION
".Length;
                    // Ends at "TITULARIDAD" on its own line, or else at "TITULARES ACTUALES". When
                    // neither follows, p2 is -1 and the catch handles it.
                    int p2 = pText.IndexOf(@"
TITULARIDAD
", p);
                    if (p2 == -1 && pText.IndexOf(@"
TITULARES ACTUALES
", p) != -1)
                        p2 = pText.IndexOf(@"
TITULARES ACTUALES
", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf(@"
------------------------DESCRIPCIÓN-------------------------
") != -1)
                {
                    int p = pText.IndexOf(@"
------------------------DESCRIPCIÓN-------------------------
");
                    p += @"
------------------------DESCRIPCIÓN-------------------------
".Length;
                    // This end heading is searched from the start of the text, not from p. If it
                    // comes before the description heading, the Substring throws.
                    int p2 = pText.IndexOf(@"
--------------------------TITULARIDAD--------------------------
");
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("URBANA:") != -1)
                {
                    // p is not moved past "URBANA:", so the label stays in the value. The value
                    // ends at the next "TITULARES:".
                    int p = pText.IndexOf("URBANA:");
                    int p2 = pText.IndexOf("TITULARES:", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf(@"
DESCRIPCIÓN
") != -1)
                {
                    // Only the heading is matched case-insensitively, through ToUpperInvariant,
                    // which keeps indexes valid. The end marker "Titularidad" is still searched
                    // case-sensitively in the original text.
                    int p = pText.ToUpperInvariant().IndexOf(@"
DESCRIPCIÓN
");
                    p += @"
DESCRIPCIÓN
".Length;
                    int p2 = pText.IndexOf("Titularidad", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf(@"
DATOS DE LA FINCA
") != -1)
                {
                    int p = pText.ToUpperInvariant().IndexOf(@"
DATOS DE LA FINCA
");
                    p += @"
DATOS DE LA FINCA
".Length;
                    // The end "TITULARIDAD" is case-sensitive, while the heading is matched on the
                    // upper-cased copy.
                    int p2 = pText.IndexOf("TITULARIDAD", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf(@"
------------- DESCRIPCION DE LA FINCA -------------
") != -1)
                {
                    int p = pText.ToUpperInvariant().IndexOf(@"
------------- DESCRIPCION DE LA FINCA -------------
");
                    p += @"
------------- DESCRIPCION DE LA FINCA -------------
".Length;
                    int p2 = pText.IndexOf(@"
------------ TITULARIDADES -------------
", p);
                    lRetDescripcion = pText.Substring(p, p2 - p).Trim();
                }

                // Every line break becomes a space, so each "\r\n" produced by the branches turns
                // into two spaces. The description is always returned on one line.
                lRetDescripcion = lRetDescripcion.Replace("\n", " ");
                lRetDescripcion = lRetDescripcion.Replace("\r", " ");

                return lRetDescripcion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Returns the participation share or coefficient as text. Most branches end the value at
        /// the first full stop after their label, so a decimal written with a comma stays whole.
        /// For example, "Coeficiente: 2,5 por ciento." gives "2,5 por ciento".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lRetCoeficiente = "";

            try
            {
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    p += "Coeficiente:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();

                    // Text from "OBSERVACIONES" onward is cut, for when the next section starts
                    // before any full stop.
                    if (lRetCoeficiente.Contains("OBSERVACIONES"))
                        lRetCoeficiente = lRetCoeficiente.Substring(0, lRetCoeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    p += "General:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 || (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    // This branch can be entered through the location heading alone. If "Cuota de
                    // participación:" is then missing, nothing is taken. The p2 > p check keeps
                    // only a forward range.
                    int p = pText.IndexOf("Cuota de participación:");
                    p += "Cuota de participación:".Length;
                    // In this branch the value ends at the word "Orden".
                    int p2 = pText.IndexOf("Orden", p);
                    if (pText.IndexOf("Cuota de participación:") != -1 && p2 > p)
                        lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    p += "Total cuota de participación".Length;
                    // An optional colon after the phrase is skipped. The value then runs to the
                    // next full stop, and it is taken only when that stop lies after the start.
                    if (pText.IndexOf(":", p) != -1)
                        p = pText.IndexOf(":", p) + 1;
                    int p2 = pText.IndexOf(".", p);
                    if (p2 > p)
                        lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    int p = pText.IndexOf("Cuota de Participación:");
                    p += "Cuota de Participación:".Length;
                    int p2 = pText.IndexOf(".", p);
                    if (p2 > p)
                        lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    p += "cuota de ".Length;
                    // "participación" is skipped only when it directly follows "cuota de ", and
                    // one more character after it is skipped as well.
                    if (pText.IndexOf("participación", p, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", p, StringComparison.CurrentCultureIgnoreCase) == p)
                        p = pText.IndexOf("participación", p, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                    // Keeps what follows the last "del ", and then what follows the last "de ",
                    // unless "de otro " appears. For "cuota de participación en el valor total del
                    // inmueble de 3,25 por ciento.", the steps give "inmueble de 3,25 por ciento"
                    // and then "3,25 por ciento".
                    if (lRetCoeficiente.IndexOf("del ") != -1)
                    {
                        p = lRetCoeficiente.LastIndexOf("del ");
                        p += "del ".Length;
                        lRetCoeficiente = lRetCoeficiente.Substring(p);
                    }
                    if (lRetCoeficiente.LastIndexOf("de ") != -1 && lRetCoeficiente.LastIndexOf("de otro ") == -1)
                    {
                        p = lRetCoeficiente.LastIndexOf("de ");
                        p += "de ".Length;
                        lRetCoeficiente = lRetCoeficiente.Substring(p);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // The search ignores case, and "Cuota:" has the same length as "CUOTA:", so
                    // the skip is right whatever the case in the text.
                    p += "Cuota:".Length;
                    int p2 = pText.IndexOf(".", p);
                    int p3 = pText.IndexOf("\n", p);
                    // The full stop also wins when the line break lies fewer than 15 characters
                    // after the label. For "CUOTA: 4,10 por\nciento.", p3 - p is 9, so the value
                    // is "4,10 por\nciento", and it becomes "4,10 por ciento" once newlines turn
                    // into spaces.
                    if (p2 != -1 && (p2 < p3 || p3 == -1 || (p3 - p < 15))) // si "." esta antes de "\n"
                    {
                        lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                    }
                    else
                    {
                        if (p3 != -1) // si "." no esta antes de "\n"
                        {
                            lRetCoeficiente = pText.Substring(p, p3 - p).Trim();
                        }
                        else if (pText.IndexOf(",", p) != -1)
                        {
                            // With no line break, a comma ends the value, unless the first "por
                            // ciento" comes after that comma. In that case the value runs up to
                            // "por ciento", so a decimal comma is kept.
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", p) < pText.IndexOf("por ciento"))
                                lRetCoeficiente = pText.Substring(p, pText.IndexOf("por ciento", p) - p).Trim();
                            else
                                lRetCoeficiente = pText.Substring(p, pText.IndexOf(",", p) - p).Trim();
                        }
                    }

                    // Anything after "por ciento" is cut. A value that ends with a dangling " por"
                    // gets " ciento." appended, so "3,5 por" becomes "3,5 por ciento.".
                    if (lRetCoeficiente.IndexOf("por ciento") != -1)
                        lRetCoeficiente = lRetCoeficiente.Substring(0, lRetCoeficiente.IndexOf("por ciento") + "por ciento".Length);
                    if (lRetCoeficiente.EndsWith(" por"))
                        lRetCoeficiente += " ciento.";

                    // Trailing " Nro" text and anything from "REFERENCIA" on are removed from the
                    // share.
                    if (lRetCoeficiente.IndexOf(" Nro") != -1)
                        lRetCoeficiente = lRetCoeficiente.Substring(0, lRetCoeficiente.IndexOf(" Nro"));

                    if (lRetCoeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        lRetCoeficiente = lRetCoeficiente.Remove(lRetCoeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    int p = pText.IndexOf("cuota del ");
                    p += "cuota del ".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    int p = pText.IndexOf("COEFICIENTES:");
                    p += "COEFICIENTES:".Length;
                    // Takes everything after the label to the end of the text, with line breaks
                    // turned into spaces, instead of stopping at a full stop.
                    lRetCoeficiente = pText.Substring(p).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    int p = pText.IndexOf("COEFICIENTE GENERAL:");
                    p += "COEFICIENTE GENERAL:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    int p = pText.IndexOf("CUOTA GENERAL:");
                    p += "CUOTA GENERAL:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    int p = pText.IndexOf("CUOTA GENERAL de");
                    p += "CUOTA GENERAL de".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // p is not moved past the label, so "COEFICIENTE GENERAL" stays in the value.
                    int p = pText.IndexOf("COEFICIENTE GENERAL");
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    int p = pText.IndexOf("CUOTAS: General: ");
                    p += "CUOTAS: General: ".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    int p = pText.IndexOf("QUOTES: General: ");
                    p += "QUOTES: General: ".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    int p = pText.IndexOf("Cuota ");
                    p += "Cuota ".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    p += "CUOTAS:".Length;
                    // The end is the last "POR CIENTO." in the whole text, unit included, so
                    // several shares listed after the label stay together. Two or more "por
                    // ciento" in the result turn it into DatoMultiple below. Without "POR
                    // CIENTO.", the first full stop after the label ends the value.
                    int p2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1)
                        p2 += "POR CIENTO.".Length;
                    else if (p2 == -1 && pText.IndexOf(".", p) != -1)
                        p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    int p = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    p += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    int p2 = pText.IndexOf(".", p);
                    // A full stop in the first three characters is treated as part of the number.
                    // For " 0.75 por ciento." after the label, the first stop is 1 character in,
                    // so the next one ends the value and gives "0.75 por ciento".
                    if (p2 - p < 4)
                        p2 = pText.IndexOf(".", p2 + 1);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    int p = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    p += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    // The value ends at the first comma after the label, not at a full stop.
                    int p2 = pText.IndexOf(",", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    int p = pText.IndexOf("beneficios y cargas:");
                    p += "beneficios y cargas:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                    lRetCoeficiente = lRetCoeficiente.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    int p = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    p += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    int p2 = pText.IndexOf(".", p);
                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    p += "CUOTA.-".Length;
                    int p2 = pText.IndexOf(".", p);

                    // The " de " search is limited to the range before the full stop, and its
                    // start moves past it. For example, "CUOTA.- Tiene una cuota de 2,5 por
                    // ciento." gives "2,5 por ciento". Without a full stop, the count is negative
                    // and the call throws into the catch.
                    if (pText.IndexOf(" de ", p, p2 - p) != -1 && p < pText.IndexOf(" de ", p, p2 - p))
                        p = pText.IndexOf(" de ", p, p2 - p) + " de ".Length;

                    lRetCoeficiente = pText.Substring(p, p2 - p);
                }
                // When the final text holds "por ciento" or "%" two or more times, it holds
                // several shares, and DatoMultiple is returned instead. A single occurrence passes
                // unchanged.
                if (lRetCoeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && lRetCoeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != lRetCoeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    lRetCoeficiente = DatoMultiple;
                else if (lRetCoeficiente.IndexOf("%") != -1 && lRetCoeficiente.IndexOf("%") != lRetCoeficiente.LastIndexOf("%"))
                    lRetCoeficiente = DatoMultiple;

                // "\r\n" is replaced first, so it yields one space rather than two.
                lRetCoeficiente = lRetCoeficiente.Replace("\r\n", " ");
                lRetCoeficiente = lRetCoeficiente.Replace("\r", " ");
                lRetCoeficiente = lRetCoeficiente.Replace("\n", " ");

                return lRetCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the section as short text, or empty when no section label is found or the
        /// candidate is too long.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lRetSeccion = "";

            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    int p = pText.IndexOf("SECC.");
                    p += "SECC.".Length;
                    // A "SECC." value runs to the next space. With no space after it, p2 is -1 and
                    // the Substring throws into the catch.
                    int p2 = pText.IndexOf(" ", p);
                    lRetSeccion = pText.Substring(p, p2 - p);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Takes the word just before "ª Sección " and keeps the "ª". In "de la 2ª
                    // Sección", lTemp ends with "2ª", the last space precedes it, and Substring
                    // gives " 2ª", which is trimmed to "2ª".
                    string lTemp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    int p = lTemp.LastIndexOf(" ");
                    lRetSeccion = lTemp.Substring(p);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    int p = pText.IndexOf("Sección ");
                    p += "Sección ".Length;
                    int p2 = pText.IndexOf(" ", p);
                    // The value may be at most four characters long. The end is the next space,
                    // else the next full stop, else the next newline. For "Sección 12 del", the
                    // space is 2 characters in, which gives "12". A -1 from any of these searches
                    // reaches the Substring and throws.
                    if (p2 > p + 4)
                        p2 = pText.IndexOf(".", p);
                    if (p2 > p + 4)
                        p2 = pText.IndexOf("\n", p);
                    if (p2 <= p + 4)
                        lRetSeccion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    p += "de la sección ".Length;
                    // The end is the next "de", matched case-sensitively and possibly inside a
                    // word. "de la sección 4 de" gives "4".
                    int p2 = pText.IndexOf("de", p);
                    lRetSeccion = pText.Substring(p, p2 - p).Replace("\n", "\r\n");
                }

                return lRetSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string lRetIdufir = "";

            try
            {
                // The lookbehind accepts an "IDUFIR" label with optional dashes and spaces around
                // it, or the "Identificador Único ... Finca Registral" and "Identificador Único de
                // la finca" forms with an optional "(Floti)". An optional colon, spaces, one
                // newline and "(" may come before the number. The match itself is only the digits,
                // which must be followed by whitespace, ")" or ".", so digits at the very end of
                // the text do not match.
                Match idufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // A failed match has an empty Value, which leaves the result empty.
                if (idufirMatch != null && idufirMatch.Value.Length > 0)
                    lRetIdufir = idufirMatch.Value;

                return lRetIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lRetRefcat = "";

            try
            {
                // No IgnoreCase option is set. The inline (?i) covers only the label group inside
                // the lookbehind, so the label ignores case, while the reference must be 14 to 50
                // upper-case letters, digits, slashes or dashes. It must end before a punctuation
                // mark, a newline, a capitalised word, up to five numbers, middle dots, " y" or
                // the end of the text. For "Referencia catastral: 1234567AB1234C0001XY, situada",
                // it gives "1234567AB1234C0001XY".
                Match referenciacatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (referenciacatastralMatch != null && referenciacatastralMatch.Value.Length > 0)
                    lRetRefcat = referenciacatastralMatch.Value;

                return lRetRefcat.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
    }
}
