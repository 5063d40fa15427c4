/*
 * Pulls three fields out of the text of one charge entry in a legal report: its title or type, the
 * authorising notary and the principal amount. Each method takes the raw entry text and tries a
 * fixed chain of markers or regular expressions in order. The first marker found decides the
 * branch, even when its cut comes out empty. The value is the substring between a start marker and
 * an end delimiter, trimmed at the end. The methods do not call each other and share only the
 * inherited DefinicionTitulos, DatoNoHallado, LongitudMaximaNotario and LongitudMaximaImporte, and
 * each turns any exception into a fixed error string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Finds the charge type in one of two ways. Text that opens with a dash takes what follows
        /// it up to a delimiter. Other text takes the earliest DefinicionTitulos entry found in it.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string vTitulo = "";
            try
            {
                // The dash may sit at index 0 or 1, so one leading character such as a space or
                // line break is allowed before it.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int vPosicionInicio = pText.IndexOf("-");
                    vPosicionInicio = vPosicionInicio + "-".Length;

                    int vPosicionFin = pText.IndexOf(".", vPosicionInicio);

                    // The end is the first period, unless it is missing or more than 50 characters
                    // past the dash; then the first comma, with the same limit; then the first
                    // line break, at any distance. Example: "- EMBARGO. resto" starts at 1 and
                    // ends at the period at 9, giving " EMBARGO", which the final trim makes
                    // "EMBARGO".
                    if (vPosicionFin == -1 || vPosicionFin - vPosicionInicio > 50) { vPosicionFin = pText.IndexOf(",", vPosicionInicio); }
                    if (vPosicionFin == -1 || vPosicionFin - vPosicionInicio > 50) { vPosicionFin = pText.IndexOf("\n", vPosicionInicio); }
                    if (!(vPosicionFin == -1))
                    {
                        vTitulo = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                        // Any title containing "hipoteca a favor", in any case, is collapsed to
                        // the fixed value "HIPOTECA".
                        if (!(vTitulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) == -1)) vTitulo = "HIPOTECA";
                    }
                    else
                    {
                        // No comma or line break follows the dash at this point, so a comma
                        // searched from the start can only lie before the dash. The result is
                        // DatoNoHallado unless the text opens with a comma.
                        vPosicionInicio = 0;

                        vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                        if (!(vPosicionFin == -1)) vTitulo = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                        else vTitulo = DatoNoHallado;
                    }
                }
                else
                {
                    // A title found within the first four characters (index 0 to 3) is taken at
                    // once and stops the loop. Otherwise every entry is checked and the one placed
                    // earliest in the text is kept. Example: entries found at 40 and at 12 leave
                    // the one at 12.
                    for (int i = 0; !(i > DefinicionTitulos.GetUpperBound(0)); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            vTitulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }

                        if (!(pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            if (vTitulo == string.Empty)
                                vTitulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                // The current title is looked up again in the text ignoring case,
                                // so the comparison uses the first place where each title occurs.
                                var vPosicionNuevoTitulo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                var vPosicionAntiguoTitulo = pText.IndexOf(vTitulo, StringComparison.CurrentCultureIgnoreCase);
                                if (vPosicionNuevoTitulo < vPosicionAntiguoTitulo)
                                    vTitulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // This check is case-sensitive and runs after the loop. An upper-case "AFECTA"
                    // at index 1 to 14 replaces any title from the list with "AFECCION". Index 0
                    // is left out.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        vTitulo = "AFECCION";
                }
                return vTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception becomes this text, so the caller gets a string in place of an
                // exception.
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the authorising notary's name. Line breaks are turned into spaces first, so
        /// markers split across lines still match. A long chain of markers is then tried in order,
        /// and the first one present decides. pNotarioTitularidad is used only when no notary
        /// marker at all is found. Every result is cut before "el día" and trimmed.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string vNotario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int vPosicionInicio;
                int vPosicionFin;
                if (!(pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    vPosicionInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "Notario don ".Length;

                    // The name ends at the first comma, or failing that the first period. With
                    // neither, the negative length makes Substring throw, and the catch returns
                    // the error text.
                    vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                    if (vPosicionFin == -1) vPosicionFin = pText.IndexOf(".", vPosicionInicio);
                    // A " de " before the comma cuts the name where the place begins. Example:
                    // "Notario don Juan Pérez de Brivetro, ..." gives "Juan Pérez". A missing " de
                    // " gives -1, which is skipped, so the end is left as it was.
                    if (pText.IndexOf(" de ", vPosicionInicio) != -1 && pText.IndexOf(" de ", vPosicionInicio) < vPosicionFin) vPosicionFin = pText.IndexOf(" de ", vPosicionInicio);
                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada en .*? por (Don |Doña )).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    vNotario = Regex.Match(pText, @"(?<=autorizada en .*? por (Don |Doña )).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();
                    if (vNotario.EndsWith(",")) vNotario = vNotario.Substring(0, vNotario.LastIndexOf(","));
                }
                else if (Regex.IsMatch(pText, @"(?<=Notario( |\n)de.*?(Don|Doña|D\.|Don/Doña)).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    vNotario = Regex.Match(pText, @"(?<=Notario( |\n)de.*?(Don|Doña|D\.|Don/Doña)).*?(?=\.|\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    vNotario = vNotario.Replace("/Doña", "");
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPosicionInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "don ".Length;

                    vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                    // The period is used when there is no comma or the comma lies more than
                    // LongitudMaximaNotario characters past the start.
                    if (vPosicionFin == -1 || vPosicionFin - vPosicionInicio > LongitudMaximaNotario) vPosicionFin = pText.IndexOf(".", vPosicionInicio);

                    // LongitudMaximaNotario is used here as an absolute index into the text, not
                    // as an offset from the start.
                    if (vPosicionFin == -1 && pText.Length > LongitudMaximaNotario) vPosicionFin = LongitudMaximaNotario;

                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    // An over-long name is cut at its last " el ". With no " el " the length is
                    // -1, so Substring throws and the error text is returned.
                    if (vNotario.Length > LongitudMaximaNotario)
                    {
                        vPosicionInicio = vNotario.LastIndexOf(" el ");
                        vNotario = vNotario.Substring(0, vPosicionInicio);
                    }

                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        vNotario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vPosicionInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "doña ".Length;

                    vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                    if (vPosicionFin == -1) vPosicionFin = pText.IndexOf(".", vPosicionInicio);
                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    // " de las" is removed from the name wherever it occurs.
                    if (vNotario.Contains(" de las")) vNotario = vNotario.Replace(" de las", "");

                    // The limit is checked against the length of the span before the removal
                    // above. An over-long name keeps its first three space-separated words, and
                    // fewer than three words throws into the catch.
                    if (vPosicionFin - vPosicionInicio > LongitudMaximaNotario)
                    {
                        var vArrayNotario = vNotario.Split(' ');
                        vNotario = string.Format("{0} {1} {2}", vArrayNotario[0], vArrayNotario[1], vArrayNotario[2]);
                    }
                }
                else if (!(pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // After "Autorizante :" the start moves past the next colon, wherever it is.
                    // Example: "Autorizante : Notario: D. Juan Pérez. Notario de : Sabadell" gives
                    // "D. Juan Pérez.". The trailing period and "D." are then removed, leaving
                    // "Juan Pérez" after the final trim.
                    vPosicionInicio = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "Autorizante :".Length;
                    if (!(pText.IndexOf(":", vPosicionInicio) == -1)) vPosicionInicio = pText.IndexOf(":", vPosicionInicio) + 1;

                    // "Notario de :" is matched case-sensitively. Without it the name stays empty.
                    vPosicionFin = pText.IndexOf("Notario de :", vPosicionInicio);
                    if (!(vPosicionFin == -1)) vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();

                    if (vNotario.Length > 0)
                    {
                        if (vNotario.EndsWith(".")) vNotario = vNotario.Substring(0, vNotario.LastIndexOf("."));
                        vNotario = vNotario.Replace("D.", "");
                    }
                }
                else if (!(pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // The index comes from a lower-cased copy and is used on pText, so both are
                    // taken to have the same length.
                    vPosicionInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "notario de".Length;
                    vPosicionFin = pText.IndexOf(".", vPosicionInicio);
                    int vPosicionComa = pText.IndexOf(",", vPosicionInicio);

                    // The span runs to the period when there is no comma or the period comes
                    // first. Otherwise it runs to the comma.
                    if (vPosicionComa == -1 || (vPosicionFin < vPosicionComa && vPosicionFin != -1))
                        vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    else
                    {
                        vNotario = pText.Substring(vPosicionInicio, vPosicionComa - vPosicionInicio).Trim();
                        // A first segment of at most 20 characters is read as a place name, and
                        // the name is taken from the next segment up to a comma or period.
                        // Example: "notario de Sabadell, Juan Pérez, el" gives "Sabadell" (8),
                        // then "Juan Pérez".
                        if (!(vNotario.Length > 20))
                        {
                            vPosicionComa++;
                            vPosicionFin = pText.IndexOf(",", vPosicionComa);
                            if (vPosicionFin == -1) vPosicionFin = pText.IndexOf(".", vPosicionComa);
                            vNotario = pText.Substring(vPosicionComa, vPosicionFin - vPosicionComa).Trim();
                        }
                    }

                    // These case-sensitive removals drop the upper-case place names listed here
                    // from the name.
                    vNotario = vNotario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (vNotario.Length > LongitudMaximaNotario)
                    {
                        // An over-long name is cut before its first lower-case "y" character.
                        if (!(vNotario.IndexOf("y") == -1)) vNotario = vNotario.Substring(0, vNotario.IndexOf("y"));
                    }
                }
                else if (!(pText.IndexOf("autorizada por ") == -1))
                {
                    // This marker is matched case-sensitively. The first piece runs to the next
                    // comma, and with no comma Substring throws into the catch.
                    vPosicionInicio = pText.IndexOf("autorizada por ");
                    vPosicionInicio = vPosicionInicio + "autorizada por ".Length;
                    vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);

                    // When the piece is "notario de <place>", the name is taken from the next
                    // comma-separated segment. Example: "autorizada por el notario de Sabadell,
                    // Juan Pérez, el" gives " Juan Pérez". Without a further comma, the text after
                    // "notario de" in the piece is kept instead.
                    if (!(vNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        vPosicionFin = vPosicionFin + 1;
                        vPosicionInicio = pText.IndexOf(",", vPosicionFin);

                        if (!(vPosicionInicio == -1)) vNotario = pText.Substring(vPosicionFin, vPosicionInicio - vPosicionFin);
                        else vNotario = vNotario.Substring(vNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (!(vNotario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // The name lies between "el Notario " and " de ". Example: "el Notario
                        // Juan Pérez de Sabadell" gives "Juan Pérez". With no " de " the end stays
                        // 0, and the negative length throws into the catch.
                        vPosicionInicio = vNotario.IndexOf("el Notario ");
                        vPosicionInicio = vPosicionInicio + "el Notario ".Length;
                        vPosicionFin = 0;
                        if (!(vNotario.IndexOf(" de ") == -1)) vPosicionFin = vNotario.IndexOf(" de ");
                        vNotario = vNotario.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    }
                    else if (!(pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // The search for "el/la notario" starts from the position after
                        // "autorizada por ", and the name runs from there to the next comma.
                        vPosicionInicio = pText.IndexOf("el/la notario", vPosicionInicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                        vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    }
                }
                else if (!(pText.IndexOf("autorizada en ") == -1))
                {
                    // This branch is reached only when the regex above found no "por Don" or "por
                    // Doña" after this marker.
                    vPosicionInicio = pText.IndexOf("autorizada en ");

                    if (!(pText.IndexOf("por", vPosicionInicio) == -1))
                    {
                        vPosicionInicio = pText.IndexOf("por", vPosicionInicio);
                        vPosicionInicio = vPosicionInicio + "por".Length;
                        vPosicionFin = pText.IndexOf(",", vPosicionInicio);

                        // With no comma after "por", the name ends before "el día ". With neither,
                        // the end stays -1 and the count in the next IndexOf is negative, which
                        // throws into the catch.
                        if (vPosicionFin == -1 && pText.IndexOf("el día ", vPosicionInicio) != -1) vPosicionFin = pText.IndexOf("el día ", vPosicionInicio);

                        // "Notario" found strictly after the start and before the end is skipped.
                        // Example: "autorizada en Sabadell por el Notario Juan Pérez, el" gives
                        // "Juan Pérez".
                        if (pText.IndexOf("Notario", vPosicionInicio, vPosicionFin - vPosicionInicio, StringComparison.CurrentCultureIgnoreCase) > vPosicionInicio)
                        {
                            vPosicionInicio = pText.IndexOf("Notario", vPosicionInicio, vPosicionFin - vPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                            vPosicionInicio = vPosicionInicio + "Notario".Length;
                        }

                        vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    }
                    else if (!(pText.IndexOf(",", vPosicionInicio) == -1))
                    {
                        // With no "por", the name is the segment between the first and second
                        // commas after the marker. Example: "autorizada en Sabadell, Juan Pérez,
                        // el" gives "Juan Pérez".
                        vPosicionInicio = pText.IndexOf(",", vPosicionInicio) + 1;
                        if (!(pText.IndexOf(",", vPosicionInicio) == -1))
                        {
                            vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                            vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                        }
                    }
                }
                else if (!(pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    vPosicionInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    // The name is taken between the first two commas that follow "notari de". With
                    // no comma, IndexOf gives -1 and the +1 moves the start to 0.
                    vPosicionInicio = pText.IndexOf(",", vPosicionInicio) + 1;
                    vPosicionFin = pText.IndexOf(",", vPosicionInicio);
                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (!(pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    vPosicionInicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "Población y notario:".Length;
                    // "Fecha" is matched case-sensitively and ends the name, and without it
                    // Substring throws. A comma before "Fecha" is read as coming after a place, so
                    // the start moves past it. Example: "Población y notario: Sabadell, Juan Pérez
                    // Fecha" gives "Juan Pérez".
                    vPosicionFin = pText.IndexOf("Fecha", vPosicionInicio);

                    if (vPosicionFin != -1 && pText.IndexOf(",", vPosicionInicio) != -1 && pText.IndexOf(",", vPosicionInicio) < vPosicionFin) vPosicionInicio = pText.IndexOf(",", vPosicionInicio) + 1;

                    vNotario = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else
                {
                    if (!(pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        vPosicionInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        vPosicionInicio = vPosicionInicio + "notario ".Length;
                        var vPosicionFin2 = pText.IndexOf(",", vPosicionInicio);
                        var vPosicionFin3 = pText.IndexOf(".", vPosicionInicio);

                        // The nearer of comma and period ends the name. When there is no period,
                        // this test fails, the length goes negative and the catch returns the
                        // error text.
                        if (vPosicionFin2 != -1 && vPosicionFin2 < vPosicionFin3)
                            vNotario = pText.Substring(vPosicionInicio, vPosicionFin2 - vPosicionInicio);
                        else vNotario = pText.Substring(vPosicionInicio, vPosicionFin3 - vPosicionInicio);
                    }
                    else if (!(pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        vPosicionInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        vPosicionInicio = vPosicionInicio + "notario,".Length;
                        // The first three space-separated words after "notario," are kept.
                        // Repeated spaces produce empty words that count among the three, and
                        // fewer than three words throws.
                        var vArrayNotario = pText.Substring(vPosicionInicio).Trim().Split(' ');
                        vNotario = string.Format("{0} {1} {2}", vArrayNotario[0], vArrayNotario[1], vArrayNotario[2]);
                    }
                    else if (!(pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        vPosicionInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        vPosicionInicio = vPosicionInicio + "notari".Length;
                        // Words after "notari" are collected while each is unchanged by ToUpper,
                        // so all-upper-case words, digits and empty words pass. The loop stops at
                        // the first word with a lower-case letter. Example: "notari JUAN PEREZ de"
                        // gives " JUAN PEREZ".
                        var vArrayNotario = pText.Substring(vPosicionInicio).Trim().Split(' ');
                        foreach (var m in vArrayNotario)
                        {
                            if (m == m.ToUpper()) vNotario = vNotario + " " + m;
                            else { break; }
                        }
                    }
                    else
                    {
                        //// Si alguno de los notarios obtenidos del área de titularidad aparece en el informe
                        //// lo seleccionamos como notario autorizante.
                        string[] vSeparador = new string[] { " , " };

                        // The names are split on " , " with empty entries dropped. Every name
                        // found in the text overwrites the last, so the last listed name that
                        // appears wins. A null pNotarioTitularidad throws into the catch.
                        List<string> vNotariosTitularidad = pNotarioTitularidad.Split(vSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var m in vNotariosTitularidad)
                        {
                            if (!(pText.Replace("\n", " ").IndexOf(m) == -1)) vNotario = m;
                        }
                    }
                }

                // Whatever branch ran, the name is cut before its first "el día", which drops
                // trailing date text, e.g. "Juan Pérez el día ..." gives "Juan Pérez".
                if (vNotario.Contains("el día")) vNotario = vNotario.Substring(0, vNotario.IndexOf("el día"));

                return vNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception becomes this text in place of the notary name.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Finds the principal amount of the charge with a chain of start and end markers and
        /// regexes. The first present marker decides. The result may still be cut to its trailing
        /// upper-case words when it is over LongitudMaximaImporte. Line breaks in the result become
        /// spaces.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string vCapital = "";

            try
            {
                int vPosicionInicio;
                int vPosicionFin;

                if (!(pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    vPosicionInicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "Principal: ".Length;
                    // The amount runs to the next line break, and with none Substring throws. It
                    // is then cut before any ";". Example: "Principal: 1.000 euros; intereses\n"
                    // gives "1.000 euros".
                    vPosicionFin = pText.IndexOf("\n", vPosicionInicio);
                    vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    if (vCapital.Contains(";")) vCapital = vCapital.Substring(0, vCapital.IndexOf(";"));
                }
                else if (!(pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) == -1))
                {
                    // This index is found in the flattened text but used on pText. Both have the
                    // same length because only single characters are replaced, so the positions
                    // stay in line. This search ignores case, like the branch test.
                    vPosicionInicio = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase); ;
                    vPosicionInicio = vPosicionInicio + "préstamo de ".Length;

                    // The amount ends after "EUROS" (any case). Upper-case "CENTIMOS" after it
                    // extends the end past that word, but only while it lies less than 150
                    // characters from the start. Example: "préstamo de CIEN MIL EUROS CON DIEZ
                    // CENTIMOS," gives " CIEN MIL EUROS CON DIEZ CENTIMOS".
                    vPosicionFin = pText.IndexOf("EUROS", vPosicionInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (!(vPosicionFin == -1))
                    {
                        if (pText.IndexOf("CENTIMOS", vPosicionFin) != -1 && pText.IndexOf("CENTIMOS", vPosicionFin) - vPosicionInicio < 150)
                        {
                            vPosicionFin = pText.IndexOf("CENTIMOS", vPosicionFin);
                            vPosicionFin = vPosicionFin + "CENTIMOS".Length;
                        }
                        else
                            vPosicionFin = vPosicionFin + "EUROS".Length;
                    }
                    else
                    {
                        // With no euros, the end is taken after "PESETAS" found in an upper-cased
                        // copy.
                        vPosicionFin = pText.ToUpper().IndexOf("PESETAS", vPosicionInicio);
                        vPosicionFin = vPosicionFin + "PESETAS".Length;
                    }

                    vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    // A leading "la cantidad de" phrase is removed from the amount.
                    if (vCapital.Contains("la cantidad de")) vCapital = vCapital.Replace("la cantidad de", "").Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // Takes the text between "para responder de" and "importe principal" or "de
                    // principal", allowing line breaks between the words.
                    vCapital = Regex.Match(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is fixed at "de principal", the same words split by a line break, or
                    // failing both, at -1. The start is searched in turn: "cantidad de"
                    // (case-sensitive), "quantitat de", "responder de", and then a list of other
                    // markers. Each earlier marker must lie before the end.
                    vPosicionInicio = pText.IndexOf("cantidad de");
                    vPosicionFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (vPosicionFin == -1) vPosicionFin = pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase);

                    if (vPosicionInicio == -1 || vPosicionInicio > vPosicionFin)
                    {
                        vPosicionInicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (vPosicionInicio == -1 || vPosicionInicio > vPosicionFin)
                        {
                            // Joining "responder" and "de" swaps one character for another, so the
                            // text keeps its length and vPosicionFin, found earlier, still points
                            // to "de principal".
                            pText = pText.Replace("responder\nde", "responder de");
                            vPosicionInicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (vPosicionInicio == -1)
                            {
                                // When "responder de" is missing, the first of these markers
                                // present sets the start. If none is present, the start stays -1
                                // from the "préstec de" search, and the check below leaves the
                                // capital empty.
                                vPosicionInicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (!(vPosicionInicio == -1)) vPosicionInicio += "préstec de".Length;
                                else if (!(pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio += "préstec concedit de".Length;
                                }
                                else if (!(pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "reclamación de".Length;
                                    // After "reclamación de", a later "un total de" moves the
                                    // start past it, so the amount follows that phrase.
                                    if (vPosicionInicio != -1 && pText.IndexOf("un total de", vPosicionInicio) != -1)
                                        vPosicionInicio = pText.IndexOf("un total de", vPosicionInicio) + "un total de".Length;
                                }
                                else if (!(pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "en garantía de".Length;
                                    // After "en garantía de", the start moves to a later "importe
                                    // de", anywhere after it. Failing that, it moves to a
                                    // "préstamo por" or "prestamo por" that lies before the end.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > vPosicionInicio)
                                        vPosicionInicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    else if (pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) > vPosicionInicio && pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) < vPosicionFin)
                                        vPosicionInicio = pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) + "préstamo por".Length;
                                    else if (pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) > vPosicionInicio && pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) < vPosicionFin)
                                        vPosicionInicio = pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) + "prestamo por".Length;
                                    else if (Regex.IsMatch(pText, @"(?<=Responsabilidades( |\n)garantizadas( |\n)\d+).*?(?=de( |\n)principal)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                                    {
                                        // Under a "Responsabilidades garantizadas <number>"
                                        // heading followed by "de principal", the start is set
                                        // right after the number. The amount is then read up to
                                        // "de principal".
                                        var vMatch = Regex.Match(pText, @"(Responsabilidades( |\n)garantizadas( |\n)\d+)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline));
                                        if (vMatch.Success) vPosicionInicio = vMatch.Index + vMatch.Value.Length;
                                    }
                                }
                                else if (!(pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "en garantia de".Length;
                                }
                                else if (!(pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "préstamo concedido de".Length;
                                }
                                else if (!(pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "un préstamo por".Length;
                                }
                                else if (!(pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + ", de".Length;
                                }
                                else if (!(pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    vPosicionInicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    vPosicionInicio = vPosicionInicio + "importe global de".Length;
                                    // After "importe global de", a "esta finca " inside the span
                                    // moves the start past it. A start past the end gives a
                                    // negative count, which throws into the catch.
                                    if (!(pText.IndexOf("esta finca ", vPosicionInicio, vPosicionFin - vPosicionInicio, StringComparison.CurrentCultureIgnoreCase) == -1))
                                        vPosicionInicio = pText.IndexOf("esta finca ", vPosicionInicio, vPosicionFin - vPosicionInicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                vPosicionInicio += "responder de".Length;
                        }
                        else
                            vPosicionInicio += "quantitat de".Length;

                        // This guard leaves the capital empty when no start marker was found.
                        if (!(vPosicionInicio == -1))
                            vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    }
                    else if (vPosicionInicio != -1 && vPosicionInicio < vPosicionFin)
                    {
                        vPosicionInicio = vPosicionInicio + "cantidad de".Length;
                        vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                    }
                }
                else if (!(pText.IndexOf("un principal de") == -1))
                {
                    // The branch test is case-sensitive, but the index search ignores case. The
                    // amount ends after lower-case "euros", or else at the next comma. With
                    // neither, the end stays 0 and Substring throws.
                    vPosicionInicio = pText.IndexOf("un principal de", StringComparison.CurrentCultureIgnoreCase);
                    vPosicionInicio = vPosicionInicio + "un principal de".Length;
                    vPosicionFin = 0;

                    if (!(pText.IndexOf("euros", vPosicionInicio) == -1))
                    {
                        vPosicionFin = pText.IndexOf("euros", vPosicionInicio);
                        vPosicionFin = vPosicionFin + "euros".Length;
                    }
                    else if (!(pText.IndexOf(",", vPosicionInicio) == -1)) vPosicionFin = pText.IndexOf(",", vPosicionInicio);

                    vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio);
                }
                else if (!(pText.IndexOf("hipotecada por") == -1))
                {
                    vPosicionInicio = pText.IndexOf("hipotecada por");
                    vPosicionInicio = vPosicionInicio + "hipotecada por".Length;
                    // The amount lies between "hipotecada por" and "de capital", both
                    // case-sensitive. A missing "de capital" throws into the catch.
                    vPosicionFin = pText.IndexOf("de capital");

                    vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // Takes the text between "respondiendo esta finca de" (followed by a colon or
                    // space) and "de capital", allowing line breaks.
                    vCapital = Regex.Match(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (!(pText.IndexOf("de capital") == -1))
                {
                    // The start is "crédito de", else "garantía de", else "garantia de". With none
                    // of them the start stays -1 and the capital stays empty.
                    vPosicionInicio = pText.IndexOf("crédito de");
                    vPosicionFin = pText.IndexOf("de capital");

                    if (!(vPosicionInicio == -1)) vPosicionInicio = vPosicionInicio + "crédito de".Length;
                    else
                    {
                        if (!(pText.IndexOf("garantía de") == -1))
                        {
                            vPosicionInicio = pText.IndexOf("garantía de");
                            vPosicionInicio = vPosicionInicio + "garantía de".Length;
                            // Within the span, a "la cantidad de " moves the start past it, so
                            // only the figure is kept.
                            if (!(pText.IndexOf("la cantidad de ", vPosicionInicio, vPosicionFin - vPosicionInicio) == -1))
                                vPosicionInicio = pText.IndexOf("la cantidad de ", vPosicionInicio, vPosicionFin - vPosicionInicio) + "la cantidad de ".Length;
                        }
                        else if (!(pText.IndexOf("garantia de") == -1))
                        {
                            vPosicionInicio = pText.IndexOf("garantia de");
                            vPosicionInicio = vPosicionInicio + "garantia de".Length;
                        }
                    }

                    if (!(vPosicionInicio == -1)) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (!(pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") == -1))
                {
                    // The line breaks are removed first so that this phrase and "hasta un máximo
                    // de" match across lines. The amount is read only when the maximum comes
                    // before the phrase.
                    pText = pText.Replace("\n", " ");
                    vPosicionFin = pText.IndexOf("en concepto de límite del crédito");
                    vPosicionInicio = pText.IndexOf("hasta un máximo de");
                    if (vPosicionInicio != -1 && vPosicionInicio < vPosicionFin)
                    {
                        vPosicionInicio = vPosicionInicio + "hasta un máximo de".Length;
                        vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    }
                }
                else if (!(pText.IndexOf("Capital:") == -1))
                {
                    pText = pText.Replace("\n", " ");
                    vPosicionInicio = pText.IndexOf("Capital:");
                    vPosicionInicio = vPosicionInicio + "Capital:".Length;

                    // The amount ends at the first period, or at "Intereses:" when that comes
                    // before the period. Example: "Capital: Es de cien mil euros Intereses:" gives
                    // "Es de cien mil euros", then "cien mil euros". With no period the end stays
                    // -1 and the capital stays empty.
                    vPosicionFin = pText.IndexOf(".", vPosicionInicio);
                    if (pText.IndexOf("Intereses:", vPosicionInicio) != -1 && vPosicionFin != -1
                        && vPosicionFin > pText.IndexOf("Intereses:", vPosicionInicio)) vPosicionFin = pText.IndexOf("Intereses:", vPosicionInicio);
                    if (vPosicionInicio < vPosicionFin) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                    if (vCapital.IndexOf("Es de ") == 0) vCapital = vCapital.Remove(0, "Es de ".Length);
                }
                else if (!(pText.IndexOf("precio aplazado de") == -1))
                {
                    vPosicionInicio = pText.IndexOf("precio aplazado de");
                    vPosicionInicio = vPosicionInicio + "precio aplazado de".Length;

                    // The amount runs through "euros". Without "euros" the end stays -1, the start
                    // is not below it, and the capital stays empty.
                    vPosicionFin = pText.IndexOf("euros", vPosicionInicio);
                    if (!(vPosicionFin == -1)) vPosicionFin = vPosicionFin + "euros".Length;

                    if (vPosicionInicio < vPosicionFin) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (!(pText.IndexOf("principal :") == -1))
                {
                    vPosicionInicio = pText.IndexOf("principal :");
                    vPosicionInicio = vPosicionInicio + "principal :".Length;

                    vPosicionFin = pText.IndexOf(".", vPosicionInicio);
                    if (vPosicionInicio < vPosicionFin) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (!(pText.IndexOf("Cantidad afecta:") == -1))
                {
                    vPosicionInicio = pText.IndexOf("Cantidad afecta:");
                    vPosicionInicio = vPosicionInicio + "Cantidad afecta:".Length;
                    vPosicionFin = pText.IndexOf("euros", vPosicionInicio);
                    // A missing "euros" gives an end of 4, which lies before the start, so the
                    // capital stays empty.
                    vPosicionFin = pText.IndexOf("euros", vPosicionInicio) + "euros".Length;

                    if (vPosicionInicio < vPosicionFin) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (!(pText.IndexOf("deuda por la suma de") == -1))
                {
                    vPosicionInicio = pText.IndexOf("deuda por la suma de");
                    vPosicionInicio = vPosicionInicio + "deuda por la suma de".Length;
                    vPosicionFin = pText.IndexOf("por principal", vPosicionInicio);
                    vPosicionFin = pText.IndexOf("por principal", vPosicionInicio);

                    if (vPosicionInicio < vPosicionFin) vCapital = pText.Substring(vPosicionInicio, vPosicionFin - vPosicionInicio).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // Takes the text between "cantidad de" and "importe del principal", with a
                    // comma or space before "importe".
                    vCapital = Regex.Match(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    vCapital = Regex.Match(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                    // Inside the guarantee span, a figure in parentheses ending with € is
                    // preferred. Example: "sesenta mil euros (60.000,00 €)" gives "60.000,00 €".
                    if (Regex.IsMatch(vCapital, @"(?<=\().*?€(?=\))", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                        vCapital = Regex.Match(vCapital, @"(?<=\().*?€(?=\))", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // The lazy match stops at the first "CÉNTIMOS" or "EUROS" (any case) that is
                    // directly followed by ";" or ".". The unit word is kept in the amount.
                    vCapital = Regex.Match(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // The lookbehind needs "importe adeudado" and a later "máximo de". The amount
                    // runs through the first "céntimos" or "euros" (with or without accent, any
                    // case) that a period follows.
                    vCapital = Regex.Match(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=por( |\n)un( |\n)m(a|á)ximo( |\n)de).*?(c(e|é)ntimos|euros)(?=\,|\.| )", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    // Takes the amount after "por un máximo de" through the first "céntimos" or
                    // "euros" that is followed by a comma, period or space.
                    vCapital = Regex.Match(pText, @"(?<=por( |\n)un( |\n)m(a|á)ximo( |\n)de).*?(c(e|é)ntimos|euros)(?=\,|\.| )", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)).Value;
                }

                // An over-long amount keeps only its trailing run of words that ToUpper leaves
                // unchanged, walking back from the last word. Example: "de la finca por CIEN MIL
                // EUROS" gives "CIEN MIL EUROS". A lower-case last word leaves it empty.
                if (vCapital.Length > LongitudMaximaImporte)
                {
                    string[] vArrayCapital = vCapital.Split(' ');
                    string vNuevoCapital = string.Empty;

                    for (int i = vArrayCapital.Length - 1; !(i < 0); i--)
                    {
                        if (vArrayCapital[i] == vArrayCapital[i].ToUpper()) vNuevoCapital = string.Format("{0} {1}", vArrayCapital[i], vNuevoCapital);
                        else { break; }
                    }

                    vCapital = vNuevoCapital.Trim();
                }

                // Line breaks that remain, such as those in regex matches, become spaces.
                return vCapital.Trim().Replace("\n", " ");
            }
            catch (Exception)
            {
                // Any exception becomes this text in place of the amount.
                return "Error al obtener el Capital";
            }
        }
    }
}
