/*
 * Extracts fields from the text of a registry charge entry (asiento): whether it is a mortgage,
 * its title, the authorising notary and the capital amount. Each method reads one text and walks a
 * fixed chain of regular expressions and keyword searches in priority order. The first branch that
 * matches decides the result, usually by slicing the text between a start marker and an end
 * delimiter. The title, notary and capital methods catch every exception and return a fixed
 * Spanish error message instead. The shown methods assign no fields; they only read
 * DefinicionTitulos, DatoNoHallado and the length limits LongitudMaximaNotario and
 * LongitudMaximaImporte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJValencia12 : UtilesProcesarNotas
    {
        #region MetodosFunciones

        /// <summary>
        /// Método que devuelve si el título recibido es una Carga hipotecaria.
        /// </summary>
        /// <param name="pText">String que corresponde al título de una nota simple</param>
        /// <returns>True si el título es una Carga, en caso contrario False.</returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Each check below is tried in turn, and the first one that matches sets the result to
            // true. pText must not be null, because this method has no catch block.
            bool res = false;

            // The word counts only when followed by a space, period, comma, colon or newline, or
            // when it forms "hipoteca constituída" with the accented í. "HIPOTECA a favor" returns
            // true, but "Hipotecas" or "hipotecaria" return false. Upper- and lower-casing give
            // the same case-insensitive effect here.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                res = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                res = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                res = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                res = true;

            return res;
        } // CargaEsHipoteca


        /// <summary>
        /// Método que detecta y devuelve el tipo de título del asiento que se pasó como parámetro.
        /// </summary>
        /// <param name="pText">Indica el Asiento del cuál se devolverá el tipo del título.</param>
        /// <returns></returns>
        private String ObtenerTituloCarga(String pText)
        {
            // Any exception from the slicing below ends in the catch, which returns a fixed
            // message instead of a title.
            try
            {
                // The first pattern takes a run of uppercase letters (accented ones included) and
                // spaces. The run must follow "Con la " or a dash at the very start, with optional
                // leading whitespace or two dashes before it, and must be followed by whitespace
                // and a lowercase letter. "-HIPOTECA a favor" gives "HIPOTECA". If that fails,
                // "queda afecta" anywhere, in any case, gives the accented AFECCIÓN.
                string res = "";

                //se elimina el inicio del título que comienza con un guión que separa una columna de otra.
                //busca el título dentro de los patrones
                if (Regex.IsMatch(pText, @"(?<=(^|^\s+|^\-\-|^\-\-\s+)(Con\s+la\s+|\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    res = Regex.Match(pText, @"(?<=(^|^\s+|^\-\-|^\-\-\s+)(Con\s+la\s+|\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, "queda\\s+afecta", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    res = "AFECCIÓN";

                // Carga empieza por - de salida y el dato termina, no por punto, sino porque continúa en la misma celda con la descripción de la hipoteca.
                else if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    // This branch runs when a dash is the first or second character but the
                    // pattern above did not match. For example, "-HIPOTECA. a favor" fails the
                    // pattern because a period follows the capitals.
                    int iCorteIni = pText.IndexOf("-");
                    // The title starts just after the dash.
                    iCorteIni = iCorteIni + "-".Length;

                    // The period is preferred. The comma is tried when there is no period or the
                    // period lies more than 50 characters away, and then the newline, under the
                    // same test. "-HIPOTECA. a favor" gives start 1 and end 9, so the title is
                    // "HIPOTECA".
                    int iCorteFin = pText.IndexOf(".", iCorteIni);
                    if (iCorteFin == -1 || iCorteFin - iCorteIni > 50) iCorteFin = pText.IndexOf(",", iCorteIni);
                    // The newline is accepted at any distance. Only when it too is missing does
                    // the code fall to the else branch.
                    if (iCorteFin == -1 || iCorteFin - iCorteIni > 50) iCorteFin = pText.IndexOf("\n", iCorteIni);

                    if (iCorteFin != -1)
                    {
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);

                        // When the slice contains "hipoteca a favor" (case-insensitive), the slice
                        // is collapsed to the bare title HIPOTECA.
                        if (res.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1) res = "HIPOTECA";
                    }
                    else
                    {
                        // With no delimiter after the dash, the text is taken from the start, dash
                        // included, up to the first comma. With no comma either, the result is
                        // DatoNoHallado.
                        iCorteIni = 0;
                        iCorteFin = pText.IndexOf(",", iCorteIni);
                        if (iCorteFin != -1)
                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                        else res = DatoNoHallado;
                    }
                }
                else
                {
                    //recorre los titulos buscando uno para determinar de que titulo se la carga
                    for (int iCount = 0; iCount <= DefinicionTitulos.GetUpperBound(0); iCount++)
                    {
                        //si encuentra el titulo en el registro, lo guarda en la variable res con el formato correspondiente.
                        if (pText.IndexOf(DefinicionTitulos[iCount], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[iCount], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            // In the loop over DefinicionTitulos, a title found within the first
                            // four characters (index 0 to 3) wins outright and stops the loop,
                            // overriding any title stored earlier.
                            res = DefinicionTitulos[iCount].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[iCount], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // A title found further in is stored when nothing is held yet, or when
                            // it occurs earlier in the text than the held one. So without a
                            // near-start hit, the earliest-occurring title wins, and on a tie the
                            // first in the list stays.
                            if (res == String.Empty)
                                res = DefinicionTitulos[iCount].ToUpper();
                            else
                            {
                                int posAuxiliar = pText.IndexOf(DefinicionTitulos[iCount], StringComparison.CurrentCultureIgnoreCase);
                                // res is uppercased, but the case-insensitive search still finds
                                // where the held title sits. For example, with titles "Embargo"
                                // then "Hipoteca" and text "Nota: Hipoteca ... embargo", Embargo
                                // is stored first, then Hipoteca at 6 beats it.
                                int posActual = pText.IndexOf(res, StringComparison.CurrentCultureIgnoreCase);

                                if (posAuxiliar < posActual)
                                    res = DefinicionTitulos[iCount].ToUpper();
                            }
                        }
                    }

                    // Se pone a 15 porque a veces sale en hipoteca que queda afecta
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        res = "AFECCION";
                }

                // After the loop, and only on this list path, a case-sensitive "AFECTA" at index 1
                // to 14 replaces the result with AFECCION, written without an accent. The result
                // is then trimmed at both ends, so a branch that matched nothing returns an empty
                // string.
                return res.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This is returned for any failure, for instance a null pText.
                return "Error al obtener el Título";
            }
        }  // ObtenerTituloCarga

        /// <summary>
        /// Método que detecta y devuelve el nombre del notario que autorizó la carga que se pasó como parámetro.
        /// </summary>
        /// <param name="pText">Indica el Asiento del cuál se devolverá el notario.</param>
        /// <param name="pNotarioTitularidad"></param>
        /// <returns></returns>
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            // Any exception, such as Substring getting a negative length when no end delimiter is
            // found, returns a fixed message.
            try
            {
                // Newlines are turned into spaces right after this, so every later index refers to
                // the flattened text.
                string res = "";

                //reemplaza los saltos de linea indicando fin de párrafo con 
                //espacios en blancos pues a veces divide el nombre del notario.
                pText = pText.Replace("\n", " ");

                // determina el notario

                // Buscando patron 'Notaria de POBLACION NOTARIO_PAPA RESTO_DATOS_NOTARIO' excluyendo las 'Notario don RESTO_DATOS_NOTARIO'
                if (Regex.IsMatch(pText, @"(?<=Notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}\s+(Don|Doña|(?!Don|Doña))).*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Because of IgnoreCase, the "town" class matches any run of four or more
                    // letters and spaces. The empty alternative refuses a position followed by Don
                    // or Doña, so the leftmost match starts after the title word. "Notario de
                    // VALENCIA Don Juan Pérez, el día" yields " Juan Pérez", which is trimmed at
                    // the end. The name stops at the first comma, period or semicolon.
                    res = Regex.Match(pText, @"(?<=Notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}\s+(Don|Doña|(?!Don|Doña))).*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Buscando patron 'Notaria de POBLACION, NOTARIO_PAPA RESTO_DATOS_NOTARIO'
                else if (Regex.IsMatch(pText, @"(?<=Notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}\,\s+(Don|Doña|(?!Don|Doña))).*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This is the same pattern with a comma directly after the town, as in
                    // "Notaria de VALENCIA, Juan Pérez."
                    res = Regex.Match(pText, @"(?<=Notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}\,\s+(Don|Doña|(?!Don|Doña))).*?(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    // From here the first keyword found decides the branch, even when that branch
                    // then extracts nothing.
                    if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int iCorteIni = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "Notario don ".Length;

                        // The name ends at the comma, or at the period when there is no comma. It
                        // is cut earlier at " de " when that comes first. "Notario don Luis Gil de
                        // Valencia, ..." gives "Luis Gil".
                        int iCorteFin = pText.IndexOf(",", iCorteIni);
                        if (iCorteFin == -1) iCorteFin = pText.IndexOf(".", iCorteIni);

                        // When neither a comma nor a period follows, iCorteFin stays -1. This
                        // comparison then fails, and the Substring below throws into the catch.
                        if (pText.IndexOf(" de ", iCorteIni) != -1 && pText.IndexOf(" de ", iCorteIni) < iCorteFin)
                            iCorteFin = pText.IndexOf(" de ", iCorteIni);

                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                    }
                    else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // This matches the first "don " anywhere, case-insensitively, so it also
                        // catches "Don " used as a title.
                        int iCorteIni = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "don ".Length;

                        int iCorteFin = pText.IndexOf(",", iCorteIni);
                        // A comma more than LongitudMaximaNotario characters away is set aside in
                        // favour of the period.
                        if (iCorteFin == -1 || iCorteFin - iCorteIni > LongitudMaximaNotario) iCorteFin = pText.IndexOf(".", iCorteIni);
                        // This sets an absolute index rather than an offset from the start. The
                        // next check moves it when it lands before the start.
                        if (iCorteFin == -1 && pText.Length > LongitudMaximaNotario) iCorteFin = LongitudMaximaNotario;
                        // An end before the start is taken 35 characters on, within the text.
                        if (iCorteFin < iCorteIni) iCorteFin = Math.Min(pText.Length, iCorteIni + LongitudMaximaNotario);
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);

                        // An over-long slice is cut at its last " el ". After that, the result is
                        // cleared when the text has no "notari" at all but contains "mandatario
                        // verbal" (case-sensitive).
                        if (res.Length > LongitudMaximaNotario)
                        {
                            int posEl = res.LastIndexOf(" el ");
                            if (posEl != -1)
                                res = res.Substring(0, posEl);
                        }

                        // quitamos el Notario porque lo que hemos cogido en realidad es en concepto de mandatario
                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                            pText.IndexOf("mandatario verbal") != -1)
                            res = String.Empty;
                    }
                    else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int iCorteIni = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "doña ".Length;

                        // The name ends at the comma, or at the period when there is no comma. "
                        // de las" is removed from it.
                        int iCorteFin = pText.IndexOf(",", iCorteIni);
                        if (iCorteFin == -1) iCorteFin = pText.IndexOf(".", iCorteIni);

                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                        if (res.Contains(" de las"))
                            res = res.Replace(" de las", "");

                        // The length test uses the span before " de las" was removed. A long span
                        // keeps only its first three space-separated words, and fewer than three
                        // words throws into the catch.
                        if (iCorteFin - iCorteIni > LongitudMaximaNotario)
                        {
                            var split = res.Split(' ');
                            res = $"{split[0]} {split[1]} {split[2]}";
                        }
                    }
                    else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Text such as "Autorizante : Notario : D. Ana Ruiz. Notario de :
                        // Valencia" is handled by skipping to the next colon.
                        int iCorteIni = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "Autorizante :".Length;

                        if (pText.IndexOf(":", iCorteIni) != -1)
                        {
                            iCorteIni = pText.IndexOf(":", iCorteIni) + 1;
                        }

                        // The name runs to "Notario de :" (case-sensitive). When that marker is
                        // not found, res stays empty.
                        int iCorteFin = pText.IndexOf("Notario de :", iCorteIni);
                        if (iCorteFin != -1)
                        {
                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                        }

                        if (res.Length > 0)
                        {
                            // One trailing period is dropped and every "D." is removed. The
                            // example above becomes " Ana Ruiz", which the final trim turns into
                            // "Ana Ruiz".
                            if (res.EndsWith("."))
                            {
                                res = res.Substring(0, res.LastIndexOf("."));
                            }

                            res = res.Replace("D.", "");
                        }
                    }
                    else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Aquí siempre sale notario de POBLACION, básicamente coge lo de detrás hasta llegar a la coma
                        int iCorteIni = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "notario de".Length;

                        // The slice ends at the period when it precedes the comma or there is no
                        // comma. Otherwise it ends at the comma. With neither, the period index is
                        // -1 and Substring throws.
                        int iCorteFin = pText.IndexOf(".", iCorteIni);
                        int iCorteFinComa = pText.IndexOf(",", iCorteIni);
                        if (iCorteFinComa == -1 || (iCorteFin < iCorteFinComa && iCorteFin != -1))
                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                        else
                        {
                            res = pText.Substring(iCorteIni, iCorteFinComa - iCorteIni).Trim();
                            // A first segment of 20 characters or fewer is taken as the town, and
                            // the name is read from the next segment up to a comma or period.
                            // "notario de Valencia, Juan Pérez, el día" gives "Juan Pérez".
                            if (res.Length <= 20)
                            {
                                iCorteFinComa++;
                                int iPoblacionIni = pText.IndexOf(",", iCorteFinComa);
                                if (iPoblacionIni == -1) iPoblacionIni = pText.IndexOf(".", iCorteFinComa);

                                res = pText.Substring(iCorteFinComa, iPoblacionIni - iCorteFinComa).Trim();
                            }
                        }

                        // Four fixed words are removed, case-sensitively, from wherever they
                        // appear in the result.
                        res = res.Replace("BRIVETRO", "").Replace("BARCELONA", "")
                            .Replace("TERRASSA", "").Replace("Palma", "");
                        if (res.Length > LongitudMaximaNotario)
                        {
                            // An over-long result is cut at the first lowercase "y" character,
                            // which may sit inside a word.
                            if (res.IndexOf("y") != -1)
                                res = res.Substring(0, res.IndexOf("y"));
                        }
                    }
                    else if (pText.IndexOf("autorizada por ") != -1)
                    {
                        int iCorteIni = pText.IndexOf("autorizada por ");
                        iCorteIni = iCorteIni + "autorizada por ".Length;

                        // "autorizada por" is expected to be followed by a comma; without one, the
                        // first segment runs to the end of the text. The first segment is checked
                        // for how the name is introduced.
                        int iCorteFin = pText.IndexOf(",", iCorteIni);
                        if (iCorteFin == -1) iCorteFin = pText.Length;
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);

                        // When the first segment reads like "el notario de Valencia", the name is
                        // the following comma-separated segment. "autorizada por el notario de
                        // Valencia, Juan Pérez, el día" gives "Juan Pérez".
                        if (res.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // This steps past the comma that closed the first segment.
                            iCorteFin++;

                            int iCorteCiudadAntesDeNombreCompletoNotarioComa = pText.IndexOf(",", iCorteFin);

                            // With no further comma, the name is whatever follows "notario de"
                            // inside the first segment.
                            if (iCorteCiudadAntesDeNombreCompletoNotarioComa != -1)
                                res = pText.Substring(iCorteFin, iCorteCiudadAntesDeNombreCompletoNotarioComa - iCorteFin);
                            else
                                res = res.Substring(res.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                        }
                        else if (res.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // The lookup here is case-insensitive, like the test above.
                            iCorteIni = res.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase);
                            // "autorizada por el Notario Juan Pérez de Valencia, ..." gives "Juan
                            // Pérez".
                            iCorteIni = iCorteIni + "el Notario ".Length;

                            iCorteFin = res.Length;

                            // The name ends before " de " (the town). When " de " is absent, the
                            // name runs to the end of the segment.
                            if (res.IndexOf(" de ") != -1)
                                iCorteFin = res.IndexOf(" de ");

                            res = res.Substring(iCorteIni, iCorteFin - iCorteIni);
                        }
                        else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // This search covers the whole text from the start of the first
                            // segment, not just the segment. The name runs to the next comma. If
                            // no sub-branch matches, res keeps the raw first segment.
                            iCorteIni = pText.IndexOf("el/la notario", iCorteIni, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                            iCorteFin = pText.IndexOf(",", iCorteIni);
                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                        }
                    }
                    else if (pText.IndexOf("autorizada en ") != -1)
                    {
                        int iCorteIni = pText.IndexOf("autorizada en ");

                        // "por" is searched case-sensitively anywhere after the marker, and may
                        // sit inside a longer word.
                        if (pText.IndexOf("por", iCorteIni) != -1)
                        {
                            iCorteIni = pText.IndexOf("por", iCorteIni);
                            iCorteIni += "por".Length;

                            // The name ends at a comma. Without a comma it ends at "el día ", and
                            // without that at the end of the text.
                            int iCorteFin = pText.IndexOf(",", iCorteIni);
                            if (iCorteFin == -1 && pText.IndexOf("el día ", iCorteIni) != -1)
                                iCorteFin = pText.IndexOf("el día ", iCorteIni);
                            if (iCorteFin == -1) iCorteFin = pText.Length;

                            // A "Notario" found strictly after the start, within the span, is
                            // skipped over. "autorizada en Valencia por el Notario Juan Pérez, el
                            // día" gives "Juan Pérez".
                            if (pText.IndexOf("Notario", iCorteIni, iCorteFin - iCorteIni, StringComparison.CurrentCultureIgnoreCase) > iCorteIni)
                            {
                                iCorteIni = pText.IndexOf("Notario", iCorteIni, iCorteFin - iCorteIni, StringComparison.CurrentCultureIgnoreCase);
                                iCorteIni += "Notario".Length;
                            }

                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                        }
                        else if (pText.IndexOf(",", iCorteIni) != -1)
                        {
                            // Without "por", the name is the text between the first and second
                            // commas after the marker. With fewer than two commas, res stays
                            // empty.
                            iCorteIni = pText.IndexOf(",", iCorteIni) + 1;

                            if (pText.IndexOf(",", iCorteIni) != -1)
                            {
                                int iCorteFin = pText.IndexOf(",", iCorteIni);
                                res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                            }
                        }
                    }
                    else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Aquí siempre sale notario de POBLACION, básicamente coge lo de detrás hasta llegar a la coma
                        int iCorteIni = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                        // The name lies between the first and second commas after "notari de".
                        // "Notari de Barcelona, Joan Puig, ..." gives "Joan Puig".
                        iCorteIni = pText.IndexOf(",", iCorteIni) + 1;
                        int iCorteFin = pText.IndexOf(",", iCorteIni);
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                    }
                    else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int iCorteIni = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                        iCorteIni = iCorteIni + "Población y notario:".Length;

                        // The end is "Fecha" (case-sensitive) or, failing that, the text end.
                        // "Población y notario: Valencia, Juan Pérez Fecha ..." gives "Juan
                        // Pérez".
                        int iCorteFin = pText.IndexOf("Fecha", iCorteIni);
                        if (iCorteFin == -1) iCorteFin = pText.Length;
                        // The town comes before the first comma, but only when that comma comes
                        // before "Fecha" or the end of the text. In that case it is skipped.
                        if (iCorteFin != -1 && pText.IndexOf(",", iCorteIni) != -1 && pText.IndexOf(",", iCorteIni) < iCorteFin)
                            iCorteIni = pText.IndexOf(",", iCorteIni) + 1;

                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                    }
                    //Si el nombre de notario no lo está buscando correctamente por las anteriores reglas, lo busca medianes estas...
                    else
                    {
                        // These rules run only when no earlier keyword was found. The name ends at
                        // whichever of comma or period comes first. With neither, Substring throws
                        // into the catch.
                        if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int iCorteIni = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                            iCorteIni = iCorteIni + "notario ".Length;

                            int iCorteCompaNotario = pText.IndexOf(",", iCorteIni);
                            int iCorteFin = pText.IndexOf(".", iCorteIni);

                            if (iCorteCompaNotario != -1 && (iCorteCompaNotario < iCorteFin || iCorteFin == -1))
                                res = pText.Substring(iCorteIni, iCorteCompaNotario - iCorteIni);
                            else
                                res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                        }
                        else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int iCorteIni = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                            iCorteIni = iCorteIni + "notario,".Length;

                            // The first three space-separated words after "notario," form the
                            // name. Fewer than three words throws into the catch.
                            string[] split = pText.Substring(iCorteIni).Trim().Split(' ');
                            res = $"{split[0]} {split[1]} {split[2]}";
                        }
                        else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int iCorteIni = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                            iCorteIni = iCorteIni + "notari".Length;

                            // Se comprueba que las primeras palabras sean mayúsculas.
                            string[] split = pText.Substring(iCorteIni).Trim().Split(' ');

                            // The name is collected from the leading words that equal their
                            // uppercase form, stopping at the first word containing a lowercase
                            // letter. "Notari JOAN PUIG i ..." gives " JOAN PUIG", which is
                            // trimmed at the end.
                            res = "";
                            foreach (var t in split)
                            {
                                if (t == t.ToUpper())
                                    res = $"{res} {t}";
                                else
                                    break;              
                            }
                        }
                        else // Buscamos el Notario del Título. No tiene porqué tener la palabra notario en el texto
                        {
                            // The ownership notaries are split on " , ". Each one found in the
                            // text overwrites res, so the last listed match wins. A null
                            // pNotarioTitularidad ends in the catch.
                            var splitsNotarios = pNotarioTitularidad.Split(new[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (var splitNotario in splitsNotarios)
                            {
                                if (pText.Replace("\n", " ").IndexOf(splitNotario) != -1)
                                    res = splitNotario;
                            }
                        }
                    }
                }

                // For every branch, anything from a case-sensitive "el día" onward is cut off.
                if (res.Contains("el día"))
                    res = res.Substring(0, res.IndexOf("el día"));

                return res.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This is returned for any exception raised above.
                return "Error al obtener el Notario";
            }
        }  // ObtenerNotarioCarga

        /// <summary>
        /// Método que detecta y devuelve el capital de la carga que se pasó como parámetro.
        /// </summary>
        /// <param name="pText">Indica el Asiento del cuál se devolverá el capitál.</param>
        /// <returns></returns>
        private String ObtenerCapitalCarga(String pText)
        {
            // Any exception from slicing, such as a negative Substring length when an end marker
            // is absent, returns a fixed message.
            try
            {
                string res = "";
                int iCorteIni;
                int iCorteFin;

                // para calcularlo buscamos algun parametro que nos indique le cantidad de principa
                // que siempre esta entre palabres claves
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount runs to the end of the line, or to the text end, and is then cut
                    // at a semicolon. "Principal: 100.000 euros; Intereses" gives "100.000 euros".
                    iCorteIni = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    iCorteIni = iCorteIni + "Principal: ".Length;
                    iCorteFin = pText.IndexOf("\n", iCorteIni);
                    if (iCorteFin == -1) iCorteFin = pText.Length;
                    res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);

                    if (res.Contains(";")) res = res.Substring(0, res.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The index is taken from the newline-flattened copy but applied to pText.
                    // Replacing one character with one character keeps every position the same.
                    iCorteIni = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    iCorteIni = iCorteIni + "préstamo de ".Length;

                    iCorteFin = pText.IndexOf("EUROS", iCorteIni, StringComparison.CurrentCultureIgnoreCase);

                    if (iCorteFin != -1)
                    {
                        // A case-sensitive "CENTIMOS" after EUROS, ending within 150 characters of
                        // the start, extends the amount to include cents. "préstamo de 90.000
                        // EUROS Y 50 CENTIMOS, ..." gives "90.000 EUROS Y 50 CENTIMOS".
                        if (pText.IndexOf("CENTIMOS", iCorteFin) != -1 && pText.IndexOf("CENTIMOS", iCorteFin) - iCorteIni < 150)
                        {
                            iCorteFin = pText.IndexOf("CENTIMOS", iCorteFin);
                            iCorteFin = iCorteFin + "CENTIMOS".Length;
                        }
                        else
                            iCorteFin = iCorteFin + "EUROS".Length;
                    }
                    else
                    {
                        iCorteFin = pText.ToUpper().IndexOf("PESETAS", iCorteIni);
                        // With neither EUROS nor PESETAS, the end equals the start, so the slice
                        // is empty.
                        iCorteFin = iCorteFin != -1 ? iCorteFin + "PESETAS".Length : iCorteIni;
                    }

                    res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);

                    // resultado = "un principal de 800000 EUROS y los intereses ordinarios de 4%"
                    if (res.Contains("la cantidad de")) res = res.Replace("la cantidad de", "").Trim();
                }

                else if (Regex.IsMatch(pText, "(?<=(en\\s+garant[ií]a\\s+de|importe\\s+de|la\\s+reclamaci[oó]n\\s+de)).*?(?=de\\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    res = Regex.Match(pText, "(?<=(en\\s+garant[ií]a\\s+de|importe\\s+de|la\\s+reclamaci[oó]n\\s+de)).*?(?=de\\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                else if (Regex.IsMatch(pText, @"(?<=por).*?(?=(por|de)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // This pattern and the one before it run RightToLeft, so the search starts at
                    // the end of the text. "en garantía de 50.000 euros de principal" gives "
                    // 50.000 euros ", which is trimmed at the end.
                    res = Regex.Match(pText, @"(?<=por).*?(?=(por|de)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the first "de principal". The start is the first marker found
                    // from a preference list, and "cantidad de" (case-sensitive) is used only when
                    // it lies before that end.
                    iCorteIni = pText.IndexOf("cantidad de");
                    iCorteFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (iCorteIni == -1 || iCorteIni > iCorteFin)
                    {
                        iCorteIni = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (iCorteIni == -1 || iCorteIni > iCorteFin)
                        {
                            // Joining "responder" and "de" across a line break keeps the length,
                            // so iCorteFin, found earlier, still points at the same place.
                            pText = pText.Replace("responder\nde", "responder de");
                            iCorteIni = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (iCorteIni == -1)
                            {
                                iCorteIni = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (iCorteIni != -1)
                                    iCorteIni += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1) // se apañan otras opciones de reclamaciones
                                {
                                    iCorteIni = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "reclamación de".Length;
                                    // After "reclamación de", a later "un total de" moves the
                                    // start past it.
                                    if (iCorteIni != -1 && pText.IndexOf("un total de", iCorteIni) != -1) iCorteIni = pText.IndexOf("un total de", iCorteIni) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1) // se apañan otras opciones
                                {
                                    iCorteIni = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase); // Se le añade la "í" para que lo reconozca

                                    iCorteIni += "en garantía de".Length;

                                    // After "en garantía de", a later "importe de" is preferred as
                                    // the start.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > iCorteIni)

                                        iCorteIni = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += "importe global de".Length;
                                    // Inside the span, "esta finca " is skipped so the amount
                                    // follows it.
                                    if (pText.IndexOf("esta finca ", iCorteIni, iCorteFin - iCorteIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        iCorteIni = pText.IndexOf("esta finca ", iCorteIni, iCorteFin - iCorteIni, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                                else if (pText.IndexOf(" por ciento por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iCorteIni = pText.IndexOf(" por ciento por", StringComparison.CurrentCultureIgnoreCase);
                                    iCorteIni += " por ciento por".Length;
                                }
                            }
                            else
                                iCorteIni += "responder de".Length;
                        }
                        else
                            iCorteIni += "quantitat de".Length;

                        // When no marker in the chain was found, iCorteIni is still -1 and res
                        // stays empty.
                        if (iCorteIni != -1)
                            res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                    }
                    else if (iCorteIni != -1 && iCorteIni < iCorteFin)
                    {
                        iCorteIni = iCorteIni + "cantidad de".Length;
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                    }
                }

                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The guard is case-sensitive but this search is not. The amount ends after
                    // "euros", which is included, or at the next comma. "un principal de 800.000
                    // euros y ..." gives "800.000 euros".
                    iCorteIni = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    iCorteIni = iCorteIni + "un principal de ".Length;

                    // When neither "euros" nor a comma follows, the end stays 0. The negative
                    // length then sends control to the catch.
                    iCorteFin = 0;

                    if (pText.IndexOf("euros", iCorteIni) != -1)
                    {
                        iCorteFin = pText.IndexOf("euros", iCorteIni);
                        iCorteFin = iCorteFin + "euros".Length;
                    }
                    else if (pText.IndexOf(",", iCorteIni) != -1)
                        iCorteFin = pText.IndexOf(",", iCorteIni);

                    res = pText.Substring(iCorteIni, iCorteFin - iCorteIni);
                }

                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    iCorteIni = pText.IndexOf("hipotecada por");
                    iCorteIni = iCorteIni + "hipotecada por".Length;

                    // The end is the first "de capital" after the start.
                    iCorteFin = pText.IndexOf("de capital", iCorteIni);
                    // res stays empty when "de capital" is missing after the start. "hipotecada
                    // por 60.000 euros de capital" gives "60.000 euros".
                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The start is taken after "crédito de". Without it, after "garantía de",
                    // narrowed by a "la cantidad de " inside the span. Without that, after
                    // "garantia de" without the accent. The amount ends at the first "de capital".
                    iCorteIni = pText.IndexOf("crédito de");
                    iCorteFin = pText.IndexOf("de capital");

                    if (iCorteIni != -1)
                        iCorteIni = iCorteIni + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            iCorteIni = pText.IndexOf("garantía de");
                            iCorteIni = iCorteIni + "garantía de".Length;

                            if (pText.IndexOf("la cantidad de ", iCorteIni, iCorteFin - iCorteIni) != -1)
                                iCorteIni = pText.IndexOf("la cantidad de ", iCorteIni, iCorteFin - iCorteIni) + "la cantidad de ".Length;

                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            iCorteIni = pText.IndexOf("garantia de");
                            iCorteIni = iCorteIni + "garantia de".Length;
                        }
                    }

                    // With no start marker found, res stays empty.
                    if (iCorteIni != -1)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    iCorteFin = pText.IndexOf("en concepto de límite del crédito");
                    iCorteIni = pText.IndexOf("hasta un máximo de");

                    // The amount is read only when "hasta un máximo de" precedes the credit-limit
                    // phrase.
                    if (iCorteIni != -1 && iCorteIni < iCorteFin)
                    {
                        iCorteIni = iCorteIni + "hasta un máximo de".Length;
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    iCorteIni = pText.IndexOf("Capital:");
                    iCorteIni = iCorteIni + "Capital:".Length;

                    // The amount ends at the first period, or at "Intereses:" when that comes
                    // before the period. With no period, res stays empty. "Capital: Es de 5000
                    // euros. Intereses:" gives "5000 euros".
                    iCorteFin = pText.IndexOf(".", iCorteIni);
                    if (pText.IndexOf("Intereses:", iCorteIni) != -1 && iCorteFin != -1 && iCorteFin > pText.IndexOf("Intereses:", iCorteIni))
                        iCorteFin = pText.IndexOf("Intereses:", iCorteIni);

                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();

                    if (res.IndexOf("Es de ") == 0) res = res.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    iCorteIni = pText.IndexOf("precio aplazado de");
                    iCorteIni = iCorteIni + "precio aplazado de".Length;

                    // The end includes "euros". When "euros" is missing, the end is -1 and res
                    // stays empty.
                    iCorteFin = pText.IndexOf("euros", iCorteIni);
                    if (iCorteFin != -1)
                        iCorteFin = iCorteFin + "euros".Length;

                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    iCorteIni = pText.IndexOf("principal :");
                    iCorteIni = iCorteIni + "principal :".Length;

                    // The amount runs up to the first period after the marker. "principal : 5000
                    // euros." gives "5000 euros".
                    iCorteFin = pText.IndexOf(".", iCorteIni);

                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    iCorteIni = pText.IndexOf("Cantidad afecta:");
                    iCorteIni = iCorteIni + "Cantidad afecta:".Length;

                    iCorteFin = pText.IndexOf("euros", iCorteIni);

                    // When "euros" is missing, this end becomes -1 + 5 = 4, which lies before the
                    // start, so res stays empty.
                    iCorteFin = pText.IndexOf("euros", iCorteIni) + "euros".Length;

                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    iCorteIni = pText.IndexOf("deuda por la suma de");
                    iCorteIni = iCorteIni + "deuda por la suma de".Length;

                    iCorteFin = pText.IndexOf("por principal", iCorteIni);

                    iCorteFin = pText.IndexOf("por principal", iCorteIni);

                    // The amount is the text between "deuda por la suma de" and the next "por
                    // principal". With none, res stays empty.
                    if (iCorteIni < iCorteFin)
                        res = pText.Substring(iCorteIni, iCorteFin - iCorteIni).Trim();
                }

                // An over-long amount keeps only its trailing words that equal their uppercase
                // form, scanning from the end and stopping at the first word with a lowercase
                // letter. "de los intereses pactados 1.000 EUROS" gives "1.000 EUROS". The result
                // can be empty.
                if (res.Length > LongitudMaximaImporte)
                {
                    var split = res.Split(' ');
                    var resAux = String.Empty;
                    for (int i = split.Length - 1; i >= 0; i--)
                    {
                        if (split[i] == split[i].ToUpper())
                            resAux = $"{split[i]} {resAux}";
                        else
                            break;
                    }

                    res = resAux.Trim();
                }

                // Newlines become spaces and the ends are trimmed for every branch's result.
                return res.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // This is returned for any exception raised above, including a null pText.
                return "Error al obtener el Capital";
            }
        } // ObtenerCapitalCarga
        #endregion
    } // end IJValencia12
} // Shared.Utiles.InformesJuridicos
