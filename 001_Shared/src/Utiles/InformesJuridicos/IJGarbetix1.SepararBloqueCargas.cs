/*
 * Splits the encumbrances text into a list of charge texts, then cleans the pieces and joins some
 * of them back together. SepararBloqueCargas picks its first split by layout. Text with a long
 * dash ruler is cut at the rulers and then at hyphen-led lines. Other text is first stripped of
 * headings and origin passages. It is then cut by line, by a "- Carga de procedencia por" marker,
 * or at line-ending dots, commas and blank lines, depending on DefinicionTitulos and the first
 * line. Every branch fills one raw list, and a last pass trims it, removes fixed labels and
 * appends continuation pieces to the previous charge before returning it. CargaEsHipoteca
 * separately tests whether a text contains HIPOTECA followed by a delimiter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        #region Métodos Privados

        #region Dividir cargas

        /// <summary>
        /// Splits the encumbrances text into one string per charge. Any exception makes it return
        /// the whole text as one charge, so a failed parse is not taken for a text with no
        /// charges.
        /// </summary>
        private List<string> SepararBloqueCargas(String pText)
        {
            // lResult collects the raw pieces from whichever branch runs. The final pass rebuilds
            // them into the list that is returned. listaBloquesCargasTmp holds each branch's
            // intermediate split.
            List<string> lResult = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> lLstIndices = new List<int>();

            try
            {
                // A null pText makes Regex.IsMatch throw, so it ends in the catch and comes back
                // as a one-item list holding null. A run of 60 to 80 hyphens selects the
                // dash-ruler layout. In a longer run only the first 80 hyphens form the separator,
                // and the rest stays at the start of the next block.
                if (Regex.IsMatch(pText, @"(-){60,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // These three headings are removed everywhere, and any newline after them
                    // stays, before the text is cut at the rulers.
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)", "");
                    // Because the pattern has a capture group, Regex.Split also returns the
                    // captured "-" between blocks. Each such one-word piece becomes empty in the
                    // final pass and is dropped.
                    listaBloquesCargasTmp = Regex.Split(pText, @"(-){60,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();

                    foreach (string linea in listaBloquesCargasTmp)
                    {
                        String lTxt, lTitulo;
                        lTxt = linea;
                        // A match starts a charge. It is either a hyphen not followed by a digit
                        // (optionally followed by a space), at the start of the block or after a
                        // newline and one optional space, or the phrase "Esta finca queda afecta".
                        // With Singleline, .*? runs lazily to the next newline, so the match takes
                        // the rest of that line. "^" only matches the start of the block, since
                        // Multiline is not set. A line such as "-12,5" does not start a charge
                        // because of the digit lookahead.
                        MatchCollection lMatchCargas = Regex.Matches(lTxt, @"((\n |\n|^)(\-(?![0-9])|\- (?![0-9])).*?\n|Esta finca queda afecta)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (lMatchCargas.Count > 0)
                        {
                            int i = 0;
                            // Each charge runs from its match to the start of the next match. Text
                            // before the first match is not kept. Example: matches at 5 and 40 in
                            // a 70-character block give slices 5..40 and 40..70, and characters
                            // 0..4 are lost.
                            for (i = 0; i < lMatchCargas.Count - 1; i++)
                            {
                                lResult.Add(lTxt.Substring(lMatchCargas[i].Index, lMatchCargas[i + 1].Index - lMatchCargas[i].Index));
                            }
                            // After the loop i equals Count - 1, so this slice runs from the last
                            // match to the end of the block.
                            lResult.Add(lTxt.Substring(lMatchCargas[i].Index));
                        }
                        else
                            lResult.Add(lTxt);
                    }
                }
                else
                {
                    string[] splitter = { @"-" + "\n" };

                    // Dando forma de cara la nota simple.
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                    // Each Replace removes every occurrence in the text, not only the first. The
                    // headings go before any cutting so that they never open or close a piece.
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    pText = pText.Replace(".-", "");
                    pText = pText.Replace("PROPIAS DE ESTA FINCA", "");
                    pText = pText.Replace("De PROCEDENCIA por DIVISIÓN HORIZONTAL", "");

                    // Each pass cuts from the marker to the end of its line. If the marker sits on
                    // the last line with no newline after it, the cut runs to the end of the text.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)//Eliminación de cargas no localizables
                    {
                        // lUltimaPosicion is the first character after the marker, so
                        // lComentarioTmp is the rest of that line without its newline.
                        int lUltimaPosicion = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        int lFinLinea = pText.IndexOf("\n", lUltimaPosicion);
                        String lComentarioTmp = pText.Substring(lUltimaPosicion, (lFinLinea != -1 ? lFinLinea : pText.Length) - lUltimaPosicion);
                        // Replace removes every copy of marker plus that same tail, at least the
                        // one just found. Each pass therefore shrinks the text, and the loop ends.
                        pText = pText.Replace("- Por razón de la matriz " + lComentarioTmp, "");
                    }

                    // Cuts from the marker up to and including the next colon. A marker with no
                    // colon after it is cut to the end of its line, or of the text.
                    while (pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") != -1)//Eliminación de cargas no localizables
                    {
                        int lUltimaPosicion = pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") + "COMO PROCEDENTE DE LA REGISTRAL".Length;
                        // When a colon follows anywhere later in the text, the cut ends just after
                        // it, even several lines down. Example: "COMO PROCEDENTE DE LA REGISTRAL 5
                        // X:\nHIPOTECA" leaves "\nHIPOTECA".
                        int lFinCorte = pText.IndexOf(":", lUltimaPosicion) != -1 ? pText.IndexOf(":", lUltimaPosicion) + ":".Length : pText.IndexOf("\n", lUltimaPosicion);
                        if (lFinCorte == -1)
                            lFinCorte = pText.Length;
                        String lComentarioTmp = pText.Substring(lUltimaPosicion, lFinCorte - lUltimaPosicion);                        
                        pText = pText.Replace("COMO PROCEDENTE DE LA REGISTRAL" + lComentarioTmp, "");
                    }

                    // Both spacings of the "SIN MAS CARGAS" line are removed together with the
                    // newline before it.
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    // The cut starts at the phrase. It ends at the end of the line holding the
                    // next "Fecha de Documento" after it, or at the end of the phrase's own line
                    // when no such date label follows.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int lUltimaPosicion = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int lSaltoDeLinea = pText.IndexOf("Fecha de Documento", lUltimaPosicion);
                        if (lSaltoDeLinea != -1)
                            lSaltoDeLinea = pText.IndexOf("\n", lSaltoDeLinea);
                        else
                            lSaltoDeLinea = pText.IndexOf("\n", lUltimaPosicion);

                        // When that line break is the one just before a line starting with "y",
                        // the cut is pushed to the end of the "y" line. With no line break left, the
                        // cut runs to the end of the text.
                        if (lSaltoDeLinea != -1 && lSaltoDeLinea == pText.IndexOf("\ny", lUltimaPosicion))
                            lSaltoDeLinea = pText.IndexOf("\n", pText.IndexOf("\ny", lUltimaPosicion) + "\ny".Length);
                        if (lSaltoDeLinea == -1)
                            lSaltoDeLinea = pText.Length;

                        // The cut always begins with the phrase and is never empty. Replace drops
                        // every copy of it, so each pass removes at least one phrase and the loop
                        // ends when none remain.
                        pText = pText.Replace(pText.Substring(lUltimaPosicion, lSaltoDeLinea - lUltimaPosicion), String.Empty);
                    }

                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (String lCargaPorPuntoYComa in listaBloquesCargasTmp)
                        {
                            string lText, lTextoTmp1, lTextoTmp2;
                            int aux, aux2, lIndice, lIndice2, lInicioTmp, lFinalTmp;
                            List<int> lLstIndicesTmp = new List<int>();
                            bool lEncontradoTmp;
                            lText = lCargaPorPuntoYComa;

                            lLstIndicesTmp = new List<int>();

                            lEncontradoTmp = false;
                            lInicioTmp = 0;
                            for (aux = 0; aux <= DefinicionTitulos.GetUpperBound(0); aux++)
                            {
                                lInicioTmp = 0;
                                Boolean lContinuar = true;
                                while (lContinuar)
                                {
                                    if (lText.IndexOf("\n" + DefinicionTitulos[aux] + " ", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (lText.IndexOf(DefinicionTitulos[aux] + ",", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            lInicioTmp = lText.IndexOf(DefinicionTitulos[aux] + ",", lInicioTmp, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            lInicioTmp = lText.IndexOf("\n " + DefinicionTitulos[aux], lInicioTmp, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        if (lText.IndexOf(DefinicionTitulos[aux] + "\n", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            lInicioTmp = lText.IndexOf(DefinicionTitulos[aux] + "\n", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[aux] + "\n").Length;
                                        else
                                            lInicioTmp = lText.IndexOf("\n" + DefinicionTitulos[aux], lInicioTmp, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    if (lInicioTmp != -1)
                                    {
                                        lLstIndicesTmp.Add(lInicioTmp);
                                        lEncontradoTmp = true;
                                        lInicioTmp++;
                                    }
                                    else
                                        lContinuar = false;
                                }
                            }
                            if (!lEncontradoTmp)
                                lResult.Add(lText);
                            else
                            {
                                lLstIndicesTmp = (List<int>)lLstIndicesTmp.Cast<int>().OrderBy(i => i).ToList();
                                if (lLstIndicesTmp.Count == 1)
                                    lResult.Add(lText);
                                else if (lLstIndicesTmp.Count == 2 && lLstIndicesTmp[1] - lLstIndicesTmp[0] < 50)
                                    lResult.Add(lText);
                                else
                                {
                                    for (aux = 0; aux <= lLstIndicesTmp.Count - 1; aux++)
                                    {
                                        lInicioTmp = lLstIndicesTmp[aux];
                                        lFinalTmp = 0;
                                        if (aux < lLstIndicesTmp.Count - 1)
                                        {
                                            lFinalTmp = lLstIndicesTmp[aux + 1];
                                        }
                                        else
                                        {
                                            lFinalTmp = lText.Length;
                                        }
                                        lResult.Add(lText.Substring(lInicioTmp, lFinalTmp - lInicioTmp));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                        // Breaks the cleaned text into lines and drops lines that are only a
                        // hyphen once trimmed.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();


                        listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Cast<string>().Where(carga => carga.Trim() != "-").ToList();

                        String titulosTmp = String.Empty;
                        // The layout is chosen from DefinicionTitulos, not from the text. If any
                        // entry contains a comma, lines are grouped by title. Otherwise the
                        // older-layout branches run.
                        Boolean cargaEsNuevoFormato = DefinicionTitulos.ToList().Cast<String>().Where(titulo => titulo.ToUpper().Contains(",")).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                        if (cargaEsNuevoFormato)
                        {
                            // A line containing a title starts a new charge, and other lines are
                            // appended to the charge being built with a space. Example: lines A
                            // (with a title), B (without) and C (with a title) give "A B" and "C".
                            foreach (String linea in listaBloquesCargasTmp)
                            {
                                String lTxt = linea;
                                // The title search ignores the two ": Transmisiones ..." suffixes
                                // and one trailing dot, but the accumulated text keeps the line
                                // unchanged.
                                String lTituloTmp = lTxt.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (lTituloTmp.EndsWith("."))
                                    lTituloTmp = lTituloTmp.Substring(0, lTituloTmp.Length - 1);

                                // Matching is by substring and case-insensitive through ToUpper on
                                // both sides, so a title anywhere in the line counts, not only at
                                // its start.
                                List<String> lsTitulosEncontradosEnCarga = DefinicionTitulos.ToList().Cast<String>().Where(titulo => lTituloTmp.ToUpper().IndexOf(titulo.ToUpper()) != -1).Select(titulo => titulo.ToUpper()).ToList();
                                if (lsTitulosEncontradosEnCarga.Count() == 0)
                                {
                                    if (DefinicionTitulos.ToList().Cast<String>().Where(titulo => lTituloTmp.ToUpper().IndexOf(titulo.ToUpper()) != -1).Select(titulo => titulo.ToUpper()).Count() > 0)
                                    {
                                        if (titulosTmp != String.Empty && titulosTmp.Trim().EndsWith("."))
                                        {
                                            lResult.Add(titulosTmp);
                                            titulosTmp = lTxt;
                                        }
                                        else
                                            titulosTmp = titulosTmp + " " + lTxt;
                                    }
                                    else
                                        if (lTituloTmp.ToUpper().StartsWith("AMPLIADA Y MODIFICADA"))
                                        {
                                            // A line starting with "AMPLIADA Y MODIFICADA" closes
                                            // the current charge and opens a new one. An empty
                                            // accumulator adds an empty entry, which the final
                                            // pass drops.
                                            lResult.Add(titulosTmp);
                                            titulosTmp = lTxt;
                                        }
                                    else
                                        titulosTmp = titulosTmp + " " + lTxt;
                                }
                                else
                                {
                                    // The first titled line finds an empty accumulator, so nothing
                                    // is flushed. Untitled lines before it gather with a leading
                                    // space, which the final pass trims.
                                    if (titulosTmp != String.Empty)
                                        lResult.Add(titulosTmp);
                                    titulosTmp = lTxt;
                                }
                            }
                            // Flushes the last charge. With no lines at all this adds an empty
                            // string, which the final pass drops.
                            lResult.Add(titulosTmp);
                        }
                        else
                        {

                            // If every line was a lone hyphen the list is empty, [0] throws, and
                            // the catch returns pText as rewritten so far.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {


                                string[] splitterTmp = { "- Carga de procedencia por" };
                                // Splitting on the marker removes it from every piece. Pieces
                                // equal to "-\n" are skipped. Each other piece loses everything up
                                // to and including its first dot. A piece with no dot is kept
                                // whole, because IndexOf gives -1 and Substring(0) is taken.
                                listaBloquesCargasTmp = pText.Split(splitterTmp, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                foreach (String lCargaPorPuntoYComa in listaBloquesCargasTmp)
                                {
                                    string lText, lTextoTmp1, lTextoTmp2;
                                    int aux, aux2, lIndice, lIndice2, lInicioTmp, lFinalTmp;
                                    List<int> lLstIndicesTmp = new List<int>();
                                    bool lEncontradoTmp;
                                    lText = lCargaPorPuntoYComa;

                                    lLstIndicesTmp = new List<int>();

                                    lEncontradoTmp = false;
                                    lInicioTmp = 0;
                                    for (aux = 0; aux <= DefinicionTitulos.GetUpperBound(0); aux++)
                                    {
                                        lInicioTmp = 0;
                                        Boolean lContinuar = true;
                                        while (lContinuar)
                                        {
                                            // A title counts only at a line start, directly or
                                            // after one space, and only when a space follows it.
                                            // The stored position comes from a search without the
                                            // trailing space and points at the newline, so each
                                            // slice begins with the newline before its title.
                                            if (lText.IndexOf("\n" + DefinicionTitulos[aux] + " ", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                lInicioTmp = lText.IndexOf("\n" + DefinicionTitulos[aux], lInicioTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                if (lText.IndexOf("\n " + DefinicionTitulos[aux] + " ", lInicioTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    lInicioTmp = lText.IndexOf("\n " + DefinicionTitulos[aux], lInicioTmp, StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    lInicioTmp = 0;
                                            // Position 0 stops the search for this title just like
                                            // -1. The piece start is added as a cut point
                                            // afterwards anyway. Each find moves on two
                                            // characters, so the next search passes this newline.
                                            if (lInicioTmp != -1 && lInicioTmp != 0)
                                            {
                                                lLstIndicesTmp.Add(lInicioTmp);
                                                lEncontradoTmp = true;
                                                lInicioTmp += 2;
                                            }
                                            else
                                                lContinuar = false;
                                        }
                                    }
                                    if (!lEncontradoTmp)
                                        lResult.Add(lText);
                                    else
                                    {
                                        // Adding 0 keeps the text before the first title as its
                                        // own slice. Example: cut points 30 and 80 in a
                                        // 120-character piece give slices 0..30, 30..80 and
                                        // 80..120. Duplicate positions are not removed, so two
                                        // titles found at one newline give an empty slice, which
                                        // the final pass drops.
                                        lLstIndicesTmp.Add(0);
                                        lLstIndicesTmp = (List<int>)lLstIndicesTmp.Cast<int>().OrderBy(i => i).ToList();
                                        for (aux = 0; aux <= lLstIndicesTmp.Count - 1; aux++)
                                        {
                                            lInicioTmp = lLstIndicesTmp[aux];
                                            lFinalTmp = 0;
                                            if (aux < lLstIndicesTmp.Count - 1)
                                                lFinalTmp = lLstIndicesTmp[aux + 1];
                                            else
                                                lFinalTmp = lText.Length;
                                            lResult.Add(lText.Substring(lInicioTmp, lFinalTmp - lInicioTmp));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Cuts at a dot or comma that ends a line, or at a blank line. The
                                // split consumes the dot or comma, and empty pieces are dropped.
                                string[] splitterTmp = { ".\n", ",\n", "\n\n" };
                                listaBloquesCargasTmp = pText.Split(splitterTmp, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (String carga in listaBloquesCargasTmp)
                                {
                                    // True when any entry of DefinicionTitulos occurs in the
                                    // piece, compared case-insensitively through ToUpper.
                                    Boolean cargaEsDeTipoIngles = DefinicionTitulos.ToList().Cast<String>().Where(titulo => carga.ToUpper().IndexOf(titulo.ToUpper()) != -1).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                                    // Every piece gets a trailing dot, including one that ended in
                                    // a comma before the split.
                                    String cargasTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (cargaEsDeTipoIngles)
                                    {
                                        // cadena is only used to find cut points: colons become
                                        // spaces and "Una " is removed. Each position found in it
                                        // is passed to PosicionEnOriginal together with cargasTmp,
                                        // and the slices are cut from cargasTmp.
                                        String cadena = cargasTmp.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<int> listaIndices = new List<int>();
                                        foreach (String titulo in DefinicionTitulos.ToList())
                                        {
                                            int pivote = 0; Boolean lBuscando = true;
                                            while (lBuscando)
                                            {
                                                // A title counts only right after a newline, and
                                                // only in upper case, because cadena is not
                                                // upper-cased. When the first "DE LA\n" after pivote
                                                // ends at that same newline, the occurrence is not a
                                                // cut point, and the search for this title stops
                                                // there.
                                                if ((cadena.IndexOf("\n" + titulo.ToUpper(), pivote) != -1) &&
                                                   ((cadena.IndexOf(@"DE LA" + "\n", pivote) == -1 || cadena.IndexOf(@"DE LA" + "\n", pivote) != -1 &&
                                                    cadena.IndexOf(@"DE LA" + "\n", pivote) + ("DE LA").Length != cadena.IndexOf("\n" + titulo.ToUpper(), pivote))))
                                                {
                                                    pivote = cadena.IndexOf("\n" + titulo.ToUpper(), pivote);
                                                    listaIndices.Add(PosicionEnOriginal(cargasTmp, pivote));
                                                    // Searching again one character later finds the next
                                                    // occurrence of the same title.
                                                    pivote += 1;
                                                }
                                                else
                                                    lBuscando = false;
                                            }
                                        }
                                        // With no cut point the piece stays one charge, after the
                                        // adjustments that follow.
                                        if (listaIndices.Count < 1)
                                        {
                                            if (cargasTmp.Split(' ').Length > 1)
                                            {
                                                // When the first word equals the second word plus a
                                                // colon, the first word is dropped. Example: "X: X
                                                // resto." becomes " X resto.", and the final pass
                                                // trims the leading space.
                                                if (cargasTmp.Split(' ')[0] == cargasTmp.Split(' ')[1] + ":")
                                                {
                                                    cargasTmp = cargasTmp.Substring(cargasTmp.Split(' ')[0].Length);
                                                }
                                                else
                                                    if (cargasTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&
                                                    cargasTmp.IndexOf("TERMINOS:") != -1 &&
                                                    cargasTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargasTmp.IndexOf("TERMINOS:"))
                                                {
                                                    int indice = lResult.Count() - 1;
                                                    // A "MODIFICACION DE LA HIPOTECA" that starts after
                                                    // index 4 and before "TERMINOS:" ends the charge.
                                                    // The text before it is added now, and the text from
                                                    // it onward goes on as cargasTmp.
                                                    string TmpCargasActual = cargasTmp.Substring(cargasTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargasTmp = cargasTmp.Remove(cargasTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    lResult.Add(cargasTmp);
                                                    cargasTmp = TmpCargasActual;
                                                }
                                                    else
                                                        if (lResult.Count > 0 && (cargasTmp.StartsWith("-CONSTITUIDA") || cargasTmp.StartsWith("Constituida")))
                                                        {
                                                            int indice = lResult.Count() - 1;
                                                            // A "Constituida" line continues the previous
                                                            // charge. When lResult is empty it is kept as a
                                                            // charge of its own.
                                                            lResult[indice] = lResult[indice] + " " + cargasTmp;
                                                            cargasTmp = String.Empty;
                                                        }
                                            }
                                            // cargasTmp is always added. After a merge it is
                                            // empty, and the final pass drops it.
                                            lResult.Add(cargasTmp);
                                        }
                                        else
                                        {
                                            // Adding 0 keeps any text before the first title as
                                            // its own slice. GroupBy then removes duplicate
                                            // positions, and the OrderBy sorts them so the slices
                                            // below can cut from one to the next.
                                            if (!listaIndices.Contains(0))
                                                listaIndices.Add(0);

                                            listaIndices = (List<int>)listaIndices.Cast<int>().GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                            for (int i = 0; i <= listaIndices.Count - 1; i++)
                                            {
                                                int inicio = listaIndices[i];
                                                int fin = 0;
                                                if (i < listaIndices.Count - 1)
                                                    fin = listaIndices[i + 1];
                                                else
                                                    fin = cargasTmp.Length;
                                                // A slice holding any of these three labels is
                                                // discarded whole, not merged into another charge.
                                                if (cargasTmp.Substring(inicio, fin - inicio).IndexOf(@"QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    cargasTmp.Substring(inicio, fin - inicio).IndexOf(@"ASIENTO:") == -1 &&
                                                    cargasTmp.Substring(inicio, fin - inicio).IndexOf(@"TOMO:") == -1)
                                                {

                                                    // Continuation slices are appended to the previous
                                                    // charge, when there is one. Slices with no space,
                                                    // meaning one word, are discarded.
                                                    if (lResult.Count > 0 && cargasTmp.Substring(inicio, fin - inicio).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        lResult[lResult.Count - 1] = lResult[lResult.Count - 1] + " " + cargasTmp.Substring(inicio, fin - inicio);
                                                    else if (cargasTmp.Substring(inicio, fin - inicio).IndexOf(" ") != -1)
                                                        lResult.Add(cargasTmp.Substring(inicio, fin - inicio));

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For pieces without a title, the first piece becomes a
                                        // charge. So does a piece opening with "- ", "Al margen de
                                        // la inscripción" or "PENDIENTE". A piece containing "Esta
                                        // finca queda afecta" is kept only from that phrase on,
                                        // and the text before it is lost. Any other piece is
                                        // joined to the last charge with a newline.
                                        if (lResult.Count == 0)
                                            lResult.Add(cargasTmp);
                                        else
                                            if (cargasTmp.StartsWith(@"- "))
                                                lResult.Add(cargasTmp);
                                            else
                                                if (cargasTmp.StartsWith("Al margen de la inscripción"))
                                                    lResult.Add(cargasTmp);
                                            else
                                                if (cargasTmp.IndexOf("Esta finca queda afecta") != -1)
                                                    lResult.Add(cargasTmp.Substring(cargasTmp.IndexOf("Esta finca queda afecta")));
                                            else
                                                    if (cargasTmp.StartsWith("PENDIENTE"))
                                                    {
                                                        lResult.Add(cargasTmp);
                                                        cargasTmp = String.Empty;
                                                    }
                                                    else
                                                        lResult[lResult.Count - 1] = lResult[lResult.Count - 1] + "\n" + cargasTmp;
                                    }
                                }
                            }
                        }
                    }
                }
                // Final pass over the raw pieces. Each one is trimmed and stripped of fixed
                // labels, then added as a charge or appended to the last entry of
                // listaBloquesCargasTmp2. In this pass, "previous charge" means that last entry.
                List<String> listaBloquesCargasTmp2 = new List<String>();
                for (int i = 0; i < lResult.Count(); i++)
                {
                    String carga = lResult[i].Trim();
                    // A piece that opens with this phrase keeps only what follows it, minus one
                    // leading newline and then one leading ")".
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int j = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(j);
                        // Substring(1) removes the leading "\n".
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(1).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else
                        if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = lResult[i].Substring(0, (lResult[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1));
                    else if (carga.EndsWith(")") && lResult[i].LastIndexOf(".") != -1)
                        carga = lResult[i].Substring(0, lResult[i].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        // These note openers continue the previous charge. With an empty
                        // accumulator, the piece is kept as a charge of its own.
                        if (listaBloquesCargasTmp2.Count > 0)
                        {
                            int indice = listaBloquesCargasTmp2.Count() - 1;
                            // The piece is appended with no separator. With no previous charge it
                            // stays as a charge of its own.
                            listaBloquesCargasTmp2[indice] = listaBloquesCargasTmp2[indice] + carga;
                            carga = String.Empty;
                        }
                    }
                    else if (carga.StartsWith("La duración") || carga.StartsWith("La duracion"))//Duración de la hipoteca
                    {
                        // Duration text is appended to the previous charge with no separator. With
                        // no previous charge it stays on its own.
                        if (listaBloquesCargasTmp2.Count > 0)
                        {
                            int indice = listaBloquesCargasTmp2.Count - 1;
                            listaBloquesCargasTmp2[indice] = listaBloquesCargasTmp2[indice] + carga;
                            carga = String.Empty;
                        }
                    }
                    else
                        if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = String.Empty;
                    else
                            if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", String.Empty);
                    else
                                if (carga == "- cedula.")
                        carga = String.Empty;
                    else
                                    if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", String.Empty);
                    else
                                        if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", String.Empty).Trim();
                    else
                                            if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", String.Empty).Trim();
                    else
                                                if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // The part count decides between removing the dash heading and keeping it
                        // without its dash. Example: "- DISTRIBUCION HIPOTECA. sobre la finca"
                        // splits into 2 parts and becomes "DISTRIBUCION HIPOTECA. sobre la finca".
                        // If the phrase appears again later, there are 3 parts and the heading is
                        // removed.
                        string[] splitter0 = { @"DISTRIBUCION HIPOTECA" };
                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else
                                                    if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule as for DISTRIBUCION HIPOTECA: more than two parts removes the
                        // heading, otherwise only its dash is removed.
                        string[] splitter0 = { @"MODIFICACION HIPOTECA" };
                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else
                                                        if (carga.Contains("- HIPOTECA."))
                    {
                        // The split counts every upper-case "HIPOTECA", also inside longer words,
                        // so any later occurrence can push the count past two.
                        string[] splitter0 = { @"HIPOTECA" };
                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else
                                                            if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // Here more than one part removes the label. Example: "SERVIDUMBRE: de
                        // paso" splits into one part and becomes "SERVIDUMBRE de paso". Text
                        // before the label gives two parts, and the label is removed.
                        string[] splitter0 = { @"SERVIDUMBRE" };
                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", String.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else
                                                                if (carga.Contains("AFECCION:"))
                    {
                        string[] splitter0 = { @"AFECCION:" };
                        // More than two parts needs at least two "AFECCION:" labels. Otherwise the
                        // label is removed when ": Afección" is also present, and only its colon
                        // is removed when it is not.
                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else
                            if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else
                                                                    if (listaBloquesCargasTmp2.Count > 0 && ((carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")) || (carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))))
                                                                    {
                                                                        // The piece is appended to the previous charge with
                                                                        // no separator.
                                                                        int indice = listaBloquesCargasTmp2.Count() - 1;
                                                                        listaBloquesCargasTmp2[indice] = listaBloquesCargasTmp2[indice] + carga;
                                                                        carga = String.Empty;
                                                                    }
                                                                    else
                                                                        if (carga.StartsWith("Afección"))
                                                                    {
                                                                        string[] splitter0 = { @"Afección" };
                                                                        // The leading word is removed only if it occurs
                                                                        // again later in the piece, because otherwise the
                                                                        // split gives one part. Example: "Afección fiscal."
                                                                        // stays, while "Afección por Afección x" loses its
                                                                        // first word.
                                                                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                            carga = carga.Remove(0, "Afección".Length).Trim();
                                                                    }
                                                                    else
                                                                            if (carga.StartsWith("Hipoteca"))
                                                                    {
                                                                        string[] splitter0 = { @"Hipoteca" };
                                                                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                                                                    }
                                                                    else
                                                                                if (carga.StartsWith("Servidumbre"))
                                                                    {
                                                                        string[] splitter0 = { @"Servidumbre" };
                                                                        if (carga.Split(splitter0, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                                                                    }
                                                                    else
                                                                                    if (carga.IndexOf("Por Procedencia De") != -1)
                                                                    {
                                                                        // Keeps only the text before "Por Procedencia De".
                                                                        carga = carga.Substring(0, carga.IndexOf("Por Procedencia De"));
                                                                    }
                                                                    else
                                                                                        if (carga.Split(' ').Count() <= 1)
                                                                        carga = String.Empty;

                    // Tests for a continuation piece. Split(' ') never returns zero parts, so the
                    // test fails only for a non-empty piece whose first word has zero or one
                    // character, such as "y su ampliación". Such a piece must also lack "se halla"
                    // and open with neither "- " nor "A favor de". A piece that fails is appended
                    // to the previous charge.
                    if ((carga.Length <= 0) || (carga.Split(' ').Length <= 0) || (carga.Split(' ')[0].Length >= 2) || (carga.ToLower().IndexOf("se halla") != -1) || carga.StartsWith("- ") || carga.StartsWith("A favor de"))
                    {
                        // Given the outer test passed, this fails only for a first word of exactly
                        // two characters containing a comma, such as "y,", in a piece without "se
                        // halla" that does not start with "- ". That piece is appended to the
                        // previous charge.
                        if ((carga.Length <= 0) || (carga.Split(' ').Length <= 0) || (carga.Split(' ')[0].Length >= 3) || (!carga.Split(' ')[0].Contains(",")) || (carga.ToLower().IndexOf("se halla") != -1) || carga.StartsWith("- "))
                        {
                            // Pieces opening with "- FORMALIZADA", "- CONSTITUIDA" or "-
                            // VENCIMIENTO", in any case, continue the previous charge.
                            if ((carga.Length > 0) && ((carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO"))))
                            {
                                // With no previous charge, LastOrDefault returns null and nothing
                                // is appended, yet the piece is still cleared and so discarded.
                                if (listaBloquesCargasTmp2.LastOrDefault() != null)
                                    listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                                carga = String.Empty;
                            }
                        }
                        else
                        {
                            if (listaBloquesCargasTmp2.LastOrDefault() != null)
                                listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                            carga = String.Empty;
                        }
                    }
                    else
                    {
                        if (listaBloquesCargasTmp2.LastOrDefault() != null)
                            listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }

                    // A previous charge ending in " esta", "sujeta a la" or "de la siguiente
                    // manera:" stops mid-sentence, so the current piece is appended to it with a
                    // space whatever its content.
                    if ((listaBloquesCargasTmp2.Count > 0) && listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }
                    else
                        if ((listaBloquesCargasTmp2.Count > 0) && listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }
                    else
                        if ((listaBloquesCargasTmp2.Count > 0) && listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] = listaBloquesCargasTmp2[listaBloquesCargasTmp2.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }

                    // Removes dash rulers of three fixed lengths. The order matters: removing the
                    // short run first would break up the longer rulers so that they no longer
                    // match.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    // Only non-empty pieces become charges, and this is how the cleared and merged
                    // pieces drop out.
                    if (carga.Length > 0)
                        listaBloquesCargasTmp2.Add(carga);
                }
                // The cleaned list replaces the raw pieces as the method's result.
                lResult = listaBloquesCargasTmp2;

            }
            catch (Exception)
            {
                // pText here holds whatever replacements ran before the exception, so the single
                // charge returned can differ from the input text.
                lResult = new List<string>() { pText };
            }
            return lResult;
        }
        #endregion
        #region Métodos auxiliares
        /// <summary>
        /// Devuelve verdadero si la carga pText es tipo Hipoteca o false en caso contrario.
        /// </summary>
        private bool CargaEsHipoteca(String pText)
        {
            // Looks for "HIPOTECA" followed by a space, dot, comma or newline in the upper-cased
            // text, or for "hipoteca:" in the lower-cased text. Example: "Hipoteca a favor de"
            // gives true. "HIPOTECARIA", or a text ending in "hipoteca" with nothing after it,
            // gives false.
            bool lResult = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lResult = true;
            else
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lResult = true;
            else
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lResult = true;
            else
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lResult = true;
            else
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lResult = true;
            else
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lResult = true;
            return lResult;
        }
        #endregion

        #endregion
    }
}
