/*
 * Pulls three values out of a block of free text by finding a fixed marker phrase and cutting out
 * the text that follows it: a due date, an inscription number, and a block of pending entries.
 * Each extractor tries its markers in a fixed order, and the first one found decides the cut, so
 * the order of the branches matters. The date extractor hands some cuts to arreglarFecha, which
 * stretches a cut that ends on a lone digit out to the next period. No state is shared; each
 * method reads only its argument, and each private extractor turns any exception into a fixed
 * error string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJMajadahonda2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the text after the first matching marker, trimmed and with newlines turned into
        /// spaces, or an empty string when no marker is found. Any end index of -1 makes Substring
        /// throw, which ends in the catch below.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaVencPrestamo = "";
            try
            {
                int i;
                int z;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Example: for "Vencimiento: El día 3 de mayo. Resto", i lands just after
                    // "día" and z on the period, giving "3 de mayo".
                    i = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "Vencimiento: El día".Length;
                    z = pText.IndexOf(".", i);
                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    i = pText.IndexOf("- VENCIMIENTO:");
                    i = i + "- VENCIMIENTO:".Length;
                    z = pText.IndexOf(".", i);
                    // A period here may split a number such as "1.500", so arreglarFecha decides
                    // whether to cut at the next period instead.
                    fechaVencPrestamo = arreglarFecha(pText, i, z).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "Vencimiento:".Length;
                    // The cut ends at the first newline, or earlier at a hyphen or "PLAZO:",
                    // whichever of these comes first after the marker.
                    z = pText.IndexOf("\n", i);
                    if (pText.IndexOf("-", i) != -1)
                    {
                        // A hyphen becomes the end when there is no newline or when the hyphen
                        // comes before the newline.
                        if (z == -1 || z != -1 && z > pText.IndexOf("-", i)) z = pText.IndexOf("-", i);
                    }
                    if (pText.IndexOf("PLAZO:", i) != -1)
                    {
                        // "PLAZO:" only moves the end when it lies before the current end.
                        if (z > pText.IndexOf("PLAZO:", i)) z = pText.IndexOf("PLAZO:", i);
                    }
                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "vencimiento final el día".Length;
                    z = pText.IndexOf(".", i);
                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 | pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    // Both spellings are checked above, so the version split by a newline is
                    // rewritten to the single-space form and one search below finds it.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    i = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "fecha de vencimiento del".Length;
                    // The cut ends at the first comma unless there is no comma or a period comes
                    // before it.
                    z = pText.IndexOf(",", i);

                    if (z == -1 || pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < z)
                    {
                        z = pText.IndexOf(".", i);
                        if (z != -1)
                        {
                            string text = pText.Substring(i, z - i);
                            // If the text before that period ends in a word of one character, such
                            // as a lone digit, the period is taken as part of the value and the
                            // cut moves on to the next period.
                            if (text.LastIndexOf(" ") != -1 && text.Substring(text.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= z + 1) z = pText.IndexOf(".", z + 1);
                            }
                        }
                    }

                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                    // Line breaks inside the value are joined with spaces.
                    fechaVencPrestamo = fechaVencPrestamo.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "vencimiento el".Length;
                    z = pText.IndexOf(".", i);
                    fechaVencPrestamo = arreglarFecha(pText, i, z).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    i = pText.IndexOf("PLAZO:");
                    i += "PLAZO:".Length;

                    // " Hasta el" is skipped only when it begins exactly at i, that is, straight
                    // after "PLAZO:".
                    if ((pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase) != -1) && (i == pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase)))
                        i = pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;

                    z = pText.IndexOf(".", i);

                    // IndexOf returns -1 when " el " is absent, which is also less than z, so the
                    // word is first checked to be found.
                    if (pText.IndexOf(" el ", i, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", i, StringComparison.CurrentCultureIgnoreCase) < z)
                        i = pText.IndexOf(" el ", i, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    
                    fechaVencPrestamo = arreglarFecha(pText, i, z);

                    // A value that mentions "MESES" is dropped, so a length given in months yields
                    // an empty result. Otherwise the word "día " is removed from the value.
                    if (fechaVencPrestamo.IndexOf("MESES", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fechaVencPrestamo = string.Empty;
                    else
                        fechaVencPrestamo = fechaVencPrestamo.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "plazo de amortización".Length;
                    z = pText.IndexOf(",", i);
                    // This overload of IndexOf searches only between i and the comma. A missing
                    // comma gives a negative count, which throws.
                    if (pText.IndexOf("hasta el día", i, z - i) != -1) i = pText.IndexOf("hasta el día", i, z - i) + "hasta el día".Length;
                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    i = i + "vencerá día".Length;
                    z = pText.IndexOf(".", i);
                    fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" is searched, case-sensitively, only from the position of
                    // "plazo" onward. A result of -1 falls through to the other phrases below.
                    i = pText.IndexOf("termina el", i);
                    if (i != -1)
                    {
                        i = i + "termina el".Length;
                        z = pText.IndexOf(",", i);
                        fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                    }
                    //Si no pasa el anterior entonces
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        i = pText.IndexOf("hasta el día");
                        i = i + "hasta el día".Length;
                        z = pText.IndexOf(".", i);

                        //Condiciones para obtener el valor correcto de las fechas
                        int a = pText.IndexOf(",", i);
                        int b = pText.IndexOf("y con", i);

                        // The end is the period when it comes before the comma, or when there is
                        // no comma, unless "y con" comes even earlier. Next comes "y con" when it
                        // precedes the comma. Otherwise the comma ends the cut. Example: "hasta el
                        // día 9 y con X, Y." has "y con" before both the comma and the period, so
                        // the cut ends at "y con".
                        if (z != -1 && (z < a || a == -1))
                        {
                            if (b == -1 || z < b) fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                            else
                            {
                                fechaVencPrestamo = pText.Substring(i, b - i).Trim();
                                z = b;
                            }
                        }
                        else if (b != -1 && (b < a || a == -1))
                        {
                            fechaVencPrestamo = pText.Substring(i, b - i).Trim();
                            z = b;
                        }
                        else
                        {
                            fechaVencPrestamo = pText.Substring(i, a - i).Trim();
                            z = a;
                        }
                        // z carries the chosen end into arreglarFecha, and its result is the value
                        // kept.
                        fechaVencPrestamo = arreglarFecha(pText, i, z);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        i = pText.IndexOf("finaliza el día");
                        i = i + "finaliza el día".Length;
                        z = pText.IndexOf(".", i);
                        fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        i = pText.IndexOf("exceder en ningún caso del día");
                        i = i + "exceder en ningún caso del día".Length;
                        z = pText.IndexOf(",", i);
                        fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                    }

                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    i = pText.IndexOf("en el termini de", i);
                    if (i != -1)
                    {
                        i = i + "en el termini de".Length;
                        z = pText.IndexOf(",", i);
                        fechaVencPrestamo = pText.Substring(i, z - i).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    i = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    // "día" counts only when it starts within 100 characters of "vencimiento".
                    // Otherwise the value is taken after the next "el ".
                    int iDia = pText.IndexOf("día", i);
                    int y = pText.IndexOf(",", i);
                    int posPunto = pText.IndexOf(".", i);
                    //Si el dia aparece
                    if (iDia != -1 && (iDia - i) < 100)
                    {
                        i = iDia + "día".Length;
                        y = pText.IndexOf(",", i);
                        posPunto = pText.IndexOf(".", i);
                        // The end is whichever of comma or period comes first. If neither is found
                        // after "día", the value stays empty.
                        if (y != -1 && y < posPunto) fechaVencPrestamo = pText.Substring(i, y - i).Trim();
                        else if (posPunto != -1) fechaVencPrestamo = pText.Substring(i, posPunto - i).Trim();
                        // As in the PLAZO branch, a value that mentions months is discarded.
                        if (fechaVencPrestamo.IndexOf("MESES", StringComparison.CurrentCultureIgnoreCase) != -1) fechaVencPrestamo = string.Empty;
                    }
                    //Si no aparece
                    else
                    {
                        if (pText.IndexOf("el ", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            i = pText.IndexOf("el ", i, StringComparison.CurrentCultureIgnoreCase);
                            i = i + "el ".Length;
                            y = pText.IndexOf(",", i);
                            // This cut is not trimmed here. The final Trim on return handles it.
                            if (y != -1) fechaVencPrestamo = pText.Substring(i, y - i);
                        }

                    }
                }
                else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    // The pattern allows a space or a newline between each pair of words, so a
                    // phrase broken across lines still matches.
                    Match match = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    i = pText.IndexOf(match.Value);
                    i = i + match.Value.Length;
                    z = pText.IndexOf(";", i);

                    // The end is the first semicolon, unless there is none or a period comes
                    // before it.
                    if (z == -1 || pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < z) z = pText.IndexOf(".", i);

                    fechaVencPrestamo = pText.Substring(i, z - i);
                }
                // These cleanups apply to whatever branch produced the value. A value containing
                // "MENSUALES" is also cleared.
                if (fechaVencPrestamo == "vencimiento alnevexdo" || fechaVencPrestamo == "vencimiento del préstamo") fechaVencPrestamo = string.Empty;
                if (fechaVencPrestamo.Contains("MENSUALES")) fechaVencPrestamo = string.Empty;
                return fechaVencPrestamo.Trim().Replace("\n", " ");
            }
            catch (Exception)
            {
                // Callers get this fixed message instead of an exception, so they cannot tell it
                // apart from extracted text except by its value.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// The number is read with lookbehind patterns, so the match holds only the text after the
        /// marker, including the leading space that Trim removes at the end. The patterns are tried
        /// in order, and the first one that matches wins.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInscripcion = "";

                // The digits must follow "inscripción" after exactly one space. Example:
                // "inscripción 4ª" matches " 4" and returns "4".
                if (Regex.IsMatch(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase))
                {
                    Match r = Regex.Match(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase);
                    numInscripcion = r.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase))
                {
                    Match r = Regex.Match(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase);
                    numInscripcion = r.Value;
                }
                else if (Regex.IsMatch(pText, "(?<=anotación )(\\d+|\\w)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    Match r = Regex.Match(pText, "(?<=anotación )(\\d+|\\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    numInscripcion = r.Value;
                }

                return numInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }

        }

        /// <summary>
        /// Cuts pText between p1 and p2, with newlines turned into spaces. When the last
        /// space-separated word is a number of one character, p2 is treated as a period inside a
        /// number and the cut is extended to the next period. Example: for "… importe 1.500 euros.
        /// Fin" with p2 on the first period, the cut ends "importe 1", so the cut grows to "importe
        /// 1.500 euros".
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string text = pText.Substring(p1, p2 - p1);
                text = text.Replace("\n", " ");
                int aux = -1;
                // A cut that ends in a space has an empty last word, which fails TryParse and
                // leaves the cut as it is.
                if (Int32.TryParse(text.Split(' ').Last(), out aux))
                {
                    if (text.LastIndexOf(" ") != -1 && text.Substring(text.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // When no later period exists, p2 becomes -1 and the Substring below
                        // throws.
                        if (pText.Length >= p2 + 1) p2 = pText.IndexOf(".", p2 + 1);
                        text = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                // Only the extended cut is trimmed here, so callers trim the result themselves.
                return text;
            }
            catch (Exception e)
            {
                // Exceptions go back to the calling extractor, whose own catch turns them into its
                // error string.
                throw e;
            }
        }

        /// <summary>
        /// Returns the text describing pending documents, or DatoNoHallado when no marker yields
        /// any text.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloqueAsientosPendientesDiario = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    bloqueAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";

                }
                else if (Regex.IsMatch(pText, @"(?<=DIARIO DE PRESENTACION:).*(?=AVISO)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The greedy pattern runs in Singleline mode, so it spans line breaks. It
                    // takes everything from the label up to the last "AVISO" in the text, with
                    // newlines replaced by spaces.
                    bloqueAsientosPendientesDiario = Regex.Match(pText, @"(?<=DIARIO DE PRESENTACION:).*(?=AVISO)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Replace("\n", " ");
                }
                else
                {
                    int i;
                    int z;
                    if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        i = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        i = i + "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        // The block ends at the first run of ten underscores after the heading. If
                        // there is no such run, the catch returns the error text.
                        z = pText.IndexOf("__________", i);
                        bloqueAsientosPendientesDiario = pText.Substring(i, z - i).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        bloqueAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // Here the cut starts at the phrase itself, so the phrase is kept in the
                        // result, up to but not including the next period.
                        i = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        z = pText.IndexOf(".", i);
                        bloqueAsientosPendientesDiario = pText.Substring(i, z - i);
                    }
                    else
                    {
                        // Only these two exact casings count, and each must be followed directly
                        // by a newline.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            bloqueAsientosPendientesDiario = SinAsientosPendientes;
                    }
                }
                // DatoNoHallado replaces an empty result, so callers never receive an empty string
                // from this method.
                if (bloqueAsientosPendientesDiario.Length == 0)
                    bloqueAsientosPendientesDiario = DatoNoHallado;

                return bloqueAsientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
