/*
 * Pulls single fields out of the plain text of a note: the finca description, its participation
 * share, the section, the IDUFIR number and the cadastral reference. Each private method tests an
 * ordered chain of text markers or regular expressions and uses the first one that matches, so an
 * earlier layout wins even when a later one is also present. Most branches find a start marker,
 * step past it, look for an end marker from there and take the substring between the two, then
 * turn line breaks into spaces and trim. The methods share no state with each other, apart from
 * reading the class members separadorA, LongitudMaximaNumFinca and DatoMultiple, and need no call
 * order. When a step throws, each method catches it and returns a fixed Spanish error text in
 * place of the field.
 */
using System;
using System.Text.RegularExpressions;
namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the text between a description heading and the next ownership heading (or
        /// separadorA for the dashed banners), with all line breaks turned into spaces and outer
        /// whitespace removed; returns an empty string when no branch matches.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when no layout matches; the shared clean-up after the chain then leaves
            // it empty.
            string descripcion = "";
            try
            {
                // ind1 ends up just after the start marker and ind2 at the end marker, so the
                // slice length is ind2 - ind1.
                int ind1, ind2;
                //Descripción v1.
                if (pText.IndexOf(
                    "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------")
                    != -1)
                {
                    // IndexOf returns the first occurrence, so a second description banner further
                    // down is ignored.
                    ind1 = pText.IndexOf(
                        "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------");
                    // Steps over the whole banner so the description starts right after the
                    // closing dash line.
                    ind1 += "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------".Length;
                    // separadorA is searched only from ind1 on, so an identical separator before
                    // the banner cannot end the slice. If it is absent, ind2 is -1, Substring gets
                    // a negative length and throws, and the catch returns the error text.
                    ind2 = pText.IndexOf(separadorA, ind1);
                    // Line feeds become CRLF here, but the clean-up after the chain turns both
                    // characters into spaces, so the returned text has no line breaks.
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                // The rest of the chain runs only when the first banner (no space before the
                // second dash line) did not match, so a description found there is kept.
                else if (pText.IndexOf(
                        "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------")
                        != -1)
                {
                    // Same steps as the first branch, for a banner whose second dash line starts
                    // with a space.
                    ind1 = pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------");
                    ind1 += "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------"
                        .Length;
                    ind2 = pText.IndexOf(separadorA, ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________")
                         != -1)
                {
                    // Underscore-framed layout; the slice ends at the TITULARIDADES banner instead
                    // of separadorA.
                    ind1 = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    ind1 += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    ind2 = pText.IndexOf("______________ TITULARIDADES _________________", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n").Trim();
                    // Removes every underscore left in the slice, including any inside the
                    // description wording itself.
                    descripcion = descripcion.Replace("_", "");//2012/06/26 pq sobran muchos '_'
                }
                else if (pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n")
                         != -1)
                {
                    // Both markers include their surrounding line feeds, so each banner must sit
                    // on a line of its own.
                    ind1 = pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n");
                    ind1 += "\n_____________DESCRIPCION DE LA FINCA ______________\n".Length;
                    ind2 = pText.IndexOf("\n__________________ TITULARIDADES __________________\n", ind1);
                    // Falls back to the same ownership banner preceded by a space; if neither is
                    // found, ind2 stays -1 and the slice throws into the catch.
                    if (ind2 == -1 && pText.IndexOf("\n __________________ TITULARIDADES __________________\n", ind1) != -1)//2014/03/12
                        ind2 = pText.IndexOf("\n __________________ TITULARIDADES __________________\n", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n").Trim();
                    descripcion = descripcion.Replace("_", "");//2012/06/26 pq sobran muchos '_'
                }
                else if (pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________")
                         != -1)
                {
                    // Bare DESCRIPCIÓN/TITULARIDAD pair of underscore banners; unlike the two
                    // branches above, underscores inside the slice are kept.
                    ind1 = pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________");
                    ind1 += "__________________________________ DESCRIPCIÓN _____________________________________".Length;
                    ind2 =
                        pText.IndexOf("__________________________________ TITULARIDAD _____________________________________",
                        ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n").Trim();
                }
                else if (pText.IndexOf("Descripción de la finca:\n") != -1 && pText.IndexOf("Titular registral:\n") != -1)
                {
                    // Both labels are required to enter, but the end label is searched only after
                    // the start one, so a Titular registral label that appears only before the
                    // description leaves ind2 at -1.
                    ind1 = pText.IndexOf("Descripción de la finca:\n");
                    ind1 += "Descripción de la finca:\n".Length;
                    ind2 = pText.IndexOf("Titular registral:\n", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\nDESCRIPCIÓN\n") != -1 && pText.IndexOf("\nTITULARES ACTUALES\n") != -1)
                {
                    ind1 = pText.IndexOf("\nDESCRIPCIÓN\n");
                    ind1 += "\nDESCRIPCIÓN\n".Length;
                    ind2 = pText.IndexOf("\nTITULARES ACTUALES\n", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf(
                    "\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n")
                         != -1
                         && pText.IndexOf("\n------------------ LOCALIZACIÓN ------------------\n") != -1)
                {
                    // Entered only when the LOCALIZACIÓN banner is also present, although the
                    // slice ends at the titulares banner.
                    ind1 =
                        pText.IndexOf(
                            "\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n");
                    ind1 += "\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n".Length;
                    ind2 = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n", ind1);
                    // When the titulares banner is missing (ind2 = -1) or lies before ind1,
                    // descripcion stays empty instead of throwing.
                    if (ind2 > ind1)
                        descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\n------- DESCRIPCIÓN DE LA FINCA -------\n") != -1 && pText.IndexOf("\n------- L O C A L I Z A C I Ó N -------\n") != -1)
                {
                    // The slice starts at the LOCALIZACIÓN banner itself, which is not skipped, so
                    // the result begins with that heading and runs up to the titulares banner.
                    ind1 = pText.IndexOf("\n------- L O C A L I Z A C I Ó N -------\n");
                    ind2 = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n", ind1);
                    if (ind2 > ind1)
                        descripcion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\nDESCRIPCIÓN:") != -1 && pText.IndexOf("\nTITULARES") != -1)
                {
                    // Colon form; the end is the first line starting with TITULARES after the
                    // label.
                    ind1 = pText.IndexOf("\nDESCRIPCIÓN:");
                    ind1 += "\nDESCRIPCIÓN:".Length;
                    ind2 = pText.IndexOf("\nTITULARES", ind1);
                    // No CRLF step here; the clean-up after the chain still replaces the line
                    // feeds.
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("\nDESCRIPCION") != -1 && pText.IndexOf("\nTITULARIDADES") != -1)
                {
                    // Matches any line that starts with DESCRIPCION, so it also finds the longer
                    // heading tested on the next line.
                    ind1 = pText.IndexOf("\nDESCRIPCION");
                    // When the first such line is exactly DESCRIPCION DE LA FINCA, the whole
                    // heading is skipped; otherwise only the word is skipped and the rest of that
                    // line stays at the start of the slice. Example: for "\nDESCRIPCION DE LA
                    // FINCA\nPiso" ind1 lands on the P.
                    if (pText.IndexOf("\nDESCRIPCION DE LA FINCA\n") != -1 && ind1 == pText.IndexOf("\nDESCRIPCION DE LA FINCA\n"))
                        ind1 += "\nDESCRIPCION DE LA FINCA\n".Length;
                    else
                        ind1 += "\nDESCRIPCION".Length;
                    ind2 = pText.IndexOf("\nTITULARIDADES", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    // The unaccented heading is preferred; the accented one is used only when the
                    // unaccented one is absent.
                    ind1 = pText.IndexOf("\nDESCRIPCION\n");
                    if (ind1 == -1)
                        ind1 = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // Ó and O are one char each, so both headings have the same length and this
                    // single offset skips either one.
                    ind1 += "\nDESCRIPCION\n".Length;
                    // TITULARIDAD on its own line is tried first, then TITULARES ACTUALES.
                    ind2 = pText.IndexOf("\nTITULARIDAD\n", ind1);
                    if (ind2 == -1 && pText.IndexOf("\nTITULARES ACTUALES\n", ind1) != -1) //2014/03/12
                        ind2 = pText.IndexOf("\nTITULARES ACTUALES\n", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n") != -1)
                {
                    ind1 = pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n");
                    ind1 += "\n------------------------DESCRIPCIÓN-------------------------\n".Length;
                    // The end banner is searched from the start of the text rather than from ind1,
                    // so its first occurrence anywhere is used.
                    ind2 = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("URBANA:") != -1)
                {
                    // ind1 is not moved past URBANA:, so the label stays in the result; the slice
                    // runs to the first TITULARES: after it.
                    ind1 = pText.IndexOf("URBANA:");
                    ind2 = pText.IndexOf("TITULARES:", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    // ToUpperInvariant maps char by char, so an index found in the upper-cased
                    // copy is valid in pText; only the start heading is matched in any case, while
                    // Titularidad below needs its exact case.
                    ind1 = pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n");
                    ind1 += "\nDESCRIPCIÓN\n".Length;
                    ind2 = pText.IndexOf("Titularidad", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n") != -1)
                {
                    ind1 = pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n");
                    ind1 += "\nDATOS DE LA FINCA\n".Length;
                    // The end marker is matched only in upper case.
                    ind2 = pText.IndexOf("TITULARIDAD", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n") != -1)
                {
                    ind1 = pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n");
                    ind1 += "\n------------- DESCRIPCION DE LA FINCA -------------\n".Length;
                    ind2 = pText.IndexOf("\n------------ TITULARIDADES -------------\n", ind1);
                    descripcion = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=DESCRIPCI[ÓO]N(\s+|)\n).*?(?=\n(\s+|)(TITULARIDAD|TITULARES\s+ACTUALES))", RegexOptions.Singleline))
                {
                    // The lookbehind needs DESCRIPCIÓN or DESCRIPCION, with optional trailing
                    // spaces, ending a line; the lookahead needs a later line that starts, after
                    // optional spaces, with TITULARIDAD or TITULARES ACTUALES. Singleline lets .*?
                    // span lines, and being lazy it stops at the first such line. The pattern is
                    // run once to test and again to fetch.
                    Match mc = Regex.Match(pText, @"(?<=DESCRIPCI[ÓO]N(\s+|)\n).*?(?=\n(\s+|)(TITULARIDAD|TITULARES\s+ACTUALES))", RegexOptions.Singleline);
                    // An empty match, where the heading is followed directly by the ownership
                    // line, leaves descripcion empty.
                    if (mc != null && mc.Value.Length > 0)
                        descripcion = mc.Value;
                }

                // Applies to every branch; a CRLF pair made above turns into two spaces.
                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r", " ");
                descripcion = descripcion.TrimEnd().TrimStart();

                return descripcion;
            }
            catch (System.Exception e)
            {
                // Any exception, such as a null pText or a negative Substring length when an end
                // marker is missing, yields this fixed text, which the caller receives in place of
                // a description.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Finds the participation share by trying labelled layouts in a fixed order, usually
        /// cutting from the label to the next period. If the result holds two or more 'por ciento'
        /// or '%', DatoMultiple is returned in its place; an empty string means no label was found.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                #region 1. Buscando
                int ind1, ind2;
                // Compared with the current culture and ignoring case, so COEFICIENTE: also
                // matches.
                if (pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "Coeficiente:".Length;

                    // The value ends at the first period after the label, so a comma decimal stays
                    // whole: "Coeficiente: 3,25 por ciento." gives "3,25 por ciento".
                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();

                    // Drops an OBSERVACIONES section that ended up in the slice because no period
                    // came before it.
                    if (coeficiente.Contains("OBSERVACIONES"))
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Matched ignoring case, like the branch above.
                    ind1 = pText.IndexOf("General:", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "General:".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                //8 Mayo 2012
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 ||
                   (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    // Entered also when only the LOCALIZACIÓN banner is present. If "Cuota de
                    // participación:" is then missing, nothing is read.
                    ind1 = pText.IndexOf("Cuota de participación:");
                    // When "Cuota de participación:" is absent, IndexOf gives -1 and ind1 becomes
                    // 22 (-1 plus the 23-character label); the label check below keeps that value
                    // from being used.
                    ind1 += "Cuota de participación:".Length;

                    // The share runs up to the next word Orden, not to a period, and is left
                    // untrimmed until the final Trim.
                    ind2 = pText.IndexOf("Orden", ind1);
                    if (pText.IndexOf("Cuota de participación:") != -1 && ind2 > ind1)
                        coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("Total cuota de participación", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("Total cuota de participación", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "Total cuota de participación".Length;
                    // Moves to just past the first colon after the label, wherever it is; without
                    // a colon the value starts right after the label.
                    if (pText.IndexOf(":", ind1) != -1)
                        ind1 = pText.IndexOf(":", ind1) + 1;
                    ind2 = pText.IndexOf(".", ind1);
                    if (ind2 > ind1)
                        coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    ind1 = pText.IndexOf("Cuota de Participación:");
                    ind1 += "Cuota de Participación:".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    if (ind2 > ind1)
                        coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Broad match on 'cuota de ' in any case, for phrasings not handled by the
                    // labelled branches above.
                    ind1 = pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "cuota de ".Length;

                    //para el Registro 9 de Alicante, por ej.
                    if (pText.IndexOf("participación", ind1, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", ind1, StringComparison.CurrentCultureIgnoreCase) == ind1)
                        ind1 = pText.IndexOf("participación", ind1, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;

                    // By here ind1 has skipped 'participación' plus one following character, when
                    // that word comes straight after 'cuota de '.
                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();

                    // Keeps only what follows the last 'del '. Example: "cuota de participación en
                    // los elementos comunes del 2,50 por ciento." slices to "en los elementos
                    // comunes del 2,50 por ciento" and ends as "2,50 por ciento".
                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        ind1 = coeficiente.LastIndexOf("del ");
                        ind1 += "del ".Length;
                        coeficiente = coeficiente.Substring(ind1);
                    }
                    else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        // Otherwise keeps what follows the last 'de ', unless 'de otro ' appears
                        // anywhere in the value.
                        ind1 = coeficiente.LastIndexOf("de ");
                        ind1 += "de ".Length;
                        coeficiente = coeficiente.Substring(ind1);
                    }
                }
                else if (pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase);
                    // 'Cuota:' has the same length as 'CUOTA:', so the skip is correct whichever
                    // casing matched.
                    ind1 += "Cuota:".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    // indAux is the end of the current line. The period is used when it comes
                    // before that line break, when there is no line break, or when the break lies
                    // within LongitudMaximaNumFinca characters of the label; otherwise the value
                    // ends at the line break or, with none, at 'por ciento' or the next comma.
                    int indAux = pText.IndexOf("\n", ind1);
                    if (ind2 != -1 && (ind2 < indAux || indAux == -1 || indAux - ind1 < LongitudMaximaNumFinca)) //2012/06/26 Dos salt líns (ind2 < indAux) 
                        coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                    else
                    {
                        if (indAux != -1)
                            coeficiente = pText.Substring(ind1, (indAux - ind1)).Trim();
                        else if (pText.IndexOf(",", ind1) != -1)
                        {
                            // The 'por ciento' test uses its first occurrence in the whole text,
                            // but the cut uses the first one after ind1.
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", ind1) < pText.IndexOf("por ciento"))
                                coeficiente = pText.Substring(ind1, (pText.IndexOf("por ciento", ind1) - ind1)).Trim();
                            else
                                coeficiente = pText.Substring(ind1, (pText.IndexOf(",", ind1) - ind1)).Trim();
                        }
                    }

                    // Cuts anything after the first 'por ciento' but keeps the phrase itself.
                    if (coeficiente.IndexOf("por ciento") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);

                    // Completes a value whose cut fell right after ' por', giving "... por
                    // ciento.".
                    if (coeficiente.EndsWith(" por"))
                        coeficiente = coeficiente + " ciento.";

                    // Removes ' Nro' and everything after it; REFERENCIA, matched in any case, is
                    // removed the same way below.
                    if (coeficiente.IndexOf(" Nro") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));
                    if (coeficiente.IndexOf("REFERENCIA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", System.StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    ind1 = pText.IndexOf("cuota del ");
                    ind1 += "cuota del ".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    ind1 = pText.IndexOf("COEFICIENTES:");
                    ind1 += "COEFICIENTES:".Length;
                    // Takes everything from the label to the end of the text, with line feeds as
                    // spaces; no end marker is searched.
                    coeficiente = pText.Substring(ind1).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    ind1 = pText.IndexOf("COEFICIENTE GENERAL:");
                    ind1 += "COEFICIENTE GENERAL:".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    ind1 = pText.IndexOf("CUOTA GENERAL:");
                    ind1 += "CUOTA GENERAL:".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    // No colon in this label; the value runs to the next period and is trimmed.
                    ind1 = pText.IndexOf("CUOTA GENERAL de");
                    ind1 += "CUOTA GENERAL de".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // The label is not skipped, so the result keeps 'COEFICIENTE GENERAL' in front
                    // of the value, up to the next period.
                    ind1 = pText.IndexOf("COEFICIENTE GENERAL");

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    ind1 = pText.IndexOf("CUOTAS: General: ");
                    ind1 += "CUOTAS: General: ".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    ind1 = pText.IndexOf("QUOTES: General: ");
                    ind1 += "QUOTES: General: ".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Exact-case 'Cuota ' with a trailing space, cut at the next period; trimming
                    // happens only at the end of the method.
                    ind1 = pText.IndexOf("Cuota ");
                    ind1 += "Cuota ".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "CUOTAS:".Length;

                    // The end is the last 'POR CIENTO.' in the whole text, in any case, with the
                    // period included, so a value covering several percentages is taken whole and
                    // then reported as DatoMultiple below.
                    ind2 = pText.LastIndexOf("POR CIENTO.", System.StringComparison.CurrentCultureIgnoreCase);
                    if (ind2 != -1)
                        ind2 += "POR CIENTO.".Length;
                    else if (ind2 == -1 && pText.IndexOf(".", ind1) != -1)
                        ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1)).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    ind1 = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    ind1 += "CUOTA GENERAL DEL EDIFICIO: ".Length;

                    ind2 = pText.IndexOf(".", ind1);
                    // A period fewer than four characters after the label is skipped. Example:
                    // with ind1 = 100 and a period at 102, the gap 2 is under 4, so the search
                    // resumes at 103.
                    if (ind2 - ind1 < 4) //2012/06/26 Es pq encontró un punto muy antes del fin, se debe a un salt de línea. Buscar el siguiente punto.
                        ind2 = pText.IndexOf(".", ind2 + 1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    // Ends at the next comma rather than a period.
                    ind1 = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    ind1 += "UNA PARTICIPACIÓN INDIVISA DE".Length;

                    ind2 = pText.IndexOf(",", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    ind1 = pText.IndexOf("beneficios y cargas:");
                    ind1 += "beneficios y cargas:".Length;
                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                    // Line feeds become spaces here; the final clean-up does the same for every
                    // branch.
                    coeficiente = coeficiente.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    ind1 = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    ind1 += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    ind2 = pText.IndexOf(".", ind1);
                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }
                    //Mayo2012: añadido para Alcoi. Así encuentro sus coef generales
                else if (pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "CUOTA.-".Length;
                    ind2 = pText.IndexOf(".", ind1);

                    // Within the span up to the period, the value starts after ' de ' when one is
                    // present. Example: "CUOTA.- Participación de 4,10 %." gives "4,10 %".
                    if (pText.IndexOf(" de ", ind1, (ind2 - ind1)) != -1 && ind1 < pText.IndexOf(" de ", ind1, (ind2 - ind1)))
                        ind1 = pText.IndexOf(" de ", ind1, (ind2 - ind1)) + " de ".Length;

                    coeficiente = pText.Substring(ind1, (ind2 - ind1));
                }

                // Two different positions for 'por ciento', or for '%', mean at least two
                // percentages, so DatoMultiple replaces the value; with one occurrence the first
                // and last index are equal and the value is kept. Example: "2 por ciento y 3 por
                // ciento" becomes DatoMultiple.
                if (coeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    coeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) !=
                    coeficiente.LastIndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;

                // CRLF is replaced first so each pair becomes one space, not two.
                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");

                return coeficiente.Trim();

                #endregion
            }
            catch (Exception e)
            {
                // Returned for any exception, for example a negative Substring length when no
                // period follows the label.
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the section found by the first of four markers that occurs, trimmed, or empty
        /// when none occurs.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                int ind1, ind2;
                if (pText.IndexOf("SECC.") != -1)
                {
                    // Takes the characters after 'SECC.' up to the next space. Example: "SECC.2ª
                    // TOMO" gives "2ª", while a space right after the marker gives an empty
                    // section.
                    ind1 = pText.IndexOf("SECC.");
                    ind1 += "SECC.".Length;
                    ind2 = pText.IndexOf(" ", ind1);
                    seccion = pText.Substring(ind1, (ind2 - ind1));
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Cuts the text just after the ordinal mark and takes from the last space
                    // before it, so "... 3ª Sección ..." gives " 3ª", which the final trim turns
                    // into "3ª".
                    string subText = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    ind1 = subText.LastIndexOf(" ");
                    seccion = subText.Substring(ind1);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // Accepts at most four characters, ending first at the next space, then at the
                    // next period, then at the next line feed. If all of these lie farther than
                    // four characters away, seccion stays empty. Example: "Sección 2 de" gives
                    // "2".
                    ind1 = pText.IndexOf("Sección ");
                    ind1 += "Sección ".Length;
                    ind2 = pText.IndexOf(" ", ind1);
                    if (ind2 > ind1 + 4)
                        ind2 = pText.IndexOf(".", ind1);
                    if (ind2 > ind1 + 4)
                        ind2 = pText.IndexOf("\n", ind1);
                    if (ind2 <= ind1 + 4)
                        seccion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ind1 = pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase);
                    ind1 += "de la sección ".Length;
                    // Ends at the next case-sensitive 'de' after the label. Example: "de la
                    // sección 1ª de esta" gives "1ª".
                    ind2 = pText.IndexOf("de", ind1);
                    seccion = pText.Substring(ind1, (ind2 - ind1)).Replace("\n", "\r\n");
                }

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the first digit run after an IDUFIR label, falling back to two patterns that
        /// take an all-digit line after a finca heading; empty when none matches.
        /// </summary>
        private string ObtenerIdufir(string pText)
        {
            string idufir = "";
            try
            {
                // Each "(x|(?!x))" group just makes x optional. The lookbehind accepts 'IDUFIR'
                // with optional dashes and spaces, or the spelled-out 'Identificador Único ...
                // Finca Registral' forms with an optional '(Floti)' tag, followed by an optional
                // colon, line break and opening parenthesis. The digits must then be followed by
                // whitespace, a line break, ')', '.' or '-'. IgnoreCase applies to every label.
                Match mc = Regex.Match(
                    pText, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match never returns null; a failed match has an empty Value, so the length
                // test is what decides success.
                if (mc != null && mc.Value.Length > 0)
                    idufir = mc.Value;
                else
                {
                    // The lookbehind needs 'FINCA DE', any text, 'Nº:' and a number of up to nine
                    // digits or dots, optionally with '/', more digits and up to four letters,
                    // then whitespace; the result is the digit run that ends a line right after
                    // it.
                    mc = Regex.Match(
                        pText,
                        @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mc != null && mc.Value.Length > 0)
                        idufir = mc.Value;
                    else
                    {
                        // Last fallback: after 'FINCA DE', any text, 'SEC', any text and a run of
                        // digits, slashes, capitals or spaces ending a line, takes the all-digit
                        // line that follows.
                        mc = Regex.Match(
                                pText,
                                @"(?<=FINCA\s+DE\s+(.*?)SEC(.*?)[0-9/A-Z ]{1,}(\s+|)(\n))[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (mc != null && mc.Value.Length > 0)
                            idufir = mc.Value;
                    }
                }

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds a cadastral reference after one of several label forms, trying five patterns in
        /// order and returning the first non-empty match trimmed, or an empty string.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referencia = "";

            try
            {
                // The (?i) sits inside the lookbehind, so only the label ignores case and the
                // reference must use capitals. The label allows Ref., Refª or Referencia(s),
                // cat./cad. or catastral(es), and optional 'Su', 'es', colon and line breaks. The
                // value has 14 to 50 digits, capitals, spaces, slashes or dashes, ending at
                // punctuation, a line feed, a dash, a capitalised word, trailing number groups,
                // middle dots, ' y' or the end.
                Match mc = Regex.Match(pDatosFinca, @"(?<=((?i)(Su|)(\s+|)(\n|)(\s+|)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)(es(\s+|)(\n|)|)(\:(\s+|)(\n|)|)(\s+|)))[0-9A-Z /-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                    RegexOptions.Singleline);
                if (mc != null && mc.Value.Length > 0)
                    referencia = mc.Value;
                else
                {
                    // Searches RightToLeft, so the last labelled reference in the text wins. The
                    // label may also carry 'la', 'número' or 'nº', a colon, '.-' or '.', and
                    // middle dots as spacing, and the value allows no spaces.
                    mc = Regex.Match(
                        pDatosFinca,
                        @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                        RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (mc != null && mc.Value.Length > 0)
                        referencia = mc.Value;
                    else
                    {
                        // After 'Catastro de urbana' (o/e and d/t variants) and up to 150
                        // capitals, punctuation, spaces or line feeds, takes 1 to 50 reference
                        // characters plus up to four space-separated number groups. Unlike the
                        // others, this pattern accepts values shorter than 14 characters.
                        mc = Regex.Match(
                            pDatosFinca,
                            @"(?<=(?i)Ca[dt]astr[oe](\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)urbana(\s+|)(\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,;:. \n]{1,150})[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n|$)",
                            RegexOptions.Singleline);
                        if (mc != null && mc.Value.Length > 0)
                            referencia = mc.Value;
                        else
                        {
                            // Needs the label 'Datos catastrales' followed by a colon.
                            mc = Regex.Match(
                                pDatosFinca, @"(?<=((?i)Datos(\s+|)(\n|)(\s+|)ca[td]astrales(\s+|)(\n|)\:(\s+|)))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|\s+y|$)",
                                RegexOptions.Singleline);
                            if (mc != null && mc.Value.Length > 0)
                                referencia = mc.Value;
                            else
                            {
                                // Matches phrasings such as 'referencia catastral de esta finca
                                // es', with 'la' or 'dicha' in place of 'esta', followed by the
                                // value, spaces allowed.
                                mc = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)(esta|la|dicha)(\s+|)(\n|)(\s+|)finca(\s+|)(\n|)(\s+|)es(\s+|)(\n|)(\s+|)))[0-9A-Z /-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                                if (mc != null && mc.Value.Length > 0)
                                    referencia = mc.Value;
                            }
                        }
                    }
                }

                // Trim removes the trailing spaces that the patterns allowing spaces can take in
                // before a period.
                return referencia.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
    }
}
