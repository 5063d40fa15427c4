/*
 * Pulls single property fields out of the plain text of a registry note: built area, description,
 * participation share, section, unique property identifier and cadastral reference. Each method
 * takes the whole text and walks its own if/else-if chain of label or heading markers. The first
 * marker found decides how the value is cut, so specific formats are tested before generic words.
 * Most branches slice from just after a start marker up to an end marker, then strip line breaks
 * and trim. The methods keep no state, only reading DatoMultiple and separadorA, and any exception
 * while slicing becomes a fixed Spanish error text.
 */
using System;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase para extraer información extra de las notas que pueda interesar para
    /// la resolución de expedientes digitalizados
    /// </summary>
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Método para obtener la superficie construida, es una modificación del método padre.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Stays empty when no branch matches; the cleanup steps then run on the empty string
            // and the method returns "".
            string strSuperficieConstruida = "";
            try
            {
                int intPosIni, intPosFin;
                // Line breaks are flattened before any search, so a label split across lines (for
                // example "superficie construida\nde") still matches the single-line markers
                // below. A null pText throws here and ends in the catch.
                pText = pText.Replace("\n", " ");
                // The LOCALIZACIÓN format is tried first. Only the block between that heading and
                // the DESCRIPCION DE LA FINCA heading is searched, so an area quoted in the
                // description cannot be picked. If the closing heading is absent, intPosFin is -1,
                // the length goes negative, Substring throws and the error text is returned.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    intPosIni = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    intPosIni = intPosIni + "------------------ LOCALIZACIÓN ------------------".Length;
                    intPosFin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    string strBuscar = pText.Substring(intPosIni, intPosFin - intPosIni);
                    // If the label is missing from the block, -1 plus the 22-character label
                    // length gives 21, and the check below then decides. Example: " Superficie
                    // Construida: 85,50 metros cuadrados" yields " 85,50", which the final trim
                    // makes "85,50".
                    intPosIni = strBuscar.IndexOf("Superficie Construida:");
                    intPosIni = intPosIni + "Superficie Construida:".Length;
                    intPosFin = strBuscar.IndexOf(" metros cuadrados");
                    // The guard leaves the value empty when " metros cuadrados" is missing or
                    // comes before the label.
                    if (intPosFin > intPosIni) strSuperficieConstruida = strBuscar.Substring(intPosIni, intPosFin - intPosIni);
                } //Otras notas
                else if (pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase);
                    // The value is taken only when the phrase occurs exactly once. If the first
                    // and last matches differ, DatoMultiple is returned instead of picking one of
                    // several areas.
                    if (intPosIni == pText.LastIndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        intPosIni = intPosIni + "superficie construida de".Length;
                        // The end is moved past "cuadrados", so the unit is kept: "superficie
                        // construida de noventa metros cuadrados" gives "noventa metros
                        // cuadrados". Without "cuadrados" the end becomes 8, the length goes
                        // negative and the catch returns the error text.
                        intPosFin = pText.IndexOf("cuadrados", intPosIni, System.StringComparison.CurrentCultureIgnoreCase);
                        intPosFin = intPosFin + "cuadrados".Length;
                        strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                    }
                    else strSuperficieConstruida = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Handles the accented spelling "superfície". The end is "cuadrados", or
                    // "quadrats" when that is missing, and the unit word is kept in either case.
                    intPosIni = pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "superfície ".Length;
                    intPosFin = pText.IndexOf("cuadrados", intPosIni, System.StringComparison.CurrentCultureIgnoreCase);
                    // When neither unit word follows, the end becomes -1 plus 8, the slice length
                    // is negative and the catch answers.
                    if (intPosFin == -1)
                    {
                        intPosFin = pText.IndexOf("quadrats", intPosIni, System.StringComparison.CurrentCultureIgnoreCase);
                        intPosFin = intPosFin + "quadrats".Length;
                    }
                    else intPosFin = intPosFin + "cuadrados".Length;
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // This is case-sensitive, and the unit word is excluded: "Superficies:
                    // Construida: 120 metros cuadrados" gives "120 metros".
                    intPosIni = pText.IndexOf("Superficies: Construida:");
                    intPosIni = intPosIni + "Superficies: Construida:".Length;
                    intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Same cut as the previous branch, but for the accented label "Construída:".
                    intPosIni = pText.IndexOf("Construída:");
                    intPosIni = intPosIni + "Construída:".Length;
                    intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Taken only when " de superficie útil" also appears. The end is that phrase's
                    // first position in the whole text, and the guard drops the value if it comes
                    // before the label. EXTENSION: without it falls to a later branch.
                    intPosIni = pText.IndexOf("EXTENSION:");
                    intPosIni = intPosIni + "EXTENSION:".Length;
                    intPosFin = pText.IndexOf(" de superficie útil");
                    if (intPosFin > intPosIni) strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This case-insensitive label with a colon reaches here only when the earlier
                    // "superficie construida de" test failed. The unit is excluded: "SUPERFICIE
                    // CONSTRUIDA: 75 m²" gives "75".
                    intPosIni = pText.IndexOf("SUPERFICIE CONSTRUIDA:", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "SUPERFICIE CONSTRUIDA:".Length;
                    // "m²" is searched from the label onward, so an "m²" that comes earlier in
                    // the text does not set the end.
                    intPosFin = pText.IndexOf("m²", intPosIni);
                    // "cuadrados" is the fallback end only when no "m²" appears after the label.
                    if (intPosFin == -1 && pText.IndexOf("cuadrados", intPosIni) != -1) intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    // The guard keeps the value empty when neither "m²" nor "cuadrados" follows
                    // the label, since intPosFin is then still -1.
                    if (intPosFin > intPosIni) strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // This lowercase, case-sensitive fallback uses the first "construida" in the
                    // text.
                    intPosIni = pText.IndexOf("construida");
                    intPosIni = intPosIni + "construida".Length;
                    // The end includes "cuadrados". If that word is missing, intPosFin stays -1,
                    // the slice below throws and the error text is returned.
                    intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    if (intPosFin != -1) intPosFin = intPosFin + "cuadrados".Length;
                    // Skips to just after a "de " that comes before the end. Only two characters
                    // are added, so the space stays and is trimmed: "construida de 90 metros
                    // cuadrados" gives "90 metros cuadrados".
                    if (pText.IndexOf("de ", intPosIni) != -1 && pText.IndexOf("de ", intPosIni) < intPosFin) intPosIni = pText.IndexOf("de ", intPosIni) + "de".Length;
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                    // Drops a leading comma left when the label is followed directly by ", 90
                    // metros cuadrados"; the final trim removes the space after it.
                    if (strSuperficieConstruida.IndexOf(",") == 0) strSuperficieConstruida = strSuperficieConstruida.Substring(1);
                    // Cuts at the first lowercase "y" character anywhere in the value, keeping
                    // only what precedes it.
                    if (strSuperficieConstruida.IndexOf("y") != -1) strSuperficieConstruida = strSuperficieConstruida.Substring(0, strSuperficieConstruida.IndexOf("y"));
                }
                else if (pText.IndexOf("edificada:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs from "edificada:" to the first "TITULARIDAD" anywhere in the
                    // text; the guard drops it when that heading is missing or earlier.
                    intPosIni = pText.IndexOf("edificada:", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "edificada:".Length;
                    intPosFin = pText.IndexOf("TITULARIDAD");
                    if (intPosFin > intPosIni) strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This generic "superficie " fallback is reached only after every more
                    // specific area label failed.
                    intPosIni = pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase);
                    // Uniqueness is checked against "superficie" without the space, so any second
                    // occurrence of the word makes the result DatoMultiple.
                    if (intPosIni == pText.LastIndexOf("superficie", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        intPosIni = intPosIni + "superficie ".Length;
                        // Zero marks "no end found": the slice below is taken only if one of the
                        // end searches set a position.
                        intPosFin = 0;
                        // Upper-casing makes the "CUADRADOS" search case-insensitive. Positions
                        // are then used on pText, which works because upper-casing keeps the
                        // length here.
                        if (pText.ToUpper().IndexOf("CUADRADOS", intPosIni) != -1)
                        {
                            intPosFin = pText.ToUpper().IndexOf("CUADRADOS", intPosIni);
                            // A "." before "cuadrados" pulls the end back to that dot.
                            if (pText.IndexOf(".", intPosIni) != -1 && pText.IndexOf(".", intPosIni) < intPosFin) intPosFin = pText.IndexOf(".", intPosIni);
                            // Skipping "de " is compared with the already narrowed end:
                            // "superficie de 90 metros cuadrados" gives "90 metros " and, after
                            // trimming, "90 metros".
                            if (pText.IndexOf("de ", intPosIni) != -1 && pText.IndexOf("de ", intPosIni) < intPosFin) intPosIni = pText.IndexOf("de ", intPosIni) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", intPosIni) != -1) intPosFin = pText.IndexOf("m²", intPosIni);
                        else if (pText.IndexOf("m2", intPosIni) != -1) intPosFin = pText.IndexOf("m2", intPosIni);
                        else if (pText.IndexOf(",", intPosIni) != -1) intPosFin = pText.IndexOf(",", intPosIni);
                        // The later fallbacks end before "m²", "m2" or the next comma, so no unit
                        // word is kept there.
                        if (intPosFin != 0) strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni);
                        // Anything after a semicolon, such as a following clause, is cut off.
                        if (strSuperficieConstruida.Contains(";")) strSuperficieConstruida = strSuperficieConstruida.Substring(0, strSuperficieConstruida.IndexOf(";"));
                    }
                    else strSuperficieConstruida = DatoMultiple;
                }
                else if (pText.IndexOf("EXTENSION:") != -1)
                {
                    // EXTENSION: without " de superficie útil" ends before "cuadrados":
                    // "EXTENSION: 300 metros cuadrados" gives "300 metros". A missing "cuadrados"
                    // leads to the catch.
                    intPosIni = pText.IndexOf("EXTENSION:");
                    intPosIni = intPosIni + "EXTENSION:".Length;
                    intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf(" mide ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The leading space in " mide " avoids matching inside longer words. The unit
                    // is kept: "la finca mide 500 metros cuadrados" gives "500 metros cuadrados".
                    intPosIni = pText.IndexOf(" mide ", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + " mide ".Length;
                    intPosFin = pText.IndexOf("cuadrados", intPosIni);
                    if (intPosFin != -1) intPosFin = intPosFin + "cuadrados".Length;
                    strSuperficieConstruida = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                strSuperficieConstruida = strSuperficieConstruida.Replace("\n", " ");
                // StartsWith only gates the step, while Replace removes every "aproximada " or "de
                // " in the value, not just the leading one: "de 90 m2 de patio" becomes "90 m2
                // patio".
                if (strSuperficieConstruida.StartsWith("aproximada ")) strSuperficieConstruida = strSuperficieConstruida.Replace("aproximada ", string.Empty);
                if (strSuperficieConstruida.StartsWith("de ")) strSuperficieConstruida = strSuperficieConstruida.Replace("de ", string.Empty);
                //Quitar los :
                strSuperficieConstruida = strSuperficieConstruida.Replace("útil:", "");
                strSuperficieConstruida = strSuperficieConstruida.Replace(":", "");
                return strSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every exception in any branch yields this fixed text, so a caller can only tell
                // failure from a value by comparing strings.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método para obtener la descripción de la finca, es una modificación del método padre.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // The description is searched without flattening line breaks first, so every marker
            // here expects bare "\n" line ends. Text that uses "\r\n" will not match markers that
            // have "\n" right after a word.
            string strDescripcionFinca = "";
            try
            {
                int intPosIni, intPosFin;
                // The first dashed heading variant has the separator lines directly after the line
                // breaks.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------") != -1)
                {
                    intPosIni = pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------");
                    intPosIni = intPosIni + "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------".Length;
                    // The end is the next separadorA after the heading. If it is missing, the
                    // negative length throws and the error text is returned.
                    intPosFin = pText.IndexOf(separadorA, intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                // This is an else-if, so once the first heading variant matches, neither this
                // variant nor the chain below runs.
                else if (pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------") != -1)
                {
                    // This variant is the same heading with one space before the lower separator
                    // line.
                    intPosIni = pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------");
                    intPosIni = intPosIni + "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------".Length;
                    intPosFin = pText.IndexOf(separadorA, intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                //_____________________ DESCRIPCION DE LA FINCA ____________________
                else if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    // The underscore heading ends at the TITULARIDADES underscore heading searched
                    // after the start. Stray underscores are stripped from the slice afterwards.
                    intPosIni = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    intPosIni = intPosIni + "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    intPosFin = pText.IndexOf("______________ TITULARIDADES _________________", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n").Trim();
                    strDescripcionFinca = strDescripcionFinca.Replace("_", "");
                }
                //_____________DESCRIPCION DE LA FINCA ______________
                else if (pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n") != -1)
                {
                    // The closing heading is accepted with or without a leading space after its
                    // line break, trying the form without the space first.
                    intPosIni = pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n");
                    intPosIni = intPosIni + "\n_____________DESCRIPCION DE LA FINCA ______________\n".Length;
                    intPosFin = pText.IndexOf("\n__________________ TITULARIDADES __________________\n", intPosIni);
                    if (intPosFin == -1 && pText.IndexOf("\n __________________ TITULARIDADES __________________\n", intPosIni) != -1) intPosFin = pText.IndexOf("\n __________________ TITULARIDADES __________________\n", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n").Trim();
                    strDescripcionFinca = strDescripcionFinca.Replace("_", "");
                }
                //__________________________________ DESCRIPCIÓN _____________________________________
                else if (pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________") != -1)
                {
                    // Ends at the TITULARIDAD underscore heading. No underscore stripping is done
                    // here, because the markers themselves consume the underscore runs.
                    intPosIni = pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________");
                    intPosIni = intPosIni + "__________________________________ DESCRIPCIÓN _____________________________________".Length;
                    intPosFin = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n").Trim();
                }
                else if (pText.IndexOf("Descripción de la finca:\n") != -1 && pText.IndexOf("Titular registral:\n") != -1)
                {
                    // Both the label and "Titular registral:" must be present for this branch to
                    // be chosen; the end is searched only after the start.
                    intPosIni = pText.IndexOf("Descripción de la finca:\n");
                    intPosIni = intPosIni + "Descripción de la finca:\n".Length;
                    intPosFin = pText.IndexOf("Titular registral:\n", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\nDESCRIPCIÓN\n") != -1 && pText.IndexOf("\nTITULARES ACTUALES\n") != -1)
                {
                    // The plain DESCRIPCIÓN heading is used only when a "TITULARES ACTUALES" line
                    // also exists, which then serves as the end.
                    intPosIni = pText.IndexOf("\nDESCRIPCIÓN\n");
                    intPosIni = intPosIni + "\nDESCRIPCIÓN\n".Length;
                    intPosFin = pText.IndexOf("\nTITULARES ACTUALES\n", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n") != -1 && pText.IndexOf("\n------------------ LOCALIZACIÓN ------------------\n") != -1)
                {
                    // The presence of the LOCALIZACIÓN heading only selects this branch. The slice
                    // ends at the spaced-out TITULARES heading, and the guard leaves the value
                    // empty when that heading is missing.
                    intPosIni = pText.IndexOf("\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n");
                    intPosIni = intPosIni + "\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n".Length;
                    intPosFin = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n", intPosIni);
                    if (intPosFin > intPosIni) strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\n------- DESCRIPCIÓN DE LA FINCA -------\n") != -1 && pText.IndexOf("\n------- L O C A L I Z A C I Ó N -------\n") != -1)
                {
                    // Unlike the other branches, the start is not advanced. The slice begins at
                    // the spaced LOCALIZACIÓN heading, so that heading text is part of the
                    // returned value.
                    intPosIni = pText.IndexOf("\n------- L O C A L I Z A C I Ó N -------\n");
                    intPosFin = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n", intPosIni);
                    if (intPosFin > intPosIni) strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("\nDESCRIPCIÓN:") != -1 && pText.IndexOf("\nTITULARES") != -1)
                {
                    // Runs from "\nDESCRIPCIÓN:" to the next line starting with "TITULARES";
                    // trimming removes the surrounding line breaks.
                    intPosIni = pText.IndexOf("\nDESCRIPCIÓN:");
                    intPosIni = intPosIni + "\nDESCRIPCIÓN:".Length;
                    intPosFin = pText.IndexOf("\nTITULARES", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("\nDESCRIPCION") != -1 && pText.IndexOf("\nTITULARIDADES") != -1)
                {
                    intPosIni = pText.IndexOf("\nDESCRIPCION");
                    // When the first "\nDESCRIPCION" is the full "DESCRIPCION DE LA FINCA" line,
                    // the whole heading is skipped. Otherwise only the word is skipped, so
                    // trailing text such as ": urbana..." stays in the value.
                    if (pText.IndexOf("\nDESCRIPCION DE LA FINCA\n") != -1 && intPosIni == pText.IndexOf("\nDESCRIPCION DE LA FINCA\n")) intPosIni = intPosIni + "\nDESCRIPCION DE LA FINCA\n".Length;
                    else intPosIni = intPosIni + "\nDESCRIPCION".Length;
                    intPosFin = pText.IndexOf("\nTITULARIDADES", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    intPosIni = pText.IndexOf("\nDESCRIPCION\n");
                    if (intPosIni == -1) intPosIni = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // The unaccented length is added in both cases. "\nDESCRIPCION\n" and
                    // "\nDESCRIPCIÓN\n" are both 13 characters, so the offset is right for either
                    // spelling.
                    intPosIni = intPosIni + "\nDESCRIPCION\n".Length;
                    // Ends at a TITULARIDAD line, or at a TITULARES ACTUALES line when that is the
                    // one present.
                    intPosFin = pText.IndexOf("\nTITULARIDAD\n", intPosIni);
                    if (intPosFin == -1 && pText.IndexOf("\nTITULARES ACTUALES\n", intPosIni) != -1) intPosFin = pText.IndexOf("\nTITULARES ACTUALES\n", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n") != -1)
                {
                    intPosIni = pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n");
                    intPosIni = intPosIni + "\n------------------------DESCRIPCIÓN-------------------------\n".Length;
                    // The closing heading is searched from the start of the text, not from after
                    // the description heading.
                    intPosFin = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("URBANA:") != -1)
                {
                    // The start is not advanced, so "URBANA:" is kept at the front of the returned
                    // description up to "TITULARES:".
                    intPosIni = pText.IndexOf("URBANA:");
                    intPosFin = pText.IndexOf("TITULARES:", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    // Upper-casing finds the heading in any letter case. The index is reused on
                    // pText because upper-casing keeps each character in place.
                    intPosIni = pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n");
                    intPosIni = intPosIni + "\nDESCRIPCIÓN\n".Length;
                    // This end marker is mixed case and searched case-sensitively in the original
                    // text.
                    intPosFin = pText.IndexOf("Titularidad", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n") != -1)
                {
                    // The "DATOS DE LA FINCA" heading is found in any case and ends at the first
                    // uppercase "TITULARIDAD" after it.
                    intPosIni = pText.ToUpperInvariant().IndexOf("\nDATOS DE LA FINCA\n");
                    intPosIni = intPosIni + "\nDATOS DE LA FINCA\n".Length;
                    intPosFin = pText.IndexOf("TITULARIDAD", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n") != -1)
                {
                    // Dashed heading variant, ending at the dashed TITULARIDADES heading after it.
                    intPosIni = pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n");
                    intPosIni = intPosIni + "\n------------- DESCRIPCION DE LA FINCA -------------\n".Length;
                    intPosFin = pText.IndexOf("\n------------ TITULARIDADES -------------\n", intPosIni);
                    strDescripcionFinca = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                // Line breaks that earlier branches turned into "\r\n" become two spaces here:
                // "a\nb" becomes "a\r\nb" and then "a  b".
                strDescripcionFinca = strDescripcionFinca.Replace("\n", " ");
                strDescripcionFinca = strDescripcionFinca.Replace("\r", " ");
                strDescripcionFinca = strDescripcionFinca.TrimEnd().TrimStart();
                return strDescripcionFinca;
            }
            catch (Exception)
            {
                // Any exception from a missing end marker or a null pText ends here.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Método para obtener el coeficiente de la finca, es una modificación del método padre.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Each branch slices the share text. The checks after the chain then mark several
            // percentages as DatoMultiple and flatten line breaks.
            string strCoeficiente = "";
            try
            {
                int intPosIni, intPosFin;
                // Most branches end at the first "." after the label, so a comma decimal survives:
                // "Coeficiente: 2,50 por ciento." gives "2,50 por ciento".
                if (pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "Coeficiente:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                    // A following OBSERVACIONES heading caught before the dot is cut off.
                    if (strCoeficiente.Contains("OBSERVACIONES")) strCoeficiente = strCoeficiente.Substring(0, strCoeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("General:", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "General:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("Total cuota de participación", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("Total cuota de participación", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "Total cuota de participación".Length;
                    // The start jumps past the next ":" after the phrase, wherever it is. The
                    // guard keeps the value empty if no "." follows.
                    if (pText.IndexOf(":", intPosIni) != -1) intPosIni = pText.IndexOf(":", intPosIni) + 1;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    if (intPosFin > intPosIni) strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    intPosIni = pText.IndexOf("Cuota de Participación:");
                    intPosIni = intPosIni + "Cuota de Participación:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    // The guard leaves the value empty when no "." follows the label.
                    if (intPosFin > intPosIni) strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "cuota de ".Length;
                    // When "participación" directly follows "cuota de ", that word and the one
                    // character after it (a space or colon) are skipped too.
                    if (pText.IndexOf("participación", intPosIni, System.StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", intPosIni, System.StringComparison.CurrentCultureIgnoreCase) == intPosIni) intPosIni = pText.IndexOf("participación", intPosIni, System.StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                    // Example: "cuota de participación de 3,5 por ciento." leaves "de 3,5 por
                    // ciento". There is no "del ", so the next branch takes the tail after the
                    // last "de ", which is "3,5 por ciento".
                    if (strCoeficiente.IndexOf("del ") != -1)
                    {
                        intPosIni = strCoeficiente.LastIndexOf("del ");
                        intPosIni = intPosIni + "del ".Length;
                        // With "del ", only the text after its last occurrence is kept: "del 4,2%"
                        // gives "4,2%".
                        strCoeficiente = strCoeficiente.Substring(intPosIni);
                    }
                    else if (strCoeficiente.LastIndexOf("de ") != -1 && strCoeficiente.LastIndexOf("de otro ") == -1)
                    {
                        intPosIni = strCoeficiente.LastIndexOf("de ");
                        intPosIni = intPosIni + "de ".Length;
                        string strNumero = strCoeficiente.Substring(intPosIni);
                        if (strNumero.IndexOf("ciento") != -1 || strNumero.IndexOf("%") != -1) strCoeficiente = strNumero;
                    }
                    if (strCoeficiente.IndexOf("%") != -1)
                    {
                        // The value is truncated right after the first "%", dropping trailing
                        // words.
                        intPosIni = strCoeficiente.IndexOf("%");
                        intPosIni = intPosIni + "%".Length;
                        strCoeficiente = strCoeficiente.Substring(0, intPosIni);
                    }
                }
                else if (pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase);
                    // "Cuota:" has the same length as the matched "CUOTA:", so the offset is right
                    // for any case.
                    intPosIni = intPosIni + "Cuota:".Length;
                    intPosFin = pText.IndexOf("por ciento", intPosIni);
                    // The end includes "por ciento", or else "%". If neither follows, the end
                    // stays -1 and the slice throws into the catch.
                    if (intPosFin != -1) intPosFin = pText.IndexOf("por ciento", intPosIni) + "por ciento".Length;
                    else if (intPosFin == -1 && pText.IndexOf("%", intPosIni) != -1) intPosFin = pText.IndexOf("%", intPosIni) + "%".Length;
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                    // Keeps what follows the last "de"; a leftover "l" from "del" is then dropped.
                    // "Cuota: del 5 por ciento" becomes "5 por ciento".
                    if (strCoeficiente.LastIndexOf("de") != -1) strCoeficiente = strCoeficiente.Substring(strCoeficiente.LastIndexOf("de") + "de".Length);
                    if (strCoeficiente.StartsWith("l")) strCoeficiente = strCoeficiente.Substring(1);
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // Lowercase "cuota del " is not caught by the earlier "cuota de " test,
                    // because "l" rather than a space follows "de".
                    intPosIni = pText.IndexOf("cuota del ");
                    intPosIni = intPosIni + "cuota del ".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    intPosIni = pText.IndexOf("COEFICIENTES:");
                    intPosIni = intPosIni + "COEFICIENTES:".Length;
                    // No end marker is used: everything after "COEFICIENTES:" to the end of the
                    // text is returned, flattened to one line.
                    strCoeficiente = pText.Substring(intPosIni).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    intPosIni = pText.IndexOf("COEFICIENTE GENERAL:");
                    intPosIni = intPosIni + "COEFICIENTE GENERAL:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    intPosIni = pText.IndexOf("CUOTA GENERAL:");
                    intPosIni = intPosIni + "CUOTA GENERAL:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    // The text after "CUOTA GENERAL de" up to the next dot, trimmed.
                    intPosIni = pText.IndexOf("CUOTA GENERAL de");
                    intPosIni = intPosIni + "CUOTA GENERAL de".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // The start is not advanced, so the returned value begins with "COEFICIENTE
                    // GENERAL" itself.
                    intPosIni = pText.IndexOf("COEFICIENTE GENERAL");
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    intPosIni = pText.IndexOf("CUOTAS: General: ");
                    intPosIni = intPosIni + "CUOTAS: General: ".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    intPosIni = pText.IndexOf("QUOTES: General: ");
                    intPosIni = intPosIni + "QUOTES: General: ".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    intPosIni = pText.IndexOf("Cuota ");
                    intPosIni = intPosIni + "Cuota ".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "CUOTAS:".Length;
                    // The end is the last "POR CIENTO." in the whole text, dot included, so
                    // several listed shares are kept together. Without it, the first "." after the
                    // label is used.
                    intPosFin = pText.LastIndexOf("POR CIENTO.", System.StringComparison.CurrentCultureIgnoreCase);
                    if (intPosFin != -1) intPosFin = intPosFin + "POR CIENTO.".Length;
                    else if (intPosFin == -1 && pText.IndexOf(".", intPosIni) != -1) intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    intPosIni = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    intPosIni = intPosIni + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    // A dot within four characters is taken as a decimal point and the next dot is
                    // used: "CUOTA GENERAL DEL EDIFICIO: 2.35 %." gives "2.35 %".
                    if (intPosFin - intPosIni < 4) intPosFin = pText.IndexOf(".", intPosFin + 1);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    intPosIni = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    intPosIni = intPosIni + "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    // This share ends at the first comma after the phrase instead of a dot.
                    intPosFin = pText.IndexOf(",", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    intPosIni = pText.IndexOf("beneficios y cargas:");
                    intPosIni = intPosIni + "beneficios y cargas:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                    // Line breaks inside this slice are turned into spaces here, before the common
                    // cleanup.
                    strCoeficiente = strCoeficiente.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    intPosIni = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    intPosIni = intPosIni + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "CUOTA.-".Length;
                    intPosFin = pText.IndexOf(".", intPosIni);
                    // Inside the span up to the dot, the start moves past a " de " that lies after
                    // it. A missing dot makes the count negative, so IndexOf throws into the
                    // catch.
                    if (pText.IndexOf(" de ", intPosIni, intPosFin - intPosIni) != -1 && intPosIni < pText.IndexOf(" de ", intPosIni, intPosFin - intPosIni)) intPosIni = pText.IndexOf(" de ", intPosIni, intPosFin - intPosIni) + " de ".Length;
                    strCoeficiente = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                // This runs for every branch: two or more "por ciento" or "%" in the value, such
                // as "2% y 3%", give DatoMultiple.
                if (strCoeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != -1 && strCoeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != strCoeficiente.LastIndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase)) strCoeficiente = DatoMultiple;
                else if (strCoeficiente.IndexOf("%") != -1 && strCoeficiente.IndexOf("%") != strCoeficiente.LastIndexOf("%")) strCoeficiente = DatoMultiple;
                // "\r\n" is replaced first so a Windows line break turns into one space, not two.
                strCoeficiente = strCoeficiente.Replace("\r\n", " ");
                strCoeficiente = strCoeficiente.Replace("\r", " ");
                strCoeficiente = strCoeficiente.Replace("\n", " ");
                return strCoeficiente.Trim();
            }
            catch (Exception)
            {
                // The returned error text replaces any partial value already sliced.
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método para obtener la sección de la finca, es una modificación del método padre.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            string strSeccion = "";
            try
            {
                int intPosIni, intPosFin;
                // The value after "SECC." runs to the next space: "SECC.2ª TOMO" gives "2ª". With
                // no later space, the slice throws into the catch.
                if (pText.IndexOf("SECC.") != -1)
                {
                    intPosIni = pText.IndexOf("SECC.");
                    intPosIni = intPosIni + "SECC.".Length;
                    intPosFin = pText.IndexOf(" ", intPosIni);
                    strSeccion = pText.Substring(intPosIni, intPosFin - intPosIni);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including the "ª", then takes from the last space
                    // before it: "en la 3ª Sección de" gives " 3ª", and then "3ª" after the trim.
                    string strSubTexto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    intPosIni = strSubTexto.LastIndexOf(" ");
                    strSeccion = strSubTexto.Substring(intPosIni);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    intPosIni = pText.IndexOf("Sección ");
                    //Se ignora la sección que aparece tras las ADVERTENCIAS
                    if (pText.IndexOf("ADVERTENCIAS") == -1 || (pText.IndexOf("ADVERTENCIAS") != -1 && intPosIni < pText.IndexOf("ADVERTENCIAS")))
                    {
                        intPosIni = intPosIni + "Sección ".Length;
                        intPosFin = pText.IndexOf(" ", intPosIni);
                        // The value may be at most four characters. The end is tried at the next
                        // space, then the next dot, then the next line break; "Sección 12 Libro"
                        // gives "12".
                        if (intPosFin > intPosIni + 4) intPosFin = pText.IndexOf(".", intPosIni);
                        if (intPosFin > intPosIni + 4) intPosFin = pText.IndexOf("\n", intPosIni);
                        // If all three ends are farther than four characters, the value stays
                        // empty. A -1 end also passes this test, and its negative length goes to
                        // the catch.
                        if (intPosFin <= intPosIni + 4) strSeccion = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                    }
                }
                else if (pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosIni = pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase);
                    intPosIni = intPosIni + "de la sección ".Length;
                    // Ends at the next "de", matched case-sensitively even inside a word: "de la
                    // sección segunda de" gives "segunda".
                    intPosFin = pText.IndexOf("de", intPosIni);
                    strSeccion = pText.Substring(intPosIni, intPosFin - intPosIni).Replace("\n", "\r\n");
                }
                return strSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método para obtener la identificación única, es una modificación del método padre.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string strIdufir = "";
            try
            {
                // The lookbehind accepts an "IDUFIR" label with optional dashes and spaces, or
                // "Identificador Único" labels with optional words, plurals and a parenthesised
                // suffix. An optional colon, line break or "(" may follow. Only the digits are
                // captured, and they must be followed by whitespace, a line break, ")" or ".".
                // Example: "IDUFIR: 123456 " gives "123456".
                System.Text.RegularExpressions.Match mtchIdufir = System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // When nothing matches, the match value is empty and the method returns "".
                if (mtchIdufir != null && mtchIdufir.Value.Length > 0) strIdufir = mtchIdufir.Value;
                return strIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }


        /// <summary>
        /// Método para obtener la referencia catastral de la finca, es una modificación del método padre.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string strReferenciaCatastral = "";
            try
            {
                // The inline case-insensitive flag covers only the label group: it allows
                // "Referencia", "Referència" and "Referéncia", "catastral" or "cadastral", an
                // optional "número", "num" or "nº", and a colon. The value must be 14 to 50 digits
                // or uppercase letters. It must be followed by punctuation, a line break, a
                // capitalised word, one to five numbers or the end of the text. Example:
                // "Referencia catastral: 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
                System.Text.RegularExpressions.Match mtchCatas =
                System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",
                System.Text.RegularExpressions.RegexOptions.Singleline);
                // An unmatched search leaves the value empty, so "" is returned rather than the
                // error text.
                if (mtchCatas != null && mtchCatas.Value.Length > 0) strReferenciaCatastral = mtchCatas.Value;
                return strReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
    }
}
