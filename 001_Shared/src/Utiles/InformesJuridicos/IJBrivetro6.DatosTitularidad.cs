/*
 * Pulls three text fields out of the free text of a property-registry note: the dates of the
 * entries, the notary or authority who issued the deed, and the kind of title. Each of the three
 * private methods takes a string and returns a string, and they share no state, so they can be
 * called in any order. Each one tries an ordered chain of keyword or regex patterns. The first
 * branch that matches collects fragments separated by " , " and skips any fragment already
 * contained in the result. A final pass strips the trailing separator and line breaks, and any
 * exception is caught and turned into a fixed error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the dates found in pText, joined by " , ". The if/else chain picks exactly one
        /// keyword style. The blocks after that chain ("Fecha del Título", "Inscripción ......:"
        /// and the owners header) are checked independently, and when they match they replace
        /// whatever the chain produced. A Substring with a negative length, which happens when an
        /// expected terminator is missing, is caught and yields the error text.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            // This is the accumulator. The dedup test used throughout is a substring Contains, so
            // a fragment that already appears inside a longer one is not added again.
            string TextoRetorno = "";
            try {

                // This is the most specific form and is tried first. The lookbehind requires
                // "Inscripción", or the unaccented "Inscripcion", then a number, then "con Fecha"
                // or "de Fecha". The match is only the slash-separated digit groups that follow,
                // with one leading space.
                if (Regex.IsMatch(pText, @"(?<=Inscripci(ó|o)n \d+ (con|de) Fecha) \d+/\d+/\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Matches re-runs the same pattern to collect every entry. IsMatch above only
                    // decides that this branch owns the text.
                    MatchCollection matches = Regex.Matches(pText, @"(?<=Inscripci(ó|o)n \d+ (con|de) Fecha) \d+/\d+/\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        // Trim drops the leading space the pattern captures, so the same date
                        // written after two inscriptions is stored once.
                        if (!TextoRetorno.Contains(match.Value.Trim())) TextoRetorno += match.Value.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=con( |\n)Fecha) ?.*(?=\, TOMO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The .* is greedy and Singleline lets it cross line breaks. The match
                    // therefore runs from the first "con Fecha" to the last ", TOMO" in the text,
                    // and usually yields a single long match.
                    MatchCollection matches = Regex.Matches(pText, @"(?<=con( |\n)Fecha) ?.*(?=\, TOMO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        if (!TextoRetorno.Contains(match.Value.Trim())) TextoRetorno += match.Value.Trim() + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    // This branch handles lowercase "fecha" and is case-sensitive. Each pass finds
                    // the next occurrence and reads up to the nearer terminator.
                    int posSubInicial = 0;
                    while (pText.IndexOf("fecha", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("fecha", posSubInicial);
                        // Moving past the keyword is what lets the while condition find the
                        // following occurrence and end the loop.
                        posSubInicial += "fecha".Length;

                        int posSubFinal = 0;
                        int posSubFinal1 = pText.IndexOf(",", posSubInicial);
                        int posSubFinal2 = pText.IndexOf(".", posSubInicial);
                        // The date ends at whichever comes first, the comma or the full stop. When
                        // no full stop follows, the comma ends it.
                        if (posSubFinal1 != -1 && (posSubFinal1 < posSubFinal2 || posSubFinal2 == -1))
                        {
                            // This repeats the IndexOf from posSubFinal1. The comma branch
                            // therefore always sets an end and never applies the short-word
                            // extension below.
                            if (pText.IndexOf(",", posSubInicial) != -1) posSubFinal = pText.IndexOf(",", posSubInicial); //buscar la longitud
                        }
                        else
                        {
                            // If neither a comma nor a full stop follows, posSubFinal stays 0
                            // and the entry is skipped by the posSubFinal != 0 test below.
                            if (pText.IndexOf(".", posSubInicial) != -1) posSubFinal = pText.IndexOf(".", posSubInicial); //buscar la longitud
                            // The extension is only tried when the full stop lies after the start,
                            // that is, when the fragment is not empty.
                            if (posSubFinal > posSubInicial)
                            {
                                string txt = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                                txt = txt.Replace("\n", " ");
                                // When the last word before the full stop is a single character,
                                // that stop is treated as an abbreviation and not as the end. For
                                // example, with " X de Y n. Z, resto" the last word "n" has length
                                // 1. The end first moves to the next full stop or, when there is
                                // none, to the space right after "n.". The next step then sees
                                // that a comma follows the first stop and ends at that comma,
                                // giving " X de Y n. Z".
                                if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    // The end moves to the next full stop. Only when there is no
                                    // further full stop does it move to the next space.
                                    if (pText.Length >= posSubFinal + 1 && pText.IndexOf(".", posSubFinal + 1) != -1) posSubFinal = pText.IndexOf(".", posSubFinal + 1);
                                    else if (pText.Length >= posSubFinal + 1 && pText.IndexOf(" ", posSubFinal + 1) != -1) posSubFinal = pText.IndexOf(" ", posSubFinal + 1);
                                    // When the end has reached or passed the first full stop and a
                                    // comma comes after that stop, the comma after it becomes the
                                    // end. This caps the extension at the clause boundary.
                                    if (posSubFinal >= pText.IndexOf(".", posSubInicial) && pText.IndexOf(",", pText.IndexOf(".", posSubInicial)) != -1) posSubFinal = pText.IndexOf(",", pText.IndexOf(".", posSubInicial));
                                }
                            }
                        }

                        // An entry is kept only when an end was found, when its trimmed text is
                        // new, and when it does not contain "a favor de". Line breaks become
                        // "\r\n" here, and the final cleanup turns them into spaces.
                        if (posSubFinal != 0 && !TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial).Trim()) && pText.Substring(posSubInicial, posSubFinal - posSubInicial).IndexOf("a favor de") == -1) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if(pText.IndexOf("Fecha ") != -1)
                {
                    // This is reached only when lowercase "fecha" is absent. It reads the first
                    // "Fecha " up to the next comma and assigns the result, so only one date is
                    // returned.
                    int posSubInicial = pText.IndexOf("Fecha ");
                    posSubInicial += "Fecha ".Length;
                    int posSubFinal = pText.IndexOf(",", posSubInicial);
                    TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Because the earlier branches are case-sensitive for "fecha" and "Fecha ",
                    // this branch only sees spellings such as "FECHA: ". The search here ignores
                    // case.
                    int posSubInicial = 0;
                    while (pText.IndexOf("Fecha: ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf("Fecha: ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += "Fecha: ".Length;
                        // The value normally ends at a full stop that closes the line.
                        int posSubFinal = pText.IndexOf(".\n", posSubInicial);
                        // Without ".\n" the value ends at the next newline. When there is none, it
                        // ends at the last full stop in the whole text.
                        if (posSubFinal == -1 && pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                        else if (posSubFinal == -1 && pText.LastIndexOf(".") != -1) posSubFinal = pText.LastIndexOf(".");
                        if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    int posSubInicial = pText.IndexOf("en fecha");
                    posSubInicial += "en fecha".Length;
                    int posSubFinal = pText.IndexOf(".", posSubInicial);
                    TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // Line-broken "el\ndía" is folded into "el día" so that one search string
                    // finds both forms.
                    pText = pText.Replace("el\ndía", "el día");
                    int posSubInicial = 0;
                    while (pText.IndexOf("el día", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("el día", posSubInicial);
                        posSubInicial += "el día".Length;
                        int posSubFinal = pText.IndexOf(",", posSubInicial);
                        int posSubFinal2 = pText.IndexOf(".", posSubInicial);
                        // The full stop ends the date when it comes before the comma or when
                        // there is no comma.
                        if (posSubFinal2 != -1 && (posSubFinal2 < posSubFinal || posSubFinal == -1))
                        {
                            // The dedup here is made on the raw fragment, before its newlines are
                            // converted.
                            if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal2 - posSubInicial)))
                            {
                                string txt = pText.Substring(posSubInicial, posSubFinal2 - posSubInicial);
                                txt = txt.Replace("\n", " ");
                                // This uses the same one-character-last-word rule as the lowercase
                                // "fecha" branch, but with a different way of extending the end.
                                if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    // When a full stop follows the abbreviation, the end moves to
                                    // whichever of the next full stop or the next comma comes
                                    // first. If only a full stop follows and no comma, the end
                                    // stays where it was.
                                    if (pText.Length >= posSubFinal2 + 1 && pText.IndexOf(".", posSubFinal2 + 1) != -1)
                                    {
                                        //Si después del punto vuelve a haber un punto o una coma
                                        if (pText.IndexOf(".", posSubFinal2 + 1) != -1 && pText.IndexOf(",", posSubFinal2 + 1) != -1 && pText.IndexOf(".", posSubFinal2 + 1) < pText.IndexOf(",", posSubFinal2 + 1)) posSubFinal2 = pText.IndexOf(".", posSubFinal2 + 1);
                                        else if (pText.IndexOf(".", posSubFinal2 + 1) != -1 && pText.IndexOf(",", posSubFinal2 + 1) != -1 && pText.IndexOf(".", posSubFinal2 + 1) > pText.IndexOf(",", posSubFinal2 + 1)) posSubFinal2 = pText.IndexOf(",", posSubFinal2 + 1);
                                    }
                                    else if (pText.Length >= posSubFinal2 + 1 && pText.IndexOf(",", posSubFinal2 + 1) != -1)
                                    {
                                        // When only a comma follows the abbreviation, the date
                                        // runs to that comma.
                                        posSubFinal2 = pText.IndexOf(",", posSubFinal2 + 1);
                                    }
                                }
                                // The extended fragment is appended without a second dedup check.
                                TextoRetorno += pText.Substring(posSubInicial, posSubFinal2 - posSubInicial).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (posSubFinal != -1)
                        {
                            //Si va después de un guión
                            if (pText.IndexOf("\n-", posSubInicial) != -1 && pText.IndexOf("\n-", posSubInicial) < posSubFinal) posSubFinal = pText.IndexOf("\n-", posSubInicial);
                            // The fragment ends at the comma, or at an earlier line that starts
                            // with a hyphen.
                            if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // This is the fixed-width layout with a dot leader. It overrides the chain above
                // and returns "Firma: " plus the rest of that line. When no newline follows the
                // label, the earlier result is kept.
                if (pText.IndexOf("Fecha del Título ........ :") != -1)
                {
                    int posSubInicial = pText.IndexOf("Fecha del Título ........ :");
                    posSubInicial += "Fecha del Título ........ :".Length;
                    int posSubFinal = 0;
                    if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                    if (posSubFinal != 0) TextoRetorno = "Firma: " + pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                    if (pText.IndexOf("Inscripción ...............:") != -1) {
                        posSubInicial = pText.IndexOf("Inscripción ...............:");
                        posSubInicial += "Inscripción ...............:".Length;
                        posSubFinal = 0;
                        // The inscription value runs to the end of its line.
                        if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                        // When there is no newline the value runs to the end of the text, so the
                        // test that follows always passes.
                        if (posSubFinal == 0) posSubFinal = pText.Length;
                        if (posSubFinal != 0) TextoRetorno += " | Inscripción: " + pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                    }
                }
                else if (pText.IndexOf("Fecha del Título ..:") != -1)
                {
                    // This is the layout with the shorter leader. The result is reset, and every
                    // title block is paired with the first "Inscripción .......:" found after it.
                    string txt = "";
                    TextoRetorno = "";
                    int posSubInicial = 0;
                    while (pText.IndexOf("Fecha del Título ..:", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("Fecha del Título ..:", posSubInicial);
                        posSubInicial += "Fecha del Título ..:".Length;
                        int posSubFinal = 0;
                        if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                        // When no newline follows, txt keeps its previous value.
                        if (posSubFinal != 0) txt = "Firma: " + pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                        if (pText.IndexOf("Inscripción .......:", posSubInicial) != -1)
                        {
                            posSubInicial = pText.IndexOf("Inscripción .......:", posSubInicial);
                            posSubInicial += "Inscripción .......:".Length;
                            if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                            else posSubFinal = pText.Length;
                            // The search is limited to the inscription line by the count argument.
                            // If that line holds "de fecha", only the text after it is kept.
                            if (pText.IndexOf("de fecha", posSubInicial, posSubFinal - posSubInicial) != -1) posSubInicial = pText.IndexOf("de fecha", posSubInicial, posSubFinal - posSubInicial) + "de fecha".Length;
                            if (posSubFinal != 0) txt += " | Inscripción: " + pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                        }
                        // Each pair is added once, as "Firma: … | Inscripción: …".
                        if (!TextoRetorno.Contains(txt)) TextoRetorno += txt + " , ";
                    }
                }
                // This has the six-dot inscription label and at least one "de fecha". It runs
                // after the title blocks, so it replaces their result with every "de fecha" value
                // up to " al folio".
                if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
                {
                    TextoRetorno = "";
                    int posSubInicial = 0;
                    while (pText.IndexOf("de fecha", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("de fecha", posSubInicial);
                        posSubInicial += "de fecha".Length;
                        int posSubFinal = 0;
                        // When no " al folio" follows, posSubFinal stays 0. Substring then gets a
                        // negative length and the method returns the error text.
                        if (pText.IndexOf(" al folio", posSubInicial) != -1) posSubFinal = pText.IndexOf(" al folio", posSubInicial);
                        if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial).Replace("\n", "\r\n") + " , ";
                    }
                }
                // This is the owners section header. Only the first "autorizada el … por" or,
                // failing that, the first "con fecha … ," is used, and it replaces the result.
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    int posSubInicial = 0;
                    int posSubFinal = 0;
                    if (pText.IndexOf("autorizada el") != -1)
                    {
                        posSubInicial = pText.IndexOf("autorizada el");
                        posSubInicial += "autorizada el".Length;
                        posSubFinal = pText.IndexOf("por", posSubInicial);
                    }
                    else if (pText.IndexOf("con fecha") != -1)
                    {
                        posSubInicial = pText.IndexOf("con fecha");
                        posSubInicial += "con fecha".Length;
                        posSubFinal = pText.IndexOf(",", posSubInicial);
                    }
                    // The result is replaced only when a terminator was found after the start.
                    // When the terminator is missing (-1) or comes before the start, the earlier
                    // value is kept.
                    if (posSubFinal > posSubInicial) TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                }
                // This assumes the result ends with the separator and cuts the last three
                // characters whenever " , " occurs anywhere in it.
                if (TextoRetorno.IndexOf(" , ") != -1) TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.Length - " , ".Length);
                // Boilerplate phrases that the keyword searches can drag into a date are removed.
                TextoRetorno = TextoRetorno.Replace("de inicio de la hipoteca es el ", "");
                TextoRetorno = TextoRetorno.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                // Line breaks of both kinds become spaces, so the date fits on one line.
                TextoRetorno = TextoRetorno.Replace("\n", " ");
                TextoRetorno = TextoRetorno.Replace("\r", " ");
                return TextoRetorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every parsing failure in this method returns this fixed text, never an
                // exception.
                return "Error al obtener la fecha";
            }
        }
        
        /// <summary>
        /// Returns the name of the notary or authority. A cascade of phrasings is tried in priority
        /// order and only the first matching branch runs. Some branches append every hit with " ,
        /// ", some concatenate hits, and some keep only the last occurrence.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string TextoRetorno = "";
            try {
                // Line breaks are flattened first. Names split across lines are then found by the
                // space-based searches, and the "\n" alternatives in the patterns have nothing
                // left to match.
                pText = pText.Replace("\n", " ");
                // The lookbehind needs "autorizada en <place> por" followed by "Don", "Doña" or
                // "D.", and it ignores case. The lazy match then stops at the first full stop,
                // comma or " con". For example, "autorizada en X por D. A B, …" yields " A B".
                if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        // Matches are joined back to back with no separator between them.
                        if (!TextoRetorno.Contains(match.Value)) TextoRetorno += match.Value;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This covers the "notario de <place> Don …" word order, with the same stop
                    // characters.
                    MatchCollection matches = Regex.Matches(pText, @"(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        if (!TextoRetorno.Contains(match.Value)) TextoRetorno += match.Value;
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // The result is assigned and not appended, so the last "autorizada en" wins.
                    // The loop increment, together with the jumps inside the body, moves the
                    // search past each occurrence.
                    for (int posSubInicial = 0; pText.IndexOf("autorizada en ", posSubInicial) != -1; posSubInicial++)
                    {
                        posSubInicial = pText.IndexOf("autorizada en ", posSubInicial);
                        // The name starts after the first "por" that follows. Failing that, it
                        // starts after "ante su notario" or after the next comma.
                        if (pText.IndexOf("por", posSubInicial) != -1)
                        {
                            posSubInicial = pText.IndexOf("por", posSubInicial);
                            posSubInicial += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1) posSubInicial = pText.IndexOf("ante su notario", posSubInicial, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", posSubInicial) != -1) posSubInicial = pText.IndexOf(",", posSubInicial) + 1;
                        // This skips to the next "Don " anywhere after the start, not only when it
                        // is the next word.
                        if (pText.IndexOf("Don ", posSubInicial) != -1) posSubInicial = pText.IndexOf("Don ", posSubInicial) + "Don ".Length;
                        int posSubFinal = pText.IndexOf(",", posSubInicial);
                        // && binds tighter than ||. The full stop ends the name when no comma
                        // follows, or when it comes before the comma. Otherwise, with no comma, a
                        // hyphen ends it.
                        if (posSubFinal == -1 && pText.IndexOf(".", posSubInicial) != -1 || posSubFinal != -1 && pText.IndexOf(".", posSubInicial, posSubFinal - posSubInicial) != -1) posSubFinal = pText.IndexOf(".", posSubInicial);
                        else if (posSubFinal == -1 && pText.IndexOf("-", posSubInicial) != -1) posSubFinal = pText.IndexOf("-", posSubInicial);
                        // A protocol number marker "nº" before the end cuts the name off there.
                        if (pText.IndexOf("nº", posSubInicial) != -1 && pText.IndexOf("nº", posSubInicial) < posSubFinal) posSubFinal = pText.IndexOf("nº", posSubInicial);
                        if (posSubFinal == -1) posSubFinal = pText.IndexOf(".", posSubInicial);
                        TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial).Trim();
                    }
                }
                else if (pText.IndexOf("Autoridad ........:") != -1)
                {
                    int posSubInicial = 0;
                    while (pText.IndexOf("Autoridad ........:", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("Autoridad ........:", posSubInicial);
                        posSubInicial += "Autoridad ........:".Length;
                        int posSubFinal = 0;
                        if (pText.IndexOf("Sede Autoridad", posSubInicial) != -1) posSubFinal = pText.IndexOf("Sede Autoridad", posSubInicial);
                        if (posSubFinal != 0) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"Autoridad (.){8,9}:"))
                {
                    Match match_ = Regex.Match(pText, @"Autoridad (.){8,9}:");
                    int posSubInicial = 0;
                    // The literal text of the first match is reused as the marker. Later blocks
                    // are found only if they use the same leader.
                    while (pText.IndexOf(match_.Value, posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf(match_.Value, posSubInicial);
                        posSubInicial += match_.Value.Length;
                        int posSubFinal = 0;
                        if (pText.IndexOf("Sede Autoridad", posSubInicial) != -1) posSubFinal = pText.IndexOf("Sede Autoridad", posSubInicial);
                        if (posSubFinal != 0 && !TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario " is searched ignoring case, and the name starts right
                    // after it.
                    int posSubInicial = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    posSubInicial += "ante su notario ".Length;
                    int posSubFinal = pText.IndexOf(". -", posSubInicial);
                    // Because ". -" starts with ". ", the first ". " is never later than it. After
                    // this step the end is simply the first ". ", or -1 when there is none.
                    if (posSubFinal < pText.IndexOf(". ", posSubInicial)) posSubFinal = pText.IndexOf(". ", posSubInicial);
                    // A volume label " Tomo:" that comes before the end cuts the name off there.
                    if (pText.IndexOf(" Tomo:", posSubInicial) != -1 && pText.IndexOf(" Tomo:", posSubInicial) < posSubFinal) posSubFinal = pText.IndexOf(" Tomo:", posSubInicial);
                    // A comma ends the name early only when "Don " or "Doña " appears somewhere in
                    // the text, ignoring case.
                    if (pText.IndexOf(", ", posSubInicial) != -1 && pText.IndexOf(", ", posSubInicial) < posSubFinal && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1)) posSubFinal = pText.IndexOf(", ", posSubInicial);
                    TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                    // Honorifics in both capitalisations are removed, leaving the bare name.
                    TextoRetorno = TextoRetorno.Replace("DON ", "");
                    TextoRetorno = TextoRetorno.Replace("DOÑA ", "");
                    TextoRetorno = TextoRetorno.Replace("Don ", "");
                    TextoRetorno = TextoRetorno.Replace("Doña ", "");
                    // This drops a trailing full stop that the ". " terminator does not exclude.
                    if (TextoRetorno.EndsWith(".")) TextoRetorno = TextoRetorno.Remove(TextoRetorno.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    // The search string has no trailing space, but the branch test above required
                    // one, so the phrase is always found.
                    int posSubInicial = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    posSubInicial += "ante el notario".Length;
                    // The search skips past " DON " or " DOÑA ", ignoring case, to the name
                    // itself.
                    if (pText.IndexOf(" DON ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf(" DON ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf(" DOÑA ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += " DOÑA ".Length;
                    }
                    int posSubFinal = pText.IndexOf(",", posSubInicial);
                    // With no comma, the name ends at "el dia" written without an accent.
                    if (posSubFinal == -1) posSubFinal = pText.IndexOf("el dia", posSubInicial);
                    TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This is a generic "DON " scan that ignores case and collects each distinct
                    // name.
                    int posSubInicial = 0;
                    int posSubFinal = 0;
                    while (pText.IndexOf("DON ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf("DON ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += "DON ".Length;
                        // The end starts at a comma, or at "el" when there is no comma. A full
                        // stop takes over when it is earlier or when neither was found. Otherwise
                        // an earlier " en " takes over.
                        posSubFinal = pText.IndexOf(",", posSubInicial);
                        if (posSubFinal == -1) posSubFinal = pText.IndexOf("el", posSubInicial);
                        if (posSubFinal == -1 || pText.IndexOf(".", posSubInicial) != -1 && pText.IndexOf(".", posSubInicial) < posSubFinal) posSubFinal = pText.IndexOf(".", posSubInicial);
                        else if (posSubFinal != -1 && pText.IndexOf(" en ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) < posSubFinal) posSubFinal = pText.IndexOf(" en ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        // "con número" is searched from the start of the text. When it lies before
                        // the start of the name, the end falls before the start and the guard
                        // below drops the entry.
                        if (posSubFinal != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < posSubFinal) posSubFinal = pText.IndexOf("con número");
                        if (posSubFinal > posSubInicial && !TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                    // This removes the final " , ". When nothing was appended the call throws and
                    // the method returns the error text.
                    TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.Length - 3);
                    // Only the part before " - " is kept, which drops any trailing text after a
                    // dash.
                    if (TextoRetorno.IndexOf(" - ") != -1)
                    {
                        posSubFinal = TextoRetorno.IndexOf(" - ");
                        TextoRetorno = TextoRetorno.Substring(0, posSubFinal);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This is the same scan for "DOÑA", ignoring case and without requiring a
                    // space after it.
                    int posSubInicial = 0;
                    while (pText.IndexOf("DOÑA", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf("DOÑA", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += "DOÑA".Length;
                        int posSubFinal = pText.IndexOf(",", posSubInicial);
                        // " en " only shortens the name when a comma exists, since -1 is never
                        // greater than an index.
                        if (pText.IndexOf(" en ", posSubInicial) != -1 && pText.IndexOf(" en ", posSubInicial) < posSubFinal) posSubFinal = pText.IndexOf(" en ", posSubInicial);
                        // "con número" also ends the name when no comma follows.
                        if (pText.IndexOf("con número") != -1 && (posSubFinal == -1 || posSubFinal != -1 && pText.IndexOf("con número") < posSubFinal)) posSubFinal = pText.IndexOf("con número");
                        if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                    TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Only the last "autorizada por" is kept, cut at the next comma.
                    int posSubInicial = 0;
                    int posSubFinal = 0;
                    while (pText.IndexOf("autorizada por ", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("autorizada por ", posSubInicial);
                        posSubInicial += "autorizada por ".Length;
                        posSubFinal = pText.IndexOf(",", posSubInicial);
                        TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                        // When that piece is "notario de <place>", the name is the next
                        // comma-delimited piece. For example, "autorizada por notario de X, A B,
                        // …" gives " A B".
                        if (TextoRetorno.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posSubFinal++;
                            int posSubFinal2 = pText.IndexOf(",", posSubFinal);
                            TextoRetorno = pText.Substring(posSubFinal, posSubFinal2 - posSubFinal);
                        }
                    }
                    // In the "el/la notario/a … en" wording, only the text between those two
                    // markers is kept.
                    if (TextoRetorno.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = TextoRetorno.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        posSubFinal = TextoRetorno.IndexOf(" en ", posSubInicial);
                        TextoRetorno = TextoRetorno.Substring(posSubInicial, posSubFinal - posSubInicial);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posSubInicial = 0;
                    while (pText.IndexOf("Notario ", posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posSubInicial = pText.IndexOf("Notario ", posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                        posSubInicial += "Notario ".Length;
                        // When "Notario " is followed by "de", the text names a place. The name is
                        // then taken from between the next two commas.
                        if (pText.Substring(posSubInicial, 2) != "de")
                        {
                            int posSubFinal = pText.IndexOf(",", posSubInicial);
                            // The name ends at the comma, or at a full stop that comes earlier.
                            // With no comma, it ends at the full stop.
                            if (posSubFinal == -1 || posSubFinal != -1 && pText.IndexOf(".", posSubInicial) != -1 && posSubFinal > pText.IndexOf(".", posSubInicial)) posSubFinal = pText.IndexOf(".", posSubInicial);
                            if (TextoRetorno.IndexOf(pText.Substring(posSubInicial, posSubFinal - posSubInicial)) == -1) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", posSubInicial) != -1)
                            {
                                posSubInicial = pText.IndexOf(",", posSubInicial);
                                posSubInicial += ",".Length;
                                int posSubFinal2 = pText.IndexOf(",", posSubInicial);
                                if (posSubFinal2 != -1) TextoRetorno += pText.Substring(posSubInicial, posSubFinal2 - posSubInicial) + " , ";
                            }
                        }
                    }
                }
                else if (pText.IndexOf("Autoridad ................:") != -1)
                {
                    int posSubInicial = 0;
                    while (pText.IndexOf("Autoridad ................:", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("Autoridad ................:", posSubInicial);
                        posSubInicial += "Autoridad ................:".Length;
                        int posSubFinal = 0;
                        if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                        if (posSubFinal != 0) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                    }
                }
                // The trailing separator or comma is removed before the final trim.
                TextoRetorno = TextoRetorno.Replace("\r", "");
                if (TextoRetorno.EndsWith(" , ")) TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.LastIndexOf(" , "));
                if (TextoRetorno.EndsWith(",")) TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.LastIndexOf(","));
                return TextoRetorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every failure in this method returns this fixed text.
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Returns the kinds of title named in pText, in uppercase and separated by " , ", or
        /// labelled values taken from fixed-layout fields. Most searches use the DefinicionTitulos
        /// list as a dictionary of known title names.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string TextoRetorno = "";
            try {
                // When the text has this table rule, only the part below the rule is searched.
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int posSubInicial = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    posSubInicial += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    //Se copia desde aquí para evitar que se repitan palabras
                    pText = pText.Substring(posSubInicial);
                    // Each dictionary entry is matched ignoring case. The while loop just walks
                    // the occurrences, and the Contains test adds each entry once.
                    for (int x = 0; x <= DefinicionTitulos.GetUpperBound(0); x++)
                    {
                        posSubInicial = 0;
                        while (pText.IndexOf(DefinicionTitulos[x], posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posSubInicial = pText.IndexOf(DefinicionTitulos[x], posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                            posSubInicial += DefinicionTitulos[x].Length;
                            // The test is made on uppercase text, so an entry that is already part
                            // of a longer entry added earlier is skipped.
                            if (!TextoRetorno.ToUpper().Contains(DefinicionTitulos[x].ToUpper())) TextoRetorno += DefinicionTitulos[x].ToUpper() + " , ";
                        }
                    }
                    if (TextoRetorno.Length == 0)
                    {
                        // When no dictionary entry was found, the text after "título de" up to the
                        // next full stop is used instead.
                        if (pText.IndexOf("título de") != -1)
                        {
                            posSubInicial = pText.IndexOf("título de");
                            posSubInicial += "título de".Length;
                            int posSubFinal = pText.IndexOf(".", posSubInicial);
                            TextoRetorno = pText.Substring(posSubInicial, posSubFinal - posSubInicial).Trim();
                        }
                    }
                    // When neither search finds anything, the DatoNoHallado marker is returned.
                    if (TextoRetorno.Length == 0) TextoRetorno = DatoNoHallado;
                    else
                    {
                        // The three-character cut removes the " , " separator that ends with ", ".
                        if (TextoRetorno.EndsWith(", ")) TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.Length - 3).Trim();
                    }
                    // This returns early, so the final newline replacement is not applied to this
                    // branch.
                    return TextoRetorno;
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    int posSubInicial = 0;
                    while (pText.IndexOf("título de", posSubInicial) != -1)
                    {
                        posSubInicial = pText.IndexOf("título de", posSubInicial);
                        posSubInicial += "título de".Length;
                        int posSubFinal = pText.IndexOf(".", posSubInicial);
                        // For example, a full stop 80 characters after the start gives 80 > 50, so
                        // the value ends at the comma instead.
                        if(posSubFinal - posSubInicial > 50) //Por si el separador no es un punto
                        {
                            posSubFinal = pText.IndexOf(",", posSubInicial);
                        }
                        // The trimmed fragment is appended only when it is new.
                        if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial).Trim())) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial).Trim() + " , ";
                    }
                }
                else
                {
                    // Each value runs to the end of its line, with the same 50-character fallback
                    // to a comma.
                    if (pText.IndexOf("Título ................... :") != -1)
                    {
                        int posSubInicial = 0;
                        while (pText.IndexOf("Título ................... :", posSubInicial) != -1)
                        {
                            posSubInicial = pText.IndexOf("Título ................... :", posSubInicial);
                            posSubInicial += "Título ................... :".Length;
                            int posSubFinal = 0;
                            if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                            if (posSubFinal != 0)
                            {
                                if (posSubFinal - posSubInicial > 50) //Por si el separador no es un punto
                                {
                                    posSubFinal = pText.IndexOf(",", posSubInicial);
                                }
                                TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                            }
                        }
                    }
                    else if (pText.IndexOf("Título ...........:") != -1)
                    {
                        //Titulo ...........: Resolución administrativa
                        int posSubInicial = 0;
                        // Each value runs to the "Carácter .:" label that follows it.
                        while (pText.IndexOf("Título ...........:", posSubInicial) != -1)
                        {
                            posSubInicial = pText.IndexOf("Título ...........:", posSubInicial);
                            posSubInicial += "Título ...........:".Length;
                            int posSubFinal = 0;
                            if (pText.IndexOf("Carácter .:", posSubInicial) != -1) posSubFinal = pText.IndexOf("Carácter .:", posSubInicial);
                            if (posSubFinal != 0)
                            {
                                if (posSubFinal - posSubInicial > 50) //Por si el separador no es un punto
                                {
                                    posSubFinal = pText.IndexOf(",", posSubInicial);
                                }
                                TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                            }
                        }
                    }
                    else if (pText.IndexOf("Título:") != -1)
                    {
                        // Only the first "Título:" is read, up to the newline. The value is
                        // returned directly, without the final cleanup.
                        int posSubInicial = 0;
                        posSubInicial = pText.IndexOf("Título:", posSubInicial);
                        posSubInicial += "Título:".Length;
                        int posSubFinal = 0;
                        if (pText.IndexOf("\n", posSubInicial) != -1) posSubFinal = pText.IndexOf("\n", posSubInicial);
                        return pText.Substring(posSubInicial, posSubFinal - posSubInicial);
                    }
                    else if (pText.IndexOf("Título ............:") != -1)
                    {
                        int posSubInicial = 0;
                        while (pText.IndexOf("Título ............:", posSubInicial) != -1)
                        {
                            posSubInicial = pText.IndexOf("Título ............:", posSubInicial);
                            posSubInicial += "Título ............:".Length;
                            // The value runs to the newline, and repeated values are added once.
                            int posSubFinal = pText.IndexOf("\n", posSubInicial);
                            if (!TextoRetorno.Contains(pText.Substring(posSubInicial, posSubFinal - posSubInicial))) TextoRetorno += pText.Substring(posSubInicial, posSubFinal - posSubInicial) + " , ";
                        }
                    }
                    else
                    {
                        // When none of the labelled forms is present, the whole text is scanned
                        // with the dictionary.
                        for (int x = 0; x <= DefinicionTitulos.GetUpperBound(0); x++)
                        {
                            int posSubInicial = 0;
                            while (pText.IndexOf(DefinicionTitulos[x], posSubInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                posSubInicial = pText.IndexOf(DefinicionTitulos[x], posSubInicial, StringComparison.CurrentCultureIgnoreCase);
                                posSubInicial += DefinicionTitulos[x].Length;
                                if (!TextoRetorno.ToUpper().Contains(DefinicionTitulos[x].ToUpper())) TextoRetorno += DefinicionTitulos[x].ToUpper() + " , ";
                            }
                        }
                    }
                }
                // This cuts the final separator, assuming the result ends with " , ".
                if (TextoRetorno.IndexOf(" , ") != -1) TextoRetorno = TextoRetorno.Substring(0, TextoRetorno.Length - " , ".Length);
                TextoRetorno = TextoRetorno.Replace("\r\n", " ");
                // Windows and Unix line breaks both become spaces.
                return TextoRetorno.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every failure in this method returns the short text "Error".
                return "Error";
            }
        }
    }
}
