/*
 * Reads charge details out of free-text charge entries: whether the charge is a mortgage, and its
 * title, notary, capital and costs. Each method searches the text for Spanish or Catalan marker
 * phrases in a fixed priority order and takes the first that matches. It then slices the text
 * between a start marker and an end marker such as a comma, period, newline or currency word. The
 * methods do not call each other or write shared state, so they can run in any order. They read
 * the class members DefinicionTitulos, DatoNoHallado, LongitudMaximaNumFinca,
 * LongitudMaximaNotario and LongitudMaximaImporte. Apart from CargaEsHipoteca, each catches any
 * exception and returns a fixed error text instead.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Reports whether the text mentions a mortgage. "hipoteca" counts only when followed by a
        /// space, period, comma, colon or newline, so "HIPOTECAS", or the word at the very end of
        /// the text, gives false. Matching ignores case through ToUpper/ToLower. There is no try
        /// block here, so a null pText throws to the caller.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            var Resultado = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
            {
                Resultado = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
            {
                Resultado = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
            {
                Resultado = true;
            }
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
            {
                Resultado = true;
            }
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
            {
                Resultado = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
            {
                Resultado = true;
            }

            return Resultado;
        }

        /// <summary>
        /// Gets the charge's title in one of two ways. A dash near the start marks a title written
        /// inline after it. Otherwise the earliest DefinicionTitulos entry found in the text is
        /// used, subject to the AFECTA override. The result is trimmed, and any exception yields
        /// "Error al obtener el Título".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            var Resultado = "";

            try
            {
                // IndexOf returns the first dash only, so this holds when the text opens with a
                // dash or has exactly one character, such as a space or newline, before it.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    var Inicio = pText.IndexOf("-");
                    Inicio += ("-").Length;
                    // The title ends at the first period, unless that period is missing or more
                    // than 50 characters past the dash. In that case the comma is tried under the
                    // same rule, and last the newline, which is accepted at any distance. Example:
                    // for "- EMBARGO. Letra A", Inicio is 1 and Fin is 9, giving " EMBARGO", which
                    // is trimmed to "EMBARGO".
                    var Fin = pText.IndexOf(".", Inicio);
                    if (Fin == -1 || Fin - Inicio > 50)
                    {
                        Fin = pText.IndexOf(",", Inicio);
                    }
                    if (Fin == -1 || Fin - Inicio > 50)
                    {
                        Fin = pText.IndexOf("\n", Inicio);
                    }
                    if (Fin != -1)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio);
                        // A dash title naming a mortgage in favour of someone is reduced to the
                        // single word HIPOTECA, whatever its case in the text.
                        if (Resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            Resultado = "HIPOTECA";
                        }
                    }
                    else
                    {
                        // With no newline after the dash, the slice restarts from position 0 and
                        // runs to the first comma in the whole text, so the dash itself is part of
                        // the result. With no comma at all, DatoNoHallado is returned.
                        Inicio = 0;

                        Fin = pText.IndexOf(",", Inicio);
                        if (Fin != -1)
                        {
                            Resultado = pText.Substring(Inicio, Fin - Inicio);
                        }
                        else
                        {
                            Resultado = DatoNoHallado;
                        }
                    }

                }
                else
                {
                    // Each DefinicionTitulos entry is searched ignoring case. An entry found at
                    // position 0 to 3 wins at once and ends the loop. Otherwise the entry
                    // occurring earliest in the text is kept, and on equal positions the one
                    // earlier in the array stays. An empty result means no entry occurs.
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                            pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            Resultado = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (Resultado == string.Empty)
                            {
                                Resultado = DefinicionTitulos[i].ToUpper();
                            }
                            else
                            {
                                // Both positions are recomputed on each comparison. For example, a
                                // stored title found at 40 is replaced by an entry found at 12,
                                // while an entry found at 55 leaves it in place.
                                var PosicionNueva = pText.IndexOf(DefinicionTitulos[i],
                                    StringComparison.CurrentCultureIgnoreCase);
                                var PosicionAlmacenada = pText.IndexOf(Resultado,
                                    StringComparison.CurrentCultureIgnoreCase);
                                if (PosicionNueva < PosicionAlmacenada)
                                {
                                    Resultado = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }
                    // An "AFECTA" found before LongitudMaximaNumFinca characters, and not at
                    // position 0, overrides every title found above, including a dash title. The
                    // check is case-sensitive.
                    if ((pText.IndexOf("AFECTA") < LongitudMaximaNumFinca) && (pText.IndexOf("AFECTA") > 0))
                    {
                        Resultado = "AFECCION";
                    }
                }

                // Trailing and then leading white space is removed; an empty result stays empty.
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception thrown above, for example by a null pText, becomes this fixed
                // text, so callers always receive a string.
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the notary's name by testing a fixed list of marker phrases in order, on text
        /// whose newlines are first made spaces. The first marker present decides the branch, even
        /// if that branch then yields nothing. When no marker is found, pNotarioTitularidad
        /// supplies candidate names. Every result is cut before "el día" and trimmed, and any
        /// exception returns "Error al obtener el Notario".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            var Resultado = "";
            try
            {
                // Flattening first lets every marker and separator below be found across line
                // breaks. One character replaces one, so positions keep their meaning.
                pText = pText.Replace("\n", " ");
                // This form is tested before the bare "don " branch, which would also match it but
                // ends the name differently.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var Inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Notario don ".Length;
                    // The name ends at the first comma, or at the first period when no comma
                    // follows. Example: in "Notario don Nombre Apellido de Madrid, el día..." the
                    // comma is found first, then " de " comes earlier and ends the name, giving
                    // "Nombre Apellido".
                    var Fin = pText.IndexOf(",", Inicio);
                    if (Fin == -1)
                    {
                        Fin = pText.IndexOf(".", Inicio);
                    }
                    // " de " is used as the end only when it is present and comes before Fin.
                    // The intent is to stop before the town, as in "Notario don X de Y".
                    if (pText.IndexOf(" de ", Inicio) != -1 && pText.IndexOf(" de ", Inicio) < Fin)
                    {
                        Fin = pText.IndexOf(" de ", Inicio);
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "don " is matched ignoring case anywhere in the text, so "Don " and "DON "
                    // are found too. The start is just after it.
                    var Inicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "don ".Length;
                    var Fin = pText.IndexOf(",", Inicio);
                    // A comma ends the name only when it lies within LongitudMaximaNotario
                    // characters of the start; otherwise the first period is used. If neither
                    // exists and the text is longer than LongitudMaximaNotario, Fin becomes that
                    // value as an absolute position in the text, not an offset from Inicio.
                    if (Fin == -1 || Fin - Inicio > LongitudMaximaNotario)
                    {
                        Fin = pText.IndexOf(".", Inicio);
                    }
                    if (Fin == -1 && pText.Length > LongitudMaximaNotario)
                    {
                        Fin = LongitudMaximaNotario;
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                    // An overlong name is cut at its last " el ". If there is none, LastIndexOf
                    // gives -1, Substring throws, and the catch returns the error text.
                    if (Resultado.Length > LongitudMaximaNotario)
                    {
                        Inicio = Resultado.LastIndexOf(" el ");
                        Resultado = Resultado.Substring(0, Inicio);
                    }
                    // If the text never contains "notari" in any case but does contain "mandatario
                    // verbal" (case-sensitive), the name found after "don" is discarded and the
                    // result is empty.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                        pText.IndexOf("mandatario verbal") != -1)
                    {
                        Resultado = string.Empty;
                    }
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "doña " is handled like "don ": the name runs up to the first comma, or to
                    // the first period when no comma follows.
                    var Inicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "doña ".Length;
                    var Fin = pText.IndexOf(",", Inicio);
                    if (Fin == -1)
                    {
                        Fin = pText.IndexOf(".", Inicio);
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                    // Every occurrence of " de las" is removed from the name, not only one at the
                    // end.
                    if (Resultado.Contains(" de las"))
                    {
                        Resultado = Resultado.Replace(" de las", "");
                    }
                    // The length test uses the original slice, measured before " de las" was
                    // removed. An overlong slice keeps only its first three space-separated words,
                    // and a name with fewer than three words makes the index access throw, giving
                    // the error text.
                    if (Fin - Inicio > LongitudMaximaNotario)
                    {
                        var Elemento = Resultado.Split(' ');
                        Resultado = string.Format("{0} {1} {2}", Elemento[0], Elemento[1], Elemento[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Form-style text places the name between "Autorizante :" and "Notario de :".
                    // If any further colon follows the label, the start moves past the first one,
                    // and "Notario de :" is then searched case-sensitively from there.
                    var Inicio = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Autorizante :".Length;
                    if (pText.IndexOf(":", Inicio) != -1)
                    {
                        Inicio = pText.IndexOf(":", Inicio) + 1;
                    }
                    var Fin = pText.IndexOf("Notario de :", Inicio);
                    if (Fin != -1)
                    {
                        // If "Notario de :" is not found, the result stays empty.
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                    if (Resultado.Length > 0)
                    {
                        // A trailing period is dropped, then every "D." is removed. For example,
                        // "D. Nombre Apellido." becomes " Nombre Apellido", which the final trim
                        // cleans.
                        if (Resultado.EndsWith("."))
                        {
                            Resultado = Resultado.Substring(0, Resultado.LastIndexOf("."));
                        }
                        Resultado = Resultado.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is found in a lower-cased copy of the text and then used as a
                    // position in pText itself.
                    var Inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "notario de".Length;
                    // Fin is the first period and FinComa the first comma after the marker. The
                    // period ends the name when no comma follows or the period comes first. If
                    // both are missing, Substring gets a negative length and the error text is
                    // returned.
                    var Fin = pText.IndexOf(".", Inicio);
                    var FinComa = pText.IndexOf(",", Inicio);
                    if (FinComa == -1 || (Fin < FinComa && Fin != -1))
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                    else
                    {
                        Resultado = pText.Substring(Inicio, FinComa - Inicio).Trim();
                        // A segment of 20 characters or fewer after "notario de" is taken as the
                        // town, and the name is read from the next comma-delimited segment
                        // instead. For example, "notario de Brivetro, Juan Pérez, el día..."
                        // yields "Juan Pérez".
                        if (Resultado.Length <= 20)
                        {
                            FinComa += 1;
                            Fin = pText.IndexOf(",", FinComa);
                            if (Fin == -1)
                            {
                                Fin = pText.IndexOf(".", FinComa);
                            }
                            Resultado = pText.Substring(FinComa, Fin - FinComa).Trim();
                        }
                    }
                    // Only the literal upper-case forms BRIVETRO, BARCELONA and TERRASSA are
                    // removed, so a mixed-case "Barcelona" stays in the name.
                    Resultado = Resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    // A name still longer than LongitudMaximaNotario is cut before its first
                    // lowercase "y", which may also be a letter inside a word. With no "y", the
                    // name is left as it is.
                    if (Resultado.Length > LongitudMaximaNotario)
                    {
                        if (Resultado.IndexOf("y") != -1)
                        {
                            Resultado = Resultado.Substring(0, Resultado.IndexOf("y"));
                        }
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " is matched case-sensitively, and the first slice runs to
                    // the next comma. If that slice still contains "notario de", the name is taken
                    // from the following comma segment instead, or, when no second comma exists,
                    // from what follows "notario de" in the slice.
                    var Inicio = pText.IndexOf("autorizada por ");
                    Inicio += "autorizada por ".Length;
                    var Fin = pText.IndexOf(",", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                    if (Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Fin += 1;
                        var Comillas = pText.IndexOf(",", Fin);
                        if (Comillas != -1)
                        {
                            Resultado = pText.Substring(Fin, Comillas - Fin);
                        }
                        else
                        {
                            Resultado = Resultado.Substring(Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                        }
                    }
                    else if (Resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For "... el Notario X de Y,", the name runs from after "el Notario " to
                        // the first " de " in the slice.
                        Inicio = Resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "el Notario ".Length;
                        // Fin starts at 0, so with no " de " in the slice the length is negative,
                        // Substring throws, and the error text is returned.
                        Fin = 0;
                        if (Resultado.IndexOf(" de ") != -1)
                        {
                            Fin = Resultado.IndexOf(" de ");
                        }
                        Resultado = Resultado.Substring(Inicio, Fin - Inicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el/la notario" is tested on the whole text but searched from Inicio;
                        // the name runs from there to the next comma and is trimmed.
                        Inicio = pText.IndexOf("el/la notario", Inicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        Fin = pText.IndexOf(",", Inicio);
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // With a later "por", which may also be part of a longer word, the name runs
                    // from after it to the next comma, or to "el día " when no comma follows. Any
                    // "Notario" lying strictly after the start within that span is skipped.
                    var Inicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", Inicio) != -1)
                    {
                        Inicio = pText.IndexOf("por", Inicio);
                        Inicio += "por".Length;

                        var Fin = pText.IndexOf(",", Inicio);
                        if (Fin == -1 && pText.IndexOf("el día ", Inicio) != -1)
                        {
                            Fin = pText.IndexOf("el día ", Inicio);
                        }
                        if (pText.IndexOf("Notario", Inicio, Fin - Inicio, StringComparison.CurrentCultureIgnoreCase) > Inicio)
                        {
                            Inicio = pText.IndexOf("Notario", Inicio, Fin - Inicio, StringComparison.CurrentCultureIgnoreCase);
                            Inicio += "Notario".Length;
                        }
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                    else if (pText.IndexOf(",", Inicio) != -1)
                    {
                        Inicio = pText.IndexOf(",", Inicio) + 1;
                        if (pText.IndexOf(",", Inicio) != -1)
                        {
                            var Fin = pText.IndexOf(",", Inicio);
                            Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In the Catalan form "notari de", the town follows the marker and the name is
                    // the next comma-delimited segment. For example, "notari de Girona, Nom
                    // Cognom, ..." gives "Nom Cognom".
                    var Inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    Inicio = pText.IndexOf(",", Inicio) + 1;
                    var Fin = pText.IndexOf(",", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Población y notario:" is followed by the town and the name, up to "Fecha".
                    // A comma before "Fecha" marks the end of the town, so the start moves past
                    // it.
                    var Inicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Población y notario:".Length;
                    var Fin = pText.IndexOf("Fecha", Inicio);
                    if (Fin != -1 && pText.IndexOf(",", Inicio) != -1 && pText.IndexOf(",", Inicio) < Fin)
                    {
                        Inicio = pText.IndexOf(",", Inicio) + 1;
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                }
                else
                {
                    // These fallbacks run only when no fuller phrase matched. For "notario ", the
                    // name ends at the comma if it comes before the period, otherwise at the
                    // period. With no period after it, FinPunto is -1 and Substring throws.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var Inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "notario ".Length;
                        var Fin = pText.IndexOf(",", Inicio);
                        var FinPunto = pText.IndexOf(".", Inicio);
                        if (Fin != -1 && Fin < FinPunto)
                        {
                            Resultado = pText.Substring(Inicio, Fin - Inicio);
                        }
                        else
                        {
                            Resultado = pText.Substring(Inicio, FinPunto - Inicio);
                        }
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For "notario,", the first three space-separated words after it are kept.
                        // Fewer than three words throws and gives the error text.
                        var Inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "notario,".Length;
                        var Cadena = pText.Substring(Inicio).Trim();
                        var Elemento = Cadena.Split(' ');
                        Resultado = string.Format("{0} {1} {2}", Elemento[0], Elemento[1], Elemento[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "notari" also matches any longer word starting with those letters. The
                        // words after it are collected while each equals its own upper-case form,
                        // so "notari NOM COGNOM amb..." gives "NOM COGNOM". Numbers and
                        // punctuation pass that test too.
                        var Inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "notari".Length;
                        var Cadena = pText.Substring(Inicio).Trim();
                        var Elemento = Cadena.Split(' ');
                        foreach (var cadenaElemento in Elemento)
                        {
                            if (cadenaElemento == cadenaElemento.ToUpper())
                            {
                                Resultado = Resultado + " " + cadenaElemento;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // As a last resort, pNotarioTitularidad is split on " , " into names, and
                        // the last of them found case-sensitively in the text is returned. A null
                        // pNotarioTitularidad throws and gives the error text.
                        var Titularidad = new string[] { " , " };
                        var Coleccion = pNotarioTitularidad.Split(Titularidad, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var elem in Coleccion)
                        {
                            if (pText.Replace("\n", " ").IndexOf(elem) != -1)
                            {
                                Resultado = elem;
                            }
                        }
                    }
                }
                // Whatever branch produced the name, any text from "el día" onwards is cut off.
                if (Resultado.Contains("el día"))
                {
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("el día"));
                }

                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the capital or principal amount as written, using the first matching pattern
        /// from a fixed list of Spanish and Catalan phrases, most of them tested case-sensitively.
        /// An empty string means no pattern produced a value, and any exception returns "Error al
        /// obtener el Capital". Not every branch trims its slice.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            var Resultado = "";
            try
            {
                // "Principal: " is a line label: the amount runs to the end of that line and is
                // cut at any ";".
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var Inicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Principal: ".Length;
                    var Fin = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                    if (Resultado.Contains(";"))
                    {
                        Resultado = Resultado.Substring(0, Resultado.IndexOf(";"));
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The marker is searched in a flattened copy. Because each newline became one
                    // space, the index is also valid in pText.
                    var Inicio = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "préstamo de ".Length;
                    // The amount ends after "EUROS" in any case. It extends to the end of an
                    // upper-case "CENTIMOS" when that word follows and lies fewer than
                    // LongitudMaximaImporte characters from the start, as in "préstamo de CIEN MIL
                    // EUROS CON DIEZ CENTIMOS". Without EUROS, the amount ends after PESETAS in
                    // any case.
                    var Fin = pText.IndexOf("EUROS", Inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (Fin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", Fin) != -1 && pText.IndexOf("CENTIMOS", Fin) - Inicio < LongitudMaximaImporte)
                        {
                            Fin = pText.IndexOf("CENTIMOS", Fin);
                            Fin += "CENTIMOS".Length;
                        }
                        else
                        {
                            Fin += "EUROS".Length;
                        }
                    }
                    else
                    {
                        Fin = pText.ToUpper().IndexOf("PESETAS", Inicio);
                        Fin += "PESETAS".Length;
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                    // "la cantidad de" is removed wherever it appears in the slice.
                    if (Resultado.Contains("la cantidad de"))
                    {
                        Resultado = Resultado.Replace("la cantidad de", "").Trim();
                    }
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Fin is "de principal", and the amount is what precedes it. The start is
                    // after "cantidad de" or "quantitat de" when either occurs before Fin;
                    // otherwise "responder de" is tried, then a longer list of fallbacks.
                    var Inicio = pText.IndexOf("cantidad de");
                    var Fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1 || Inicio > Fin)
                    {
                        Inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (Inicio == -1 || Inicio > Fin)
                        {
                            // A line break between "responder" and "de" is joined. One character
                            // replaces one, so Fin stays valid.
                            pText = pText.Replace("responder\nde", "responder de");
                            Inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (Inicio == -1)
                            {
                                // The fallbacks are tried in order, and each is searched anywhere
                                // in the text, not only before Fin. If none matches, Inicio stays
                                // -1 and the result is empty.
                                Inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (Inicio != -1)
                                {
                                    Inicio += "préstec de".Length;
                                }
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "reclamación de".Length;
                                    // After "reclamación de", the start moves on to a later "un
                                    // total de" when there is one.
                                    if (Inicio != -1 && pText.IndexOf("un total de", Inicio) != -1)
                                    {
                                        Inicio = pText.IndexOf("un total de", Inicio) + "un total de".Length;
                                    }
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "en garantía de".Length;
                                    // "importe de" is used only when its first occurrence in the
                                    // text lies after "en garantía de".
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                        pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > Inicio)
                                    {
                                        Inicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    }
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // ", de" is the first comma followed by "de" anywhere in the
                                    // text, which includes the start of a longer word such as ",
                                    // del".
                                    Inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    Inicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    Inicio += "importe global de".Length;
                                    // "esta finca " is looked for only between the start and Fin;
                                    // when found, the start moves past it.
                                    if (pText.IndexOf("esta finca ", Inicio, Fin - Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        Inicio = pText.IndexOf("esta finca ", Inicio, Fin - Inicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                    }
                                }
                            }
                            else
                            {
                                Inicio += "responder de".Length;
                            }
                        }
                        else
                        {
                            Inicio += "quantitat de".Length;
                        }
                        if (Inicio != -1)
                        {
                            Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                        }
                    }
                    else if (Inicio != -1 && Inicio < Fin)
                    {
                        Inicio += "cantidad de".Length;
                        Resultado = pText.Substring(Inicio, Fin - Inicio);
                    }

                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The check is case-sensitive, but the search ignores case and needs a
                    // trailing space. The amount runs through "euros", or to the next comma; with
                    // neither, Fin stays 0 and Substring throws.
                    var Inicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "un principal de ".Length;
                    var Fin = 0;
                    if (pText.IndexOf("euros", Inicio) != -1)
                    {
                        Fin = pText.IndexOf("euros", Inicio);
                        Fin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", Inicio) != -1)
                    {
                        Fin = pText.IndexOf(",", Inicio);
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // The amount lies between "hipotecada por" and the first "de capital" in the
                    // text.
                    var Inicio = pText.IndexOf("hipotecada por");
                    Inicio += "hipotecada por".Length;
                    var Fin = pText.IndexOf("de capital");
                    Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The start is after "crédito de". Failing that, it is after "garantía de",
                    // moved past "la cantidad de " if that lies before "de capital". Failing both,
                    // it is after the unaccented "garantia de". With none of these, the result is
                    // empty.
                    var Inicio = pText.IndexOf("crédito de");
                    var Fin = pText.IndexOf("de capital");
                    if (Inicio != -1)
                    {
                        Inicio += "crédito de".Length;
                    }
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            Inicio = pText.IndexOf("garantía de");
                            Inicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", Inicio, Fin - Inicio) != -1)
                            {
                                Inicio = pText.IndexOf("la cantidad de ", Inicio, Fin - Inicio) + "la cantidad de ".Length;
                            }
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            Inicio = pText.IndexOf("garantia de");
                            Inicio += "garantia de".Length;
                        }
                    }
                    if (Inicio != -1)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // The text is flattened so that both phrases match across lines. The amount
                    // between "hasta un máximo de" and the phrase is used only when both exist in
                    // that order.
                    pText = pText.Replace("\n", " ");
                    var Fin = pText.IndexOf("en concepto de límite del crédito");
                    var Inicio = pText.IndexOf("hasta un máximo de");
                    if ((Inicio != -1) && (Fin != -1) && (Inicio < Fin))
                    {
                        Inicio += "hasta un máximo de".Length;
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // "Capital:" reads up to the first period after it, or to "Intereses:" when
                    // that comes before the period; with no period, the result stays empty. A
                    // leading "Es de " is then dropped, so "Capital: Es de 5000 euros." gives
                    // "5000 euros".
                    pText = pText.Replace("\n", " ");
                    var Inicio = pText.IndexOf("Capital:");
                    Inicio += "Capital:".Length;
                    var Fin = pText.IndexOf(".", Inicio);
                    if (pText.IndexOf("Intereses:", Inicio) != -1 && Fin != -1 && Fin > pText.IndexOf("Intereses:", Inicio))
                    {
                        Fin = pText.IndexOf("Intereses:", Inicio);
                    }
                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                    if (Resultado.IndexOf("Es de ") == 0)
                    {
                        Resultado = Resultado.Remove(0, "Es de ".Length);
                    }
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // The amount runs through the first "euros" after "precio aplazado de". With
                    // no "euros", Fin stays -1 and the result is empty.
                    var Inicio = pText.IndexOf("precio aplazado de");
                    Inicio += "precio aplazado de".Length;
                    var Fin = pText.IndexOf("euros", Inicio);
                    if (Fin != -1)
                    {
                        Fin += "euros".Length;
                    }

                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // "principal :", with a space before the colon, reads up to the next period.
                    var Inicio = pText.IndexOf("principal :");
                    Inicio += "principal :".Length;
                    var Fin = pText.IndexOf(".", Inicio);
                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // If "euros" is missing, Fin becomes 4. That is below any possible Inicio,
                    // which is at least 16, so the result stays empty.
                    var Inicio = pText.IndexOf("Cantidad afecta:");
                    Inicio += "Cantidad afecta:".Length;
                    var Fin = pText.IndexOf("euros", Inicio);
                    Fin = pText.IndexOf("euros", Inicio) + "euros".Length;

                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // The amount lies between "deuda por la suma de" and the following "por
                    // principal"; if that phrase is missing, the result stays empty.
                    var Inicio = pText.IndexOf("deuda por la suma de");
                    Inicio += "deuda por la suma de".Length;
                    var Fin = pText.IndexOf("por principal", Inicio);
                    Fin = pText.IndexOf("por principal", Inicio);
                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                }

                // An overlong result keeps only its trailing run of words that equal their
                // upper-case form, read from the end. For example, "tres mil euros y 60.000 EUROS"
                // becomes "60.000 EUROS". A value whose last word is lower-case becomes empty.
                if (Resultado.Length > LongitudMaximaImporte)
                {
                    var Cadena = Resultado.Split(' ');
                    var Nuevo = string.Empty;
                    for (var i = Cadena.Length - 1; i >= 0; i--)
                    {
                        if (Cadena[i] == Cadena[i].ToUpper())
                        {
                            Nuevo = string.Format("{0} {1}", Cadena[i], Nuevo);
                        }
                        else
                        {
                            break;
                        }
                    }
                    Resultado = Nuevo.Trim();
                }

                // Only newlines are replaced here, so spaces left by untrimmed branches remain.
                return Resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extracts the amount set for costs and expenses by testing label forms and free-text
        /// phrases in order. Some tests use the raw text and some use the flattened copy Cadena,
        /// and the first phrase found picks the branch. The result is trimmed, and any exception
        /// returns "Error al obtener las Costas".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            var Resultado = "";
            try
            {
                // Cadena is the text with newlines turned into spaces. Its positions match pText
                // one to one, and the branches below search one or the other.
                var Cadena = pText.Replace("\n", " ");

                // The label may be followed by a space or a newline; both become a space so that
                // one search finds it.
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    var Inicio = pText.IndexOf("Costas / Gastos: ");
                    Inicio += "Costas / Gastos: ".Length;
                    // When "Prestac. Accesorias:" starts exactly where the costs value should
                    // begin, the costs line holds no value, so the value after that next label is
                    // read instead. The value runs to the end of its line.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && Inicio == pText.IndexOf("Prestac. Accesorias:"))
                    {
                        Inicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    }
                    var Fin = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    var Inicio = pText.IndexOf("Intereses y Costas:");
                    Inicio += "Intereses y Costas:".Length;
                    var Fin = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                }
                else if (Cadena.IndexOf("costas y gastos: ") != -1)
                {
                    var Inicio = Cadena.IndexOf("costas y gastos: ");
                    Inicio += "costas y gastos: ".Length;
                    // The amount ends after "EUROS", or after "PESETAS" when no EUROS follows.
                    // Both match in any case through ToUpper.
                    var Fin = Cadena.ToUpper().IndexOf("EUROS", Inicio);
                    if (Fin != -1)
                    {
                        Fin += "EUROS".Length;
                    }
                    else
                    {
                        Fin = Cadena.ToUpper().IndexOf("PESETAS", Inicio);
                        Fin += "PESETAS".Length;
                    }
                    Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                }
                else if (Cadena.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Fin is "para costas y gastos", or "que se fijan para costas y gastos" when
                    // that is present, so that clause is excluded. The amount is then located
                    // backwards from Fin.
                    var Fin = Cadena.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    if (Cadena.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Fin = Cadena.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    }

                    // The last "intereses de demora" before Fin is the preferred anchor. The text
                    // after it is narrowed by the first of four lead-in phrases found.
                    var Inicio = Cadena.Substring(0, Fin).LastIndexOf("intereses de demora");
                    if (Inicio != -1 && Inicio < Fin)
                    {
                        Inicio += "intereses de demora".Length;
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                        // Worked example: for "...intereses de demora, y de 3.000 euros para
                        // costas y gastos", the slice ", y de 3.000 euros " contains "y de", so it
                        // becomes " 3.000 euros ", and the cleanup below gives "3.000 euros".
                        if (Resultado.Contains("la cantidad de"))
                        {
                            Resultado = Resultado.Substring(Resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        }
                        else if (Resultado.Contains("y de"))
                        {
                            Resultado = Resultado.Substring(Resultado.IndexOf("y de") + "y de".Length);
                        }
                        else if (Resultado.Contains("y,"))
                        {
                            Resultado = Resultado.Substring(Resultado.IndexOf("y,") + "y,".Length).Trim();
                        }
                        else if (Resultado.Contains("que ascienden a"))
                        {
                            Resultado = Resultado.Substring(Resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (Resultado.IndexOf(",") != -1)
                            {
                                Resultado = Resultado.Substring(Resultado.IndexOf(",") + 1);
                            }
                        }
                        // All commas are removed and " por ciento" becomes "%", so "10 por ciento"
                        // comes out as "10%". A leading "y" left from a conjunction is dropped.
                        Resultado = Resultado.Replace(",", "").Trim();
                        Resultado = Resultado.Replace(" por ciento", "%");
                        if (Resultado.StartsWith("y"))
                        {
                            Resultado = Resultado.Substring(1);
                        }
                    }
                    else if (Cadena.IndexOf("intereses ordinarios") != -1)
                    {
                        // Without "intereses de demora", the start is after "intereses
                        // ordinarios", moved past the next ";" when that lies before Fin.
                        Inicio = Cadena.IndexOf("intereses ordinarios");
                        Inicio = "intereses ordinarios".Length + Inicio;
                        if (Cadena.IndexOf(";", Inicio) != -1 && Cadena.IndexOf(";", Inicio) + 1 < Fin)
                        {
                            Inicio = Cadena.IndexOf(";", Inicio) + 1;
                        }
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                    }
                    else
                    {
                        // Otherwise the start is the end of the last of these found before Fin,
                        // tried in order: ", y", "la cantidad de", a ";" after the last "anual ",
                        // "anual ", " y de ", " y ", "; ". If none occurs, Inicio is still -1,
                        // Substring throws, and the error text is returned.
                        if (Cadena.Substring(0, Fin).LastIndexOf(", y") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf(", y");
                            Inicio += ", y".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf("la cantidad de") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf("la cantidad de");
                            Inicio += "la cantidad de".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf("anual ") != -1 &&
                            Cadena.Substring(0, Fin).LastIndexOf(";") > Cadena.Substring(0, Fin).LastIndexOf("anual "))
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf(";");
                            Inicio += ";".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf("anual ") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf("anual ");
                            Inicio += "anual ".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf(" y de ") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf(" y de ");
                            Inicio += " y de ".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf(" y ") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf(" y ");
                            Inicio += " y ".Length;
                        }
                        else if (Cadena.Substring(0, Fin).LastIndexOf("; ") != -1)
                        {
                            Inicio = Cadena.Substring(0, Fin).LastIndexOf("; ");
                            Inicio += "; ".Length;
                        }
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio).Trim();

                        // A trailing comma is removed, and so is everything from the last " que"
                        // onwards.
                        if (Resultado.EndsWith(","))
                        {
                            Resultado = Resultado.Remove(Resultado.LastIndexOf(","));
                        }
                        if (Resultado.IndexOf(" que") != -1)
                        {
                            Resultado = Resultado.Remove(Resultado.LastIndexOf(" que"));
                        }
                    }
                }
                else if (Cadena.IndexOf("para costas") != -1)
                {
                    // For "para costas" on its own, the amount ends at the phrase. It starts after
                    // the last "intereses de demora" before it, or else after the last "de ".
                    var Fin = Cadena.IndexOf("para costas");
                    var Inicio = Cadena.Substring(0, Fin).LastIndexOf("intereses de demora");
                    if (Inicio == -1)
                    {
                        Inicio = Cadena.Substring(0, Fin).LastIndexOf("de ");
                        if (Inicio != -1 && Inicio < Fin)
                        {
                            Inicio += "de ".Length;
                        }
                    }
                    else
                    {
                        Inicio += "intereses de demora".Length;
                        // After "intereses de demora", the start moves past a following "la
                        // cantidad de", or else a following "y de". A -1 from IndexOf fails the
                        // comparison and leaves the start unchanged.
                        if (Inicio < Cadena.IndexOf("la cantidad de", Inicio))
                        {
                            Inicio = Cadena.IndexOf("la cantidad de", Inicio);
                            Inicio += "la cantidad de".Length;
                        }
                        else if (Inicio < Cadena.IndexOf("y de", Inicio))
                        {
                            Inicio = Cadena.IndexOf("y de", Inicio);
                            Inicio += "y de".Length;
                        }
                    }
                    if (Inicio < Fin)
                    {
                        // Commas are removed and a leading "y" is dropped. For example, ", y 2.000
                        // euros " becomes "y 2.000 euros", then " 2.000 euros", and the final trim
                        // gives "2.000 euros".
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio).Replace(",", "").Trim();
                        if (Resultado.StartsWith("y"))
                        {
                            Resultado = Resultado.Substring(1);
                        }
                    }
                }
                else if (Cadena.IndexOf("de costas y gastos") != -1)
                {
                    // The amount precedes "de costas y gastos". It starts after the last "de "
                    // before the phrase, or after a ";" lying between them, and is cut after the
                    // first "EUROS" it contains.
                    var Fin = Cadena.IndexOf("de costas y gastos");
                    var Inicio = Cadena.Substring(0, Fin).LastIndexOf("de ");
                    if (Inicio != -1 && Inicio < Fin)
                    {
                        Inicio += "de ".Length;
                        if (Cadena.IndexOf(";", Inicio, Fin - Inicio) != -1)
                        {
                            Inicio = Cadena.IndexOf(";", Inicio, Fin - Inicio) + 1;
                        }
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                        if (Resultado.Contains("EUROS"))
                        {
                            Resultado = Resultado.Substring(0, Resultado.IndexOf("EUROS") + "EUROS".Length);
                        }
                    }
                }
                else if (Cadena.IndexOf("per a costes") != -1)
                {
                    // For the Catalan "per a costes", the amount starts after the last "de "
                    // before it.
                    var Fin = Cadena.IndexOf("per a costes");
                    var Inicio = Cadena.Substring(0, Fin).LastIndexOf("de ");
                    if (Inicio != -1 && Inicio < Fin)
                    {
                        Inicio += "de ".Length;
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                    }
                }
                else if (Cadena.IndexOf("per costes") != -1)
                {
                    // For "per costes", the amount starts after the last "quantitat de " before
                    // it; if that is missing, the result stays empty.
                    var Fin = Cadena.IndexOf("per costes");
                    var Inicio = Cadena.Substring(0, Fin).LastIndexOf("quantitat de ");
                    if (Inicio != -1 && Inicio < Fin)
                    {
                        Inicio += "quantitat de ".Length;
                        Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                    }
                }
                else if (Cadena.IndexOf("costas y gastos judiciales") != -1)
                {
                    // The amount runs through "euros" in any case after the phrase, and every "de
                    // " in it is removed. For example, " de 1.500 euros" becomes " 1.500 euros".
                    var Inicio = Cadena.IndexOf("costas y gastos judiciales");
                    Inicio += "costas y gastos judiciales".Length;
                    var Fin = Cadena.IndexOf("euros", Inicio, StringComparison.CurrentCultureIgnoreCase);
                    Fin += "euros".Length;
                    Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                    Resultado = Resultado.Replace("de ", "");
                }
                else if (Cadena.IndexOf("Costas:") != -1)
                {
                    // "Costas:" reads up to the next period, or to "Plazo" when that comes first.
                    // A leading "Son " is then dropped.
                    pText = pText.Replace("\n", " ");
                    var Inicio = pText.IndexOf("Costas:");
                    Inicio += "Costas:".Length;
                    var Fin = pText.IndexOf(".", Inicio);
                    if (pText.IndexOf("Plazo", Inicio) != -1 && Fin != -1 && Fin > pText.IndexOf("Plazo", Inicio))
                    {
                        Fin = pText.IndexOf("Plazo", Inicio);
                    }
                    if (Inicio < Fin)
                    {
                        Resultado = pText.Substring(Inicio, Fin - Inicio).Trim();
                    }
                    if (Resultado.IndexOf("Son ") == 0)
                    {
                        Resultado = Resultado.Remove(0, "Son ".Length);
                    }
                }
                else if (Cadena.IndexOf("por intereses y costas") != -1)
                {
                    // Only the text before "por intereses y costas" is kept, and the amount is
                    // what follows its last "y". For example, "... 5.000 euros y 1.200 euros por
                    // intereses y costas" gives "1.200 euros". With no "y", the index becomes 0
                    // and the whole prefix is returned.
                    Cadena = Cadena.Substring(0, Cadena.IndexOf("por intereses y costas"));
                    var Inicio = Cadena.LastIndexOf("y") + 1;
                    Resultado = Cadena.Substring(Inicio);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // A "costas :" label at the start of a line reads up to the next period. This
                    // branch searches pText, because Cadena has no newlines.
                    var Inicio = pText.IndexOf("\ncostas :");
                    Inicio = "\ncostas :".Length + Inicio;
                    var Fin = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The amount runs through the first "€" after the phrase, or through "euros"
                    // when no "€" follows.
                    pText = pText.Replace("\n", " ").Trim();
                    var Inicio = pText.IndexOf("de costas por");
                    Inicio = "de costas por".Length + Inicio;
                    var Fin = 0;
                    if (pText.IndexOf("€", Inicio) != -1)
                    {
                        Fin = pText.IndexOf("€", Inicio) + 1;
                    }
                    else
                    {
                        Fin = pText.IndexOf("euros", Inicio);
                        Fin += "euros".Length;
                    }
                    Resultado = pText.Substring(Inicio, Fin - Inicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    // Cadena already has spaces in place of newlines, so the split form is found
                    // as "por costas judiciales" too. The slice starts at the phrase itself and
                    // stops before "euros", then "de " and ";" are removed from it.
                    Cadena = Cadena.Replace("por\ncostas judiciales", "por costas judiciales");
                    var Inicio = Cadena.IndexOf("por costas judiciales");
                    // "euros" is searched from "por costas judiciales" onwards, so an earlier
                    // amount in the text is not taken as the end.
                    var Fin = Cadena.IndexOf("euros", Inicio, StringComparison.CurrentCultureIgnoreCase);
                    // When a ";" immediately follows the phrase, the amount comes before it. The
                    // slice then runs from the last ";" before the phrase up to the phrase.
                    if (Cadena.IndexOf(";", Inicio) != -1 && Inicio + "por costas judiciales".Length == Cadena.IndexOf(";", Inicio))
                    {
                        Fin = Cadena.IndexOf("por costas judiciales", Inicio);
                        Inicio = Cadena.Substring(0, Fin).LastIndexOf(";");
                    }
                    Resultado = Cadena.Substring(Inicio, Fin - Inicio);
                    Resultado = Resultado.Replace("de ", "");
                    Resultado = Resultado.Replace(";", "");
                }

                return Resultado.Trim();
            }
            catch (Exception)
            {
                // Any exception in the branches above, such as a missing end marker that gives a
                // negative length, becomes this fixed text.
                return "Error al obtener las Costas";
            }
        }
    }
}
