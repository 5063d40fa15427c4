/*
 * Pulls the fields of a registered charge out of free register text: lender name, deed date,
 * registration date, maturity date and entry number. Each Obtener method tries anchor phrases in a
 * fixed order, takes a start index just past the first anchor that exists, picks the nearest
 * terminator (period, comma, newline or a stop phrase) and slices between them. The result is
 * returned as text, not as a parsed date. Any exception inside, most often a -1 end that gives
 * Substring a negative length, is caught and turned into a fixed error string. arreglarFecha is
 * shared by the date methods to extend a slice that stopped after a one-character last word, and
 * it rethrows so those catches still apply. The two static helpers map positions back to an
 * unnormalized piece and record non-overlapping heading spans, and they share no state with the
 * extractors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {

        /// <summary>
        /// Finds the lender's name in a charge text. The first branch looks for BANCO, then GARRILIX,
        /// then CAJA, in that order of preference, and cuts at the next comma; if no comma follows,
        /// Substring throws and the fixed error text is returned. Returns an empty string when no
        /// pattern matches.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            // NombreBanco starts empty, so a text that matches none of the branches passes through
            // the word filter and trims unchanged, and the method returns an empty string.
            string NombreBanco = "";
            try
            {
                // Newlines become spaces first, so the newline search in the overlong-name case
                // never matches and only the Brivetro fallback can shorten the name.
                pText = pText.Replace("\n", " ");
                // Shared by every branch: inicioB is where the name starts (the keyword itself, or
                // just past a phrase) and finB is the exclusive end, passed to Substring as a
                // length of finB - inicioB.
                int inicioB;
                int finB;
                // This keyword test is case-insensitive under the current culture, while the later
                // branches use Contains and IndexOf without a comparison argument, so for them the
                // exact case matters; "Bankinter" in mixed case, for example, does not reach the
                // BANKINTER branch.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Preference is by keyword, not by position: in "CAJA RURAL X, garantiza BANCO
                    // Y, ..." the BANCO occurrence is used even though CAJA comes first, and the
                    // slice is "BANCO Y". The keyword stays at the start of the name.
                    inicioB = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicioB == -1)
                        inicioB = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicioB == -1)
                        inicioB = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    finB = pText.IndexOf(",", inicioB);
                    // The slice runs from the keyword up to, but not including, the first comma
                    // after it, e.g. "a favor de BANCO ALRAVIK SA, con domicilio" gives "BANCO
                    // ALRAVIK SA".
                    NombreBanco = pText.Substring(inicioB, finB - inicioB);
                    // Names longer than 36 characters usually mean the comma was far away; when
                    // the Brivetro fallback does not apply, the long slice stays and the uppercase
                    // filter below trims it.
                    if (NombreBanco.Length > LongitudMaximaDescripcionBanco)
                    {
                        finB = pText.IndexOf("\n", inicioB);
                        if (finB != -1)
                            NombreBanco = pText.Substring(inicioB, finB - inicioB);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            NombreBanco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    NombreBanco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    NombreBanco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // Unlike the first branch, this keyword test is case-sensitive, and the
                    // keyword is kept as part of the name; with no comma after it, Substring gets
                    // a negative length and the error text is returned.
                    inicioB = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    finB = pText.IndexOf(",", inicioB);
                    NombreBanco = pText.Substring(inicioB, finB - inicioB);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    NombreBanco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    // Same pattern for "AGENCIA": the name starts at the word itself and ends
                    // before the next comma, so "AGENCIA ESTATAL X, ..." yields "AGENCIA ESTATAL
                    // X".
                    inicioB = pText.IndexOf("AGENCIA");
                    finB = pText.IndexOf(",", inicioB);
                    NombreBanco = pText.Substring(inicioB, finB - inicioB);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // Here the start skips the phrase, so only the words after it are taken, e.g.
                    // "a favor de la entidad ALRAVIK SA, con" gives " ALRAVIK SA"; the leading
                    // space is removed by the final trim.
                    inicioB = pText.IndexOf("a favor de la entidad");
                    inicioB += "a favor de la entidad".Length;
                    finB = pText.IndexOf(",", inicioB);
                    NombreBanco = pText.Substring(inicioB, finB - inicioB);
                }
                //quitar lo que no forma parte del nombre y dejar las mayúsculas iniciales.
                string[] partirBanco = NombreBanco.Split(' ');
                // For more than six words only the leading run of all-uppercase words is kept,
                // stopping at the first word with a lowercase letter, e.g. "ALRAVIK SA con
                // domicilio en ..." becomes "ALRAVIK SA". Words are joined with a leading space,
                // removed by the final trim.
                if (partirBanco.Length > 6)
                {
                    // The name is rebuilt from scratch; if the very first word already has a
                    // lowercase letter, nothing is kept and the name becomes empty.
                    NombreBanco = string.Empty;
                    for (int i = 0; i < partirBanco.Length; i++)
                    {
                        // A word counts as uppercase when ToUpper, under the current culture,
                        // leaves it unchanged, so words made only of digits or punctuation, such
                        // as "S.A." or "12", are kept, and so is the empty word produced by two
                        // spaces in a row.
                        if (partirBanco[i] == partirBanco[i].ToUpper())
                            NombreBanco = NombreBanco + " " + partirBanco[i];
                        else
                            break;
                    }
                }

                NombreBanco = NombreBanco.Replace("\n", " ");

                // Only one trailing semicolon is removed, because when EndsWith is true
                // LastIndexOf finds that final character: "BANCO X SA;" becomes "BANCO X SA".
                if (NombreBanco.EndsWith(";"))
                    NombreBanco = NombreBanco.Remove(NombreBanco.LastIndexOf(";"));
                // Trims both ends, so the separator added before each kept word and the space left
                // by a phrase offset do not reach the caller.
                return NombreBanco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception ends here, including a null pText, since the first Replace call on
                // it throws; the error string then takes the place of the name.
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Finds the deed date as free text. Several wordings are tried in a fixed order; the first
        /// anchor found wins, so the order of the branches decides the result for texts holding
        /// more than one. Returns an empty string when nothing matches and a fixed error text when
        /// any index goes out of range.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // An empty result survives to the return when no anchor is found, so a text without
            // any deed wording gets "" rather than the error text.
            string StrFechaEscritura = "";
            try
            {
                // The last "escritura" is preferred; when that occurrence is the one in "escritura
                // hasta", the first occurrence is used instead. If neither word appears, both
                // indexes are -1 and the IndexOf result (-1) is kept.
                int inicioFechaEscritura = pText.LastIndexOf("escritura");
                // En el caso que haya un solo 'escritura' entonces fuerza el indexOf
                if (inicioFechaEscritura == pText.LastIndexOf("escritura hasta"))
                    inicioFechaEscritura = pText.IndexOf("escritura");

                // These fallbacks run only when no "escritura" exists at all; they are tested in
                // order, and only the first one present sets the anchor. The search is
                // case-sensitive, so "Escritura" at a sentence start does not count as
                // "escritura".
                if (inicioFechaEscritura == -1 && pText.IndexOf("escriptura") != -1)
                    inicioFechaEscritura = pText.IndexOf("escriptura");
                else if (inicioFechaEscritura == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    inicioFechaEscritura = pText.IndexOf("- FORMALIZADA");
                else if (inicioFechaEscritura == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    inicioFechaEscritura = pText.IndexOf("-FORMALIZADA");

                // With no anchor, the whole extraction is skipped and only the clause trimming
                // below runs, on the empty string.
                if (inicioFechaEscritura != -1)
                {
                    // encontrado chooses between the two strategies: reading the date after a
                    // nearby "día", or the phrase-driven fallbacks further down.
                    bool encontrado = true;
                    // -1 marks that no "día" or "dia" follows the anchor.
                    int iDia = -1;
                    int finFechaEscritura;
                    #region Posicionamiento al en el inico de la escritura
                    // The accented form is searched first over the whole rest of the text, so in
                    // "escritura ... dia 5 ... día 7" the later "día" wins over the nearer
                    // unaccented "dia", and it may then fail the 100-character distance test
                    // below.
                    if (pText.IndexOf("día", inicioFechaEscritura) != -1)
                        iDia = pText.IndexOf("día", inicioFechaEscritura);
                    else if (pText.IndexOf("dia", inicioFechaEscritura) != -1)
                        iDia = pText.IndexOf("dia", inicioFechaEscritura);

                    // A "día" more than 100 characters after the anchor is taken to belong to
                    // another sentence, so the positional fallbacks below are used instead.
                    if (iDia == -1 || iDia - inicioFechaEscritura > 100)
                        encontrado = false;
                    else
                        inicioFechaEscritura = iDia;


                    #endregion
                    //3- De hallarse, la fecha se obtiene de su propio contexto, buscando a que hace referencia 
                    if (encontrado)
                    {
                        // Skips "día " (4 characters) whether the match was "día" or "dia", as
                        // both have the same length.
                        inicioFechaEscritura += "día ".Length;
                        // The first period after the date normally closes it, e.g. "escritura
                        // otorgada el día 12 de marzo de 2010." starts after "día " and gives "12
                        // de marzo de 2010".
                        finFechaEscritura = pText.IndexOf(".", inicioFechaEscritura);
                        // If no period follows, finFechaEscritura is -1 here and Substring throws
                        // before the -1 checks further down can run, so the method returns the
                        // error text.
                        string fechaFecha = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);

                        // A slice without any space, a single word, skips the abbreviation check.
                        if (fechaFecha.LastIndexOf(" ") != -1)
                        {
                            if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                // The period just found may be an abbreviation dot rather than the
                                // end of the date: if the text after the last space is under 2
                                // characters (e.g. "12 de marzo de 2010 ante D." ends in "D"), the
                                // end moves to the next period. IndexOf may then return -1, which
                                // the next check handles.
                                if (pText.Length >= (finFechaEscritura + 1))
                                    finFechaEscritura = pText.IndexOf(".", finFechaEscritura + 1);
                            }
                        }

                        // The end is the nearest of period, comma, or " que"; the comma test runs
                        // first, so " que" is only considered when no earlier comma cuts the text.
                        if (finFechaEscritura == -1 || (finFechaEscritura > pText.IndexOf(",", inicioFechaEscritura) && pText.IndexOf(",", inicioFechaEscritura) != -1))
                            finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        else if (finFechaEscritura == -1 || (finFechaEscritura > pText.IndexOf(" que", inicioFechaEscritura) && pText.IndexOf(" que", inicioFechaEscritura) != -1))
                            finFechaEscritura = pText.IndexOf(" que", inicioFechaEscritura);

                        // A notary clause starting before the end is excluded, e.g. "12 de marzo
                        // de 2010 ante el Notario ..." yields "12 de marzo de 2010".
                        if (finFechaEscritura != -1 && pText.IndexOf(" ante", inicioFechaEscritura) != -1 && pText.IndexOf(" ante", inicioFechaEscritura) < finFechaEscritura)
                            finFechaEscritura = pText.IndexOf(" ante", inicioFechaEscritura);

                        // The slice is not trimmed here; the clause cuts below look inside it
                        // first, and the return trims it.
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                    //4- En caso de no pasar las validaciones anteriores se obtienen mediante una serie de indexOf dependiendo de su existencia
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // This branch is reached when "día" was missing or too far away; it
                        // restarts from the first "- FORMALIZADA" in the text, which need not be
                        // the anchor chosen above.
                        inicioFechaEscritura = pText.IndexOf("- FORMALIZADA");
                        #region Posicionamiento al en el inico de la escritura

                        // When the closing phrase " resulta del indicado asiento y fecha." follows
                        // the marker, the date comes from the first "Con Fecha " anywhere in the
                        // text, possibly before the marker.
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", inicioFechaEscritura) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                inicioFechaEscritura = pText.IndexOf("Con Fecha ");
                                inicioFechaEscritura += "Con Fecha ".Length;
                            }
                        }
                        else
                        {
                            // Otherwise "de fecha " is preferred to "con la fecha ", both searched
                            // after the marker. When no phrase is found on either path, the slice
                            // starts at "- FORMALIZADA" itself and must then pass the pattern
                            // check below.
                            if (pText.IndexOf("de fecha ", inicioFechaEscritura) != -1)
                            {
                                inicioFechaEscritura = pText.IndexOf("de fecha ", inicioFechaEscritura);
                                inicioFechaEscritura += "de fecha ".Length;
                            }
                            else if (pText.IndexOf("con la fecha ", inicioFechaEscritura) != -1)
                            {
                                inicioFechaEscritura = pText.IndexOf("con la fecha ", inicioFechaEscritura);
                                inicioFechaEscritura += "con la fecha ".Length;
                            }
                        }
                        #endregion


                        // The end is the nearer of the next period or comma, using the same test
                        // as in the "día" path.
                        finFechaEscritura = pText.IndexOf(".", inicioFechaEscritura);
                        if (finFechaEscritura == -1 || (finFechaEscritura > pText.IndexOf(",", inicioFechaEscritura) && pText.IndexOf(",", inicioFechaEscritura) != -1))
                            finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        // Here the abbreviation check runs after the comma cut, so a slice ending
                        // in a one-character word can move its end to the next period even past a
                        // comma.
                        string fechaFecha = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                        if (fechaFecha.LastIndexOf(" ") != -1)
                        {
                            if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= (finFechaEscritura + 1))
                                    finFechaEscritura = pText.IndexOf(".", finFechaEscritura + 1);
                            }
                        }
                        // Trimmed so the pattern check and the leading "de " test see the date
                        // without spaces at its edges.
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Trim();

                        //Comprobacion final
                        if ((!System.Text.RegularExpressions.Regex.IsMatch(StrFechaEscritura, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]") &&
                             !System.Text.RegularExpressions.Regex.IsMatch(StrFechaEscritura, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                             !System.Text.RegularExpressions.Regex.IsMatch(StrFechaEscritura, "[0-9]+/[0-9]+/[\\d]")))
                        {
                            // The patterns are unanchored, so a match anywhere in the slice is
                            // enough: digits such as "12 de marzo de 2", word dates such as "doce
                            // de marzo de dos", or "12/03/2"; "del" is accepted where "de" is. The
                            // letter classes hold only unaccented ASCII letters. Anything else
                            // becomes DatoNoHallado.
                            StrFechaEscritura = DatoNoHallado;
                        }

                        // Drops a leftover leading "de" when it sits in the first two characters.
                        if (StrFechaEscritura.IndexOf("de ") != -1 && StrFechaEscritura.IndexOf("de ") < 2)
                            StrFechaEscritura = StrFechaEscritura.Substring(2);

                        // A trailing constitution clause is cut, e.g. "12 de marzo de 2010 -
                        // CONSTITUIDA a favor..." keeps "12 de marzo de 2010 ", and the space is
                        // removed at the return.
                        if (StrFechaEscritura.IndexOf("- CONSTITUIDA") != -1)
                            StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // The date is read after the first "el día" that follows the marker, and
                        // runs to the end of that line.
                        inicioFechaEscritura = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        inicioFechaEscritura += "el día".Length;
                        // Without a newline after the date, the end is -1 and the error text is
                        // returned.
                        finFechaEscritura = pText.IndexOf("\n", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // The start falls right after "el", so the slice keeps a leading space
                        // that the final Trim removes. For example, "escritura autorizada el 3 de
                        // abril de 2005 por el notario de X, ..." ends at the comma, and the
                        // clause cut further down leaves "3 de abril de 2005".
                        inicioFechaEscritura = pText.IndexOf("escritura autorizada el");
                        inicioFechaEscritura += "escritura autorizada el".Length;
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        // A comma more than 100 characters away is not used as the end; the notary
                        // phrases or a period end the date instead.
                        if (finFechaEscritura - inicioFechaEscritura > 100)
                            finFechaEscritura = -1;

                        // The notary phrases are matched in any case; if none exists and no period
                        // follows, the end stays -1 and Substring throws.
                        if (finFechaEscritura == -1)
                            finFechaEscritura = pText.IndexOf("por el notario", inicioFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (finFechaEscritura == -1)
                            finFechaEscritura = pText.IndexOf("por la notaria", inicioFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (finFechaEscritura == -1)
                            finFechaEscritura = pText.IndexOf(".", inicioFechaEscritura);

                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // In this wording the notary comes before the date, so the date is
                        // searched after it: first a "fecha" within 100 characters, else ", el"
                        // within 100 characters; if neither is found, StrFechaEscritura stays
                        // empty.
                        inicioFechaEscritura = pText.IndexOf("escritura autorizada por");

                        if (pText.IndexOf("fecha", inicioFechaEscritura) != -1 && pText.IndexOf("fecha", inicioFechaEscritura) - inicioFechaEscritura < 100)
                        {
                            inicioFechaEscritura = pText.IndexOf("fecha", inicioFechaEscritura);
                            if (inicioFechaEscritura != -1)
                            {
                                inicioFechaEscritura += "fecha".Length;
                                // "que ha motivado" closes the date first; failing that, the end
                                // is "ante el Notario" or a comma when either comes before the
                                // next period, else the period itself.
                                finFechaEscritura = pText.IndexOf("que ha motivado", inicioFechaEscritura);
                                if (finFechaEscritura != -1)
                                    StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", inicioFechaEscritura) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", inicioFechaEscritura) != -1 && pText.IndexOf("ante el Notario", inicioFechaEscritura) < pText.IndexOf(".", inicioFechaEscritura))
                                    {
                                        finFechaEscritura = pText.IndexOf("ante el Notario", inicioFechaEscritura);
                                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", inicioFechaEscritura) != -1 && pText.IndexOf(",", inicioFechaEscritura) < pText.IndexOf(".", inicioFechaEscritura))
                                    {
                                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Replace("\n", " ").Trim();
                                    }
                                    else
                                        finFechaEscritura = pText.IndexOf(".", inicioFechaEscritura);
                                    // Only the period assignment belongs to the else above; this
                                    // slice runs in all three cases and, after the notary or comma
                                    // cut, produces the same string again.
                                    StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", inicioFechaEscritura) != -1 && pText.IndexOf(", el", inicioFechaEscritura) - inicioFechaEscritura < 100)
                        {
                            // The date follows ", el" and runs to the next comma, e.g. "escritura
                            // autorizada por el Notario X, el 4 de mayo de 2002, con" gives "4 de
                            // mayo de 2002".
                            inicioFechaEscritura = pText.IndexOf(", el", inicioFechaEscritura);
                            inicioFechaEscritura += ", el".Length;
                            finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                            StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        // "otorgada el" is preferred to "otorgada en" when both appear.
                        inicioFechaEscritura = pText.IndexOf("escritura otorgada el");
                        if (inicioFechaEscritura == -1)
                            inicioFechaEscritura = pText.IndexOf("escritura otorgada en");
                        // The length of "escritura otorgada el" equals that of "escritura otorgada
                        // en", so the same offset works for either anchor.
                        inicioFechaEscritura += "escritura otorgada el".Length;

                        // When any "otorgada en" phrase exists (place first), the start moves past
                        // the next "el" if it lies before ", ante": "escritura otorgada en Madrid
                        // el 4 de junio de 2001, ante ..." gives " 4 de junio de 2001". Without ",
                        // ante" the index is -1 and the start does not move.
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", inicioFechaEscritura) != -1 && pText.IndexOf("el", inicioFechaEscritura) > inicioFechaEscritura && pText.IndexOf("el", inicioFechaEscritura) < pText.IndexOf(", ante", inicioFechaEscritura))
                                inicioFechaEscritura = pText.IndexOf("el", inicioFechaEscritura) + "el".Length;
                        }

                        // The end is the first comma, else "por el notario" in any case, else a
                        // period.
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        if (finFechaEscritura == -1)
                            finFechaEscritura = pText.IndexOf("por el notario", inicioFechaEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (finFechaEscritura == -1)
                            finFechaEscritura = pText.IndexOf(".", inicioFechaEscritura);

                        // When a "de fecha " lies beyond the current end, the date is read after
                        // it instead, e.g. "escritura otorgada el Notario X, de fecha 2 de mayo de
                        // 1999, ..." becomes "2 de mayo de 1999".
                        if (finFechaEscritura == -1 || (pText.IndexOf("de fecha ", inicioFechaEscritura) != -1 && finFechaEscritura < pText.IndexOf("de fecha ", inicioFechaEscritura)))
                        {
                            inicioFechaEscritura = pText.IndexOf("de fecha ", inicioFechaEscritura) + "de fecha ".Length;
                            finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        }
                        // IndexOf with a count limits the "ante " search to the current slice; a
                        // -1 end makes the count negative and throws, ending in the error text.
                        if (finFechaEscritura == -1 || (pText.IndexOf("ante ", inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura) != -1 && finFechaEscritura > pText.IndexOf("ante ", inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura)))
                            finFechaEscritura = pText.IndexOf("ante ", inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);

                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                        // Periods inside the slice are dropped, so abbreviations such as "D." lose
                        // their dot.
                        StrFechaEscritura = StrFechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // The date is taken as everything between " escritura de" and the next
                        // comma, whatever words it holds.
                        inicioFechaEscritura = pText.IndexOf(" escritura de");
                        inicioFechaEscritura += " escritura de".Length;
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        // After " en escritura", the start moves past " de fecha" when that phrase
                        // follows anywhere later; the date then ends at the next comma.
                        inicioFechaEscritura = pText.IndexOf(" en escritura");
                        inicioFechaEscritura += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", inicioFechaEscritura) != -1)
                            inicioFechaEscritura = pText.IndexOf(" de fecha", inicioFechaEscritura) + " de fecha".Length;
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                    else if (pText.IndexOf("el ", inicioFechaEscritura) != -1)
                    {
                        // On reaching here, inicioFechaEscritura still holds the anchor from the
                        // start of the method, so "el " and "fecha" below are searched from that
                        // anchor, not from the start of the text.
                        inicioFechaEscritura = pText.IndexOf("el ", inicioFechaEscritura);
                        inicioFechaEscritura += "el ".Length;
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicioFechaEscritura) != -1)
                    {
                        // The text after the first "fecha" that follows the anchor, up to the next
                        // comma, is taken and trimmed.
                        inicioFechaEscritura = pText.IndexOf("fecha", inicioFechaEscritura);
                        inicioFechaEscritura += "fecha".Length;
                        finFechaEscritura = pText.IndexOf(",", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // For a labeled line such as "\nFecha escritura : 12/03/2010." the value
                        // runs to the next newline, loses one trailing period and any colons, and
                        // gives "12/03/2010"; without a newline after it, Substring throws.
                        inicioFechaEscritura = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        finFechaEscritura = pText.IndexOf("\n", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                        if (StrFechaEscritura.EndsWith("."))
                            StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.LastIndexOf("."));
                        StrFechaEscritura = StrFechaEscritura.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        // The label without the leading newline and space ends at
                        // "Participación:", so it fits layouts where both fields share one line.
                        inicioFechaEscritura = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        finFechaEscritura = pText.IndexOf("Participación:", inicioFechaEscritura);
                        StrFechaEscritura = pText.Substring(inicioFechaEscritura, finFechaEscritura - inicioFechaEscritura);
                    }
                }

                // Whatever branch produced the text, any notary or "autorizada" clause is cut off
                // the end, case-insensitively.
                if (StrFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                // These cuts apply to every branch's result, so a notary or authorization clause
                // that slipped into the slice is dropped together with everything after it: "5 de
                // mayo de 2000 autorizada por ..." becomes "5 de mayo de 2000 ".
                if (StrFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (StrFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (StrFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    StrFechaEscritura = StrFechaEscritura.Substring(0, StrFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // Newlines left inside a multi-line slice become spaces before the final trim.
                return StrFechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Any out-of-range index from the branches above, including a -1 end, lands here.
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Finds the registration date. Labeled "Inscripción:" ... "Fecha:" layouts come first,
        /// then a line beginning with "Inscripción", then constitution wordings, then looser
        /// Spanish and Catalan phrases. Periods are removed from the result, so "12.03.2010"
        /// becomes "12032010".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // An empty value is returned when no branch applies.
            string StrFechaInscripcion = "";
            try
            {
                int inicioFechaInscripcion;
                int finFechaInscripcion;
                // The labeled layout is checked first, in any case; once the label exists, the
                // other layouts are never tried, even when no "Fecha:" follows it.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicioFechaInscripcion = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    inicioFechaInscripcion = pText.IndexOf("Fecha:", inicioFechaInscripcion, StringComparison.CurrentCultureIgnoreCase);
                    if (inicioFechaInscripcion != -1)
                    {
                        inicioFechaInscripcion += "Fecha:".Length;
                        // The value ends at the line end, else before "Población", else at the end
                        // of the text; e.g. "Inscripción: 3ª Fecha: 12/03/2010\n" gives "
                        // 12/03/2010", whose leading space is never trimmed.
                        finFechaInscripcion = pText.IndexOf("\n", inicioFechaInscripcion);
                        if (finFechaInscripcion != -1)
                            StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                        else if (pText.IndexOf("Población", inicioFechaInscripcion) != -1)
                            StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, pText.IndexOf("Población", inicioFechaInscripcion) - inicioFechaInscripcion);
                        else
                            StrFechaInscripcion = pText.Substring(inicioFechaInscripcion);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // This layout needs "Inscripción" at the start of a line, matched
                    // case-sensitively.
                    inicioFechaInscripcion = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // "de fecha" is tested from the registration line, where the search
                        // starts, so an earlier occurrence does not count.
                        if (pText.IndexOf("de fecha", inicioFechaInscripcion) != -1)
                            inicioFechaInscripcion = pText.IndexOf("de fecha", inicioFechaInscripcion) + "de fecha".Length;
                        else
                            inicioFechaInscripcion = pText.IndexOf("de", inicioFechaInscripcion) + "de".Length;
                    }
                    // The end is the line end or, when nearer, the next period; with neither, the
                    // end is -1 and arreglarFecha throws.
                    finFechaInscripcion = pText.IndexOf("\n", inicioFechaInscripcion);
                    if (finFechaInscripcion == -1 || (pText.IndexOf(".", inicioFechaInscripcion) != -1 && pText.IndexOf(".", inicioFechaInscripcion) < finFechaInscripcion))
                        finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                    // arreglarFecha turns newlines into spaces and, when the last word is a single
                    // digit, reads on to the next period.
                    StrFechaInscripcion = arreglarFecha(pText, inicioFechaInscripcion, finFechaInscripcion);
                    if (StrFechaInscripcion.EndsWith("."))
                        StrFechaInscripcion = StrFechaInscripcion.Substring(0, StrFechaInscripcion.LastIndexOf("."));
                }
                else
                {
                    // When no "Inscripción" label or line exists, constitution wordings are tried
                    // next, starting with the uppercase "- CONSTITUIDA" marker.
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        inicioFechaInscripcion = pText.IndexOf("- CONSTITUIDA");
                        // "con la fecha " is checked before "con fecha ", so the longer phrase
                        // wins; both must follow the marker, and if neither does, the slice starts
                        // at the marker itself.
                        if (pText.IndexOf("con la fecha ", inicioFechaInscripcion) != -1)
                        {
                            inicioFechaInscripcion = pText.IndexOf("con la fecha ", inicioFechaInscripcion);
                            inicioFechaInscripcion += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", inicioFechaInscripcion) != -1)
                        {
                            inicioFechaInscripcion = pText.IndexOf("con fecha ", inicioFechaInscripcion);
                            inicioFechaInscripcion += "con fecha ".Length;
                        }
                        finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);

                        // As with the deed date, a missing period makes Substring throw here, and
                        // a last word under two characters moves the end to the next period.
                        string fechaFecha = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                        if (fechaFecha.LastIndexOf(" ") != -1)
                        {
                            if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= (finFechaInscripcion + 1))
                                    finFechaInscripcion = pText.IndexOf(".", finFechaInscripcion + 1);
                            }
                        }
                        StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion).Trim();
                        // A leading "de " within the first three characters is dropped, e.g. "de 5
                        // de mayo" becomes "5 de mayo".
                        if (StrFechaInscripcion.IndexOf("de ") != -1 && StrFechaInscripcion.IndexOf("de ") < 3)
                            StrFechaInscripcion = StrFechaInscripcion.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        // The accented "Constituída" form reads the date after "de fecha ", or
                        // after the same words split by a newline.
                        inicioFechaInscripcion = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", inicioFechaInscripcion) != -1 || pText.IndexOf("de\nfecha ", inicioFechaInscripcion) != -1)
                        {
                            if (pText.IndexOf("de fecha ", inicioFechaInscripcion) != -1)
                                inicioFechaInscripcion = pText.IndexOf("de fecha ", inicioFechaInscripcion);
                            else
                                inicioFechaInscripcion = pText.IndexOf("de\nfecha ", inicioFechaInscripcion);

                            // "de\nfecha " has the same length as "de fecha ", so one offset
                            // serves both.
                            inicioFechaInscripcion += "de fecha ".Length;
                        }
                        // A period ends the date; a newline is used only when no period follows.
                        finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                        if (finFechaInscripcion == -1 && pText.IndexOf("\n", inicioFechaInscripcion) != -1)
                            finFechaInscripcion = pText.IndexOf("\n", inicioFechaInscripcion);
                        // A text that ends with the word itself has no date after it, so
                        // DatoNoHallado is returned instead of a slice.
                        if (pText.EndsWith("Constituída"))
                            StrFechaInscripcion = DatoNoHallado;
                        else
                            StrFechaInscripcion = arreglarFecha(pText, inicioFechaInscripcion, finFechaInscripcion);
                    }
                    else
                    {
                        // The last "inscripción" in any case is used; the Catalan "inscripció" is
                        // only tried when none exists, and is case-sensitive.
                        inicioFechaInscripcion = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (inicioFechaInscripcion == -1)
                            inicioFechaInscripcion = pText.IndexOf("inscripció");
                        if (inicioFechaInscripcion != -1)
                        {
                            // "fecha " is skipped together with its trailing space, so the slice
                            // starts at the date itself, e.g. "inscripción 2ª de fecha 5 de mayo
                            // de 2010, tomo ..." gives "5 de mayo de 2010".
                            if (pText.IndexOf("fecha", inicioFechaInscripcion) != -1)
                            {
                                inicioFechaInscripcion = pText.IndexOf("fecha", inicioFechaInscripcion);
                                inicioFechaInscripcion += "fecha ".Length;
                                finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1 || (finFechaInscripcion > pText.IndexOf(",", inicioFechaInscripcion) && pText.IndexOf(",", inicioFechaInscripcion) != -1))
                                    finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);


                                // In this branch the abbreviation check moves the end to the next
                                // newline, else to " Folio", else to the end of the text, and then
                                // pulls it back to the first comma if that comes earlier.
                                if (finFechaInscripcion != -1)
                                {
                                    string fechaFecha = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                                    fechaFecha = fechaFecha.Replace("\n", " ");
                                    if (fechaFecha.LastIndexOf(" ") != -1)
                                    {
                                        if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= (finFechaInscripcion + 1))
                                            {
                                                if (pText.IndexOf("\n", finFechaInscripcion) != -1)
                                                    finFechaInscripcion = pText.IndexOf("\n", finFechaInscripcion);
                                                else if (pText.IndexOf(" Folio", finFechaInscripcion) != -1)
                                                    finFechaInscripcion = pText.IndexOf(" Folio", finFechaInscripcion);
                                                else
                                                    finFechaInscripcion = -1;
                                            }
                                            if (finFechaInscripcion > pText.IndexOf(",", inicioFechaInscripcion) && pText.IndexOf(",", inicioFechaInscripcion) != -1)
                                                finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);
                                        }
                                    }
                                }
                                // With no end at all, the date runs to the end of the text.
                                if (finFechaInscripcion == -1)
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion);
                                else
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                                // "al folio" marks where the book reference starts, e.g. "5 de
                                // mayo de 2010 al folio 45" keeps "5 de mayo de 2010 ".
                                if (StrFechaInscripcion.IndexOf("al folio") != -1)
                                    StrFechaInscripcion = StrFechaInscripcion.Substring(0, StrFechaInscripcion.IndexOf("al folio"));
                                // Periods are removed here and again before the return.
                                StrFechaInscripcion = StrFechaInscripcion.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", inicioFechaInscripcion) != -1)
                            {
                                inicioFechaInscripcion = pText.IndexOf("data", inicioFechaInscripcion);
                                inicioFechaInscripcion += "data ".Length;
                                finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1 || (finFechaInscripcion > pText.IndexOf(",", inicioFechaInscripcion) && pText.IndexOf(",", inicioFechaInscripcion) != -1))
                                    finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1)
                                    finFechaInscripcion = pText.IndexOf("\n", inicioFechaInscripcion);

                                if (finFechaInscripcion == -1)
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion);
                                else
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                            }
                            else if (pText.IndexOf("de fecha ", 0, inicioFechaInscripcion) != -1)
                            {
                                // The count is inicioFechaInscripcion, so only the text before the
                                // registration word is searched, e.g. "... de fecha 3 de julio de
                                // 2008 motivada por ..., inscripción 5ª" stops before "motivada
                                // por" and gives "3 de julio de 2008".
                                inicioFechaInscripcion = pText.IndexOf("de fecha ", 0, inicioFechaInscripcion);
                                inicioFechaInscripcion += "de fecha ".Length;
                                finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);
                                if (pText.IndexOf("motivada por", inicioFechaInscripcion) != -1 && pText.IndexOf("motivada por", inicioFechaInscripcion) < finFechaInscripcion)
                                    finFechaInscripcion = pText.IndexOf("motivada por", inicioFechaInscripcion);
                                // Without a comma, the next period ends the date; "motivada por"
                                // is then ignored, because no index is below -1.
                                if (finFechaInscripcion == -1 && pText.IndexOf(".", inicioFechaInscripcion) != -1)
                                    finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                                StrFechaInscripcion = arreglarFecha(pText, inicioFechaInscripcion, finFechaInscripcion).Trim();
                            }
                            else if (pText.IndexOf("día", inicioFechaInscripcion, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                (pText.IndexOf("día de hoy", inicioFechaInscripcion) == -1 || pText.IndexOf("día de hoy", inicioFechaInscripcion) != pText.IndexOf("día", inicioFechaInscripcion, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                // This branch is skipped when the first "día" after the
                                // registration word starts the phrase "día de hoy".
                                inicioFechaInscripcion = pText.IndexOf("día", inicioFechaInscripcion);
                                // "dia " and "día " have the same length; the offset skips the
                                // word and one space.
                                inicioFechaInscripcion += "dia ".Length;
                                // The end is the nearer of period and comma, else a newline, else
                                // the end of the text.
                                finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1 || (finFechaInscripcion > pText.IndexOf(",", inicioFechaInscripcion) && pText.IndexOf(",", inicioFechaInscripcion) != -1))
                                    finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1)
                                    finFechaInscripcion = pText.IndexOf("\n", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1)
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion);
                                else
                                    StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                            }
                            else if (pText.IndexOf("practicada el ", inicioFechaInscripcion) != -1)
                            {
                                // "practicada el " introduces the date; it ends at the next comma
                                // or, when there is none, before " en".
                                inicioFechaInscripcion = pText.IndexOf("practicada el ", inicioFechaInscripcion);
                                inicioFechaInscripcion += "practicada el ".Length;
                                finFechaInscripcion = pText.IndexOf(",", inicioFechaInscripcion);
                                if (finFechaInscripcion == -1 && pText.IndexOf(" en", inicioFechaInscripcion) != -1)
                                    finFechaInscripcion = pText.IndexOf(" en", inicioFechaInscripcion);
                                StrFechaInscripcion = pText.Substring(inicioFechaInscripcion, finFechaInscripcion - inicioFechaInscripcion);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // The replacement only changes this method's local pText; the
                                // caller's string is untouched, since strings are immutable.
                                pText = pText.Replace("\n", " ");
                                inicioFechaInscripcion = pText.IndexOf("suscrita en ");
                                inicioFechaInscripcion += "suscrita en ".Length;
                                // A " el " after the place moves the start onto the date:
                                // "suscrita en Barcelona el 2 de marzo de 2004." gives "2 de marzo
                                // de 2004".
                                if (pText.IndexOf(" el ", inicioFechaInscripcion) != -1)
                                    inicioFechaInscripcion = pText.IndexOf(" el ", inicioFechaInscripcion) + " el ".Length;

                                finFechaInscripcion = pText.IndexOf(".", inicioFechaInscripcion);
                                StrFechaInscripcion = arreglarFecha(pText, inicioFechaInscripcion, finFechaInscripcion);
                            }
                            else
                            {
                                // As a last resort, the last "fecha" in the text is used, but only
                                // when it lies before the registration word; the date then ends at
                                // a comma, else at a period.
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int inicioFecha = pText.LastIndexOf("fecha");
                                    if (inicioFecha < inicioFechaInscripcion)
                                    {
                                        // Only "fecha" is skipped, without the space, so the slice
                                        // starts with a space.
                                        inicioFecha += "fecha".Length;
                                        finFechaInscripcion = pText.IndexOf(",", inicioFecha);
                                        if (finFechaInscripcion == -1)
                                            finFechaInscripcion = pText.IndexOf(".", inicioFecha);
                                        string fechaFecha = pText.Substring(inicioFecha, finFechaInscripcion - inicioFecha);
                                        // A date slice without spaces gives LastIndexOf -1 and
                                        // Substring throws, ending in the error text.
                                        if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            // When the last word is under two characters, the end
                                            // moves to the next newline rather than to the next
                                            // period.
                                            if (pText.Length >= (finFechaInscripcion + 1))
                                                finFechaInscripcion = pText.IndexOf("\n", finFechaInscripcion);
                                        }
                                        StrFechaInscripcion = pText.Substring(inicioFecha, finFechaInscripcion - inicioFecha);
                                        if (StrFechaInscripcion.EndsWith("."))
                                            StrFechaInscripcion = StrFechaInscripcion.Substring(0, StrFechaInscripcion.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                StrFechaInscripcion = StrFechaInscripcion.Replace(".", "");
                // The value is not trimmed, so leading spaces left by offsets such as "Fecha:"
                // stay in the result.
                return StrFechaInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                // Reached on any out-of-range slice or on a null pText.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Finds the maturity date. Explicit "Vencimiento" labels come first, then loan-term
        /// phrases ("PLAZO", "plazo de amortización", "hasta el día") and the Catalan "termini".
        /// Generic phrases found in place of a date are blanked at the end.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Stays empty when no phrase is found, and the checks at the end can blank it again.
            String fechaVencimiento = "";
            try
            {
                int posicion;
                int finVencimiento;
                // The full phrase is tested before the bare label, so its "El día" does not end up
                // in the value; e.g. "Vencimiento: El día 1 de enero de 2030." gives "1 de enero
                // de 2030".
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Vencimiento: El día".Length;
                    finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    // The uppercase marker is matched case-sensitively, and its value goes through
                    // arreglarFecha, which reads past a period left after a one-digit last word.
                    posicion = pText.IndexOf("- VENCIMIENTO:");
                    posicion += "- VENCIMIENTO:".Length;
                    finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = arreglarFecha(pText, posicion, finVencimiento).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Vencimiento:".Length;
                    // For the bare label, the value starts on the same line and ends at the
                    // newline, at an earlier dash or at an earlier "PLAZO:".
                    finVencimiento = pText.IndexOf("\n", posicion);
                    // A dash or "PLAZO:" before the line end closes the value, so "Vencimiento:
                    // 01/01/2030 - PLAZO: ..." yields "01/01/2030".
                    if (pText.IndexOf("-", posicion) != -1 && (finVencimiento == -1 || (finVencimiento != -1 && finVencimiento > pText.IndexOf("-", posicion))))
                        finVencimiento = pText.IndexOf("-", posicion);
                    if (pText.IndexOf("PLAZO:", posicion) != -1 && finVencimiento > pText.IndexOf("PLAZO:", posicion))
                        finVencimiento = pText.IndexOf("PLAZO:", posicion);
                    // If no newline, dash or "PLAZO:" follows, the end stays -1 and the error text
                    // is returned.
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Everything between "vencimiento final el día" and the next period is taken,
                    // trimmed.
                    posicion = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencimiento final el día".Length;
                    finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The newline inside the phrase is replaced so the single-line search below
                    // finds it.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    posicion = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "fecha de vencimiento del".Length;
                    // The end is the comma, unless a period comes first or no comma exists; an end
                    // at a period gets the one-character abbreviation check.
                    finVencimiento = pText.IndexOf(",", posicion);
                    if (finVencimiento == -1 || (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < finVencimiento))
                    {
                        finVencimiento = pText.IndexOf(".", posicion);
                        if (finVencimiento != -1)
                        {
                            string fechaFecha = pText.Substring(posicion, finVencimiento - posicion);
                            if (fechaFecha.LastIndexOf(" ") != -1)
                            {
                                if (fechaFecha.Substring(fechaFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= (finVencimiento + 1))
                                        finVencimiento = pText.IndexOf(".", finVencimiento + 1);
                                }
                            }
                        }
                    }
                    // If both comma and period are missing, the end is -1 and Substring throws.
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                    fechaVencimiento = fechaVencimiento.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The slice runs from "vencimiento el" to the next period, so "vencimiento el
                    // 30 de junio de 2025." gives "30 de junio de 2025"; a "día" right after the
                    // phrase stays in the value.
                    posicion = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencimiento el".Length;
                    finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = arreglarFecha(pText, posicion, finVencimiento).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    // "PLAZO:" is matched case-sensitively; a text that has it but none of the
                    // earlier phrases is read here.
                    posicion = pText.IndexOf("PLAZO:");
                    posicion += "PLAZO:".Length;
                    // " Hasta el" is only skipped when it begins right after "PLAZO:".
                    if (pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && posicion == pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase))
                        posicion = pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;

                    // The start then moves past the first " el " before the period, e.g. "PLAZO:
                    // 20 años hasta el 1 de enero de 2040." gives "1 de enero de 2040".
                    finVencimiento = pText.IndexOf(".", posicion);
                    // When no period follows, finVencimiento is -1 and this test is false for
                    // every search result, so the start is left alone and arreglarFecha then
                    // throws.
                    if (pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) < finVencimiento)
                        posicion = pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    // Any "día " left in the value, at its start or elsewhere, is removed after
                    // arreglarFecha.
                    fechaVencimiento = arreglarFecha(pText, posicion, finVencimiento);
                    fechaVencimiento = fechaVencimiento.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search for "hasta el día" is limited to the text before the next comma,
                    // e.g. "plazo de amortización de 25 años, ..." gives "de 25 años"; with no
                    // comma, the negative count makes IndexOf throw.
                    posicion = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "plazo de amortización".Length;
                    finVencimiento = pText.IndexOf(",", posicion);
                    if (pText.IndexOf("hasta el día", posicion, finVencimiento - posicion) != -1)
                        posicion = pText.IndexOf("hasta el día", posicion, finVencimiento - posicion) + "hasta el día".Length;
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Everything between "vencerá día" and the next period is taken, trimmed.
                    posicion = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencerá día".Length;
                    finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any "plazo" in any case enables the phrases below; "termina el" must follow
                    // it, while the later phrases are searched in the whole text.
                    posicion = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // When "termina el" is absent, posicion becomes -1 and the other phrases are
                    // tried.
                    posicion = pText.IndexOf("termina el", posicion);
                    if (posicion != -1)
                    {
                        posicion += "termina el".Length;
                        finVencimiento = pText.IndexOf(",", posicion);
                        fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        posicion = pText.IndexOf("hasta el día");
                        posicion += "hasta el día".Length;
                        finVencimiento = pText.IndexOf(".", posicion);
                        int iComa = pText.IndexOf(",", posicion);
                        if (finVencimiento != -1 && (finVencimiento < iComa || iComa == -1))
                            fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                        else
                            fechaVencimiento = pText.Substring(posicion, iComa - posicion).Trim();
                        // This overwrites the slice chosen just above with the text up to the
                        // period; a -1 period makes arreglarFecha throw.
                        fechaVencimiento = arreglarFecha(pText, posicion, finVencimiento);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        // "finaliza el día" reads to the next period; "exceder en ningún caso del
                        // día" below reads to the next comma.
                        posicion = pText.IndexOf("finaliza el día");
                        posicion += "finaliza el día".Length;
                        finVencimiento = pText.IndexOf(".", posicion);
                        fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        posicion = pText.IndexOf("exceder en ningún caso del día");
                        posicion += "exceder en ningún caso del día".Length;
                        finVencimiento = pText.IndexOf(",", posicion);
                        fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // Searches again from the same position with the default comparison, so it
                    // only succeeds when the phrase appears in that exact case.
                    posicion = pText.IndexOf("en el termini de", posicion);
                    if (posicion != -1)
                    {
                        // The value runs to the next comma, e.g. "en el termini de 20 anys, ..."
                        // gives "20 anys".
                        posicion += "en el termini de".Length;
                        finVencimiento = pText.IndexOf(",", posicion);
                        fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The first "vencimiento" in any case anchors the search; "día" is then
                    // searched case-sensitively after it.
                    posicion = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int iDia = pText.IndexOf("día", posicion);
                    int iComa = pText.IndexOf(",", posicion);
                    int iPunto = pText.IndexOf(".", posicion);
                    // "día" within 100 characters of "vencimiento" is treated as the date; the
                    // nearer of comma or period ends it.
                    if (iDia != -1 && iDia - posicion < 100)
                    {
                        posicion = iDia + "día".Length;
                        // When no period follows, iComa < -1 is false, so even an existing comma
                        // is not used and the value stays empty.
                        if (iComa != -1 && iComa < iPunto)
                            fechaVencimiento = pText.Substring(posicion, iComa - posicion).Trim();
                        else if (iPunto != -1)
                            fechaVencimiento = pText.Substring(posicion, iPunto - posicion).Trim();
                    }
                    else
                    {
                        // Without a near "día", the text between the next "el " and the following
                        // comma is taken untrimmed; "el " also matches the end of "del ", so
                        // "vencimiento del préstamo, ..." yields "préstamo".
                        if (pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicion = pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion += "el ".Length;
                            finVencimiento = pText.IndexOf(",", posicion);
                            if (finVencimiento != -1)
                                fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion);
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    // The regex allows a space or a newline between the words, which the plain
                    // IndexOf branches do not.
                    var m = System.Text.RegularExpressions.Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    posicion = pText.IndexOf(m.Value);
                    posicion += m.Value.Length;
                    // The value ends at ";" or at an earlier period, so "hasta el\ndía 1 de enero
                    // de 2040; ..." gives " 1 de enero de 2040".
                    finVencimiento = pText.IndexOf(";", posicion);
                    if (finVencimiento == -1 || (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < finVencimiento))
                        finVencimiento = pText.IndexOf(".", posicion);
                    fechaVencimiento = pText.Substring(posicion, finVencimiento - posicion);
                }

                // These phrases are caught by the generic branches but name no date, so an empty
                // string is returned.
                if (fechaVencimiento == "vencimiento alnevexdo" || fechaVencimiento == "vencimiento del préstamo")
                    fechaVencimiento = string.Empty;

                // Any value mentioning "MENSUALES" is blanked, such as a payment schedule taken in
                // place of a date.
                if (fechaVencimiento.Contains("MENSUALES"))
                    fechaVencimiento = string.Empty;

                // Values are not trimmed here, so branches that did not trim keep the spaces at
                // their edges.
                return fechaVencimiento.Replace("\n", " ");
            }
            catch (Exception)
            {
                // Reached on any out-of-range slice or a negative count, and on a null pText.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the number (or letter) of the entry that registered the charge, as in
        /// "Inscripción: 4ª" or "Anotación Letra: B"; an empty string when none is given.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                // Matches 1 to 5 digits right after "inscripción" or "anotación" (accent optional,
                // any case, optional colon and spaces), followed by ª, º, whitespace, period,
                // comma, semicolon or the end; or one letter after "anotación letra".
                // "Inscripción: 4ª" gives "4" and "inscripcion 12, tomo" gives "12". "inscripción
                // 123456" has no match, because the lookahead rejects a digit after five. The
                // first match in the text wins.
                Match numero = Regex.Match(pText.Replace("\n", " "), @"((?<=(inscripci[óo]n|anotaci[óo]n)\s*:?\s*)[0-9]{1,5}|(?<=anotaci[óo]n\s+letra\s*:?\s*)[A-Z])(?=(ª|º|\s|\.|,|;|$))", RegexOptions.IgnoreCase);
                // An empty string when nothing matches.
                return numero.Success ? numero.Value : "";
            }
            catch (Exception)
            {
                // Reached on a null pText, since Replace is called on it.
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns pText between p1 and p2 with newlines turned into spaces. The end is only moved
        /// when the last word parses as an integer and is a single character, e.g. "5 de mayo de 2"
        /// cut at a stray period; then p2 jumps to the next period and the raw,
        /// untrimmed-of-newlines slice is re-read and trimmed. Out-of-range positions throw and
        /// reach the caller's catch.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // p2 below p1, including -1, throws ArgumentOutOfRangeException, which is passed
                // on to the caller's catch.
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");
                int year;
                // Split(' ') always yields at least one element, so Last() never fails here; an
                // empty slice just fails TryParse and is returned unchanged.
                if (int.TryParse(fecha.Split(' ').Last(), out year))
                {
                    if (fecha.LastIndexOf(" ") != -1)
                    {
                        if (fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // The end moves to the next period after the old one; if there is
                            // none, p2 is -1 and the Substring below throws.
                            if (pText.Length >= (p2 + 1))
                                p2 = pText.IndexOf(".", p2 + 1);
                            fecha = pText.Substring(p1, p2 - p1).Trim();
                        }
                    }
                }
                // Otherwise the slice is returned untrimmed, with its newlines already turned into
                // spaces.
                return fecha;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Converts a position in the search text, built with Replace(":", " "), Replace("Una ",
        /// "") and Trim(), back to the matching position in the original piece.
        /// </summary>
        protected static int PosicionEnOriginal(string pOriginal, int pPos)
        {
            // Replacing ":" with a space keeps the length, so indexes in sinDosPuntos are also
            // indexes in pOriginal.
            string sinDosPuntos = pOriginal.Replace(":", " ");
            string sinUna = sinDosPuntos.Replace("Una ", "");
            // Trim removed leading whitespace from the search text, so that count is added back;
            // trailing whitespace does not shift positions.
            int pos = pPos + (sinUna.Length - sinUna.TrimStart().Length);
            // i walks sinDosPuntos (same positions as the original) and j walks the text with
            // every "Una " removed. For " Una HIPOTECA: X" and pPos 0, pos is 1: i=0 is the
            // leading space (j becomes 1), i=1 starts "Una " and jumps to 5, and j == 1 returns 5,
            // the "H" in the original.
            int i = 0, j = 0;
            while (i < sinDosPuntos.Length)
            {
                // The ordinal comparison skips "Una " left to right without overlap, as
                // String.Replace removes it, so skipped segments line up with the removed ones.
                if (string.CompareOrdinal(sinDosPuntos, i, "Una ", 0, 4) == 0)
                {
                    i += 4;
                    continue;
                }
                if (j == pos)
                    return i;
                i++;
                j++;
            }
            // A position past the end of the stripped text maps to the length of the original.
            return i;
        }

        /// <summary>
        /// Records a title occurrence from pInicio to pFin, unless it overlaps one already recorded:
        /// then it is part of that heading, as "HIPOTECA" in "MODIFICACION DE HIPOTECA", and is
        /// skipped.
        /// </summary>
        protected static void AnadirPosicionTitulo(List<int> pInicios, List<int> pFinales, int pInicio, int pFin)
        {
            // Spans are half-open [start, end); two overlap when each starts before the other
            // ends. "MODIFICACION DE HIPOTECA" at 10 is [10,34); "HIPOTECA" inside it is [26,34)
            // and is skipped, while [34,40) is added since 34 < 34 fails. The test is symmetric,
            // so the longer heading must be recorded first for the inner word to be the one
            // skipped.
            if (!pInicios.Where((n, k) => n < pFin && pInicio < pFinales[k]).Any())
            {
                // Both lists grow together, keeping the index-aligned pairing that the Where index
                // k relies on; the caller's lists are changed in place.
                pInicios.Add(pInicio);
                pFinales.Add(pFin);
            }
        }
    }
}
