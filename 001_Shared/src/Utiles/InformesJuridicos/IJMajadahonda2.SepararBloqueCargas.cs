/*
 * Splits the text of a block of registry charges into separate charge strings, and derives facts
 * about a single charge. SepararBloqueCargas strips separators and provenance headings from the
 * block and cuts it into lines or pieces. It regroups those into charges by end punctuation and
 * opening words, then runs one pass that strips heading labels, joins continuation fragments onto
 * the previous charge and drops noise. CargaEsHipoteca tests a charge for the word HIPOTECA, and
 * ObtenerTituloCarga picks its heading from a leading hyphen phrase or from DefinicionTitulos. The
 * methods only read DefinicionTitulos and DatoNoHallado and keep nothing between calls, so they
 * can be called in any order.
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
        /// Turns one block of charges text into a list of charge strings. The block is first
        /// cleaned in place, then split by a strategy chosen from DefinicionTitulos and the block's
        /// first line, and every raw piece goes through a final pass that trims, merges or drops
        /// it. On the normal path only non-empty strings are returned.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Raw pieces from the splitting stage; the final pass reads them in order and builds
            // arlCargasFinal from them.
            var arlCargas = new List<string>();
            var listaBloquesCargasTmp = new List<string>();
            // Start offsets of title matches inside one piece; it is rebuilt for each piece before
            // that piece is cut.
            var arlPosiciones = new List<int>();

            // pText is reassigned by each clean-up step below, so the catch returns the cleaned
            // text rather than the text as received.
            try
            {


                // A run of 75 to 90 hyphens is a separator line; turning it into a newline keeps
                // the text on either side of it on separate lines for the line split further down.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(-){75,90}"))
                {
                    pText = Regex.Replace(pText, "(-){75,90}", "\n",
                        RegexOptions.IgnoreCase
                        | RegexOptions.Compiled
                        | RegexOptions.Singleline);
                }

                // Removes boilerplate headings and hyphenated line breaks so they neither become
                // charges nor glue charges together. "CENTIMOS-\n" becomes "CENTIMOS", joining the
                // amount to the next line, while "PESETAS-\n" keeps its hyphen and only loses the
                // newline. ".-" is removed everywhere, so "HIPOTECA.-" becomes "HIPOTECA". Each
                // replacement works on the result of the one before it.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
                    .Replace("PESETAS-\n", "PESETAS-").Replace("\nNO hay cargas registradas\n", "")
                    .Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "").Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "")
                    .Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "")
                    .Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "").Replace("LA FINCA DE QUE SE TRATA:", "").Replace("POR RAZÓN DE PROCEDENCIA:", "")
                    .Replace("CARGAS PROPIAS DE ESTA FINCA:", "").Replace("POR PROCEDENCIA:", "").Replace(".-", "").Replace("PROPIAS DE ESTA FINCA", "")
                    .Replace("De PROCEDENCIA por DIVISIÓN HORIZONTAL", "");

                // Deletes each "- Por razón de la matriz " marker with the rest of its line,
                // keeping the newline. Replace removes every identical copy of marker plus value
                // at once, and each pass removes at least the copy just found, so the loop ends.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    var pos = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    var fin = pText.IndexOf("\n", pos);
                    var valor = pText.Substring(pos, (fin != -1 ? fin : pText.Length) - pos);
                    pText = pText.Replace("- Por razón de la matriz " + valor, "");

                }

                // Deletes "COMO PROCEDENTE DE LA REGISTRAL" up to and including the next colon
                // after it, even when that colon is on a later line. With no colon the cut stops
                // at the next newline, and with neither it runs to the end. Example: "COMO
                // PROCEDENTE DE LA REGISTRAL 12:\nHIPOTECA" leaves "\nHIPOTECA".
                while (pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") != -1)
                {
                    var pos = pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") + "COMO PROCEDENTE DE LA REGISTRAL".Length;
                    var fin = pText.IndexOf(":", pos) != -1 ? pText.IndexOf(":", pos) + ":".Length : pText.IndexOf("\n", pos);
                    var valor = pText.Substring(pos, (fin != -1 ? fin : pText.Length) - pos);
                    pText = pText.Replace("COMO PROCEDENTE DE LA REGISTRAL" + valor, "");
                }

                // The closing "SIN MAS CARGAS" line is removed in both spellings, with or without
                // a space after the newline.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");

                // Cuts out each "POR PROCEDENCIA DE LA FINCA" passage. If a "Fecha de Documento"
                // follows it, possibly several lines on, the cut runs to the end of that line.
                // Otherwise it runs to the end of the marker's own line. If that end is a newline
                // that opens a line starting with "y", the cut extends to the end of the "y" line,
                // and with no newline it runs to the end of the text.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    var ini = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    var fin = pText.IndexOf("Fecha de Documento", ini);
                    if (fin != -1)
                        fin = pText.IndexOf("\n", fin);
                    else
                        fin = pText.IndexOf("\n", ini);

                    if (fin != -1 && fin == pText.IndexOf("\ny", ini))
                        fin = pText.IndexOf("\n", pText.IndexOf("\ny", ini) + "\ny".Length);
                    if (fin == -1)
                        fin = pText.Length;
                    // The cut text starts with the marker, so each pass removes at least one
                    // marker; Replace also removes any identical copy elsewhere in the block.
                    pText = pText.Replace(pText.Substring(ini, (fin) - (ini)), string.Empty);
                }

                if (listaBloquesCargasTmp.Count > 1)
                {
                    foreach (var carga in listaBloquesCargasTmp)
                    {
                        var unaCarga = carga;
                        arlPosiciones = new List<int>();
                        var seEncontroNT = false;
                        var pos = 0;
                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                        {
                            pos = 0;
                            var posLinea = true;
                            while (posLinea)
                            {
                                if (unaCarga.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    if (unaCarga.IndexOf(DefinicionTitulos[j] + ",", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos = unaCarga.IndexOf(DefinicionTitulos[j] + ",", pos, StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        pos = unaCarga.IndexOf("\n " + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                }
                                else
                                {
                                    if (unaCarga.IndexOf(DefinicionTitulos[j] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos = unaCarga.IndexOf(DefinicionTitulos[j] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[j] + "\n").Length;
                                    else
                                        pos = unaCarga.IndexOf("\n" + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                }

                                if (pos != -1)
                                {
                                    arlPosiciones.Add(pos);
                                    seEncontroNT = true;
                                    pos = pos + 1;
                                }
                                else
                                {
                                    posLinea = false;
                                }
                            }
                        }

                        if (!seEncontroNT)
                        {
                            arlCargas.Add(unaCarga);
                        }
                        else
                        {
                            arlPosiciones = arlPosiciones.OrderBy(i => i).Cast<int>().ToList();
                            if (arlPosiciones.Count == 1)
                            {
                                arlCargas.Add(unaCarga);
                            }
                            else if (arlPosiciones.Count == 2 && arlPosiciones[1] - arlPosiciones[0] < 50)
                            {
                                arlCargas.Add(unaCarga);
                            }
                            else
                            {
                                for (int j = 0; j <= arlPosiciones.Count - 1; j++)
                                {
                                    pos = arlPosiciones[j];
                                    var posFin = 0;
                                    if (j < arlPosiciones.Count - 1)
                                    {
                                        posFin = arlPosiciones[j + 1];
                                    }
                                    else
                                    {
                                        posFin = unaCarga.Length;
                                    }
                                    arlCargas.Add(unaCarga.Substring(pos, posFin - pos));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Splits the cleaned block into lines, keeping empty ones, and drops any line
                    // that is only a hyphen once trimmed.
                    listaBloquesCargasTmp = pText.Split(new[] { "\n" }, StringSplitOptions.None).ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Where(carga => carga.Trim() != "-").ToList();
                    var cargaTmp = string.Empty;
                    // Counts the titles other than CONDICIONANTE, compared in upper case. This
                    // count, not the block's text, chooses between regrouping lines here and the
                    // two piece-splitting strategies below.
                    var titulosNotas = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() != "CONDICIONANTE").Select(titulo => titulo.ToUpper()).ToList().Count();
                    if (titulosNotas > 0)
                    {
                        // Regroups lines into charges. The branch taken depends only on
                        // DefinicionTitulos, so every line of a block follows the same rule.
                        foreach (var cadena in listaBloquesCargasTmp)
                        {
                            var c = cadena;
                            // tituloTmp drops the tax-status suffixes and a final period; it is
                            // read only by the "AMPLIADA Y MODIFICADA" test.
                            var tituloTmp = c.Replace(": Transmisiones autoliquidada", "")
                                 .Replace(": Transmisiones exenta", "");
                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                            // When a CONDICIONANTE title is defined, each line becomes its own
                            // charge through the else branch below; otherwise lines are joined
                            // into charges.
                            var arlTmp = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == "CONDICIONANTE")
                                .Select(titulo => titulo.ToUpper()).ToList();
                            if (arlTmp.Count() == 0)
                            {
                                var titulosNota = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() != "NOTA EXTERNA")
                                      .Select(titulo => titulo.ToUpper()).ToList();
                                if (titulosNota.Count() > 0)
                                {
                                    // A charge closes when the text gathered so far ends with a
                                    // period, and it is pushed only when the next line arrives and
                                    // starts a new charge. Worked: the lines "HIPOTECA a favor",
                                    // "de X." and "SERVIDUMBRE." give " HIPOTECA a favor", then "
                                    // HIPOTECA a favor de X.". That text is pushed when
                                    // "SERVIDUMBRE." arrives, and "SERVIDUMBRE." itself is pushed
                                    // after the loop. The first charge starts with a space because
                                    // the first line is appended to an empty string.
                                    if (cargaTmp != string.Empty && (cargaTmp.Trim().EndsWith(".")))
                                    {
                                        arlCargas.Add(cargaTmp);
                                        cargaTmp = c;
                                    }
                                    else
                                    {
                                        cargaTmp += " " + c;
                                    }

                                }
                                else if (tituloTmp.ToUpper().StartsWith("AMPLIADA Y MODIFICADA"))
                                {
                                    // A line opening with "AMPLIADA Y MODIFICADA" starts a new
                                    // charge and pushes the gathered text even when it is empty;
                                    // the final pass drops an empty entry.
                                    arlCargas.Add(cargaTmp);
                                    cargaTmp = c;
                                }
                                else
                                {
                                    cargaTmp += " " + c;
                                }
                            }
                            else
                            {
                                // Empty gathered text is not pushed, so the first line leaves no
                                // empty entry.
                                if (cargaTmp != string.Empty)
                                    arlCargas.Add(cargaTmp);
                                cargaTmp = c;
                            }
                        }
                        // Pushes the last gathered charge; if it is empty, the final pass discards
                        // it.
                        arlCargas.Add(cargaTmp);



                    }
                    else
                    {
                        // When no title other than CONDICIONANTE is defined, a block whose first
                        // line starts with "- Carga de procedencia por" is split at every copy of
                        // that marker.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            listaBloquesCargasTmp = pText.Split(new[] { "- Carga de procedencia por" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            // Pieces equal to "-\n" are dropped. Each remaining piece loses
                            // everything up to and including its first period, which removes the
                            // provenance phrase after the marker. A piece with no period is kept
                            // whole, since IndexOf returns -1 and the cut then starts at 0.
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();



                            // Each piece is cut wherever a line starts with a title from
                            // DefinicionTitulos, with or without one leading space.
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                var unaCarga = carga;
                                arlPosiciones = new List<int>();
                                var seEncontroNT = false;
                                var pos = 0;
                                for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                {
                                    pos = 0;
                                    var posLinea = true;
                                    while (posLinea)
                                    {
                                        // The test needs a space after the title, but the offset
                                        // kept is that of the first newline-plus-title from the
                                        // search start, found without the space. An offset of 0
                                        // counts as no match and ends the search for that title,
                                        // and each match moves the search start two characters on.
                                        if (unaCarga.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = unaCarga.IndexOf("\n" + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                        else if (unaCarga.IndexOf("\n " + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = unaCarga.IndexOf("\n " + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);


                                        else
                                            pos = 0;

                                        if (pos != -1 && pos != 0)
                                        {
                                            arlPosiciones.Add(pos);
                                            seEncontroNT = true;
                                            pos = pos + 2;
                                        }
                                        else
                                        {
                                            posLinea = false;
                                        }
                                    }
                                }

                                if (!seEncontroNT)
                                {
                                    arlCargas.Add(unaCarga);
                                }
                                else
                                {
                                    // Offset 0 is added so the text before the first match becomes
                                    // its own slice. Slices run from each sorted offset to the
                                    // next, and the last one runs to the end. Example: matches at
                                    // 40 and 90 in a 150-character piece give slices 0–40, 40–90
                                    // and 90–150. Two titles matched at the same offset give an
                                    // empty slice, which the final pass drops.
                                    arlPosiciones.Add(0);
                                    arlPosiciones = arlPosiciones.OrderBy(i => i).Cast<int>().ToList();
                                    for (int j = 0; j <= arlPosiciones.Count - 1; j++)
                                    {
                                        pos = arlPosiciones[j];
                                        var posFin = 0;
                                        if (j < arlPosiciones.Count - 1)
                                            posFin = arlPosiciones[j + 1];
                                        else
                                            posFin = unaCarga.Length;

                                        arlCargas.Add(unaCarga.Substring(pos, posFin - pos));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other block is split at a period or comma followed by a newline,
                            // or at a blank line, with empty pieces removed. The split consumes
                            // the period or comma.
                            listaBloquesCargasTmp = pText.Split(new[] { ".\n", ",\n", "\n\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                var titulosNota = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() != "CONDICIONANTE").Select(titulo => titulo.ToUpper()).ToList();
                                var contieneTitulo = (titulosNota.Count() > 0);
                                // Strips the empty provenance marker, trims, and appends a period.
                                // This restores the period consumed by a ".\n" split; pieces cut
                                // at ",\n" or "\n\n" gain one too.
                                var c = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                if (contieneTitulo == true)
                                {


                                    var nota = c.Replace(":", " ").Replace("Una ", "").Trim();
                                    arlPosiciones = new List<int>();

                                    foreach (var tituloNota in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        var pos = 0;
                                        var posLinea = true;
                                        while (posLinea)
                                        {
                                            if (nota.IndexOf("\n" + tituloNota.ToUpper(), pos) != -1 && (nota.IndexOf("DE LA\n", pos) == -1 ||
                                                (nota.IndexOf("DE LA\n", pos) != -1 && nota.IndexOf("DE LA\n", pos) + "DE LA".Length != nota.IndexOf("\n" + tituloNota.ToUpper(), pos))))
                                            {
                                                pos = nota.IndexOf("\n" + tituloNota.ToUpper(), pos);
                                                arlPosiciones.Add(pos);
                                                pos = pos + 1;
                                            }
                                            else
                                            {
                                                posLinea = false;
                                            }
                                        }
                                    }
                                    if (arlPosiciones.Count < 1)
                                    {
                                        if (c.Split(' ').Length > 1)
                                        {
                                            if (c.Split(' ')[0] == c.Split(' ')[1] + ":")
                                            {
                                                var final = c.Substring(c.Split(' ')[0].Length);
                                                c = final;

                                            }
                                            else if (c.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && c.IndexOf("TERMINOS:") != -1 && c.IndexOf("MODIFICACION DE LA HIPOTECA") < c.IndexOf("TERMINOS:"))
                                            {
                                                var valor = c.Substring(c.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                c = c.Remove(c.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                arlCargas.Add(c);
                                                c = valor;
                                            }
                                            else if (c.StartsWith("-CONSTITUIDA") || c.StartsWith("Constituida"))
                                            {
                                                // A piece starting with "Constituida" continues the
                                                // previous charge. If arlCargas is still empty, the
                                                // index is -1 and the catch returns the whole block.
                                                var pos = arlCargas.Count - 1;
                                                arlCargas[pos] = arlCargas[pos] + " " + c;
                                                c = string.Empty;
                                            }

                                        }
                                        arlCargas.Add(c);
                                    }
                                    else
                                    {
                                        if (!arlPosiciones.Contains(0))
                                            arlPosiciones.Add(0);
                                        arlPosiciones = arlPosiciones.GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (int j = 0; j <= arlPosiciones.Count - 1; j++)
                                        {
                                            var pos = arlPosiciones[j];
                                            var posFin = 0;
                                            if (j < arlPosiciones.Count - 1)
                                                posFin = arlPosiciones[j + 1];
                                            else
                                                posFin = c.Length;
                                            if (c.Substring(pos, posFin - pos).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                c.Substring(pos, posFin - pos).IndexOf("ASIENTO:") == -1 && c.Substring(pos, posFin - pos).IndexOf("TOMO:") == -1)
                                            {
                                                if (c.Substring(pos, posFin - pos).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    arlCargas[arlCargas.Count - 1] = arlCargas[arlCargas.Count - 1] + " " + c.Substring(pos, posFin - pos);
                                                else if (c.Substring(pos, posFin - pos).IndexOf(" ") != -1)
                                                    arlCargas.Add(c.Substring(pos, posFin - pos));
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    // A piece starts a new charge only when it is the first one,
                                    // or starts with "- ", "Al margen de la inscripción" or
                                    // "PENDIENTE", or contains "Esta finca queda afecta". In that
                                    // last case the text before the phrase is dropped. Any other
                                    // piece is appended to the previous charge after a newline.
                                    if (arlCargas.Count == 0)
                                        arlCargas.Add(c);
                                    else
                                    {
                                        if (c.StartsWith("- "))
                                            arlCargas.Add(c);
                                        else if (c.StartsWith("Al margen de la inscripción"))
                                            arlCargas.Add(c);
                                        else if (c.IndexOf("Esta finca queda afecta") != -1)
                                            arlCargas.Add(c.Substring(c.IndexOf("Esta finca queda afecta")));
                                        else if (c.StartsWith("PENDIENTE"))
                                        {
                                            arlCargas.Add(c);
                                            c = string.Empty;
                                        }
                                        else
                                            arlCargas[arlCargas.Count - 1] = arlCargas[arlCargas.Count - 1] + "\n" + c;
                                    }
                                }
                            }
                        }

                    }
                }
                // Finished charges; continuation fragments are appended to its last entry instead
                // of being added as new entries.
                var arlCargasFinal = new List<string>();





                // Each raw piece is trimmed, and at most one rule of the first chain adjusts or
                // drops it. The second chain may then merge it into the previous finished charge,
                // and a third check joins it when that charge ends mid-phrase. A piece left empty
                // is not added.
                for (int i = 0; i < arlCargas.Count(); i++)
                {
                    var c = arlCargas[i].Trim();


                    // When the piece opens with the provenance phrase, the phrase is removed and a
                    // leading ")" is stripped, keeping the charge that follows.
                    if (c.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        var pos = "Por razón de su procedencia, la siguiente carga:".Length;
                        var valor = c.Substring(pos);
                        c = valor;
                        if (c.StartsWith("\n"))
                            c = c.Substring(2).Trim();
                        if (c.StartsWith(")"))
                            c = c.Substring(1).Trim();
                    }
                    else if (c.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                    {
                        // When the phrase appears later in the piece, only the text before it is
                        // kept. That text is taken from the untrimmed piece and stops one
                        // character short of the phrase, which drops the space in front of it. The
                        // phrase cannot sit at offset 0 here, because a piece that starts with it
                        // after trimming takes the branch above. Example: "HIPOTECA a favor de X.
                        // Por razón de su procedencia, la siguiente carga: ..." keeps "HIPOTECA a
                        // favor de X.".
                        c = arlCargas[i].Substring(0, arlCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    }
                    else if (c.EndsWith(")"))
                    {
                        // Cuts at the last period, dropping a trailing parenthetical. If the raw
                        // text has no period, the piece is kept whole.
                        if (arlCargas[i].LastIndexOf(".") != -1)
                            c = arlCargas[i].Substring(0, arlCargas[i].LastIndexOf("."));
                    }
                    else if (c.StartsWith("Según nota al margen") || c.StartsWith("hipoteca fue ") || c.StartsWith("En relación con el préstamo") || c.StartsWith("En relación al préstamo"))
                    {
                        // These openings continue the previous charge. With no earlier charge, the
                        // piece is kept as a charge of its own.
                        if (arlCargasFinal.Count > 0)
                        {
                            var pos = arlCargasFinal.Count - 1;
                            arlCargasFinal[pos] = arlCargasFinal[pos] + c;
                            c = string.Empty;
                        }
                    }
                    else if (c.StartsWith("La duración") || c.StartsWith("La duracion"))
                    {
                        // With no finished charge yet, the piece stays as a charge of its own. The
                        // append adds no separating space.
                        if (arlCargasFinal.Count > 0)
                        {
                            // This appends to the last finished charge in arlCargasFinal.
                            arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + c;
                            c = string.Empty;
                        }
                    }
                    else if (c.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                    {
                        // A piece that opens with the exclusion notice is dropped whole; one that
                        // only contains the full sentence, as tested next, keeps the rest of its
                        // text.
                        c = string.Empty;
                    }
                    else if (c.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                    {
                        c = c.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    }
                    else if (c == "- cedula.")
                    {
                        c = string.Empty;
                    }
                    else if (c.Contains("- LIMITACION URBANISTICA."))
                    {
                        // The heading is removed but the result is not trimmed. A leading space
                        // then leaves an empty first word, so the merge test below appends the
                        // rest to the previous charge.
                        c = c.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    }
                    else if (c.Contains("- SERVIDUMBRE."))
                    {
                        c = c.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    }
                    else if (c.Contains("- AFECCIÓN."))
                    {
                        c = c.Replace("- AFECCIÓN.", string.Empty).Trim();
                    }
                    else if (c.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Counts the heading word. More than two pieces means the word appears
                        // again besides the hyphen heading, so the heading is removed; otherwise
                        // only the hyphen goes, and the heading stays as the charge's title.
                        var split = c.Split(new[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 2)
                            c = c.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            c = c.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (c.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule as above, for the modification heading.
                        var split = c.Split(new[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 2)
                            c = c.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            c = c.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (c.Contains("- HIPOTECA."))
                    {
                        // Example: "- HIPOTECA. HIPOTECA a favor de X" splits into three pieces
                        // and becomes "HIPOTECA a favor de X", while "- HIPOTECA. A favor de X"
                        // splits into two and becomes "HIPOTECA. A favor de X".
                        var split = c.Split(new[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 2)
                            c = c.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            c = c.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (c.Contains("SERVIDUMBRE:"))
                    {
                        // The split is on the word without the colon, and empty entries are
                        // removed. A charge that opens with "SERVIDUMBRE:" leaves one piece, so
                        // the label stays and only the colon goes; with text before the label, the
                        // label is removed. Example: "SERVIDUMBRE: de paso" becomes "SERVIDUMBRE
                        // de paso".
                        var split = c.Split(new[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 1)
                            c = c.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            c = c.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (c.Contains("AFECCION:"))
                    {
                        // More than two pieces needs at least two "AFECCION:" labels. The label is
                        // also removed when the text contains ": Afección"; otherwise only the
                        // colon goes.
                        var split = c.Split(new[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 2)
                            c = c.Replace("AFECCION:", string.Empty).Trim();
                        else if (c.Contains(": Afección"))
                            c = c.Replace("AFECCION:", string.Empty).Trim();
                        else
                            c = c.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (c.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || c.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // With no finished charge yet, the piece stays on its own; otherwise it is
                        // appended with no separating space.
                        if (arlCargasFinal.Count > 0)
                        {
                            var pos = arlCargasFinal.Count - 1;
                            arlCargasFinal[pos] = arlCargasFinal[pos] + c;
                            c = string.Empty;
                        }
                    }
                    else if (c.StartsWith("Afección"))
                    {
                        // The leading word is removed only when it appears again later in the
                        // text. "Afección fiscal" splits into one piece and is kept as it is.
                        var split = c.Split(new[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 1)
                            c = c.Remove(0, "Afección".Length).Trim();
                    }
                    else if (c.StartsWith("Hipoteca"))
                    {
                        var split = c.Split(new[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 1)
                            c = c.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (c.StartsWith("Servidumbre"))
                    {
                        var split = c.Split(new[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length > 1)
                            c = c.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (c.IndexOf("Por Procedencia De") != -1)
                    {
                        // Keeps the text before the case-sensitive "Por Procedencia De"; if the
                        // piece starts with it, the piece becomes empty and is not added.
                        c = c.Substring(0, c.IndexOf("Por Procedencia De"));
                    }
                    else if (c.Split(' ').Count() <= 1)
                        c = string.Empty;

                    // A non-empty piece whose first word has fewer than two characters, such as
                    // "y" or "a", continues the previous charge and is appended with a space. This
                    // does not happen if the piece contains "se halla" in any case or starts with
                    // "- " or "A favor de". The piece is cleared either way, so with no previous
                    // charge it is discarded.
                    if (c.Length > 0 && c.Split(' ').Length > 0 && c.Split(' ')[0].Length < 2 && c.ToLower().IndexOf("se halla") == -1 && !c.StartsWith("- ") && !c.StartsWith("A favor de"))
                    {
                        if (arlCargasFinal.LastOrDefault() != null)
                            arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }
                    else if (c.Length > 0 && c.Split(' ').Length > 0 && c.Split(' ')[0].Length < 3 && c.Split(' ')[0].Contains(",") && c.ToLower().IndexOf("se halla") == -1 && !c.StartsWith("- "))
                    {
                        if (arlCargasFinal.LastOrDefault() != null)
                            arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }
                    else if (c.Length > 0 && (c.ToUpperInvariant().StartsWith("- FORMALIZADA") || c.ToUpperInvariant().StartsWith("- CONSTITUIDA") || c.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (arlCargasFinal.LastOrDefault() != null)
                            arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }

                    // When the previous charge ends mid-phrase, the current piece is appended
                    // after a space. This runs after the merge tests, so the piece may already be
                    // empty; then only a trailing space is added, and that space stops the same
                    // ending from matching again.
                    if (arlCargasFinal.Count > 0 && arlCargasFinal[arlCargasFinal.Count - 1].EndsWith(" esta"))
                    {
                        arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }
                    else if (arlCargasFinal.Count > 0 && arlCargasFinal[arlCargasFinal.Count - 1].EndsWith("sujeta a la"))
                    {
                        arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }
                    else if (arlCargasFinal.Count > 0 && arlCargasFinal[arlCargasFinal.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        arlCargasFinal[arlCargasFinal.Count - 1] = arlCargasFinal[arlCargasFinal.Count - 1] + " " + c;
                        c = string.Empty;
                    }


                    // Dash runs left inside the text are removed, longest first; replacing the
                    // short run first could leave a remainder of dashes from a long run.
                    c = c.Replace("---------------------------------------------------------------------------------", "");
                    c = c.Replace("\n----------------------------------------------------------------------.", "");
                    c = c.Replace("-----------", "");
                    if (c.Length > 0)
                        arlCargasFinal.Add(c);
                }
                return arlCargasFinal;
            }
            catch (Exception)
            {
                // Any failure returns the whole block as one charge, so a block that could not be
                // split does not read as a note with no charges.
                return new List<string>() { pText };
            }
        }
        /// <summary>
        /// Returns true when the text contains "hipoteca" in any case, followed by a space, period,
        /// comma, newline or colon. The search is a plain substring search, so the word inside a
        /// longer one counts, for example "SUBHIPOTECA a favor". A bare "HIPOTECA" at the very end
        /// of the text, with nothing after it, does not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;
            return esHipoteca;
        }
        /// <summary>
        /// Picks a heading for one charge. A text whose first hyphen is at offset 0 or 1 takes its
        /// title from the phrase after that hyphen, and any other text takes it from
        /// DefinicionTitulos. The result is trimmed and can be empty; any exception returns the
        /// fixed text "Error al obtener el Título".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            var tipoCarga = "";
            try
            {

                // Offset 1 lets one leading character come first, as in " - HIPOTECA.".
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    var pos = pText.IndexOf("-");
                    pos = pos + "-".Length;
                    // The phrase ends at the first period after the hyphen. If there is none, or
                    // it lies more than 50 characters on, it ends at the first comma under the
                    // same limit, and failing that at the next newline, which has no limit.
                    // Example: "- HIPOTECA. A favor de X" gives " HIPOTECA", trimmed to "HIPOTECA"
                    // on return.
                    var posFin = pText.IndexOf(".", pos);
                    if (posFin == -1 || posFin - pos > 50)
                        posFin = pText.IndexOf(",", pos);
                    if (posFin == -1 || posFin - pos > 50)
                        posFin = pText.IndexOf("\n", pos);
                    if (posFin != -1)
                    {
                        tipoCarga = pText.Substring(pos, posFin - pos);
                        // A phrase naming a mortgage in favour of someone is reduced to
                        // "HIPOTECA".
                        if (tipoCarga.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            tipoCarga = "HIPOTECA";
                    }
                    else
                    {
                        // With no end mark found, the title is the text up to the first comma
                        // counted from the start, so it keeps the hyphen; with no comma at all it
                        // is DatoNoHallado.
                        pos = 0;
                        posFin = pText.IndexOf(",", pos);
                        if (posFin != -1)
                            tipoCarga = pText.Substring(pos, posFin - pos);
                        else
                            tipoCarga = DatoNoHallado;
                    }


                }
                else
                {
                    // Titles are searched case-insensitively in list order. One found within the
                    // first four characters wins at once, even if a later-listed title starts
                    // earlier. Otherwise the title found earliest in the text is kept, and on
                    // equal offsets the one listed first. Example: with "SERVIDUMBRE" listed
                    // before "HIPOTECA", the text "Sobre la finca HIPOTECA y SERVIDUMBRE" yields
                    // "HIPOTECA".
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {



                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            tipoCarga = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {

                            if (tipoCarga == String.Empty)
                                tipoCarga = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                var i1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                // i2 finds the title kept so far again by case-insensitive search,
                                // so it is compared by its offset in the text.
                                var i2 = pText.IndexOf(tipoCarga, StringComparison.CurrentCultureIgnoreCase);
                                if (i1 < i2)
                                    tipoCarga = DefinicionTitulos[i].ToUpper();
                            }

                        }





                    }
                    // A case-sensitive "AFECTA" at offset 1 to 14 replaces any title found, even
                    // one matched at the start, with "AFECCION".
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        tipoCarga = "AFECCION";
                }
                return tipoCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
    }
}
