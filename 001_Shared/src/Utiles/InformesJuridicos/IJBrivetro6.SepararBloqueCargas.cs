/*
 * Splits the charges (cargas) text of a registry note into one string per charge, then cleans the
 * pieces and joins fragments back together. The method tests the text for a series of layout
 * markers in a fixed order and runs only the first strategy that fits. The markers are, in order:
 * a long dash rule followed by a dash line, procedence and own-charges section headings, "1).-"
 * numbering, "1)" numbering, and several fallbacks built on dashes, periods, line breaks and the
 * titles in DefinicionTitulos. Whichever strategy runs fills listaCargas. A single filter loop
 * then turns that list into listaCargasFinal, trimming labels, dropping noise and appending
 * continuation fragments to the previous entry. Any exception ends the method with an empty list.
 */
using Generic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// pText is reassigned by several branches as headings and markers are stripped, so each
        /// later step sees the reduced text. The result is listaCargasFinal from the filter region.
        /// If any exception is thrown anywhere in the body, the caller gets an empty list instead
        /// of a partial one.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Raw pieces produced by whichever splitting strategy runs. Some strategies also edit
            // or replace earlier entries in place. The filter region is the only code that reads
            // this list to build the returned result.
            List<string> listaCargas = new List<string>();
            // Holds the intermediate result of a split (sentences, lines or dash blocks) in the
            // fallback branches, before each piece is inspected against the titles.
            List<string> listaBloquesCargasTmp = new List<string>(); // Aqui inicializamos la variable...
            
            // Start offsets of title matches inside the block currently being sliced. Every branch
            // that uses it allocates a new list first, so offsets from one block never leak into
            // the next.
            List<int> indexes = new List<int>();
            // Shared scratch offset. It is reused by many unrelated branches and by the filter
            // loop, and each user assigns it before reading it, so its value carries no meaning
            // between branches.
            int posicion = 0;
            try
            {
                #region Separar bloques

                // First strategy: a long dash rule directly followed by a line that starts with
                // "-" means each charge sits between such rules, so splitting on the rule line is
                // enough and no title search is needed.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1) //Esto quita "Cargas de procedencia" tambien
                {
                    // The separator includes the trailing line break, so pieces do not start with
                    // an empty line. RemoveEmptyEntries drops the empty piece that appears when
                    // the text begins or ends with the rule.
                    string[] separador = { "----------------------------------------------------------------------\n"};
                    listaCargas = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    //Aquí separamos por procedencia y por la propia

                    string cargasPorProcedencia = string.Empty;
                    // Each pass cuts from the marker to the end of the line holding "Fecha de
                    // Documento". The loop stops only once no marker is left. Without that date
                    // line, the cut ends at the first line break after the marker.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA")) // esto es un expediente que siempre da error
                    {
                        // inicio is taken again on every pass because the previous Replace shifted
                        // all later offsets in pText.
                        int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int final = pText.IndexOf("Fecha de Documento", inicio);
                        if (final != -1)
                            final = pText.IndexOf("\n", final);
                        else
                            final = pText.IndexOf("\n", inicio);
                        // Replace removes every copy of the cut text, not only the one at inicio,
                        // so identical repeated blocks disappear in a single pass. Each cut starts
                        // at the marker and ends at a line break after it, so it always contains
                        // the marker and the loop makes progress.
                        pText = pText.Replace(pText.Substring(inicio, final - inicio), String.Empty);
                    }

                    // The procedence slice runs from its heading up to the own-charges heading.
                    // For example, a heading at 10 and "CARGAS PROPIAS DE LA FINCA" at 400 give a
                    // 390-character slice starting at offset 10. The own-charges heading must come
                    // after the procedence heading for this length to be positive.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // The "DE PROCEDENCIA" variant ends at the shorter heading "CARGAS
                        // PROPIAS", which matches both "CARGAS PROPIAS DE LA FINCA" and "CARGAS
                        // PROPIAS DE ESTA FINCA".
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        // Every "=" in this variant's slice is removed, so no "=" is left inside
                        // the pieces cut from it later.
                        cargasPorProcedencia = cargasPorProcedencia.Replace("=","");
                    }


                    // The own-charges slice runs from its heading to the end of pText. When only
                    // the shorter heading is present, that heading is used as the start instead.
                    string cargasPropias = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        // This branch handles the shorter "CARGAS PROPIAS" heading. It strips "="
                        // in the same way as the procedence variant above.
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropias = cargasPropias.Replace("=",""); // Este if no tendria que ir aqui dentro, pero solo entrara aqui para cogerlo
                    }

                    // The offset restarts at zero for each title search, in both sections.
                    posicion = 0;
                    // A section that states "NO hay cargas registradas" contributes no pieces at
                    // all, even if it also contains titles.
                    if (!cargasPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        indexes = new List<int>();
                        // Searches for every occurrence of each title in DefinicionTitulos,
                        // upper-cased. The search is case-sensitive against the upper-cased title,
                        // so only headings written in capitals match. Offsets are appended title
                        // by title, in the order the titles are listed.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            posicion = 0;
                            bool continuarBusqueda = true;

                            while(continuarBusqueda)
                            {
                                if (cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(),posicion) != -1)
                                {
                                    posicion = cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), posicion);
                                    indexes.Add(posicion);
                                    // Moving past the matched title keeps the next IndexOf from
                                    // returning the same occurrence. The while loop ends once
                                    // IndexOf returns -1.
                                    posicion += DefinicionTitulos[i].Length;                                    
                                }
                                else
                                    continuarBusqueda = false;
                            }                            
                        }
                    
                        string cargaTmp = string.Empty;
                        // Each offset starts a piece that ends at the next offset in the list. The
                        // last offset's piece runs to the end of the section.
                        for (int i = 0; i < indexes.Count(); i++)
                        {
                            cargaTmp = string.Empty;
                            if (i + 1 >= indexes.Count())
                            {
                                // The final piece keeps everything up to the section end and drops
                                // its line breaks outright. Inner pieces have their line breaks
                                // replaced by spaces instead.
                                cargaTmp = cargasPorProcedencia.Substring(indexes[i]).Replace("\n","");
                                listaCargas.Add(cargaTmp);
                            }
                            else
                            {
                                cargaTmp = cargasPorProcedencia.Substring(indexes[i], indexes[i + 1] - indexes[i]);
                                // Inner pieces are cut back to just after their last period, which
                                // drops any trailing start of the next heading. For example,
                                // "HIPOTECA a favor de X.\nSERV" becomes "HIPOTECA a favor de X.".
                                // A piece with no period gets LastIndexOf -1, so the length is 0
                                // and an empty string is added; the filter later drops it.
                                cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.')+1).Replace("\n"," ");

                                listaCargas.Add(cargaTmp);
                            }
                        }

                        // If no title occurs, the whole procedence section becomes one piece, with
                        // its "CARGAS POR PROCEDENCIA:" heading line removed.
                        if (indexes.Count() == 0)
                            listaCargas.Add(cargasPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    // The own-charges section is skipped entirely when it says there are no
                    // registered charges.
                    if (!cargasPropias.Contains("NO hay cargas registradas"))
                    {
                        // The heading wording selects the layout. "DE LA FINCA" reuses the title
                        // scan above. "DE ESTA FINCA" uses a regex on word-plus-colon labels. A
                        // bare "CARGAS PROPIAS" splits on a dash rule.
                        if(cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            // Same title scan and slicing as for the procedence section, applied
                            // to the own-charges text. Results are appended after any procedence
                            // pieces.
                            indexes = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                posicion = 0;
                                bool continuarBusqueda = true;

                                while (continuarBusqueda)
                                {
                                    if (cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), posicion) != -1)
                                    {
                                        posicion = cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), posicion);
                                        indexes.Add(posicion);
                                        posicion += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        continuarBusqueda = false;
                                }
                            }
                        
                            string cargaTmp = string.Empty;
                            for (int i = 0; i < indexes.Count(); i++)
                            {
                                cargaTmp = string.Empty;
                                if (i + 1 >= indexes.Count())
                                {
                                    cargaTmp = cargasPropias.Substring(indexes[i]).Replace("\n","");
                                    listaCargas.Add(cargaTmp);
                                }
                                else
                                {
                                    cargaTmp = cargasPropias.Substring(indexes[i], indexes[i + 1] - indexes[i]);
                                    cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.')+1).Replace("\n"," ");

                                    listaCargas.Add(cargaTmp);
                                }
                            }
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // This layout re-splits both sections itself, so any pieces already
                            // taken from the procedence section are discarded first. This avoids
                            // adding the same charges twice.
                            listaCargas.Clear();

                            // The section headings and the fixed introductory sentence about the
                            // dwelling's indivisible shares are removed so they do not turn into
                            // pieces.
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cargasPorProcedencia = cargasPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            // The pattern matches one character other than a line break, followed
                            // by word characters and a colon. In "x HIPOTECA:" the match is "
                            // HIPOTECA:", starting at the space. Each match marks a label, which
                            // may be a title or a field name, and the labels drive the slicing
                            // below.
                            Regex Reg = new Regex(@"[^\n]\w+:");
                            //Aqui Separo por bloques
                            foreach (string parrafo in new[] { cargasPorProcedencia, cargasPropias })
                            {
                                // A section can be empty here. For example, cargasPorProcedencia
                                // stays empty when no procedence heading was found.
                                if (parrafo.Length > 0)
                                {                                    
                                    MatchCollection mc = Reg.Matches(parrafo);
                                    var posicionCarga = "";
                                    // The leading piece runs up to the second label when there are
                                    // several labels, so it includes the first label and its text.
                                    // With a single label, only the text before that label is
                                    // kept, because the loop below starts at the second label.
                                    if (mc != null && mc.Count > 0)
                                    {
                                        //Para las cargas que no estan separadas por saltos de linea
                                        if(mc.Count > 1)
                                            posicionCarga = parrafo.Substring(0, mc[1].Index);
                                        else
                                            posicionCarga = parrafo.Substring(0, mc[0].Index);

                                        // If the leading piece contains "GRAVADA" in any case, it
                                        // is split there into two entries: the text before it, and
                                        // the text from "GRAVADA" onward.
                                        if (posicionCarga.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            listaCargas.Add(posicionCarga.Substring(0,posicionCarga.ToUpperInvariant().IndexOf("GRAVADA")));
                                            posicionCarga = posicionCarga.Remove(0, posicionCarga.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        listaCargas.Add(posicionCarga);

                                        // From here on posicionCarga accumulates the text of
                                        // labels that are not titles. That pending text is
                                        // appended to the next piece that is built.
                                        posicionCarga = "";
                                        //Aqui cogemos los titulos
                                        for (int i = 1; i < mc.Count; i++)
                                        {
                                            // Each label's piece runs from its match to the next
                                            // label's match, or to the end of the section for the
                                            // last label.
                                            string cargaTmp = "";
                                            if (i + 1 < mc.Count)
                                                cargaTmp = parrafo.Substring(mc[i].Index, mc[i + 1].Index - mc[i].Index);
                                            else
                                                cargaTmp = parrafo.Substring(mc[i].Index);

                                            // Any pending non-title text is appended after the
                                            // current piece, separated by a space, so it ends up
                                            // behind the charge that follows it.
                                            if (posicionCarga.Length > 0)
                                                cargaTmp = cargaTmp + " " + posicionCarga;

                                            // When a line starting with "Por la inscripción"
                                            // appears inside the piece, the text before that line
                                            // becomes an entry. The piece is then narrowed to run
                                            // from that line break up to, but not including, the
                                            // next period.
                                            if (cargaTmp.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaCargas.Add(cargaTmp.Substring(0,cargaTmp.IndexOf("\nPor la inscripción")));
                                                posicion = cargaTmp.IndexOf("\nPor la inscripción");
                                                cargaTmp = cargaTmp.Substring(posicion, cargaTmp.IndexOf(".", posicion) - posicion);
                                            }                                            
                                            // A label counts as a title when its matched text
                                            // contains any DefinicionTitulos entry, compared
                                            // case-sensitively. A title piece is added, with any
                                            // tail from a "SE MODIFICA" line removed first, and
                                            // the pending accumulator is cleared.
                                            if (DefinicionTitulos.Where(titulo => mc[i].Value.Contains(titulo)).Count() > 0)
                                            {
                                                if (cargaTmp.Contains("\nSE MODIFICA"))
                                                    cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("\nSE MODIFICA"));                                                
                                                listaCargas.Add(cargaTmp);
                                                posicionCarga = "";
                                            }
                                            else
                                            {                                               
                                                if (cargaTmp.IndexOf("manera:") != -1) // Esto es el caso especial del informe "S1-2017-079557" que la carga le va entera entra los dos titulos
                                                {
                                                    // The block is read from pText, not from the section
                                                    // slice. It starts at the line break before
                                                    // "manera:" and ends where the next label's text
                                                    // next appears after that point. This requires a
                                                    // label after the current one.
                                                    posicion = pText.LastIndexOf("\n", pText.IndexOf("manera:",mc[i].Index-1));
                                                    var bloqueManera = pText.Substring(posicion, pText.IndexOf(mc[i + 1].Value, posicion) - posicion);
                                                    listaCargas.Add(bloqueManera);
                                                    posicionCarga = "";
                                                }
                                                else if (cargaTmp.IndexOf("PLAZO:") != -1 && listaCargas.Count() > 0)
                                                    listaCargas[listaCargas.Count-1] = listaCargas[listaCargas.Count-1] + " " + cargaTmp;
                                                else
                                                    posicionCarga = posicionCarga + " " + cargaTmp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //Caso especial que aparece en "P1-2010-069095b"
                        else if (cargasPropias.Contains("CARGAS PROPIAS"))
                        {                            
                            // This layout has its heading line removed and is then split on a
                            // longer dash rule. Each rule-delimited chunk becomes one piece.
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                            string[] separador = { "------------------------------------------------------------------------------------" };
                            listaCargas = cargasPropias.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // Numbered items such as "1).-". The "." in the pattern is unescaped, so any
                    // one character between ")" and "-" matches. Because the pattern has a single
                    // digit, "12).-" splits at "2).-", and the "1" stays at the end of the
                    // previous piece.
                    Regex Reg = new Regex(@"\d\).-");

                    string[] infoSplit;
                    infoSplit = Reg.Split(pText);

                    if (infoSplit != null)
                    {
                        foreach (var carga in infoSplit)
                            listaCargas.Add(carga);
                        // Regex.Split returns the text before the first marker as element 0. That
                        // is heading text, not a charge, so it is removed.
                        listaCargas.RemoveAt(0);
                    }

                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered items "1)", "2)", and so on. The loop stops at the first number
                    // whose "i)" appears nowhere in pText.
                    var i = 1;
                    bool estoy = true;
                    while (estoy)
                    {
                        string bloqueActual = i + ")";
                        string bloqueSiguiente = (i + 1) + ")";

                        string bloqueTotal = string.Empty;
                        if (pText.Contains(bloqueActual))
                        {
                            // Each item runs from just after its own "i)" to the first "(i+1)" in
                            // the text. The last item runs to FinCargas if that marker is present,
                            // otherwise to the end of the text. For example, "1) Hipoteca. 2)
                            // Servidumbre." yields "Hipoteca." and "Servidumbre.".
                            int posInicio = pText.IndexOf(bloqueActual) + bloqueActual.Length;
                            int posFin = 0;
                            if (pText.Contains(bloqueSiguiente))
                            {
                                posFin = pText.IndexOf(bloqueSiguiente);
                                bloqueTotal = pText.Substring(posInicio, posFin - posInicio);
                            }
                            else
                            {
                                // FinCargas marks where the charges text ends, so trailing text
                                // after the last numbered item is kept out of that item.
                                if (pText.Contains(FinCargas))
                                {
                                    posFin = pText.IndexOf(FinCargas);
                                    bloqueTotal = pText.Substring(posInicio, posFin - posInicio);
                                }
                                else
                                    bloqueTotal = pText.Substring(posInicio);
                            }
                            // The procedence introduction is removed from each item, and the
                            // remaining text is trimmed before it is stored.
                            bloqueTotal = bloqueTotal.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();                            
                            listaCargas.Add(bloqueTotal);                            
                        }
                        else
                            estoy = false;
                        i++;
                    }
                }
                else
                {
                    //Estemos consiguiendo los separadores
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        // Layout with "- Arrastra cargas" or "-- Además de las citadas" lines. The
                        // text is split into sentences at a period followed by a line break, after
                        // the amounts are normalised below.
                        string[] separadorNueva = { ".\n" };

                        // The unit words " año" and " euro", each also preceded by a line break,
                        // locate amounts that are normalised before the sentence split.
                        var formats = new[] { " año", " euro", "\neuro", "\naño" };

                        foreach (var format in formats.ToList())
                        {
                            int inicio = 0;
                            while (pText.IndexOf(format, inicio) != -1)
                            {
                                // For each occurrence of the unit word, the text between inicio
                                // and that occurrence is reduced to its last space-separated
                                // token. If that token spans a line break, only its second line is
                                // kept.
                                int posicionTerminacion = pText.IndexOf(format, inicio);
                                var stringSenhalada = pText.Substring(inicio, posicionTerminacion - inicio);
                                var indice_espacio = stringSenhalada.LastIndexOf(' ');
                                if (indice_espacio != -1)
                                    stringSenhalada = stringSenhalada.Substring(indice_espacio);
                                if (stringSenhalada.IndexOf("\n") != -1)
                                    stringSenhalada = stringSenhalada.Split('\n')[1];

                                // The token is rewritten only if it contains a comma and
                                // double.TryParse accepts it under the current culture. For
                                // example, with a Spanish culture "1.500,00" parses and becomes
                                // "1.500.00". Every copy of the token followed by the unit in
                                // pText is then rewritten.
                                if (stringSenhalada.Contains(","))
                                {
                                    double result = 0;
                                    if (double.TryParse(stringSenhalada, out result))
                                    {
                                        var stringAnterior = stringSenhalada;
                                        stringSenhalada = stringSenhalada.Replace(",", ".");
                                        // Swapping a comma for a dot keeps pText the same length,
                                        // so the offset inicio, computed before the Replace, still
                                        // points at the same place afterwards.
                                        pText = pText.Replace(stringAnterior + format, stringSenhalada + format);
                                    }
                                }
                                // Scanning resumes one character past the current unit word, so
                                // each occurrence of the unit is examined once per format.
                                inicio = posicionTerminacion + 1;
                            }                            
                        }

                        // The split consumes ".\n", so the resulting sentences lose their final
                        // period.
                        listaBloquesCargasTmp = pText.Split(separadorNueva, StringSplitOptions.RemoveEmptyEntries).ToList();

                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            var cargaTmp = carga;
                            // The "- Arrastra cargas" line is removed up to, but not including,
                            // its line break. The "-- Además" line below is handled in the same
                            // way.
                            if (cargaTmp.IndexOf("- Arrastra cargas") != -1)
                            {
                                posicion = cargaTmp.IndexOf("- Arrastra cargas");
                                cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("- Arrastra cargas"), cargaTmp.IndexOf("\n", posicion) - posicion);
                            }
                            if (cargaTmp.IndexOf("-- Además") != -1)
                            {
                                posicion = cargaTmp.IndexOf("-- Además");
                                cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("-- Además"), cargaTmp.IndexOf("\n", posicion) - posicion);                                
                            }

                            // Only sentences that contain some title, compared ignoring case, are
                            // kept. Sentences without a title are dropped. The break ensures a
                            // sentence is added once even when several titles match it.
                            foreach (string Titulo in DefinicionTitulos.ToList())
                            {
                                if (cargaTmp.ToUpperInvariant().Contains(Titulo.ToUpperInvariant()))
                                {
                                    // An ordinal sign that ends a line splits off the text before
                                    // it as its own entry. For "º\n" the cut falls before the "º";
                                    // for "ª\n" it falls after the "ª". The rest is added next.
                                    if (cargaTmp.IndexOf("º\n") != -1 || cargaTmp.IndexOf("ª\n") != -1)
                                    {
                                        posicion = cargaTmp.IndexOf("º\n");
                                        if (posicion == -1)
                                            posicion = cargaTmp.IndexOf("ª\n") + 1;

                                        listaCargas.Add(cargaTmp.Substring(0, posicion));
                                        cargaTmp = cargaTmp.Remove(0, posicion);
                                    }
                                    //Esto es para el caso especial de "SH-2019-091168w"
                                    else if (cargaTmp.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        // The trailing paragraph that starts at the last "El
                                        // derecho objeto" line becomes an entry. It is added
                                        // before the text that precedes it.
                                        posicion = cargaTmp.LastIndexOf("\nEl derecho objeto");
                                        listaCargas.Add(cargaTmp.Substring(posicion));
                                        cargaTmp = cargaTmp.Remove(posicion);
                                    }
                                    listaCargas.Add(cargaTmp);
                                    break;
                                }
                            }
                        }
                    }
                    //Caso especial 
                    else if (pText.Contains(".\"\n"))
                    {
                        // Splits at every period-quote-line-break sequence. The period, quote and
                        // line break are dropped from the pieces, and whatever follows the last
                        // such sequence becomes the final piece.
                        var textoTmp = pText;
                        while (textoTmp.IndexOf(".\"\n") != -1)
                        {
                            var stringTmp = textoTmp.Substring(0, textoTmp.IndexOf(".\"\n"));
                            textoTmp = textoTmp.Remove(0, textoTmp.IndexOf(".\"\n") + ".\"\n".Length);
                            listaCargas.Add(stringTmp);
                        }
                        listaCargas.Add(textoTmp);                       
                    }
                    //Cubrimos un caso muy especial que nos muestra un par de veces como es que estan separados los datos
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {
                        // Layout with "INSCRIPCIÓN: nª / TOMO: ... / FECHA:" reference lines. A
                        // sentence ending in ".\n" that contains a title starts a new entry.
                        string[] separadorPtosSaltoLinea = { ".\n" };

                        string[] stringSeparados = pText.Split(separadorPtosSaltoLinea, StringSplitOptions.RemoveEmptyEntries);
                        var cargaActual = "";                                               
                        foreach (string subpar in stringSeparados)
                        {
                            // Title matching here is case-sensitive. The first Add can push an
                            // empty cargaActual when the text opens with a title; the filter
                            // region drops empty entries.
                            if (DefinicionTitulos.Where(titulo => subpar.Contains(titulo)).Count() > 0)
                            {
                                listaCargas.Add(cargaActual);
                                cargaActual = subpar;
                            }
                            else
                            {   
                                string[] separadorSaltoLinea = { "\n" };

                                // A sentence without a title is examined line by line. A line
                                // containing a title starts a new entry, and any other line is
                                // appended to the current entry with a space.
                                string[] lineas = subpar.Split(separadorSaltoLinea, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string linea in lineas)
                                { 
                                    if (DefinicionTitulos.Where(titulo => linea.Contains(titulo)).Count() > 0)
                                    {
                                        listaCargas.Add(cargaActual);
                                        cargaActual = linea;
                                    }
                                    else
                                        cargaActual = cargaActual + " " + linea;
                                }
                            }
                        }
                        // Flushes the entry still being built when the sentences run out.
                        listaCargas.Add(cargaActual);
                    }
                    else
                    {
                        // Default layout: charges separated by a dash at the end of a line. The
                        // replacements below first remove labels and headings that would otherwise
                        // become pieces or stick to them.
                        string[] separador = { "-\n"};
                        // A "-\n" after CENTIMOS or PESETAS belongs to an amount, not to a
                        // separator. Both are rejoined so the split below does not cut there;
                        // "PESETAS-" keeps its dash but loses the line break.
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");
                        // Removes "Por su procedencia de la finca registral número <digits>," in
                        // any letter case.
                        pText = Regex.Replace(pText, "Por su procedencia de la finca registral número \\d+\\,", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                        // Removes "- Por razón de la matriz <rest of line>" but leaves its line
                        // break. Replace drops all copies at once, so the loop ends when no such
                        // line is left.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            posicion = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            var tituloBorrar = pText.Substring(posicion, pText.IndexOf("\n", posicion) - posicion);
                            pText = pText.Replace("- Por razón de la matriz " + tituloBorrar, "");
                        }


                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");

                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA")) // esto es un expediente que siempre da error
                        {
                            int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            // Same cut as in the procedence branch above: from the marker to the
                            // end of the line holding "Fecha de Documento", or to the first line
                            // break if there is no such line.
                            int final = pText.IndexOf("Fecha de Documento", inicio);

                            if (final != -1)
                                final = pText.IndexOf("\n", final);
                            else
                                final = pText.IndexOf("\n", inicio);// Esto es para este caso "Un total de TRES CARGAS como de PROCEDENCIA de FINCA REGISTRAL Nº:38200 por SEGREGACION, ninguna de las cuales nos resulta de aplicación a la vivienda en cuestión. ." que no tiene la fecha de inscripcion

                            if (final == pText.IndexOf("\ny", inicio)) // Esto es para el caso de "S1-2019-067809r" que estan separadas por un "y"
                                final = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                            // As above, Replace removes every copy of the cut text, and each cut
                            // contains the marker, so the loop always advances.
                            pText = pText.Replace(pText.Substring(inicio, final - inicio), String.Empty);
                        }

                        //Sacamos los bloques de cargas separados por el caracter del menos
                        listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();                        
                        
                        if (listaBloquesCargasTmp.Count() > 1) // Este es el metodo estandar de separacion
                        {                           
                            // Each dash block is scanned for title offsets, which are then used to
                            // split the block into one piece per title.
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                var cargaTmp = carga;
                                indexes = new List<int>();
                                bool existe = false;
                                posicion = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    posicion = 0;
                                    bool continuarBusqueda = true;
                                    while (continuarBusqueda)                                    
                                    {
                                        // If "\nTitle " is absent, the hit is "Title," or, failing
                                        // that, "\n Title". If "\nTitle " is present and "Title\n"
                                        // also occurs, the hit is placed just past "Title\n", so
                                        // the piece starts on the next line. Otherwise the hit is
                                        // the "\nTitle" line break. Every test ignores case under
                                        // the current culture.
                                        if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (cargaTmp.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                posicion = cargaTmp.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                posicion = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posicion = cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            posicion = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);

                                        if (posicion != -1)
                                        {
                                            indexes.Add(posicion);
                                            existe = true;
                                            // Moving one character forward makes the next search
                                            // find a later occurrence. The loop stops when the
                                            // chosen pattern returns -1.
                                            posicion = posicion + 1;
                                        }
                                        else
                                            continuarBusqueda = false;
                                    }
                                }
                                
                                // A block with no title is stored whole.
                                if (!existe)
                                    listaCargas.Add(cargaTmp);
                                else
                                {
                                    // Sorting puts the offsets in text order, so each slice ends
                                    // at the next title that actually follows it.
                                    indexes = indexes.OrderBy(i => i).Cast<int>().ToList();

                                    if(indexes.Count() == 1) // Esto es para las anotaciones que nos a).- !CLAUSULA SUELO.  !CLAUSULA DE VENCIMIENTO ALNEVEXDO.
                                        listaCargas.Add(cargaTmp);
                                    else if(indexes.Count()==2 && (indexes[1]-indexes[0] < 50)) // porque coge la "z)" y la ultima palabra  //Esto es el caso de "S1-2020-049493f" no quiero quitar el filtro de la palabra clave por si acaso da un error en otro caso
                                        listaCargas.Add(cargaTmp);
                                    else
                                    {
                                        // Each slice runs from one offset to the next, and the
                                        // last one runs to the block end. Text before the first
                                        // offset is not added. Two titles found at the same offset
                                        // produce an empty slice, which the filter discards.
                                        for (int i = 0; i <= indexes.Count() - 1; i++)
                                        {
                                            posicion = indexes[i];
                                            int posicionSigPalCarga = 0;
                                            if (i < indexes.Count() - 1)
                                            {
                                                posicionSigPalCarga = indexes[i + 1]; // Para Saber la palabra clave siguiente
                                            }
                                            else
                                            {
                                                posicionSigPalCarga = cargaTmp.Length;
                                            }

                                            listaCargas.Add(cargaTmp.Substring(posicion, posicionSigPalCarga - posicion));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Esto es para los casos especiales que no tienen "-" y solo nos viene la definicion de la carga                        
                            listaBloquesCargasTmp = pText.Split('\n').ToList();

                            // Fallback when the dash split gave a single block: the text is split
                            // into lines, and lines that are just "-" are dropped.
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                            string cargaTMP = string.Empty;
                            // The first line decides the approach. If it equals a title, ignoring
                            // case, lines are regrouped under titles; otherwise the text is split
                            // by procedence markers or by sentences.
                            bool titulosExisten = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                            if (titulosExisten)
                            {
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    // Each line is compared with the titles after removing the two
                                    // ": Transmisiones" suffixes and a final period, but the
                                    // original line is what gets stored. For example, the lines
                                    // "HIPOTECA", "a favor de X", "SERVIDUMBRE." give "HIPOTECA a
                                    // favor de X" and "SERVIDUMBRE.", provided both headings are
                                    // titles.
                                    var cargaTMP2 = carga.Replace(": Transmisiones autoliquidada","").Replace(": Transmisiones exenta","");
                                    if (cargaTMP2.EndsWith("."))
                                        cargaTMP2 = cargaTMP2.Substring(0, cargaTMP2.Length - 1);

                                    List<string> titulosDef = DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == cargaTMP2.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                    if (titulosDef.Count() == 0)// Esto es para el caso de "Terminos originales" que son varias lineas separadas por un salto de linea
                                        cargaTMP = cargaTMP + " " + carga;
                                    else
                                    {
                                        // The first title line only starts the buffer, because
                                        // nothing has been gathered before it.
                                        if (cargaTMP != string.Empty)                                        
                                            listaCargas.Add(cargaTMP);
                                        cargaTMP = carga;
                                    }
                                }
                                // Flushes the last group once all lines have been read.
                                listaCargas.Add(cargaTMP);
                            }
                            else
                            {
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    string[] separador3 = { "- Carga de procedencia por" };

                                    // Splits the text at each "- Carga de procedencia por"
                                    // heading, so every chunk holds one procedence group.
                                    listaBloquesCargasTmp = pText.Split(separador3, StringSplitOptions.RemoveEmptyEntries).ToList();

                                    // Chunks equal to "-\n" are dropped. Every other chunk loses
                                    // everything up to and including its first period, which is
                                    // the rest of the heading, and is then trimmed. A chunk with
                                    // no period is kept whole, because IndexOf -1 plus 1 is 0.
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();                                    

                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        var cargaTmp = carga;
                                        indexes = new List<int>();
                                        bool existe = false;
                                        posicion = 0;
                                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                        {
                                            posicion = 0;
                                            bool continuarBusqueda = true;
                                            while (continuarBusqueda)
                                            {
                                                // Only titles at a line start count, as "\nTitle "
                                                // or "\n Title ". Offset 0 is used to mean not
                                                // found; a real hit cannot be at 0, because the
                                                // chunk was trimmed and cannot begin with a line
                                                // break.
                                                if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    posicion = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                                else if (cargaTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    posicion = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    posicion = 0;

                                                if (posicion != -1 && posicion != 0)
                                                {
                                                    indexes.Add(posicion);
                                                    existe = true;
                                                    // Moving two characters forward steps past the line
                                                    // break, and past the space in the "\n Title" form,
                                                    // so the same title line is not matched again.
                                                    posicion = posicion + 2;
                                                }
                                                else
                                                    continuarBusqueda = false;
                                            }
                                        }
                                        if (!existe)
                                            listaCargas.Add(cargaTmp);
                                        else
                                        {
                                            // Offset 0 is added so that the text before the first
                                            // title line becomes its own piece. The offsets are
                                            // then sorted and sliced as in the dash branch.
                                            indexes.Add(0);                                            
                                            indexes = indexes.OrderBy(i => i).Cast<int>().ToList();
                                            for (int i = 0; i <= indexes.Count() - 1; i++)
                                            {
                                                posicion = indexes[i];
                                                int posicionSigPalCarga = 0;
                                                if (i < indexes.Count() - 1)
                                                    posicionSigPalCarga = indexes[i + 1]; // Para Saber la palabra clave siguiente
                                                else
                                                    posicionSigPalCarga = cargaTmp.Length;

                                                listaCargas.Add(cargaTmp.Substring(posicion, posicionSigPalCarga - posicion));
                                            }
                                        }
                                    }                                    
                                }
                                else
                                {
                                    // Last fallback: the text is split into sentences at a period
                                    // or a comma followed by a line break.
                                    string[] separadorPtosSaltoLinea = { ".\n", ",\n" };

                                    listaBloquesCargasTmp = pText.Split(separadorPtosSaltoLinea, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    
                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        // Only a sentence that contains a title, ignoring case,
                                        // takes this branch.
                                        titulosExisten = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                                        // The split consumed the final period or comma, so a
                                        // period is appended after removing any "- Carga de
                                        // procedencia por ." text and trimming.
                                        var cargaTemp = carga.Replace("- Carga de procedencia por .","").Trim() + ".";
                                        if (titulosExisten)
                                        {
                                            // Title offsets are searched in a copy where colons
                                            // become spaces and "Una " is removed. The cuts below
                                            // are then made in cargaTemp.
                                            string cargaProcesandoString = cargaTemp.Replace(":", " ").Replace("Una ","").Trim();

                                            //Vamos a empezar a preparar la carga antes de meterla dentro del conjunto de cargas
                                            indexes = new List<int>();                                                                                        
                                            foreach (string titulo in DefinicionTitulos.ToList())
                                            {
                                                posicion = 0;
                                                bool estoy = true;
                                                while (estoy)
                                                {
                                                    if (cargaProcesandoString.IndexOf("\n" + titulo.ToUpper(), posicion) != -1 && (cargaProcesandoString.IndexOf("DE LA\n", posicion) == -1  || ( cargaProcesandoString.IndexOf("DE LA\n", posicion) != -1 && cargaProcesandoString.IndexOf("DE LA\n", posicion) + "DE LA".Length != cargaProcesandoString.IndexOf("\n" + titulo.ToUpper(), posicion) )) ) // con la primera linea lo que hacemos es comprobar que no sea un salto de linea de este tipo "finca de tal" y lo que hacemos es ver si tenemos el ": \n"
                                                    {
                                                        // A hit is skipped when the first "DE LA\n" from
                                                        // posicion ends exactly where the hit's line break
                                                        // begins. This keeps a line wrapped after "DE LA"
                                                        // from being read as a new title.
                                                        posicion = cargaProcesandoString.IndexOf("\n" + titulo.ToUpper(), posicion);                                                        
                                                        indexes.Add(posicion);
                                                        posicion = posicion + 1;
                                                    }
                                                    else
                                                        estoy = false;
                                                }
                                            }

                                            // When no title starts a line, the sentence is
                                            // adjusted according to how it begins and is then
                                            // added as one entry.
                                            if (indexes.Count() < 1)
                                            {
                                                //Conectado con la separacionm de que sea Una 
                                                if (cargaTemp.Split(' ').Length > 1)
                                                {
                                                    // When the first word equals the second word plus
                                                    // ":", the first word is cut off and the leading
                                                    // space stays. For example, "HIPOTECA: HIPOTECA a
                                                    // favor." becomes " HIPOTECA a favor.".
                                                    if (cargaTemp.Split(' ')[0] == cargaTemp.Split(' ')[1] + ":")
                                                        cargaTemp = cargaTemp.Substring(cargaTemp.Split(' ')[0].Length);
                                                    else if (cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTemp.IndexOf("TERMINOS:") != -1 && cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTemp.IndexOf("TERMINOS:"))
                                                    {
                                                        // para el caso de resto "TERMINOS" lo que hacemos es separarlo de la ultima carga y luego meto el resto en otra carga ya que la separacion es un punto y aparte                                                    
                                                        var terminosRestantes = cargaTemp.Substring(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        // When "MODIFICACION DE LA HIPOTECA" appears after
                                                        // offset 4 and before "TERMINOS:", the text before
                                                        // it becomes one entry. The rest, from that heading
                                                        // onward, is added next as its own entry.
                                                        cargaTemp = cargaTemp.Remove(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        listaCargas.Add(cargaTemp);
                                                        cargaTemp = terminosRestantes;
                                                    }
                                                    else if (cargaTemp.StartsWith("-CONSTITUIDA") || cargaTemp.StartsWith("Constituida")) //Para cuando la carga se queda asi "La finca queda gravada con una hipoteca A favor de . En garantia de un crédito por . El plazo 2017-11-07\nse ha separado una linea incorrectamente" por lo que hago lo siguiente lo que empiece por constituida le añado a la ultima carga de la lista de cargas
                                                    {
                                                        // A sentence starting with "-CONSTITUIDA" or
                                                        // "Constituida" is appended to the last entry.
                                                        // cargaTemp is then cleared, so the Add below stores
                                                        // an empty string, which the filter later discards.
                                                        posicion = listaCargas.Count - 1;
                                                        listaCargas[posicion] = listaCargas[posicion] + " " + cargaTemp;
                                                        cargaTemp = string.Empty;
                                                    }
                                                    else if (cargaTemp.StartsWith("- NORMAS PH.") || cargaTemp.StartsWith("- AFECCIÓN VPO.") || cargaTemp.StartsWith("- AFECCION VPO.") || cargaTemp.StartsWith("- OPCION.") || cargaTemp.StartsWith("- OPCIÓN.") || cargaTemp.StartsWith("- OTROS.") || cargaTemp.StartsWith("- PROHIBICIÓN DE DISPONER.") || cargaTemp.StartsWith("- ANOTACION DE EMBARGO PREVENTIVO.") || Regex.IsMatch(cargaTemp, @"- NOTA ART \d+ LEC.", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                                    {
                                                        // Each listed "- KIND." label is removed wherever it
                                                        // occurs in the sentence. In the NOTA ART pattern
                                                        // the final "." is unescaped, so any character after
                                                        // "LEC" matches.
                                                        cargaTemp = cargaTemp.Replace("- NORMAS PH.", "");
                                                        cargaTemp = cargaTemp.Replace("- AFECCIÓN VPO.", "");
                                                        cargaTemp = cargaTemp.Replace("- AFECCION VPO.", "");
                                                        cargaTemp = cargaTemp.Replace("- OPCION.", "");
                                                        cargaTemp = cargaTemp.Replace("- OPCIÓN.", "");
                                                        cargaTemp = cargaTemp.Replace("- OTROS.", "");
                                                        cargaTemp = cargaTemp.Replace("- PROHIBICIÓN DE DISPONER.", "");
                                                        cargaTemp = cargaTemp.Replace("- ANOTACION DE EMBARGO PREVENTIVO.", "");
                                                        cargaTemp = Regex.Replace(cargaTemp, @"- NOTA ART \d+ LEC.", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                                    }
                                                    else if (cargaTemp.StartsWith("A la HIPOTECA"))
                                                        cargaTemp = cargaTemp.Substring("A la".Length).Trim();
                                                }
                                                listaCargas.Add(cargaTemp);                                                
                                            }
                                            else
                                            {
                                                // Offset 0 is added when missing, so the text before
                                                // the first title line is sliced as its own piece.
                                                if (!indexes.Contains(0)) // Esto es para el caso especial "S1-2019-046972r" que tiene un - que viene luego
                                                    indexes.Add(0);
                                                //Eliminamos los que tiene los mismos indices
                                                indexes = indexes.GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                                // Sentences are sliced between consecutive offsets.
                                                // Slices that cite a source property ("QUE PROCEDÍA
                                                // DE LA FINCA Nº:", "ASIENTO:" or "TOMO:") are
                                                // dropped. Slices starting with "Constituida",
                                                // ignoring case, are appended to the previous entry
                                                // instead of being added.
                                                for (int i = 0; i <= indexes.Count() - 1; i++)
                                                {
                                                    posicion = indexes[i];
                                                    int posicionSigPalCarga = 0;
                                                    if (i < indexes.Count() - 1)
                                                        posicionSigPalCarga = indexes[i + 1]; // Para Saber la palabra clave siguiente
                                                    else
                                                        posicionSigPalCarga = cargaTemp.Length;

                                                    //Condicion para "String que cite cargas de procedencia 'salvadas por la procedente del Registro de la Propiedad' "
                                                    if (cargaTemp.Substring(posicion, posicionSigPalCarga - posicion).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    cargaTemp.Substring(posicion, posicionSigPalCarga - posicion).IndexOf("ASIENTO:") == -1 &&
                                                    cargaTemp.Substring(posicion, posicionSigPalCarga - posicion).IndexOf("TOMO:") == -1)
                                                    {
                                                        //arreglamos para que no la coja entera
                                                        if (cargaTemp.Substring(posicion, posicionSigPalCarga - posicion).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))                                                        
                                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + cargaTemp.Substring(posicion, posicionSigPalCarga - posicion);                                                        
                                                        else                                                        
                                                            listaCargas.Add(cargaTemp.Substring(posicion, posicionSigPalCarga - posicion));                                                        
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A sentence without a title opens the list when
                                            // nothing has been collected yet, after removing the
                                            // same "- KIND." labels as above.
                                            if (listaCargas.Count == 0)
                                            {
                                                if (cargaTemp.StartsWith("- NORMAS PH.") || cargaTemp.StartsWith("- AFECCIÓN VPO.") || cargaTemp.StartsWith("- AFECCION VPO.") || cargaTemp.StartsWith("- OPCION.") || cargaTemp.StartsWith("- OPCIÓN.") || cargaTemp.StartsWith("- OTROS.") || cargaTemp.StartsWith("- PROHIBICIÓN DE DISPONER.") || cargaTemp.StartsWith("- ANOTACION DE EMBARGO PREVENTIVO.") || Regex.IsMatch(cargaTemp, @"- NOTA ART \d+ LEC.", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                                {
                                                    cargaTemp = cargaTemp.Replace("- NORMAS PH.", "");
                                                    cargaTemp = cargaTemp.Replace("- AFECCIÓN VPO.", "");
                                                    cargaTemp = cargaTemp.Replace("- AFECCION VPO.", "");
                                                    cargaTemp = cargaTemp.Replace("- OPCION.", "");
                                                    cargaTemp = cargaTemp.Replace("- OPCIÓN.", "");
                                                    cargaTemp = cargaTemp.Replace("- OTROS.", "");
                                                    cargaTemp = cargaTemp.Replace("- PROHIBICIÓN DE DISPONER.", "");
                                                    cargaTemp = cargaTemp.Replace("- ANOTACION DE EMBARGO PREVENTIVO.", "");
                                                    cargaTemp = Regex.Replace(cargaTemp, @"- NOTA ART \d+ LEC.", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                                }
                                                listaCargas.Add(cargaTemp);                                                
                                            }
                                            else
                                            {
                                                // Once entries exist, a sentence is added as a new
                                                // entry only if it starts with "- " or "Al margen de
                                                // la inscripción", or if it contains "Esta finca
                                                // queda afecta"; in that last case it is kept from
                                                // that phrase onward.
                                                if (cargaTemp.StartsWith("- "))
                                                {
                                                    if (cargaTemp.StartsWith("- NORMAS PH.") || cargaTemp.StartsWith("- AFECCIÓN VPO.") || cargaTemp.StartsWith("- AFECCION VPO.") || cargaTemp.StartsWith("- OPCION.") || cargaTemp.StartsWith("- OPCIÓN.") || cargaTemp.StartsWith("- OTROS.") || cargaTemp.StartsWith("- PROHIBICIÓN DE DISPONER.") || cargaTemp.StartsWith("- ANOTACION DE EMBARGO PREVENTIVO.") || Regex.IsMatch(cargaTemp, @"- NOTA ART \d+ LEC.", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                                    {
                                                        cargaTemp = cargaTemp.Replace("- NORMAS PH.", "");
                                                        cargaTemp = cargaTemp.Replace("- AFECCIÓN VPO.", "");
                                                        cargaTemp = cargaTemp.Replace("- AFECCION VPO.", "");
                                                        cargaTemp = cargaTemp.Replace("- OPCION.", "");
                                                        cargaTemp = cargaTemp.Replace("- OPCIÓN.", "");
                                                        cargaTemp = cargaTemp.Replace("- OTROS.", "");
                                                        cargaTemp = cargaTemp.Replace("- PROHIBICIÓN DE DISPONER.", "");
                                                        cargaTemp = cargaTemp.Replace("- ANOTACION DE EMBARGO PREVENTIVO.", "");
                                                        cargaTemp = Regex.Replace(cargaTemp, @"- NOTA ART \d+ LEC.", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                                    }
                                                    listaCargas.Add(cargaTemp);
                                                }
                                                else if (cargaTemp.StartsWith("Al margen de la inscripción"))
                                                    listaCargas.Add(cargaTemp);
                                                else if(cargaTemp.IndexOf("Esta finca queda afecta") != -1)
                                                    listaCargas.Add(cargaTemp.Substring(cargaTemp.IndexOf("Esta finca queda afecta")));
                                                else //En caso de que se nos quede cortado el texto sera solo una linea la que se queda cortada por lo que nos la coloca continuada por la anterior.
                                                    listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + "\n" + cargaTemp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
                #region Filtros
                // Entries are filtered one at a time in list order. Several rules append the
                // current entry to the last element of listaCargasFinal instead of adding it, so
                // the order of listaCargas decides what gets joined.
                var listaCargasFinal = new List<string>();

                // Quitar el texto: Por razón de su procedencia, la siguiente carga: y nos quedamos con lo de despues
                for (int i = 0; i < listaCargas.Count(); i++)
                {
                    // The entry is trimmed first so the StartsWith and EndsWith tests ignore
                    // surrounding whitespace. A few branches below slice the untrimmed
                    // listaCargas[i] instead.
                    var cargaTmp = listaCargas[i].Trim();


                    // For an entry that starts with the procedence phrase, only the text after the
                    // phrase is kept. A leading ")" left over from numbering is then dropped as
                    // well.
                    if(cargaTmp.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        var separar = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaTmp = cargaTmp.Substring(separar);
                        if (cargaTmp.StartsWith("\n"))
                            cargaTmp = cargaTmp.Substring(2).Trim();
                        if (cargaTmp.StartsWith(")"))
                            cargaTmp = cargaTmp.Substring(1).Trim();
                    }
                    else if (cargaTmp.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        cargaTmp = listaCargas[i].Substring(0,listaCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:")-1);
                    else if (cargaTmp.EndsWith(")")) // Este es el caso especial "S1-2019-067809r" tambien puedo contemplar los casos del "2)," 
                        cargaTmp = listaCargas[i].Substring(0,listaCargas[i].LastIndexOf(".")); //Esto es para el caso mas especial de "S1-2019-090435g" que tiene el mismo caso que el de arriba, pero se ha hecho asi ya que en el informe se mezclaban todos y nadie se habia dado cuenta
                    else if (cargaTmp.StartsWith("Según nota al margen") || cargaTmp.StartsWith("hipoteca fue ") || cargaTmp.StartsWith("En relación con el préstamo") || cargaTmp.StartsWith("En relación al préstamo"))// Esto es para este caso ".Segun nota al margen de la anterior inscripcion 15ª de 27 de diciembre de 2005 la hipoteca fue. ."
                    {
                        // These continuation sentences are appended straight to the last final
                        // entry, with no separator, and produce no entry of their own.
                        posicion = listaCargasFinal.Count -1;
                        listaCargasFinal[posicion] = listaCargasFinal[posicion] + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    else if (cargaTmp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        cargaTmp = String.Empty;
                    else if(cargaTmp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        cargaTmp = cargaTmp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.",String.Empty);
                    else if (cargaTmp == "- cedula.")
                        cargaTmp = String.Empty;
                    else if (cargaTmp.Contains("- LIMITACION URBANISTICA."))//Esto es para el caso de "#- LIMITACION URBANISTICA.- A FAVOR DE LOS PARCELISTAS.- (REFERENCIA ANOTACION 53).- .#" y solo que cogiera una de las dos peazas con sentido
                    {
                        cargaTmp = cargaTmp.Replace("- LIMITACION URBANISTICA.", String.Empty);
                    }
                    else if (cargaTmp.Contains("- SERVIDUMBRE.")) //Esto es para el caso de "#- SERVIDUMBRE.- A FAVOR DEL PARCELISTA.- (REFERENCIA ANOTACION 55).- .#
                        cargaTmp = cargaTmp.Replace("- SERVIDUMBRE.", String.Empty).Trim();
                    else if (cargaTmp.Contains("- AFECCIÓN."))
                        cargaTmp = cargaTmp.Replace("- AFECCIÓN.", String.Empty).Trim();
                    else if (cargaTmp.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // With RemoveEmptyEntries, "- DISTRIBUCION HIPOTECA.- Se procede..."
                        // splits into 2 parts, so the label is kept as "DISTRIBUCION HIPOTECA."
                        // without its dash. If the title appears a second time with text on both
                        // sides, there are 3 parts and the label is removed completely.
                        string[] separadorTitulo = { "DISTRIBUCION HIPOTECA" };
                        //Esto es para el caso de "#- DISTRIBUCION HIPOTECA.- Se procede a distribuir la responsabilidad hipotecaria de la presente garantía.- .#"
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTmp = cargaTmp.Replace("- DISTRIBUCION HIPOTECA.", String.Empty).Trim();
                        else
                            cargaTmp = cargaTmp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaTmp.Contains("- MODIFICACION HIPOTECA.")) //Esto es para el caso de S1-2017-046804t, solo saca el parrafo "A la HIPOTECA" pero no el "- MODIFICACION HIPOTECA." - Con la replace, nos quitamos el "- MODIFICACION HIPOTECA." del principio
                    {
                        // Same two-way rule as above for the "MODIFICACION HIPOTECA" label: it is
                        // removed when repeated, and otherwise kept without its dash.
                        string[] separadorTitulo = { "MODIFICACION HIPOTECA" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTmp = cargaTmp.Replace("- MODIFICACION HIPOTECA.", String.Empty).Trim();
                        else
                            cargaTmp = cargaTmp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaTmp.Contains("- HIPOTECA."))
                    {
                        // The split is case-sensitive. "- HIPOTECA.- A favor de X" gives 2 parts
                        // and becomes "HIPOTECA.- A favor de X". A second "HIPOTECA" with text on
                        // both sides gives 3 parts, and the dashed label is removed.
                        string[] separadorTitulo = { "HIPOTECA" };
                        //Esto es para el caso de "S1-2017-046804t" que tiene un solo "HIPOTECA"
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)                        
                            cargaTmp = cargaTmp.Replace("- HIPOTECA.", String.Empty).Trim();
                        else
                            cargaTmp = cargaTmp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaTmp.Contains("SERVIDUMBRE:")) // Esto es para el caso de "5160099165850"
                    {
                        // "SERVIDUMBRE: de paso" splits into 1 non-empty part, so it becomes
                        // "SERVIDUMBRE de paso". "X SERVIDUMBRE: Y" gives 2 parts, so the label is
                        // removed entirely.
                        string[] separadorTitulo = { "SERVIDUMBRE" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTmp = cargaTmp.Replace("SERVIDUMBRE:", String.Empty).Trim();
                        else
                            cargaTmp = cargaTmp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaTmp.Contains("AFECCION:")) //Esto es para el caso de "#AFECCION: 1a REFERENCIA: \nEs carga procedente de la Finca Matriz 4762 Tomo 2105 Libro 164 Folio 80") y se este repitiendo
                    {
                        // The label is removed when it occurs with text around it more than once,
                        // or when the entry also contains ": Afección". Otherwise only its colon
                        // is dropped.
                        string[] separadorTitulo = { "AFECCION:" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTmp = cargaTmp.Replace("AFECCION:", String.Empty).Trim();
                        else if (cargaTmp.Contains(": Afección"))
                            cargaTmp = cargaTmp.Replace("AFECCION:", String.Empty).Trim();
                        else
                            cargaTmp = cargaTmp.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (cargaTmp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || cargaTmp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Text about modified mortgage conditions is appended straight to the
                        // previous final entry, with no separator.
                        posicion = listaCargasFinal.Count - 1;
                        listaCargasFinal[posicion] = listaCargasFinal[posicion] + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    //Aqui los eliminamos del principio del string ya que los habre metido encima de la anterior y lo he hecho partir en dos
                    else if (cargaTmp.StartsWith("Afección"))
                    {
                        // The leading word is removed only when it occurs again later with text in
                        // between. "Afección fiscal" splits into 1 part and is kept as it is;
                        // "Afección X Afección Y" splits into 2 parts and becomes "X Afección Y".
                        // The Hipoteca and Servidumbre cases below follow the same rule.
                        string[] separadorTitulo = { "Afección" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTmp = cargaTmp.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaTmp.StartsWith("Hipoteca"))
                    {
                        string[] separadorTitulo = { "Hipoteca" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTmp = cargaTmp.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaTmp.StartsWith("Servidumbre"))
                    {
                        string[] separadorTitulo = { "Servidumbre" };
                        if (cargaTmp.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTmp = cargaTmp.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else //Para la eliminacion de carga final
                    {
                        // Any other entry that contains no space, such as a single word or an
                        // empty string, is dropped.
                        if (cargaTmp.Split(' ').Count() <= 1)
                            cargaTmp = String.Empty;
                    }

                    //Aqui el fixo para estos dos expedientes "S1-2010-011356u" y "3011334919810"
                    //"- Carga de PROCEDENCIA por SEGREGACIÓN ." OJO cuidado porque esta tambien como "- Carga de procedencia por SEGREGACIÓN ."
                    if (cargaTmp.Length > 0 && cargaTmp.Split(' ').Count() > 0 ? cargaTmp.Split(' ')[0].Length < 2 && cargaTmp.ToLower().IndexOf("se halla") == -1 && !cargaTmp.StartsWith("- ") && !cargaTmp.StartsWith("A favor de") : false)
                    {
                        // Reached for a non-empty entry whose first word is shorter than 2
                        // characters and which is not exempted. For example, "a favor de X" starts
                        // with "a", and the exemption for "A favor de" is case-sensitive, so it is
                        // appended to the previous entry. If no final entry exists yet, the
                        // fragment is discarded.
                        if (listaCargasFinal.LastOrDefault() != null)
                            listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    else if (cargaTmp.Length > 0 ? cargaTmp.Split(' ')[0].Length < 3 && cargaTmp.Split(' ')[0].Contains(",") && cargaTmp.ToLower().IndexOf("se halla") == -1 && !cargaTmp.StartsWith("- ") : false)
                    {
                        // A first word of at most 2 characters that contains a comma, such as "1,"
                        // in "1, y 2", marks a continuation, so the entry is appended to the
                        // previous one.
                        if (listaCargasFinal.LastOrDefault() != null)
                            listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    else if (cargaTmp.Length > 0 && (cargaTmp.ToUpperInvariant().StartsWith("- FORMALIZADA") || cargaTmp.ToUpperInvariant().StartsWith("- CONSTITUIDA") || cargaTmp.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // Entries starting with "- FORMALIZADA", "- CONSTITUIDA" or "-
                        // VENCIMIENTO", in any case, describe the previous charge and are appended
                        // to it.
                        if (listaCargasFinal.LastOrDefault() != null)
                            listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }

                    if (listaCargasFinal.Count > 0 && listaCargasFinal[listaCargasFinal.Count - 1].EndsWith(" esta")) //Esta comprobacion es para un error raro que hay que me sale "2601201830251" que esta dividida en tres.
                    {
                        // These checks run after the rules above, so an entry already emptied
                        // there only adds a space. A previous entry ending in an unfinished phrase
                        // absorbs the current one.
                        listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    else if (listaCargasFinal.Count > 0 && listaCargasFinal[listaCargasFinal.Count - 1].EndsWith("sujeta a la")) //Esta comprobacion es para un error raro que hay que me sale "2601201830251" que esta dividida en tres.
                    {
                        listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    else if (listaCargasFinal.Count > 0 && listaCargasFinal[listaCargasFinal.Count - 1].EndsWith("sujeta a las")) //Esta comprobacion es para un error raro que hay que me sale "2601201830251" que esta dividida en tres.
                    {
                        listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    //Aqui eliminamos el caso "5101026946351" que solo aparece "de la siguiente manera:"
                    else if (listaCargasFinal.Count > 0 && listaCargasFinal[listaCargasFinal.Count - 1].EndsWith("de la siguiente manera:")) //Esta comprobacion es para el caso "5101026946351" que solo aparece "de la siguiente manera:" y me rompe el formato
                    {
                        listaCargasFinal[listaCargasFinal.Count - 1] = listaCargasFinal[listaCargasFinal.Count - 1] + " " + cargaTmp;
                        cargaTmp = String.Empty;
                    }
                    //Vamos a eliminar este parrafo "- De PROCEDENCIA por SEGREGACION." ya que no es una carga como tal
                    if (Regex.IsMatch(cargaTmp, @"(?<=De PROCEDENCIA por) .*?(\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // The lookbehind matches a space and the shortest text up to the next
                        // literal period after "De PROCEDENCIA por", in any case. Everything up to
                        // the end of that match is dropped. For example, "- De PROCEDENCIA por
                        // SEGREGACION. HIPOTECA a favor de X" becomes "HIPOTECA a favor de X".
                        Match matchCarga = Regex.Match(cargaTmp, @"(?<=De PROCEDENCIA por) .*?(\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        cargaTmp = cargaTmp.Substring(matchCarga.Index + matchCarga.Length).Trim();
                    }

                    // The longer dash rules are removed before the short one. Otherwise the short
                    // pattern would cut them up first and leave stray dashes behind.
                    cargaTmp = cargaTmp.Replace("---------------------------------------------------------------------------------","");
                    cargaTmp = cargaTmp.Replace("\n----------------------------------------------------------------------.","");
                    cargaTmp = cargaTmp.Replace("-----------", "");

                    // Only non-empty entries are added, so everything emptied or merged above
                    // leaves no entry of its own.
                    if (cargaTmp.Length > 0)
                        listaCargasFinal.Add(cargaTmp);
                }
                #endregion
                // The result holds the cleaned entries in the order of listaCargas, with fragments
                // already merged into their neighbours.
                return listaCargasFinal;
            }
            catch(Exception)
            {
                // Any exception thrown above ends the method here with an empty list, which looks
                // the same to the caller as a text with no charges.
                return new List<string>();
            }
        }
    }
}
