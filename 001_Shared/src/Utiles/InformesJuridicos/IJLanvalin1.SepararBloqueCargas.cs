/*
 * Breaks the charges section of a land-registry extract into one string per charge, then tidies
 * the list. Text with the INSCRIPCIÓN / TOMO / LIBRO / FOLIO / FECHA header is grouped paragraph
 * by paragraph around the titles in DefinicionTitulos. Other text is stripped of boilerplate and
 * reference blocks, then cut by a strategy chosen from the number of "-\n" pieces, whether any
 * title contains a full stop, and how the first line begins. lResult, lTitulos and startTmp are
 * scratch state shared by every branch, and the post-processing loop reads lResult whatever branch
 * filled it. On an exception the single entry is pText as it stood then, which for the older
 * layout is already cleaned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Generic;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {		
        /// <summary>
        /// Splits one registry extract into one string per encumbrance. The newer layout
        /// (INSCRIPCIÓN / TOMO / LIBRO / FOLIO / FECHA header) is split on titles from
        /// DefinicionTitulos. The older layout goes through boilerplate removal, then one of three
        /// splitting strategies, and both layouts end in a shared post-processing pass. Any
        /// exception returns the whole block as one entry.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Raw pieces from whichever branch runs. It may hold empty or one-word strings, which
            // the final loop discards before this variable is replaced.
            List<string> lResult = new List<string>();
            // Pieces of the older layout before titles are located in them. Each branch refills it
            // from pText or from its own split.
            List<string> listaBloquesCargasTmp = new List<string>();
            // Start offsets of titles found in the current piece. They are collected unsorted and
            // may contain duplicates until sorted, so each branch rebuilds the list per piece.
            List<int> lTitulos = new List<int>();
            // Reused as a search cursor, a slice start and an index into the result lists, so its
            // value never carries over between steps.
            int startTmp = 0;
            try
            {
                // The "." at the end of the pattern matches any character, so the header only
                // needs some character after the FECHA word. IsMatch finds the header anywhere in
                // the text, not only at its start.
                if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    string cad = pText.Replace("\n", " ");
                        // Paragraphs end at a full stop followed by a line break. The separator is
                        // removed, so each paragraph loses its closing stop.
                        string[] parrafos = pText.Split(new string[] { ".\n" }, StringSplitOptions.RemoveEmptyEntries);
                        // Accumulates the charge being built until the next title appears. It
                        // starts empty, so a text that opens with a title first flushes an empty
                        // string, which the final loop drops as a one-word entry.
                        string parrafoseparado = "";
                        foreach (string str in parrafos)
                        {
                            // A paragraph opens a new charge when it starts with a title followed
                            // by a comma, space, stop or line break. A variant that allows one
                            // leading line break is also accepted, because the split on ".\n" can
                            // leave one there.
                            if (DefinicionTitulos.Where(t => str.StartsWith(t + ",") || str.StartsWith("\n" + t + ",") || str.StartsWith(t + " ") || str.StartsWith(t + ".") || str.StartsWith(t + "\n")).Count() > 0)
                            {
                                // Flushes the finished charge before the title paragraph becomes
                                // the new current one.
                                lResult.Add(parrafoseparado);
                                parrafoseparado = str;
                            }
                            else
                            {
                                // A paragraph with no leading title can still hold a title on a
                                // later line, so it is checked line by line. Lines without a title
                                // are joined with a single space, which turns line breaks inside a
                                // charge into spaces.
                                string[] subparrafos = str.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string strSub in subparrafos)
                                {
                                    if (DefinicionTitulos.Where(t => strSub.StartsWith(t + ",") || strSub.StartsWith(t + " ") || strSub.StartsWith(t + ".") || strSub.StartsWith(t + "\n")).Count() > 0)
                                    {
                                        // Same flush as above, but the split happens at the line
                                        // that carries the title.
                                        lResult.Add(parrafoseparado);
                                        parrafoseparado = strSub;
                                    }
                                    else
                                        parrafoseparado += " " + strSub;
                                }
                            }
                        }
                        // The last charge has no following title to flush it, so it is added here.
                        lResult.Add(parrafoseparado);
                }
                else
                {
                    // In the older layout each charge is expected to end with a hyphen at the end
                    // of a line. That hyphen and line break are the separator for the first split
                    // below.
                    string[] stringTitulo = { "-\n" };
                    // Both replacements remove the "-\n" after the currency word, so the amount
                    // stays inside its charge instead of ending a piece there.
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-"); // Se dan dos casos en que hay un titulo mal definido y lo componemos para poder coger su texto de esta forma
                    
                    // Removes the empty-result notice and the procedencia headers together with
                    // their line breaks, so they cannot become pieces of their own.
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");

                    // Section headings and boilerplate are removed so they do not count as text of
                    // any charge. Removing them is safe here because no splitting has happened
                    // yet.
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    pText = pText.Replace("- AFECCIÓN. AUTOLIQUIDADA DE TRANSMISIONES.", "");
                    // The same heading broken across two lines in the source.
                    pText = pText.Replace("- AFECCIÓN. AUTOLIQUIDADA DE\nTRANSMISIONES.", "");
                    // Puts ".\n" before these openings so that the ".\n" split of the last
                    // strategy starts a new piece at each of them.
                    pText = pText.Replace("Esta finca queda afecta", ".\nEsta finca queda afecta");
                    pText = pText.Replace("El derecho adquirido", ".\nEl derecho adquirido");
                    // Also rewrites "Hipoteca" as "HIPOTECA". Later searches compare the text with
                    // upper-cased titles, so this form can match where the mixed-case one would
                    // not.
                    pText = pText.Replace("Hipoteca unilateral", ".\nHIPOTECA unilateral");
                    pText = pText.Replace("Hipoteca a favor", ".\nHIPOTECA a favor");
                    // Each "- Por razón de la matriz" reference is removed up to the end of its
                    // line, or of the text when no line break follows it.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        // Offset just past the marker. For "- Por razón de la matriz 12\nX" the
                        // reference is "12", and the Replace leaves "\nX". Each pass removes at
                        // least the occurrence it found, so the loop ends.
                        int index = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        int finLinea = pText.IndexOf("\n", index);
                        string referenciaMatriz = pText.Substring(index, (finLinea != -1 ? finLinea : pText.Length) - index);
                        pText = pText.Replace("- Por razón de la matriz " + referenciaMatriz, "");
                    }
                    // Both spacing variants of the closing line are removed.
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    // Removes each "POR PROCEDENCIA DE LA FINCA" block. The block ends at the line
                    // break after "Fecha de Documento" when that text follows, and otherwise at
                    // the end of the same line, or of the text when no line break is left.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int posStart = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        // The block is assumed to end with a "Fecha de Documento" line when one
                        // follows it. Without that text, only the marker's own line is removed.
                        int posEnd = pText.IndexOf("Fecha de Documento", posStart);
						if (posEnd != -1)
							posEnd = pText.IndexOf("\n", posEnd);
						else
							posEnd = pText.IndexOf("\n", posStart);

						// When the line break found opens a line that begins with "y", the block
						// continues onto that line. The end moves to the line break after it, so
						// the continuation is removed as well.
						if (posEnd != -1 && posEnd == pText.IndexOf("\ny", posStart))
							posEnd = pText.IndexOf("\n", pText.IndexOf("\ny", posStart) + "\ny".Length);
						// With no line break left, the block runs to the end of the text. The
						// length passed to Substring below is therefore never negative.
						if (posEnd == -1)
							posEnd = pText.Length;

                        // Replace removes every identical copy of the block, not only the one at
                        // posStart. The while condition then checks again for any remaining
                        // marker.
                        pText = pText.Replace(pText.Substring(posStart, posEnd - posStart), string.Empty);
                    }

					string casoPendienteSolucionar = @"(\-){1}.*?(?<=(\-){1}( [A-Z]{1}))";
                    if (Regex.IsMatch(pText, casoPendienteSolucionar, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        string newText = "";
                        if (newText.Length > 0)
                            pText = newText;
                    }

                    // RemoveEmptyEntries drops the empty string that a trailing "-\n" would leave.
                    // More than one piece means the "-\n" layout is present.
                    listaBloquesCargasTmp = pText.Split(stringTitulo, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string cg in listaBloquesCargasTmp)
                        {
                            string carga = cg;

                            // The title positions and the found flag are reset per piece, because
                            // each piece is sliced on its own.
                            lTitulos = new List<int>();
                            bool añadido = false;
                            startTmp = 0;
                            // DefinicionTitulos is indexed as a one-dimensional array, so every
                            // title is searched across the whole piece. The search is
                            // case-insensitive under the current culture.
                            for (int posTitle = 0; posTitle <= DefinicionTitulos.GetUpperBound(0); posTitle++)
                            {
                                // Every title starts scanning from offset 0. Occurrences of
                                // different titles are therefore all collected, even when they
                                // overlap.
                                startTmp = 0;
                                bool continuar = true;
                                while (continuar)
                                {
                                    // Prefers a title that starts a line and is followed by a
                                    // space. If the same title also ends a line ("TITLE\n"), the
                                    // position jumps past that occurrence, so the slice starts
                                    // after the title line. Otherwise it is the position of the
                                    // line break before the title.
                                    if (carga.IndexOf("\n" + DefinicionTitulos[posTitle] + " ", startTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        if (carga.IndexOf(DefinicionTitulos[posTitle] + "\n", startTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            startTmp = carga.IndexOf(DefinicionTitulos[posTitle] + "\n", startTmp, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[posTitle] + "\n").Length;
                                        else
                                            startTmp = carga.IndexOf("\n" + DefinicionTitulos[posTitle], startTmp, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (carga.IndexOf(DefinicionTitulos[posTitle] + ",", startTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        startTmp = carga.IndexOf(DefinicionTitulos[posTitle] + ",", startTmp, StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        startTmp = carga.IndexOf("\n " + DefinicionTitulos[posTitle], startTmp, StringComparison.CurrentCultureIgnoreCase);

                                    // Each hit is recorded, and the cursor moves one character on
                                    // so the same occurrence is not found again. Two titles that
                                    // match at one offset give duplicate positions, which produce
                                    // empty slices later dropped.
                                    if (startTmp != -1)
                                    {
                                        lTitulos.Add(startTmp);
                                        añadido = true;
                                        startTmp++;
                                    }
                                    else
                                        continuar = false;
                                }
                            }

                            // A piece with no title is kept whole, including any leading or
                            // trailing text.
                            if (!añadido)
                                lResult.Add(carga);
                            else
                            {
                                // Positions are sorted because they were gathered title by title,
                                // not in text order.
                                lTitulos = lTitulos.Cast<int>().OrderBy(i => i).ToList();
                                // A single title means a single charge, so the piece is kept whole
                                // with any text before the title.
                                if (lTitulos.Count == 1)
                                    lResult.Add(carga);
                                else if (lTitulos.Count == 2 && (lTitulos[1] - lTitulos[0]) < 50)
                                    lResult.Add(carga);
                                else
                                {
                                    // Otherwise each slice runs from one title position to the
                                    // next, and the last runs to the end. With positions 5, 120
                                    // and 300 in a 400-character piece, the slices are [5,120),
                                    // [120,300) and [300,400), and characters 0–4 are dropped.
                                    for (int x = 0; x <= lTitulos.Count - 1; x++)
                                    {
                                        startTmp = lTitulos[x];
                                        int endTmp = 0;
                                        if (x < lTitulos.Count - 1)
                                        {
                                            endTmp = lTitulos[x + 1];
                                        }
                                        else
                                        {
                                            endTmp = carga.Length;
                                        }
                                        lResult.Add(carga.Substring(startTmp, endTmp - startTmp));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only one "-\n" piece, so the text is examined line by line. Lines that
                        // are just a hyphen are removed as separator remnants.
                        listaBloquesCargasTmp = pText.Split(new char[] { '\n' }).ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
                                                                     .Where(carga => carga.Trim() != "-")
                                                                     .ToList();


                        string nuevacarga = string.Empty;
                        // This choice depends only on DefinicionTitulos and not on the text. It is
                        // true when at least one title contains a full stop, so one title set
                        // always takes the same path here.
                        bool esAntiguo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.Contains(".")).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;

                        if (esAntiguo)
                        {
                            foreach (string cg in listaBloquesCargasTmp)
                            {
                                string carga = cg;

                                // Removes the two transmission notes and a trailing stop before
                                // the comparison, so neither affects whether a title is found in
                                // the line.
                                string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "")
                                                    .Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith("."))
                                    tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                                // A title anywhere in the line counts, not only at its start, and
                                // the comparison ignores case. Any match starts a new charge.
                                List<string> titulosEncontrados = DefinicionTitulos.Cast<string>().ToList()
                                                                   .Where(titulo => tituloTmp.ToUpper().Contains(titulo.ToUpper()))
                                                                   .Select(titulo => titulo.ToUpper())
                                                                   .ToList();
                                if (titulosEncontrados.Count() == 0)
                                {
                                    // Lines without a title join the current charge with a space.
                                    // Lines that come before the first title build a charge
                                    // starting with a space, which the final Trim removes.
                                    nuevacarga = nuevacarga + " " + carga;
                                }
                                else
                                {
                                    // The empty accumulator is not added on the first title, so no
                                    // blank entry comes from the start of the text.
                                    if (nuevacarga != string.Empty)
                                        lResult.Add(nuevacarga);
                                    nuevacarga = carga;
                                }
                            }
                            // Adds the last charge, even if it is still empty.
                            lResult.Add(nuevacarga);
                        }
                        else
                        {
                            // Split always returns at least one element, so element 0 exists even
                            // for empty text.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                // The whole text, not the line list, is split on this phrase, so
                                // each piece holds one procedencia charge together with its
                                // following lines.
                                stringTitulo = new string[] { "- Carga de procedencia por"};
                                listaBloquesCargasTmp = pText.Split(stringTitulo, StringSplitOptions.RemoveEmptyEntries).ToList();
                                // Drops pieces that are only "-\n". Each remaining piece is cut
                                // after its first full stop, removing the procedencia label. For "
                                // X. Resto" the result is "Resto". A piece with no stop is kept
                                // whole, because IndexOf returns -1 and the cut starts at 0.
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
                                                                             .Where(carga => carga != "-\n")
                                                                             .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                                                                             .ToList();


                                foreach (string cg in listaBloquesCargasTmp)
                                {
                                    string carga = cg;

                                    lTitulos = new List<int>();
                                    bool añadido = false;
                                    startTmp = 0;
                                    // Only a title that begins a line, directly or after one
                                    // space, and is followed by a space counts here. The recorded
                                    // position is that of the line break before it.
                                    for (int posTitle = 0; posTitle <= DefinicionTitulos.GetUpperBound(0); posTitle++)
                                    {
                                        startTmp = 0;
                                        bool continuar = true;
                                        while (continuar)
                                        {
                                            if (carga.IndexOf("\n" + DefinicionTitulos[posTitle] + " ", startTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                startTmp = carga.IndexOf("\n" + DefinicionTitulos[posTitle], startTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else if (carga.IndexOf("\n " + DefinicionTitulos[posTitle] + " ", startTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                startTmp = carga.IndexOf("\n " + DefinicionTitulos[posTitle], startTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                startTmp = 0;
                                            if (startTmp != -1 && startTmp != 0)
                                            {
                                                lTitulos.Add(startTmp);
                                                añadido = true;
                                                // Skips the line break and the first character, so
                                                // the next search starts inside the title already
                                                // found.
                                                startTmp += 2;
                                            }
                                            else
                                                continuar = false;
                                        }
                                    }

                                    if (!añadido)
                                        lResult.Add(carga);
                                    else
                                    {
                                        // Offset 0 is added so the text before the first title
                                        // becomes a slice of its own. Duplicates are not removed,
                                        // and any duplicate gives an empty slice that
                                        // post-processing drops.
                                        lTitulos.Add(0);
                                        lTitulos = lTitulos.Cast<int>().OrderBy(i => i).ToList();

                                        for (int x = 0; x <= lTitulos.Count - 1; x++)
                                        {
                                            startTmp = lTitulos[x];
                                            int endTmp = 0;
                                            if (x < lTitulos.Count - 1)
                                                endTmp = lTitulos[x + 1];
                                            else
                                                endTmp = carga.Length;
                                            lResult.Add(carga.Substring(startTmp, endTmp - startTmp));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //SE CARGAN REGISTROS SUELTO QUE COMIENZAN CON COMA O PUNTO
                                stringTitulo = new string[] { ".\n", ",\n" };
                                // The separators are removed, so each fragment loses its closing
                                // stop or comma. That is why a stop is added back before some
                                // fragments are stored.
                                listaBloquesCargasTmp = pText.Split(stringTitulo, StringSplitOptions.RemoveEmptyEntries).ToList();

                                foreach (string cg in listaBloquesCargasTmp)
                                {
                                    string carga = cg;

                                    // string.Contains compares ordinally, so only a title written
                                    // in upper case in the fragment counts.
                                    bool esFormatoNuevo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                    // Removes the empty procedencia marker left after the earlier
                                    // cleaning.
                                    string cargaTmp = carga.Replace("- Carga de procedencia por .", "").Trim();


                                    if (esFormatoNuevo)
                                    {
                                        // Titles are searched in this variant, with colons turned
                                        // into spaces and "Una " removed. Removing "Una " shifts
                                        // offsets, so every hit is passed with cargaTmp to
                                        // PosicionEnOriginal, and the returned value is what
                                        // slices cargaTmp later.
                                        string cargaTemp = cargaTmp.Replace(":", " ").Replace("Una ", "").Trim();

                                        //Sacamos los titulos que hay que buscar
                                        lTitulos = new List<int>();

                                        foreach (string strTitulo in DefinicionTitulos.Cast<string>().ToList())
                                        {
                                            startTmp = 0;
                                            bool continuar = true;
                                            while (continuar)
                                            {
                                                // A title at the start of a line counts unless the
                                                // first "DE LA\n" from the cursor ends right before
                                                // it, as in "... DE LA\nTITLE". In that case the
                                                // scan for this title stops, and later occurrences
                                                // of it are not searched.
                                                if (cargaTemp.IndexOf("\n" + strTitulo.ToUpper(), startTmp) != -1
                                                    && (cargaTemp.IndexOf("DE LA\n", startTmp) == -1
                                                        || (cargaTemp.IndexOf("DE LA\n", startTmp) != -1 && cargaTemp.IndexOf("DE LA\n", startTmp) + "DE LA".Length != cargaTemp.IndexOf("\n" + strTitulo.ToUpper(), startTmp))))
                                                {
                                                    // The position found includes the line break before
                                                    // the title.
                                                    startTmp = cargaTemp.IndexOf("\n" + strTitulo.ToUpper(), startTmp);
                                                    lTitulos.Add(PosicionEnOriginal(cargaTmp, startTmp));
                                                    startTmp++;
                                                    continue;
                                                }
                                                continuar = false;
                                            }
                                        }

                                        // No title lines were found, so the fragment goes through
                                        // a set of fixed heuristics and is then stored as one
                                        // entry.
                                        if (lTitulos.Count < 1)
                                        {
                                            if (cargaTmp.Split(' ').Length > 1)
                                            {
                                                // Handles a label that repeats its first word. "X: X
                                                // resto" becomes " X resto", and the leading space
                                                // is removed when the list is trimmed later.
                                                if (cargaTmp.Split(' ')[0] == cargaTmp.Split(' ')[1] + ":")
                                                    cargaTmp = cargaTmp.Substring(cargaTmp.Split(' ')[0].Length);
                                                else if (cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTmp.IndexOf("TERMINOS:") != -1 && cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTmp.IndexOf("TERMINOS:")) //Caso de la finca 7986
                                                {
                                                    startTmp = lResult.Count - 1;

                                                    string nCarga = cargaTmp.Substring(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    lResult.Add(cargaTmp);
                                                    cargaTmp = nCarga;
                                                }
                                                else if (lResult.Count > 0 && (cargaTmp.StartsWith("-CONSTITUIDA") || cargaTmp.StartsWith("Constituida"))) // 79650
                                                {
                                                    // A fragment starting with "Constituida" continues
                                                    // the previous charge and is appended to it. With
                                                    // no entry yet it is kept as an entry of its own.
                                                    startTmp = lResult.Count - 1;
                                                    // Both the "-CONSTITUIDA" and "Constituida" openings
                                                    // are joined here with a space. The cleared fragment
                                                    // then becomes "." at the end of this block, and
                                                    // post-processing discards it as a one-word entry.
                                                    lResult[startTmp] = lResult[startTmp] + " " + cargaTmp;
                                                    cargaTmp = string.Empty;
                                                }
                                                else if (Regex.IsMatch(cargaTmp, @"(\-){1}.*?(?<=(\-){1}( [A-Z]{1}))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                                {
                                                    MatchCollection mc = Regex.Matches(cargaTmp, @"(\-){1}.*?(?<=(\-){1}( [A-Z]{1}))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                                    if (mc.Count > 0)
                                                    {
                                                        int i = 0;
                                                        for (i = 0; i < mc.Count - 1; i++)
                                                        {
                                                            string texto = "";
                                                            // Text before the first match is taken only when
                                                            // that match starts after offset 10. It is kept only
                                                            // if it contains "Texto:". For example, a first
                                                            // match at 25 offers characters 0–24.
                                                            if (i == 0 && mc[i].Index > 10)
                                                            {
                                                                texto = cargaTmp.Substring(0, mc[i].Index);
                                                                if (texto.Contains("Texto:"))
                                                                {
                                                                    if (texto.StartsWith("- "))
                                                                        texto = texto.Substring(texto.IndexOf("- ") + "- ".Length);
                                                                    lResult.Add(texto.Replace("Texto:", ""));
                                                                }
                                                            }

                                                            // Each slice runs from one match to the next. It is
                                                            // kept only when it contains "Texto:", which is
                                                            // removed together with a leading "- ".
                                                            texto = cargaTmp.Substring(mc[i].Index, mc[i + 1].Index - mc[i].Index).Trim();
                                                            if (texto.Contains("Texto:"))
                                                            {
                                                                texto = texto.Replace("Texto:", "");
                                                                if (texto.StartsWith("- "))
                                                                    texto = texto.Substring(texto.IndexOf("- ") + "- ".Length);
                                                                lResult.Add(texto);
                                                            }
                                                        }

                                                        // After the loop, i equals mc.Count - 1, so this is
                                                        // the last match up to the end. With a single match
                                                        // the loop never runs, so any text before that match
                                                        // is not offered.
                                                        string ultTexto = cargaTmp.Substring(mc[i].Index).Trim();
                                                        if (ultTexto.Contains("Texto:"))
                                                        {
                                                            if (ultTexto.StartsWith("- "))
                                                                ultTexto = ultTexto.Substring(ultTexto.IndexOf("- ") + "- ".Length);
                                                            lResult.Add(ultTexto.Replace("Texto:", ""));
                                                            // The fragment is cleared only when the last slice
                                                            // was kept. Otherwise the whole fragment is also
                                                            // stored below, after any slices taken from it.
                                                            cargaTmp = string.Empty;
                                                        }

                                                    }
                                                }
                                            }

                                            //Ponemos punto al final de la carga si no lo tiene
                                            if (!cargaTmp.EndsWith(".") && !cargaTmp.EndsWith(".\n") && !cargaTmp.EndsWith(". "))
                                                cargaTmp += ".";
                                            // Every fragment that reached this block is stored,
                                            // whichever heuristic ran, unless it was cleared
                                            // above. A cleared one is stored as "." and removed
                                            // later.
                                            lResult.Add(cargaTmp);
                                        }
                                        else
                                        {
                                            //Como hay texto suelto, se añade al inicio
                                            if (!lTitulos.Contains(0))
                                                lTitulos.Add(0);

                                            // Grouping on the value removes duplicate positions
                                            // and sorts the rest. For example, [40, 0, 40, 12]
                                            // becomes [0, 12, 40], so no empty slices are
                                            // produced.
                                            lTitulos = lTitulos.Cast<int>().GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (int x = 0; x <= lTitulos.Count - 1; x++)
                                            {
                                                startTmp = lTitulos[x];
                                                int endTmp = 0;
                                                if (x < lTitulos.Count - 1)
                                                    endTmp = lTitulos[x + 1];
                                                else
                                                    endTmp = cargaTmp.Length;
                                                // Slices containing the procedencia reference,
                                                // ASIENTO: or TOMO: are left out of the result.
                                                if (cargaTmp.Substring(startTmp, endTmp - startTmp).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                   && cargaTmp.Substring(startTmp, endTmp - startTmp).IndexOf("ASIENTO:") == -1
                                                   && cargaTmp.Substring(startTmp, endTmp - startTmp).IndexOf("TOMO:") == -1)
                                                {
                                                    // A slice starting with "Constituida" completes the
                                                    // previous charge instead of starting a new one, when
                                                    // there is an earlier entry.
                                                    if (lResult.Count > 0 && cargaTmp.Substring(startTmp, endTmp - startTmp).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        lResult[lResult.Count - 1] = lResult[lResult.Count - 1] + " " + cargaTmp.Substring(startTmp, endTmp - startTmp);
                                                    else
                                                        lResult.Add(cargaTmp.Substring(startTmp, endTmp - startTmp));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //Cuando no detecta nada y es texto suelto
                                        if (lResult.Count == 0)
                                        {

                                            // With nothing stored yet, only the "Texto:" slices of
                                            // a title-less fragment are kept. A fragment that does
                                            // not match the pattern, or has no "Texto:" slice, is
                                            // dropped.
                                            if (Regex.IsMatch(cargaTmp, @"(\-){1}.*?(?<=(\-){1}( [A-Z]{1}))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                            {
                                                MatchCollection mc = Regex.Matches(cargaTmp, @"(\-){1}.*?(?<=(\-){1}( [A-Z]{1}))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                                if (mc.Count > 0)
                                                {
                                                    int i = 0;
                                                    for (i = 0; i < mc.Count - 1; i++)
                                                    {
                                                        string texto = "";
                                                        // The same prefix rule as in the titled branch: text
                                                        // before the first match counts only when that match
                                                        // starts after offset 10.
                                                        if (i == 0 && mc[i].Index > 10)
                                                        {
                                                            texto = cargaTmp.Substring(0, mc[i].Index);
                                                            if (texto.Contains("Texto:"))
                                                            {
                                                                if (texto.StartsWith("- "))
                                                                    texto = texto.Substring(texto.IndexOf("- ") + "- ".Length);
                                                                lResult.Add(texto.Replace("Texto:", ""));
                                                            }
                                                        }

                                                        // The same slice rule: the text between two matches,
                                                        // kept only with "Texto:", which is removed together
                                                        // with a leading "- ".
                                                        texto = cargaTmp.Substring(mc[i].Index, mc[i + 1].Index - mc[i].Index).Trim();
                                                        if (texto.Contains("Texto:"))
                                                        {
                                                            texto = texto.Replace("Texto:", "");
                                                            if (texto.StartsWith("- "))
                                                                texto = texto.Substring(texto.IndexOf("- ") + "- ".Length);
                                                            lResult.Add(texto);
                                                        }
                                                    }

                                                    // The last match runs to the end. Unlike the titled
                                                    // branch, the fragment itself is never stored here.
                                                    string ultTexto = cargaTmp.Substring(mc[i].Index).Trim();
                                                    if (ultTexto.Contains("Texto:"))
                                                    {
                                                        if (ultTexto.StartsWith("- "))
                                                            ultTexto = ultTexto.Substring(ultTexto.IndexOf("- ") + "- ".Length);
                                                        lResult.Add(ultTexto.Replace("Texto:", ""));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // From here on at least one entry exists. A fragment
                                            // opening with "- " becomes a new entry without that
                                            // marker and without "Texto:".
                                            if (cargaTmp.StartsWith("- "))
                                            {
                                                //Caso Finca 3929
                                                cargaTmp = cargaTmp.Substring(cargaTmp.IndexOf("- ") + "- ".Length);
                                                lResult.Add(cargaTmp.Replace("Texto:", ""));
                                            }
                                            else if (cargaTmp.StartsWith("Al margen de la inscripción"))
                                            {
                                                //Caso Finca 3316
                                                lResult.Add(cargaTmp);
                                                // Fragments with these openings are complete entries
                                                // and are stored unchanged.
                                                continue;
                                            }
                                            else if (cargaTmp.IndexOf("Esta finca queda afecta") != -1)
                                            {
                                                // Text before the phrase is discarded, so the entry
                                                // starts at "Esta finca queda afecta". The ".\n"
                                                // inserted earlier usually makes the phrase start
                                                // the fragment anyway.
                                                lResult.Add(cargaTmp.Substring(cargaTmp.IndexOf("Esta finca queda afecta")));
                                                continue;
                                            }
                                            else if (cargaTmp.StartsWith("Gravada"))
                                            {
                                                lResult.Add(cargaTmp);
                                                continue;
                                            }
                                            else if (cargaTmp.StartsWith("El derecho adquirido"))
                                            {
                                                lResult.Add(cargaTmp);
                                                continue;
                                            }
                                            else if (cargaTmp.StartsWith("Hipoteca unilateral"))
                                            {
                                                lResult.Add(cargaTmp);
                                                continue;
                                            }
                                            else
                                            {
                                                //Ponemos punto al final de la carga si no lo tiene
                                                if (!cargaTmp.EndsWith(".") && !cargaTmp.EndsWith(".\n") && !cargaTmp.EndsWith(". "))
                                                    cargaTmp += ".";
                                                // Any other fragment continues the last entry and is
                                                // joined with a line break. The enclosing else
                                                // guarantees that an entry exists.
                                                lResult[lResult.Count - 1] = lResult[lResult.Count - 1] + "\n" + cargaTmp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Postprocesado final, por si algún texto nos ha quedado mal parseado por el formato o por algún ERROR
                List<string> lCargasPostprocesadas = new List<string>();
                // Each raw entry is trimmed, passes through at most one of the cleaning branches
                // below, then the merge rules and the dash removal. It is kept only if anything
                // remains.
                for (int x = 0; x < lResult.Count(); x++)
                {
                    string carga = lResult[x].Trim();

                    // Removes the procedencia prefix. Trim does not reach a line break right after
                    // the prefix, so that break and a leading ")" are removed here.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        startTmp = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(startTmp);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(1).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = lResult[x].Substring(0, lResult[x].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")") && lResult[x].LastIndexOf(".") != -1)
                        carga = lResult[x].Substring(0, lResult[x].LastIndexOf("."));
					else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
					{
						// These openings are notes on the previous mortgage, so they are appended
						// to it. With no entry kept yet, the note is kept as an entry of its own.
						if (lCargasPostprocesadas.Count > 0)
						{
							startTmp = lCargasPostprocesadas.Count - 1;
							// The note is joined to the previous entry with no separator.
							lCargasPostprocesadas[startTmp] = lCargasPostprocesadas[startTmp] + carga;
							carga = string.Empty;
						}
					}
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.")
                        //Caso 3028
                        carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))//Caso 3063
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))//Caso 3263
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))//Caso 3261
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // More than two split parts means the phrase occurs at least twice, so the
                        // marker is removed. "- DISTRIBUCION HIPOTECA. DISTRIBUCION HIPOTECA
                        // sobre..." splits into three parts, while a single "- DISTRIBUCION
                        // HIPOTECA. a favor" splits into two and keeps the heading without its
                        // dash.
                        if (carga.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule as for DISTRIBUCION HIPOTECA: the marker is removed when the
                        // phrase appears twice, and otherwise only its dash is removed.
                        if (carga.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        // Same rule again. The split counts "HIPOTECA" inside longer words too, so
                        // those words also add parts.
                        if (carga.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // "Texto SERVIDUMBRE: de paso" splits into two parts and loses the label.
                        // "SERVIDUMBRE: de paso" gives one part after empty parts are removed, so
                        // it becomes "SERVIDUMBRE de paso".
                        if (carga.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // The label is removed when it appears twice or when the entry already has
                        // ": Afección". Otherwise only its colon is removed.
                        if (carga.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")
                        || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // A modification of the previous mortgage is joined to it with no
                        // separator. With no kept entry, it stays as an entry of its own.
                        if (lCargasPostprocesadas.Count > 0)
                        {
                            startTmp = lCargasPostprocesadas.Count - 1;
                            lCargasPostprocesadas[startTmp] = lCargasPostprocesadas[startTmp] + carga;
                            carga = string.Empty;
                        }
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        // A leading "Afección" gives an empty first part that RemoveEmptyEntries
                        // drops. The word is therefore removed only when it occurs again later,
                        // which leaves at least two parts.
                        if (carga.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        // Same rule as for "Afección": the leading word is removed only when it
                        // appears again later in the entry.
                        if (carga.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        // Same rule for "Servidumbre".
                        if (carga.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;

                    // A first word shorter than two characters marks a continuation, for example
                    // an entry starting "y vencimiento...". It is joined to the previous entry
                    // unless it reads "se halla", starts with "- " or starts with "A favor de".
                    // With no earlier entry, the text is dropped.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (lCargasPostprocesadas.LastOrDefault() != null)
                            lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (lCargasPostprocesadas.LastOrDefault() != null)
                            lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (lCargasPostprocesadas.LastOrDefault() != null)
                            lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    // A previous entry ending mid-sentence takes the current text, joined with a
                    // space. If the text was already cleared above, only a space is added.
                    if (lCargasPostprocesadas.Count > 0 && lCargasPostprocesadas[lCargasPostprocesadas.Count - 1].EndsWith(" esta"))
                    {
                        lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (lCargasPostprocesadas.Count > 0 && lCargasPostprocesadas[lCargasPostprocesadas.Count - 1].EndsWith("sujeta a la"))
                    {
                        lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (lCargasPostprocesadas.Count > 0 && lCargasPostprocesadas[lCargasPostprocesadas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] = lCargasPostprocesadas[lCargasPostprocesadas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }


                    // The longer dash runs are removed first. Removing the short run first would
                    // break them into leftovers that the longer patterns no longer match.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");


                    // Entries emptied by any rule above are not kept.
                    if (carga.Length > 0)
                        lCargasPostprocesadas.Add(carga);

                }
                // Only the post-processed list is returned. The raw pieces are discarded.
                lResult = lCargasPostprocesadas;
            }
            catch (Exception)
            {
                // Any parsing failure yields the whole block as one entry, so a block that could
                // not be parsed is not taken for "no charges".
                lResult = new List<string>() { pText };
            }
            return lResult;
        }
    }
}
