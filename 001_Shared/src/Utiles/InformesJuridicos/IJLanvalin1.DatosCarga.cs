/*
 * Pulls structured fields out of the free text of a charge note: whether it is a mortgage, its
 * title, the authorising notary and the principal amount. Each method scans Spanish or Catalan
 * wording, with some legal phrases, through a fixed cascade of literal markers and regular
 * expressions. The first branch that matches decides, so the order of the branches is part of the
 * behaviour. The matching branch slices the text between a start marker and an end marker and
 * trims the piece. The methods share no state of their own; they read only the class members
 * DefinicionTitulos, DatoNoHallado, LongitudMaximaNotario and LongitudMaximaImporte, and each
 * extractor turns any exception into a fixed error text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        #region Métodos privados

        #region Métodos para saber si una nota es de carga
        /// <summary>
        /// Decides whether a charge is a mortgage by looking for "hipoteca" followed by a delimiter
        /// (space, period, comma, colon or newline) or for "hipoteca constituída". Requiring the
        /// delimiter means "Ley hipotecaria" gives false while "Hipoteca a favor" gives true.
        /// Unlike the extractors below it has no catch, so a null pText raises an exception from
        /// ToUpper.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lCargaEsHipoteca = false;

            // The checks only ever set the flag to true, so their order does not change the
            // result; case folding uses the current culture.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lCargaEsHipoteca = true;

            return lCargaEsHipoteca;
        }
        #endregion

        #region Métodos para obtener el texto de cargas

        /// <summary>
        /// Returns the charge title in one of two ways. When the text opens with a dash, the title
        /// is the phrase after the dash. Otherwise it is the earliest entry of DefinicionTitulos
        /// found in the text, in upper case, with "AFECCION" able to override it. The result is
        /// trimmed, and a fixed error text is returned on any exception.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {

            string lTitulo = "";
            try
            {
                // The dash may sit at index 0 or 1, so one leading character such as a space or
                // newline is tolerated before it.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)//Buscar Título de la carga al principio del texto Ej: "Hipoteca - Ley 2 / 1981, de 25 de marzo , de regulación del mercado hipotecario, art . 12.  Se extiende  a: "
                {
                    int lPos = pText.IndexOf("-");
                    lPos += "-".Length;

                    // The end marker is a period within 50 characters, then a comma within 50,
                    // then a newline at any distance. For example "- Hipoteca sobre la finca. Se
                    // extiende a:" has lPos 1 and the period at 25, giving "Hipoteca sobre la
                    // finca" after trimming.
                    int lPosFin = pText.IndexOf(".", lPos);

                    if (lPosFin == -1 || lPosFin - lPos > 50)
                        lPosFin = pText.IndexOf(",", lPos);

                    if (lPosFin == -1 || lPosFin - lPos > 50)
                        lPosFin = pText.IndexOf("\n", lPos);

                    if (lPosFin != -1)
                    {
                        lTitulo = pText.Substring(lPos, lPosFin - lPos);

                        // Any dash title that mentions "hipoteca a favor" is collapsed to the
                        // plain label "HIPOTECA".
                        if(lTitulo.IndexOf("hipoteca a favor", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            lTitulo = "HIPOTECA";
                    }
                    else
                    {
                        // With no end marker after the dash, the slice restarts at index 0 and
                        // runs to the first comma, so the dash itself is part of the piece; if
                        // there is no comma the title is DatoNoHallado.
                        lPos = 0;
                        lPosFin = pText.IndexOf(",", lPos);

                        if (lPosFin != -1)
                            lTitulo = pText.Substring(lPos, lPosFin - lPos);
                        else
                            lTitulo = DatoNoHallado;
                    }
                }
                else
                {
                    // A title found within the first four characters (index 0 to 3) wins at once
                    // and stops the loop. Otherwise the loop keeps whichever title occurs earliest
                    // in the text, with all searches ignoring case.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            lTitulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (lTitulo == string.Empty)
                                lTitulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                // lPos2 searches again for the title kept so far; on a tie the
                                // earlier array entry stays, because the test is strictly
                                // less-than.
                                int lPos1 = pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase);
                                int lPos2 = pText.IndexOf(lTitulo, System.StringComparison.CurrentCultureIgnoreCase);

                                if (lPos1 < lPos2)
                                    lTitulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // This case-sensitive "AFECTA" check, at index 1 to 14, overrides whatever the
                    // loop chose.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        lTitulo = "AFECCION";
                }

                return lTitulo.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Callers receive this literal instead of an exception, so they need to treat it
                // as a possible title value.
                return "Error al obtener el Título";
            }

        }


        /// <summary>
        /// Finds the notary who authorised the charge by trying about a dozen marker phrases in
        /// fixed priority. Each branch has its own start and end rules, and a trailing "el día" is
        /// then trimmed from whatever it yields. pNotarioTitularidad, a list of names separated by
        /// " , ", is consulted only when no notary wording is found at all.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lNotario = "";
            try
            {
                // Newlines become spaces so markers split across lines still match; every later
                // index refers to this flattened text.
                pText = pText.Replace("\n", " ");
                // Most specific form. The name ends at the first comma, or the first period if
                // there is no comma, and is cut earlier at a " de " before that end. "Notario don
                // Luis Gómez de Sevilla, el día" gives "Luis Gómez".
                if (pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int lPos = pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "Notario don ".Length;

                    int lPosFin = pText.IndexOf(",", lPos);

                    if (lPosFin == -1)
                        lPosFin = pText.IndexOf(".", lPos);
                    if (pText.IndexOf(" de ", lPos) != -1 && pText.IndexOf(" de ", lPos) < lPosFin)
                        lPosFin = pText.IndexOf(" de ", lPos);

                    lNotario = pText.Substring(lPos, lPosFin - lPos);

                }
                else if (pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Bare "don ". A comma farther than LongitudMaximaNotario is replaced by the
                    // next period. If neither exists and the text is long, the end becomes the
                    // absolute index LongitudMaximaNotario.
                    int lPos = pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "don ".Length;

                    int lPosFin = pText.IndexOf(",", lPos);

                    if (lPosFin == -1 || lPosFin - lPos > LongitudMaximaNotario)
                        lPosFin = pText.IndexOf(".", lPos);

                    if (lPosFin == -1 && pText.Length > LongitudMaximaNotario)
                        lPosFin = LongitudMaximaNotario;

                    lNotario = pText.Substring(lPos, lPosFin - lPos);

                    // Anything from "INSCRIPCION" onward, in any case, belongs to the registration
                    // wording and is dropped.
                    if (lNotario.IndexOf("INSCRIPCION", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        lNotario = lNotario.Substring(0, lNotario.IndexOf("INSCRIPCION", System.StringComparison.CurrentCultureIgnoreCase));

                    // A still over-long name is cut at its last " el ", removing a trailing
                    // clause.
                    if (lNotario.Length > LongitudMaximaNotario)
                    {
                        lPos = lNotario.LastIndexOf(" el ");
                        if (lPos != -1)
                            lNotario = lNotario.Substring(0, lPos);
                    }

                    // When the text never mentions "notari" but says "mandatario verbal"
                    // (case-sensitive), the person after "don" is not taken as a notary and the
                    // result is empty.
                    if (pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        lNotario = string.Empty;

                }
                else if (pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "doña " form: the name runs to a comma, else a period, and " de las" is
                    // removed from it.
                    int lPos = pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "doña ".Length;

                    int lPosFin = pText.IndexOf(",", lPos);

                    if (lPosFin == -1)
                        lPosFin = pText.IndexOf(".", lPos);

                    lNotario = pText.Substring(lPos, lPosFin - lPos);
                    if (lNotario.Contains(" de las"))
                        lNotario = lNotario.Replace(" de las", "");

                    // The length test uses the raw span before " de las" was removed; an over-long
                    // span keeps only its first three space-separated words.
                    if (lPosFin - lPos > LongitudMaximaNotario)
                    {
                        var lNombres = lNotario.Split(' ');
                        lNotario = string.Format("{0} {1} {2}", lNombres[0], lNombres[1], lNombres[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Labelled form. The text after "Autorizante :" skips past the next colon and
                    // runs up to "Notario de :". Then a trailing period and every "D." are
                    // removed. "Autorizante : Nombre : D. Ana Ruiz. Notario de : X" gives "Ana
                    // Ruiz" after the final trim.
                    int lPos = pText.IndexOf("Autorizante :", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "Autorizante :".Length;

                    if (pText.IndexOf(":", lPos) != -1)
                        lPos = pText.IndexOf(":", lPos) + 1;

                    int lPosFin = pText.IndexOf("Notario de :", lPos);

                    if (lPosFin != -1)
                        lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();

                    if (lNotario.Length > 0)
                    {
                        if (lNotario.EndsWith("."))
                            lNotario = lNotario.Substring(0, lNotario.LastIndexOf("."));

                        lNotario = lNotario.Replace("D.", "");
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=Notario( |\\n)de.*?(Don|Doña|D\\.)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lNotario = Regex.Match(pText, "(?<=Notario( |\\n)de.*?(Don|Doña|D\\.)).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notario de", whichever of period or comma comes first ends the first
                    // piece.
                    int lPos = pText.ToLower().IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "notario de".Length;

                    int lPosFin = pText.IndexOf(".", lPos);

                    int lPosCom = pText.IndexOf(",", lPos);
                    if (lPosCom == -1 || (lPosFin < lPosCom && lPosFin != -1))
                        lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                    else
                    {
                        lNotario = pText.Substring(lPos, lPosCom - lPos).Trim();

                        // A comma piece of 20 characters or fewer is read as the notary's town,
                        // and the name is taken from the next comma or period piece instead.
                        // "notario de Sevilla, Ana Ruiz, el día" gives "Ana Ruiz".
                        if (lNotario.Length <= 20)
                        {
                            lPosCom++;
                            int lPosComFin = pText.IndexOf(",", lPosCom);
                            if (lPosComFin == -1)
                                lPosComFin = pText.IndexOf(".", lPosCom);
                            lNotario = pText.Substring(lPosCom, lPosComFin - lPosCom).Trim();
                        }
                    }

                    // These exact upper-case words are removed from the name wherever they appear.
                    lNotario = lNotario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    // An over-long name is cut before its first lowercase "y" character.
                    if (lNotario.Length > LongitudMaximaNotario)
                    {
                        if (lNotario.IndexOf("y") != -1)
                            lNotario = lNotario.Substring(0, lNotario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " form: the first piece runs up to the next comma and is
                    // then refined by three optional sub-cases.
                    int lPos = pText.IndexOf("autorizada por ");
                    lPos += "autorizada por ".Length;

                    int lPosFin = pText.IndexOf(",", lPos);

                    lNotario = pText.Substring(lPos, lPosFin - lPos);

                    // If that piece still holds "notario de", the name is the following comma
                    // piece; when no later comma exists, it is whatever follows "notario de"
                    // inside the piece.
                    if (lNotario.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lPosFin++;
                        int lPosFin2 = pText.IndexOf(",", lPosFin);
                        if (lPosFin2 != -1)
                            lNotario = pText.Substring(lPosFin, lPosFin2 - lPosFin);
                        else
                            lNotario = lNotario.Substring(lNotario.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (lNotario.IndexOf("el Notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el Notario " inside the piece: the name runs from that marker to " de
                        // ".
                        lPos = lNotario.IndexOf("el Notario ", System.StringComparison.CurrentCultureIgnoreCase);
                        lPos += "el Notario ".Length;
                        int lPos2 = 0;
                        if (lNotario.IndexOf(" de ") != -1)
                            lPos2 = lNotario.IndexOf(" de ");
                        lNotario = lNotario.Substring(lPos, lPos2 - lPos);
                    }
                    else if (pText.IndexOf("el/la notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el/la notario" is searched from lPos in the whole text, and the name
                        // runs to the next comma after it.
                        lPos = pText.IndexOf("el/la notario", lPos, System.StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        lPosFin = pText.IndexOf(",", lPos);
                        lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // "autorizada en " form. The place comes first, so the name follows "por" and
                    // ends at a comma, or at "el día " when there is no comma.
                    int lPos = pText.IndexOf("autorizada en ");

                    if (pText.IndexOf("por", lPos) != -1)
                    {
                        lPos = pText.IndexOf("por", lPos);
                        lPos += "por".Length;

                        int lPosFin = pText.IndexOf(",", lPos);

                        if (lPosFin == -1 && pText.IndexOf("el día ", lPos) != -1)
                            lPosFin = pText.IndexOf("el día ", lPos);

                        // The count argument keeps the "Notario" search inside the name span. It
                        // must start after lPos, and the title word is then skipped so only the
                        // name remains.
                        if (pText.IndexOf("Notario", lPos, lPosFin - lPos, System.StringComparison.CurrentCultureIgnoreCase) > lPos)
                        {
                            lPos = pText.IndexOf("Notario", lPos, lPosFin - lPos, System.StringComparison.CurrentCultureIgnoreCase);
                            lPos += "Notario".Length;
                        }

                        lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                    }
                    else if (pText.IndexOf(",", lPos) != -1)
                    {
                        // Without "por", the name is the second comma piece after the marker;
                        // "autorizada en Madrid, Ana Ruiz, el día" gives "Ana Ruiz".
                        lPos = pText.IndexOf(",", lPos) + 1;
                        if (pText.IndexOf(",", lPos) != -1)
                        {
                            int lPosFin = pText.IndexOf(",", lPos);
                            lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "notari de": the town ends at the first comma and the name is the
                    // next comma piece; "notari de Girona, Joan Puig, ..." gives "Joan Puig".
                    int lPos = pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos = pText.IndexOf(",", lPos) + 1;
                    int lPosFin = pText.IndexOf(",", lPos);
                    lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (pText.IndexOf("Población y notario:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Labelled form: the text between the label and "Fecha". A comma before
                    // "Fecha" separates town from name, so only the part after it is kept.
                    int lPos = pText.IndexOf("Población y notario:", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "Población y notario:".Length;
                    int lPosFin = pText.IndexOf("Fecha", lPos);
                    if(lPosFin != -1 && pText.IndexOf(",",lPos) != -1 && pText.IndexOf(",",lPos) < lPosFin)
                        lPos = pText.IndexOf(",", lPos) + 1;
                    lNotario = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else
                {

                    // Fallbacks when no named-notary pattern matched: "notario " up to whichever
                    // of comma or period comes first.
                    if (pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int lPos = pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase);
                        lPos += "notario ".Length;
                        int lPos1 = pText.IndexOf(",", lPos);
                        int lPos2 = pText.IndexOf(".", lPos);
                        if (lPos1 != -1 && (lPos1 < lPos2 || lPos2 == -1))
                            lNotario = pText.Substring(lPos, lPos1 - lPos);
                        else
                            lNotario = pText.Substring(lPos, lPos2 - lPos);

                    }
                    else if (pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int lPos = pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase);
                        lPos += "notario,".Length;
                        // "notario," form keeps exactly the first three space-separated words
                        // after the marker.
                        var lCadena = pText.Substring(lPos).Trim().Split(' ');
                        lNotario = string.Format("{0} {1} {2}", lCadena[0], lCadena[1], lCadena[2]);
                    }
                    else if (pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Catalan or bare "notari": collects words while each equals its
                        // upper-case form and stops at the first with lowercase letters. Words
                        // without letters, such as digits, count as upper case. "notari JOAN PUIG
                        // i ..." gives "JOAN PUIG".
                        int lPos = pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase);
                        lPos += "notari".Length;
                        var lCadena = pText.Substring(lPos).Trim().Split(' ');

                        foreach (var lPalabra in lCadena)
                        {
                            if (lPalabra == lPalabra.ToUpper())
                                lNotario += " " + lPalabra;
                            else
                                break;
                        }

                    }
                    else
                    {
                        // Last resort: each known name is checked against the flattened text and
                        // the loop does not break, so the last name in the list that appears wins.
                        // With "A , B" and both present, the result is "B".
                        var lNotarios = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                        foreach (var lNotarioEncontrado in lNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(lNotarioEncontrado) != -1)
                                lNotario = lNotarioEncontrado;
                        }

                    }
                }

                // Applied after every branch to drop a trailing date clause.
                if (lNotario.Contains("el día"))
                    lNotario = lNotario.Substring(0, lNotario.IndexOf("el día"));

                return lNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }

        /// <summary>
        /// Returns the principal amount of the charge as written, in words or digits, by trying
        /// labelled forms and then phrase pairs that bracket the amount. A final length guard keeps
        /// only the trailing upper-case words. Newlines in the result become spaces, and a fixed
        /// error text is returned on any exception.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lPrincipal = "";
            try
            {
                // "Principal: " label: the amount runs to the end of the line and is cut at a ";".
                // "Principal: 60.000,00 euros; Intereses" gives "60.000,00 euros".
                if (pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int lPos = pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "Principal: ".Length;

                    int lPosFin = pText.IndexOf("\n", lPos);

                    lPrincipal = pText.Substring(lPos, lPosFin - lPos);
                    if (lPrincipal.Contains(";"))
                        lPrincipal = lPrincipal.Substring(0, lPrincipal.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The index is found in the flattened text but used on the original. Replacing
                    // "\n" with a single space keeps the length, so the positions line up.
                    int lPos = pText.Replace("\n", " ").IndexOf("préstamo de ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "préstamo de ".Length;

                    int lPosFin = pText.IndexOf("EUROS", lPos, System.StringComparison.CurrentCultureIgnoreCase);

                    if (lPosFin != -1)
                    {
                        // The end is stretched to include "CENTIMOS" (case-sensitive) when that
                        // word lies within LongitudMaximaImporte of the start; otherwise it
                        // includes "EUROS". "préstamo de SESENTA MIL EUROS CON DIEZ CENTIMOS,"
                        // gives the whole phrase through "CENTIMOS".
                        if (pText.IndexOf("CENTIMOS", lPosFin) != -1 && pText.IndexOf("CENTIMOS", lPosFin) - lPos < LongitudMaximaImporte)
                        {
                            lPosFin = pText.IndexOf("CENTIMOS", lPosFin);
                            lPosFin += "CENTIMOS".Length;
                        }
                        else
                            lPosFin += "EUROS".Length;
                    }
                    else
                    {
                        // With no euros the amount runs through "PESETAS", located in an
                        // upper-cased copy of the same length.
                        lPosFin = pText.ToUpper().IndexOf("PESETAS", lPos);
                        lPosFin += "PESETAS".Length;
                    }

                    lPrincipal = pText.Substring(lPos, lPosFin - lPos);

                    if (lPrincipal.Contains("la cantidad de"))
                        lPrincipal = lPrincipal.Replace("la cantidad de", "").Trim();

                }
                else if (Regex.IsMatch(pText, "(?<=para( |\\n)responder( |\\n)de).*?(?=(importe |de )principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lPrincipal = Regex.Match(pText, "(?<=para( |\\n)responder( |\\n)de).*?(?=(importe |de )principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de principal", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Start-marker chain for "de principal". "cantidad de" (case-sensitive) must
                    // appear before the end. Otherwise "quantitat de", then "responder de", then
                    // the listed phrases are tried in order, and only the first marker found is
                    // used.
                    int lPos = pText.IndexOf("cantidad de");
                    int lPosFin = pText.IndexOf("de principal", System.StringComparison.CurrentCultureIgnoreCase);

                    if (lPos == -1 || lPos > lPosFin)
                    {
                        lPos = pText.IndexOf("quantitat de", System.StringComparison.CurrentCultureIgnoreCase);
                        if (lPos == -1 || lPos > lPosFin)
                        {
                            // This replacement keeps the length, so lPosFin still points at the
                            // same "de principal".
                            pText = pText.Replace("responder\nde", "responder de");
                            lPos = pText.IndexOf("responder de", System.StringComparison.CurrentCultureIgnoreCase);
                            if (lPos == -1)
                            {
                                lPos = pText.IndexOf("préstec de", System.StringComparison.CurrentCultureIgnoreCase);
                                if (lPos != -1)
                                    lPos += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("préstec concedit de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("reclamación de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "reclamación de".Length;
                                    // A later "un total de" moves the start past itself, leaving
                                    // only the total figure.
                                    if (lPos != -1 && pText.IndexOf("un total de", lPos) != -1)
                                        lPos = pText.IndexOf("un total de", lPos) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("en garantía de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "en garantía de".Length;
                                    // A later "importe de" narrows the start to the amount itself.
                                    if (pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) > lPos)
                                        lPos = pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("en garantia de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("préstamo concedido de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("un préstamo por", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf(", de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lPos = pText.IndexOf("importe global de", System.StringComparison.CurrentCultureIgnoreCase);
                                    lPos += "importe global de".Length;
                                    
                                    // The count confines the "esta finca " search to the span that
                                    // ends at "de principal".
                                    if (pText.IndexOf("esta finca ", lPos, lPosFin - lPos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        lPos = pText.IndexOf("esta finca ", lPos, lPosFin - lPos, System.StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                lPos += "responder de".Length;
                        }
                        else
                            lPos += "quantitat de".Length;

                        // If no start marker matched, lPos is still -1 and the principal stays
                        // empty.
                        if (lPos != -1)
                            lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                    }
                    else if (lPos != -1 && lPos < lPosFin)
                    {
                        // "cantidad de" found before "de principal": the amount lies between them.
                        lPos += "cantidad de".Length;
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The start comes from the flattened text with a trailing space, and the end
                    // is "euros" inclusive or else the next comma.
                    int lPos = pText.Replace("\n", " ").IndexOf("un principal de ", System.StringComparison.CurrentCultureIgnoreCase);
                    lPos += "un principal de ".Length;

                    int lPosFin = 0;
                    if (pText.IndexOf("euros", lPos) != -1)
                    {
                        lPosFin = pText.IndexOf("euros", lPos);
                        lPosFin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", lPos) != -1)
                        lPosFin = pText.IndexOf(",", lPos);

                    lPrincipal = pText.Substring(lPos, lPosFin - lPos);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // The amount lies between "hipotecada por" and the first "de capital", both
                    // case-sensitive.
                    int lPos = pText.IndexOf("hipotecada por");
                    lPos += "hipotecada por".Length;
                    int lPosFin = pText.IndexOf("de capital");
                    lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=respondiendo( |\\n)esta( |\\n)finca( |\\n)de(:| )).*?(?=de( |\\n)capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The shortest text between "respondiendo esta finca de" (with a colon or
                    // space) and "de capital", across line breaks.
                    lPrincipal = Regex.Match(pText, "(?<=respondiendo( |\\n)esta( |\\n)finca( |\\n)de(:| )).*?(?=de( |\\n)capital)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The start is "crédito de", else "garantía de" (narrowed to "la cantidad de "
                    // when that lies inside the span), else "garantia de"; with none the result
                    // stays empty.
                    int lPos = pText.IndexOf("crédito de");
                    int lPosFin = pText.IndexOf("de capital");

                    if (lPos != -1)
                        lPos += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            lPos = pText.IndexOf("garantía de");
                            lPos += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", lPos, lPosFin - lPos) != -1)
                                lPos = pText.IndexOf("la cantidad de ", lPos, lPosFin - lPos) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            lPos = pText.IndexOf("garantia de");
                            lPos += "garantia de".Length;
                        }
                    }
                    if (lPos != -1)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // For credit limits the amount sits between "hasta un máximo de" and this
                    // phrase, and is taken only when the start comes first.
                    pText = pText.Replace("\n", " ");
                    int lPosFin= pText.IndexOf("en concepto de límite del crédito");
                    int lPos = pText.IndexOf("hasta un máximo de");
                    if (lPos != -1 && lPos < lPosFin)
                    {
                        lPos += "hasta un máximo de".Length;
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // "Capital:" label: the amount runs to the next period, or to "Intereses:"
                    // when that comes first. A leading "Es de " is then removed. "Capital: 60000
                    // euros. Intereses:" gives "60000 euros".
                    pText = pText.Replace("\n", " ");
                    int lPos = pText.IndexOf("Capital:");
                    lPos += "Capital:".Length;
                    int lPosFin = pText.IndexOf(".", lPos);
                    if (pText.IndexOf("Intereses:", lPos) != -1 && lPosFin != -1 && lPosFin > pText.IndexOf("Intereses:", lPos))
                        lPosFin = pText.IndexOf("Intereses:", lPos);
                    if (lPos < lPosFin)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();

                    if (lPrincipal.IndexOf("Es de ") == 0)
                        lPrincipal = lPrincipal.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // Deferred-price form: the amount runs through the next "euros", and only if
                    // that word follows the marker.
                    int lPos = pText.IndexOf("precio aplazado de");
                    lPos += "precio aplazado de".Length;
                    int lPosFin = pText.IndexOf("euros", lPos);
                    if (lPosFin != -1)
                        lPosFin += "euros".Length;
                    if (lPos < lPosFin)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // "principal :" label: the amount runs to the next period.
                    int lPos = pText.IndexOf("principal :");
                    lPos += "principal :".Length;
                    int lPosFin = pText.IndexOf(".", lPos);
                    if (lPos < lPosFin)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // "Cantidad afecta:" label: the amount runs through the next "euros".
                    int lPos = pText.IndexOf("Cantidad afecta:");
                    lPos += "Cantidad afecta:".Length;
                    int lPosFin = pText.IndexOf("euros", lPos);
                    lPosFin = pText.IndexOf("euros", lPos) + "euros".Length;
                    if (lPos < lPosFin)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // The sum lies between "deuda por la suma de" and "por principal".
                    int lPos = pText.IndexOf("deuda por la suma de");
                    lPos += "deuda por la suma de".Length;
                    int lPosFin = pText.IndexOf("por principal", lPos);
                    lPosFin = pText.IndexOf("por principal", lPos);
                    if (lPos < lPosFin)
                        lPrincipal = pText.Substring(lPos, lPosFin - lPos).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=cantidad( |\\n)de).*?(?=(\\, | )importe( |\\n)del( |\\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The shortest text between "cantidad de" and "importe del principal" preceded
                    // by ", " or a space.
                    lPrincipal = Regex.Match(pText, "(?<=cantidad( |\\n)de).*?(?=(\\, | )importe( |\\n)del( |\\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=garant(í|i)a( |\\n)de).*?(?=por( |\\n)las( |\\n)respectivas( |\\n)deudas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The text between "garantía de" and "por las respectivas deudas". When it
                    // holds a parenthesised figure ending in €, such as "(60.000,00 €)", only
                    // "60.000,00 €" is kept.
                    lPrincipal = Regex.Match(pText, "(?<=garant(í|i)a( |\\n)de).*?(?=por( |\\n)las( |\\n)respectivas( |\\n)deudas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    if(Regex.IsMatch(lPrincipal, "(?<=\\().*?€(?=\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        lPrincipal = Regex.Match(lPrincipal, "(?<=\\().*?€(?=\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // An over-long result keeps only its trailing run of words that equal their
                // upper-case form, scanning back from the end. "la suma de SESENTA MIL EUROS"
                // gives "SESENTA MIL EUROS"; if the last word has lowercase letters the result is
                // empty.
                if (lPrincipal.Length > LongitudMaximaImporte)
                {
                    var lCadena = lPrincipal.Split(' ');
                    var lCapital = string.Empty;
                    for (var i = lCadena.Length - 1; i >= 0; i--)
                    {
                        if (lCadena[i] == lCadena[i].ToUpper())
                            lCapital = string.Format("{0} {1}", lCadena[i], lCapital);
                        else
                            break;
                    }
                    lPrincipal = lCapital.Trim();
                }


                // Every branch result passes through here, so line breaks inside an amount become
                // single spaces.
                return lPrincipal.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Callers receive this literal instead of an exception, so they need to treat it
                // as a possible amount value.
                return "Error al obtener el Capital";
            }

        }
        #endregion

        #endregion
    }
}
