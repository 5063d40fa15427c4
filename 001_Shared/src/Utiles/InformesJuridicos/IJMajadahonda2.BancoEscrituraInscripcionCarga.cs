/*
 * Pulls three facts out of the free text of an encumbrance note: the lending entity's name, the
 * date of the deed and the date of its registration. Each method scans the note for fixed Spanish
 * or Catalan marker phrases, tried in a fixed order, and cuts the substring between a marker and
 * the next delimiter, such as a comma, period, line break or following phrase. The three methods
 * share no state and can be called in any order; each takes the whole note text. Each returns an
 * empty string when no marker applies, and a fixed error message when any step throws, for example
 * when a needed delimiter is absent and Substring gets a negative length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJMajadahonda2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Finds the lender's name. A case-insensitive match on one of three generic words comes
        /// first. Then case-sensitive checks for specific names, some mapped to a fixed spelling
        /// and some cut to the next comma. Then the phrases "a favor de la entidad" and "a favor de
        /// la sociedad". The chosen span is then shortened if it holds many words, loses a trailing
        /// semicolon and is trimmed on both ends.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            // Stays empty when no branch matches, so a note naming no known lender returns an
            // empty string rather than the error text.
            string resultado = "";
            try
            {
                //Se agregó la carga del Institut Català de Finances
                pText = pText.Replace("\n", " ");

                // Only these three markers are matched case-insensitively. Every later branch uses
                // Contains, which is case-sensitive, so "Bankinter" in mixed case would not reach
                // the branch for that name.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1)
                        inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1)
                        inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    // The comma is searched from the marker onward, and the marker itself is kept
                    // in the result. For "BANCO EJEMPLO, SA" inicio is 0 and fin is 13, giving
                    // "BANCO EJEMPLO". With no comma after the marker fin is -1, Substring throws
                    // and the catch returns the error text.
                    int fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);

                    // A name longer than 36 characters means the comma was too far away. The code
                    // then tries to cut at a line break instead, but every "\n" was replaced with
                    // a space above. So IndexOf("\n") is always -1 here, and only the Brivetro
                    // spellings can shorten the result.
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            resultado = pText.Substring(inicio, fin - inicio);
                        else
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))                            
                                resultado = "BANCO BRIVETRO SA";                            
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA"; 
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // Unlike the "a favor de" branches, this keeps the marker words at the start
                    // of the result and cuts at the first comma after them.
                    int inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";     
                else if (pText.Contains("AGENCIA"))
                {
                    int inicio = pText.IndexOf("AGENCIA");
                    int fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // The phrase length is added so that the name starts just after the phrase.
                    // For "a favor de la entidad Financiera Sur, con" the span is " Financiera
                    // Sur", whose leading space is removed by the final trim.
                    int inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;
                    int fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la sociedad"))
                {
                    int inicio = pText.IndexOf("a favor de la sociedad");
                    inicio += "a favor de la sociedad".Length;
                    int fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }

                // More than six space-separated words suggests the comma cut took in running text.
                // The name is then rebuilt from the leading words that are unchanged by ToUpper,
                // stopping at the first word with a lowercase letter. For "BANCO DEL SUR SA que es
                // titular" (seven words) the loop keeps four words and the result becomes " BANCO
                // DEL SUR SA", trimmed on return. Words made of digits or punctuation, and the
                // empty entries left by double spaces, also equal their uppercase form and so are
                // kept.
                string[] palabras = resultado.Split(' ');
                if (palabras.Length > 6)
                {
                    resultado = string.Empty;
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            resultado += " " + palabras[i];
                        else
                            break;
                    }
                }
             
                resultado = resultado.Replace("\n", " ");
                // Remove from the last semicolon drops just that final character, because EndsWith
                // guarantees the last semicolon is the last character.
                if (resultado.EndsWith(";"))
                    resultado = resultado.Remove(resultado.LastIndexOf(";"));

                // Returns only the span between the first marker found and the next comma. BANCO
                // is tried first, then GARRILIX, then CAJA, so a text naming both a BANCO and a CAJA
                // yields the BANCO one whatever their order in the text.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, including the missing-comma case above, becomes this fixed text.
                // Callers receive it in place of a name, so it cannot be told apart from a real
                // result by type.
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Finds the deed date. First it picks an anchor: a word for deed, or a "FORMALIZADA"
        /// heading when that word is absent. If "día" follows within 100 characters, the date is
        /// read after it. Otherwise a chain of phrase-specific branches runs, checked in order with
        /// the first match winning. Finally the result is cut before any notary or "autorizada"
        /// wording, line breaks become spaces and it is trimmed.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The last "escritura" is preferred, unless that occurrence begins "escritura
                // hasta", in which case the first one is used. In "escritura de hipoteca ...
                // escritura hasta" both LastIndexOf calls give the same position, so inicio moves
                // to the first occurrence. With no "escritura" at all both calls return -1, are
                // equal, and IndexOf also gives -1.
                int inicio = pText.LastIndexOf("escritura");
                if (inicio == pText.LastIndexOf("escritura hasta"))
                    inicio = pText.IndexOf("escritura");

                // These fallbacks apply only when "escritura" was not found. The Catalan spelling
                // is checked before the two "FORMALIZADA" heading forms, with and without a space
                // after the dash.
                if (inicio == -1 && pText.IndexOf("escriptura") != -1)
                    inicio = pText.IndexOf("escriptura");
                else if (inicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    inicio = pText.IndexOf("- FORMALIZADA");
                else if (inicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    inicio = pText.IndexOf("-FORMALIZADA");

                // With no anchor, resultado stays empty and only the trailing cleanup below runs
                // on it.
                if (inicio != -1)
                {
                    bool existeDia = true;
                    int posDia = -1;

                    // The accented "día" is searched first. Plain "dia" is only taken as a whole
                    // word, so it does not match inside longer words such as "mediante".
                    if (pText.IndexOf("día", inicio) != -1)
                        posDia = pText.IndexOf("día", inicio);
                    else if (new Regex(@"\bdia\b").IsMatch(pText, inicio))
                        posDia = new Regex(@"\bdia\b").Match(pText, inicio).Index;

                    // A "día" more than 100 characters past the anchor is taken to belong to some
                    // other sentence. An anchor at 50 with "día" at 180 gives a distance of 130,
                    // so the day form is skipped and the phrase branches are tried instead.
                    if (posDia == -1 || posDia - inicio > 100)
                        existeDia = false;
                    else
                        inicio = posDia;

                    if (existeDia)
                    {
                        // The length of "día " (4) skips the word and the space after it, so for
                        // "día 5 de mayo de ..." the value starts at "5".
                        inicio += "día ".Length;
                        int fin = pText.IndexOf(".", inicio);
                        string valor = pText.Substring(inicio, fin - inicio);
                        // A last word shorter than two characters before the period suggests the
                        // period closes an abbreviation or an initial, not the date. The end then
                        // moves to the next period. The Length check stops the search from
                        // starting past the end of the text.
                        if (valor.LastIndexOf(" ") != -1 && valor.Substring(valor.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }

                        // And binds tighter than or here, so the comma replaces the period when
                        // there is no period or when a comma comes first. Only if neither holds is
                        // " que" tried the same way. Whichever end wins is then cut back further
                        // to " ante" when that comes earlier, so the notary clause is not
                        // included.
                        if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                            fin = pText.IndexOf(",", inicio);
                        else if (fin == -1 || fin > pText.IndexOf(" que", inicio) && pText.IndexOf(" que", inicio) != -1)
                            fin = pText.IndexOf(" que", inicio);
                        if (fin != -1 && pText.IndexOf(" ante", inicio) != -1 && pText.IndexOf(" ante", inicio) < fin)
                            fin = pText.IndexOf(" ante", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // Under the dashed "FORMALIZADA" heading, the start is chosen in one of
                        // two ways. If the sentence " resulta del indicado asiento y fecha."
                        // follows the heading, the start is "Con Fecha " searched from the
                        // beginning of the text. Otherwise it is "de fecha " and then "con la
                        // fecha " searched after the heading. When none is found, inicio stays on
                        // the heading itself.
                        inicio = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", inicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                inicio = pText.IndexOf("Con Fecha ");
                                inicio += "Con Fecha ".Length;
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("de fecha ", inicio) != -1)
                            {
                                inicio = pText.IndexOf("de fecha ", inicio);
                                inicio += "de fecha ".Length;
                            }
                            else
                            {
                                if (pText.IndexOf("con la fecha ", inicio) != -1)
                                {
                                    inicio = pText.IndexOf("con la fecha ", inicio);
                                    inicio += "con la fecha ".Length;
                                }
                            }
                        }

                        int fin = pText.IndexOf(".", inicio);
                        // When there is no comma, the period stays as the end.
                        if (pText.IndexOf(",", inicio) != -1 && fin > pText.IndexOf(",", inicio))
                            fin = pText.IndexOf(",", inicio);

                        // The same one-letter-word test as in the day branch moves past an
                        // abbreviation's period to the next one.
                        string valor = pText.Substring(inicio, fin - inicio);
                        if (valor.LastIndexOf(" ") != -1 && valor.Substring(valor.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        resultado = pText.Substring(inicio, fin - inicio).Trim();

                        // The result is kept only if it looks like a date. It can be a number,
                        // "de" or "del", a word, "de" or "del" and a digit; three words joined the
                        // same way, as with a spelled-out date; or slash-separated numbers.
                        // Anything else, including text from the heading fallback above, becomes
                        // DatoNoHallado.
                        if (!Regex.IsMatch(resultado, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]") &&
                            !Regex.IsMatch(resultado, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                                !Regex.IsMatch(resultado, "[0-9]+/[0-9]+/[\\d]"))
                            resultado = DatoNoHallado;

                        // A "de " starting at position 0 or 1 is removed by dropping two
                        // characters. That leaves a leading space, which the final Trim removes.
                        if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2)
                            resultado = resultado.Substring(2);
                        // Cuts off a following "- CONSTITUIDA" heading picked up when the period
                        // came after it.
                        if (resultado.IndexOf("- CONSTITUIDA") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // If "el día" does not follow the heading, no date is read.
                        inicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        // The date is read from just after "el día" to the end of that line.
                        if (inicio != -1)
                        {
                            inicio += "el día".Length;
                            int fin = pText.IndexOf("\n", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                        }
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // After "escritura autorizada por" come the notary's name and then the
                        // date. The start is moved past "el Notario" or "la notaria" and then past
                        // the next "el ", and each move is made only when the target lies before
                        // the first period.
                        inicio = pText.IndexOf("escritura autorizada por");
                        inicio += "escritura autorizada por".Length;

                        int fin = pText.IndexOf(".", inicio);
                        if (pText.IndexOf("el Notario", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("el Notario", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                            inicio = pText.IndexOf("el Notario", inicio, StringComparison.CurrentCultureIgnoreCase) + "el notario".Length;
                        else
                            if (pText.IndexOf("la notaria", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("la notaria", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                                inicio = pText.IndexOf("la notaria", inicio, StringComparison.CurrentCultureIgnoreCase) + "la notaria".Length;

                        // This moves past the next "el " to reach the date, keeping the trailing
                        // space, which the final Trim removes. Only an "el " before fin is used.
                        if (pText.IndexOf("el ", inicio) != -1 && pText.IndexOf("el ", inicio) < fin)
                            inicio = pText.IndexOf("el ", inicio) + "el".Length;
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // The end is chosen from a fixed list of candidates. A comma is used if it
                        // lies within 100 characters. If not, "por el notario" is tried, then "por
                        // la notaria", then the first period. For example, a comma 130 characters
                        // away is discarded and the notary phrase is used.
                        inicio = pText.IndexOf("escritura autorizada el");
                        inicio += "escritura autorizada el".Length;
                        int fin = pText.IndexOf(",", inicio);
                        if (fin - inicio > 100)
                            fin = -1;
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf("por la notaria", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if(fin == -1)
                            fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        // Both phrases have 21 characters, so adding the length of the "el" form
                        // also skips the "en" form correctly.
                        inicio = pText.IndexOf("escritura otorgada el");
                        if (inicio == -1)
                            inicio = pText.IndexOf("escritura otorgada en");
                        inicio += "escritura otorgada el".Length;
                        // In the "en" form a place comes before the date. In "escritura otorgada
                        // en Toledo el 5 de mayo..., ante" the start moves past the next "el", but
                        // only when that "el" lies before ", ante".
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", inicio) != -1 && pText.IndexOf("el", inicio) > inicio &&
                                pText.IndexOf("el", inicio) < pText.IndexOf(", ante", inicio))
                                inicio = pText.IndexOf("el", inicio) + "el".Length;
                        }
                        int fin = pText.IndexOf(",", inicio);
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);
                        // The search for "ante " is limited to the range from inicio to fin, so a
                        // notary clause before the comma or period shortens the date.
                        if (fin == -1 || pText.IndexOf("ante ", inicio, fin - inicio) != -1 &&
                            fin > pText.IndexOf("ante ", inicio, fin - inicio))
                            fin = pText.IndexOf("ante ", inicio, fin - inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        resultado = resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // Reads everything from after " escritura de" up to the next comma. The
                        // text after the phrase is not checked for the shape of a date.
                        inicio = pText.IndexOf(" escritura de");
                        inicio += " escritura de".Length;
                        int fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        inicio = pText.IndexOf(" en escritura");
                        inicio += " en escritura".Length;
                        // A " de fecha" anywhere after the phrase moves the start past it. The end
                        // is still the next comma.
                        if (pText.IndexOf(" de fecha", inicio) != -1)
                            inicio = pText.IndexOf(" de fecha", inicio) + " de fecha".Length;
                        int fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el ", inicio) != -1)
                    {
                        // Generic fallback: the first "el " after the anchor starts the date and
                        // the next comma ends it.
                        inicio = pText.IndexOf("el ", inicio);
                        inicio += "el ".Length;
                        int fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio += "fecha".Length;
                        int fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // A labelled field at the start of a line is read to the end of that line.
                        // A final period and any colons are then removed.
                        inicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        int fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        if (resultado.EndsWith("."))
                            resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        // The field ends at the following "Participación:" label, not at a line
                        // break.
                        inicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        int fin = pText.IndexOf("Participación:", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                }

                // These cuts apply to every branch's result, so any notary wording or "autorizada"
                // left after the date is removed. The matching ignores case.
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // The result keeps no line breaks, because spans taken across lines can still
                // contain them.
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                // Returned for any exception thrown above. Callers get this text in place of a
                // date.
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Finds the registration date. It tries, in order, a labelled "Inscripción:" block with a
        /// "Fecha:" field, then a line starting "Inscripción", then "CONSTITUIDA" or "Constituida"
        /// wording, then a fixed "Asiento De Inscripción" pattern, then a chain of phrases after
        /// the last "inscripción". The result has all periods removed and line breaks turned into
        /// spaces. It is not trimmed.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // "Fecha:" is searched only after the "Inscripción:" label, so a date field
                    // earlier in the note is not used. If none follows, the result stays empty.
                    inicio = pText.IndexOf("Fecha:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                    {
                        inicio += "Fecha:".Length;
                        int fin = pText.IndexOf("\n", inicio);
                        // The field ends at the line break. Without one it ends at "Población",
                        // and failing that it runs to the end of the text.
                        if (fin != -1)
                            resultado = pText.Substring(inicio, fin - inicio);
                        else
                            if (pText.IndexOf("Población", inicio) != -1)
                            resultado = pText.Substring(inicio, pText.IndexOf("Población", inicio) - inicio);
                        else
                            resultado = pText.Substring(inicio);
                    }

                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // "de fecha" is preferred. Otherwise the start is placed just after the first
                    // "de" following the line.
                    int inicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                        if (pText.IndexOf("de fecha", inicio) != -1)
                            inicio = pText.IndexOf("de fecha", inicio) + "de fecha".Length;
                        else
                            inicio = pText.IndexOf("de", inicio) + "de".Length;

                    int fin = pText.IndexOf("\n", inicio);
                    // A period before the line break, or the lack of any line break, makes the
                    // period the end. The bounds are passed to arreglarFecha instead of cutting
                    // the text here.
                    if (fin == -1 || fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin)
                        fin = pText.IndexOf(".", inicio);
                    resultado = arreglarFecha(pText, inicio, fin);                    
                    if (resultado.EndsWith("."))
                        resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                }
                else
                {
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        int inicio = pText.IndexOf("- CONSTITUIDA");
                        // "con la fecha " is tried before "con fecha ". If neither follows the
                        // heading, inicio stays on "- CONSTITUIDA".
                        if (pText.IndexOf("con la fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con la fecha ", inicio);
                            inicio += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con fecha ", inicio);
                            inicio += "con fecha ".Length;
                        }
                        int fin = pText.IndexOf(".", inicio);
                        string valor = pText.Substring(inicio, fin - inicio);
                        // The same short-last-word test moves past an abbreviation's period.
                        if (valor.LastIndexOf(" ") != -1 && valor.Substring(valor.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                        // This drops a leading "de " only when the text starts with it.
                        if (resultado.IndexOf("de ") == 0)
                            resultado = resultado.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1 ||
                        pText.IndexOf("Constituida") != -1)
                    {
                        // The accented spelling is tried first. Its position decides where the
                        // date search starts.
                        int inicio = pText.IndexOf("Constituída");
                        if (inicio == -1)
                            inicio = pText.IndexOf("Constituida");
                        if (pText.IndexOf("de fecha ", inicio) != -1 || pText.IndexOf("de\nfecha ", inicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", inicio) != -1)
                                inicio = pText.IndexOf("de fecha ", inicio);
                            else
                                inicio = pText.IndexOf("de\nfecha ", inicio);
                            // "de fecha " and "de\nfecha " are both nine characters long, so one
                            // length works for either match.
                            inicio += "de fecha ".Length;
                        }
                        else
                            if (pText.IndexOf("el ", inicio) != -1)
                            inicio = pText.IndexOf("el ", inicio) + "el ".Length;
                        // The first period ends the date. Only when no period follows is the line
                        // break used.
                        int fin = pText.IndexOf(".", inicio);
                        if (fin == -1 && pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);
                        // When the note ends on the accented word, no date can follow it, and
                        // DatoNoHallado is returned.
                        if (pText.EndsWith("Constituída"))
                            resultado = DatoNoHallado;
                        else
                            resultado = arreglarFecha(pText, inicio, fin);
                    }
                    else if (Regex.IsMatch(pText, @"(?<=Asiento De Inscripción \d+ Con Fecha) \d+/\d+/\d+"))
                    {
                        // The lookbehind leaves the label out of the value, but the space after
                        // "Con Fecha" stays. "Asiento De Inscripción 4 Con Fecha 1/2/34" yields "
                        // 1/2/34", and this method never trims it.
                        resultado = Regex.Match(pText, @"(?<=Asiento De Inscripción \d+ Con Fecha) \d+/\d+/\d+").Value;
                    }
                    else
                    {
                        // Uses the last "inscripción" in any case. If it is absent, the Catalan
                        // "inscripció" is searched for case-sensitively, taking its first
                        // occurrence.
                        int inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1)
                            inicio = pText.IndexOf("inscripció");
                        if (inicio != -1)
                        {
                            if (pText.IndexOf("fecha", inicio) != -1)
                            {
                                inicio = pText.IndexOf("fecha", inicio);
                                // The length of "fecha " (6) skips the word and one following
                                // character, normally the space before the date.
                                inicio += "fecha ".Length;
                                int fin = pText.IndexOf(".", inicio);
                                // As in the deed method, an earlier comma replaces the period, and
                                // the comma is also used when there is no period.
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);
                                if (fin != -1)
                                {
                                    string valor = pText.Substring(inicio, fin - inicio);
                                    valor = valor.Replace("\n", " ");
                                    // When the last word is under two characters the period looks
                                    // like an abbreviation. The end then moves to the next line
                                    // break, else to " Folio", else to the end of the text (-1). A
                                    // comma before the new end pulls it back again.
                                    if (valor.LastIndexOf(" ") != -1 && valor.Substring(valor.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (!(pText.Length < fin + 1))
                                        {
                                            if (pText.IndexOf("\n", fin) != -1)
                                                fin = pText.IndexOf("\n", fin);
                                            else if (pText.IndexOf(" Folio", fin) != -1)
                                                fin = pText.IndexOf(" Folio", fin);
                                            else
                                                fin = -1;
                                        }
                                        if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                            fin = pText.IndexOf(",", inicio);
                                    }
                                }
                                if (fin == -1)
                                    resultado = pText.Substring(inicio);
                                else
                                    resultado = pText.Substring(inicio, fin - inicio);

                                // A trailing reference to the folio is cut off, and periods are
                                // removed here as well as at the end.
                                if (resultado.IndexOf("al folio") != -1)
                                    resultado = resultado.Substring(0, resultado.IndexOf("al folio"));
                                resultado = resultado.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", inicio) != -1)
                            {
                                // Catalan "data" is handled like "fecha". When neither a period
                                // nor a comma follows, the line break is used, and failing that
                                // the rest of the text.
                                inicio = pText.IndexOf("data", inicio);
                                inicio += "data ".Length;
                                int fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);
                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);
                                if (fin == -1)
                                    resultado = pText.Substring(inicio);
                                else
                                    resultado = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("de fecha ", 0, inicio) != -1)
                            {
                                // IndexOf with a start of 0 and a count of inicio searches only
                                // the text before the inscription anchor. A "de fecha " earlier in
                                // the note is used here.
                                inicio = pText.IndexOf("de fecha ", 0, inicio);
                                inicio += "de fecha ".Length;
                                int fin = pText.IndexOf(",", inicio);
                                // "motivada por" before the comma ends the date instead. With no
                                // comma, the period is used.
                                if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin)
                                    fin = pText.IndexOf("motivada por", inicio);
                                if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                                    fin = pText.IndexOf(".", inicio);
                                resultado = arreglarFecha(pText, inicio, fin).Trim();
                            }
                            else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1
                                && (pText.IndexOf("día de hoy", inicio) == -1
                                || (pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase))))
                            {
                                // The first "día" after the anchor is used unless it begins "día
                                // de hoy", which gives no date. "dia " and "día " both have 4
                                // characters, so the skip fits either spelling.
                                inicio = pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase);
                                inicio += "dia ".Length;
                                int fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);
                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);
                                if (fin == -1)
                                    resultado = pText.Substring(inicio);
                                else
                                    resultado = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("practicada el ", inicio) != -1)
                            {
                                // The date ends at the comma or, without one, at " en".
                                inicio = pText.IndexOf("practicada el ", inicio);
                                inicio += "practicada el ".Length;
                                int fin = pText.IndexOf(",", inicio);
                                if (fin == -1 && pText.IndexOf(" en", inicio) != -1)
                                    fin = pText.IndexOf(" en", inicio);
                                resultado = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // Line breaks are replaced only in this branch, so " el " is found
                                // even across a line. The phrase is searched from the start of the
                                // text, not from the anchor.
                                pText = pText.Replace("\n", " ");
                                inicio = pText.IndexOf("suscrita en ");
                                inicio += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", inicio) != -1)
                                    inicio = pText.IndexOf(" el ", inicio) + " el ".Length;
                                int fin = pText.IndexOf(".", inicio);
                                resultado = arreglarFecha(pText, inicio, fin);
                            }
                            else if (Regex.IsMatch(pText, @"(que ha causado).*(la inscripción)"))
                            {
                                // The dot in the pattern does not cross line breaks, and the
                                // greedy match runs up to the last "la inscripción" on the same
                                // line. Only what follows the first "fecha" inside that span is
                                // kept. Without "fecha" the result is empty.
                                resultado = Regex.Match(pText, @"(?<=que ha causado).*(?=la inscripción)").Value;
                                if (resultado.IndexOf("fecha") != -1)
                                    resultado = resultado.Substring(resultado.IndexOf("fecha") + "fecha".Length);
                                else
                                    resultado = string.Empty;
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    // Last resort: the last "fecha" in the note before the anchor,
                                    // read to a comma or else a period. A one-letter last word
                                    // extends the end to the next line break.
                                    int inicio2 = pText.LastIndexOf("fecha");
                                    if (inicio2 < inicio)
                                    {
                                        inicio2 += "fecha".Length;
                                        int fin = pText.IndexOf(",", inicio2);
                                        if (fin == -1)
                                            fin = pText.IndexOf(".", inicio2);
                                        var val = pText.Substring(inicio2, fin - inicio2);
                                        if (val.Substring(val.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (!(pText.Length < fin + 1))
                                                fin = pText.IndexOf("\n", fin);
                                        }
                                        resultado = pText.Substring(inicio2, fin - inicio2);
                                        if (resultado.EndsWith("."))
                                            resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                // Removes every period, not only a trailing one, and turns line breaks into
                // spaces. Leading or trailing spaces stay, for example the space kept by the
                // Asiento pattern.
                resultado = resultado.Replace(".", "");
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                // Returned for any exception above. It is not trimmed or otherwise processed like
                // a normal result.
                return "Error al obtener la Fecha de Inscripción";
            }
        }
    }
}
