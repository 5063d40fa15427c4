/*
 * Splits the charges section of a registry text into one string per charge, and tests whether a
 * charge text names a mortgage. SepararBloqueCargas first normalizes pText: it turns long dash
 * rules into line breaks and removes fixed headings, origin notes and end markers. It then picks a
 * strategy. If a DefinicionTitulos title is followed by a space or line break, lines are grouped
 * at title lines. Otherwise a marker-led text is cut on that marker and at line-start titles, and
 * any other text is split at line ends. A final pass cleans each piece and joins continuations
 * onto the previous charge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Escritura
    /// </summary>
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Método para obtener la cadena dividida en las diferentes cargas que afectan a la registral.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Raw pieces as the chosen splitting strategy produces them. The final pass turns them
            // into listaBloquesCargas, so no entry here is returned as it stands.
            List<string> cargas = new List<string>();
            var listaBloquesCargasTmp = new List<string>();
            var indices = new List<int>();

            try
            {
                // A greedy run of 65 to 90 dashes becomes one line break, which later acts as a
                // split point. A run of 100 dashes loses its first 90 and keeps the last 10 as
                // text.
                if (Regex.IsMatch(pText, "(-){65,90}"))
                {
                    pText = Regex.Replace(pText, "(-){65,90}", "\n", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }

                // Rejoins an amount broken after its currency word. "CENTIMOS-\n" loses both the
                // dash and the break, while "PESETAS-\n" keeps its dash and loses only the break.
                // The next line then stays on the same line, so the line split below does not cut
                // the amount apart.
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
                // Every ".-" pair is removed wherever it appears, inside charge text too, so
                // "Madrid.-Hipoteca" becomes "MadridHipoteca".
                pText = pText.Replace(".-", "");
                // Runs after the removal of "CARGAS PROPIAS DE ESTA FINCA:", so that heading goes
                // whole. Run first, this shorter phrase would leave "CARGAS :" behind.
                pText = pText.Replace("PROPIAS DE ESTA FINCA", "");

                // Reduces the tax heading to the bare "AFECCIÓN." form. When a dash and a space
                // come before it, the "- AFECCIÓN." heading rule in the final pass matches it.
                pText = pText.Replace("AFECCIÓN. AUTOLIQUIDADA DE TRANSMISIONES.", "AFECCIÓN.");
                // The lazy .*? with Singleline lets the heading span lines. Each removal ends at
                // the first slash-separated date after "Fecha:" that the end of the pattern
                // accepts.
                pText = Regex.Replace(pText, "Por Procedencia De La Finca De .*? Nº.*?Fecha:( |\\\\n)\\d+/\\d+/\\d+\\.\\\\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Case-insensitive, so "Carga de procedencia por X" in any casing becomes "Carga
                // X", and the word that followed stays.
                pText = Regex.Replace(pText, "De PROCEDENCIA por ", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pText = pText.Replace("De PROCEDENCIA por DIVISIÓN HORIZONTAL", "");

                // Each pass removes everything from "- Por razón de la matriz " up to the next
                // newline, or to the end of the text when none follows, and also every other copy
                // of that same heading.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int indIni = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    int indFin = pText.IndexOf("\n", indIni);
                    // With "A- Por razón de la matriz 12/3\nB", strTmp is "12/3" and the text
                    // becomes "A\nB". The newline stays, which keeps the line structure the splits
                    // below rely on.
                    string strTmp = pText.Substring(indIni, ((indFin != -1 ? indFin : pText.Length) - indIni));
                    pText = pText.Replace("- Por razón de la matriz " + strTmp, "");
                }

                // This works like the loop above, but the cut ends after the next colon. Without a
                // colon it ends at the end of the line, or of the text.
                while (pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") != -1)
                {
                    int indIni = pText.IndexOf("COMO PROCEDENTE DE LA REGISTRAL") + "COMO PROCEDENTE DE LA REGISTRAL".Length;
                    // The colon is searched in the whole rest of the text, not only in the current
                    // line. With "COMO PROCEDENTE DE LA REGISTRAL 45:\nX", the removed part is the
                    // heading plus " 45:", leaving "\nX".
                    int indFin = pText.IndexOf(":", indIni) != -1 ? pText.IndexOf(":", indIni) + ":".Length : pText.IndexOf("\n", indIni);
                    string strTmp = pText.Substring(indIni, ((indFin != -1 ? indFin : pText.Length) - indIni));
                    pText = pText.Replace("COMO PROCEDENTE DE LA REGISTRAL" + strTmp, "");
                }

                // The end-of-list marker goes together with the line break before it, so anything
                // after it on its line joins the previous line.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");


                if (listaBloquesCargasTmp.Count > 1)
                {
                    foreach (var carga in listaBloquesCargasTmp)
                    {
                        string cargaTMP = carga;

                        indices = new List<int>();
                        bool hayTitulo = false;
                        int posAsiento = 0;

                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            posAsiento = 0;
                            bool FIN = true;
                            while (FIN)
                            {
                                if (cargaTMP.IndexOf("\n" + DefinicionTitulos[i] + " ", posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    if (cargaTMP.IndexOf(DefinicionTitulos[i] + ",", posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posAsiento = cargaTMP.IndexOf(DefinicionTitulos[i] + ",", posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        posAsiento = cargaTMP.IndexOf("\n " + DefinicionTitulos[i], posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase);
                                }
                                else
                                {
                                    if (cargaTMP.IndexOf(DefinicionTitulos[i] + "\n", posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posAsiento = (cargaTMP.IndexOf(DefinicionTitulos[i] + "\n", posAsiento,
                                            StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length);
                                    else
                                        posAsiento = cargaTMP.IndexOf("\n" + DefinicionTitulos[i], posAsiento,
                                        StringComparison.CurrentCultureIgnoreCase);
                                }

                                if (posAsiento != -1)
                                {
                                    indices.Add(posAsiento);
                                    hayTitulo = true;
                                    posAsiento = posAsiento + 1;
                                }
                                else
                                {
                                    FIN = false;
                                }
                            }
                        }

                        if (!hayTitulo)
                            cargas.Add(cargaTMP);
                        else
                        {
                            indices = indices.Cast<int>().OrderBy(i => i).ToList();
                            if (indices.Count == 1)
                                cargas.Add(cargaTMP);
                            else if (indices.Count == 2 && indices[1] - indices[0] < 50)
                                cargas.Add(cargaTMP);
                            else
                            {
                                for (int i = 0; i <= indices.Count - 1; i++)
                                {
                                    long indice1 = indices[i];
                                    long indice2 = 0;
                                    if (i < indices.Count - 1)
                                    {
                                        indice2 = indices[i + 1];
                                    }
                                    else
                                    {
                                        indice2 = cargaTMP.Length;
                                    }

                                    cargas.Add(cargaTMP.Substring((int)indice1,
                                        (int)indice2 - (int)indice1));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Each line becomes an entry, and lines that are only a dash after trimming
                    // are dropped. The newline separators are no longer part of any entry.
                    listaBloquesCargasTmp = pText.Split(new[] { '\n' }).ToList();

                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                    var CargaAnterior = string.Empty;

                    // Picks the strategy. This is true when any title in DefinicionTitulos occurs
                    // anywhere in the text, case-insensitively under the current culture, followed
                    // by a line break or a space. The uppercase projection does not change the
                    // count.
                    var bHay = DefinicionTitulos.Cast<string>().ToList().Where(titulo => pText.IndexOf(titulo + "\n", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                                                                                         pText.IndexOf(titulo + " ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        .Select(titulo => titulo.ToUpper())
                        .ToList()
                        .Count > 0;

                    if (bHay)
                    {
                        // Walks the lines in order. A charge is closed when a line that marks a
                        // new one arrives, and the charge still open is added after the loop.
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            string cargaTMP = carga;

                            // The tax suffixes and a trailing dot are ignored only for matching.
                            // The untouched line in cargaTMP is what gets stored, so "T:
                            // Transmisiones exenta." still counts as ending with title T.
                            string tituloTmp = cargaTMP.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");

                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                            // A line that starts or ends with a title followed by a newline opens
                            // a new charge. The split on '\n' strips newlines from lines, so this
                            // match looks for a line that is a title or ends with one.
                            var bHayTmp = DefinicionTitulos.Cast<string>().ToList()
                                .Where(titulo => tituloTmp.Equals(titulo, StringComparison.CurrentCultureIgnoreCase) ||
                                    tituloTmp.EndsWith(titulo, StringComparison.CurrentCultureIgnoreCase))
                                .Select(titulo => titulo.ToUpper())
                                .ToList();

                            if (bHayTmp.Count == 0)
                            {
                                // No exact or final title here. A line that begins with a title
                                // and a space, or ends with a title and a space, starts a new
                                // charge only if the charge so far ends with a dot after trimming.
                                // Otherwise it is read as a mention inside running text and
                                // appended.
                                var bHay2 = DefinicionTitulos.Cast<string>().ToList().Where(titulo => tituloTmp.StartsWith(titulo + " ", StringComparison.CurrentCultureIgnoreCase) ||
                                                                                                      tituloTmp.EndsWith(titulo + " ", StringComparison.CurrentCultureIgnoreCase))
                                    .Select(titulo => titulo.ToUpper())
                                    .ToList()
                                    .Count > 0;

                                if (bHay2)
                                {
                                    if (CargaAnterior != string.Empty && CargaAnterior.Trim().EndsWith("."))
                                    {
                                        cargas.Add(CargaAnterior);
                                        CargaAnterior = cargaTMP;
                                    }
                                    else
                                        CargaAnterior += " " + cargaTMP;
                                }
                                else
                                {
                                    // Any other line continues the current charge. The exception
                                    // is a line opening with "AMPLIADA Y MODIFICADA", which closes
                                    // the current charge even when it is empty; the final pass
                                    // drops that empty entry.
                                    if (tituloTmp.ToUpper().StartsWith("AMPLIADA Y MODIFICADA"))
                                    {
                                        cargas.Add(CargaAnterior);
                                        CargaAnterior = cargaTMP;
                                    }
                                    else
                                        CargaAnterior += " " + cargaTMP;
                                }
                            }
                            else
                            {
                                // A line equal to a title, or ending with one, closes the previous
                                // charge if one was started and opens a new one with the full
                                // line.
                                if (CargaAnterior != string.Empty)
                                    cargas.Add(CargaAnterior);

                                CargaAnterior = cargaTMP;
                            }
                        }
                        // Adds the charge still open after the last line. If none was started, an
                        // empty string is added, and the final pass drops it as having no text.
                        cargas.Add(CargaAnterior);
                    }
                    else
                    {
                        // No title was found. When the first line starts with this marker, the
                        // block is read as a list of charges, each opened by the marker.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            // Splitting on the marker drops it. Each piece then loses everything
                            // up to and including its first dot. A piece with no dot is kept
                            // whole, because IndexOf returns -1 and Substring(0) is the whole
                            // string.
                            listaBloquesCargasTmp = pText.Split(new[] { "- Carga de procedencia por" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
                                    .Where(carga => carga != "-\n")
                                    .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                string cargaTMP = carga;

                                indices = new List<int>();
                                bool hayTitulo = false;
                                int posAsiento = 0;

                                // Collects the offsets of each title that starts a line, with or
                                // without one space after the line break, and is followed by a
                                // space. Matching is case-insensitive under the current culture.
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    posAsiento = 0;
                                    bool FIN = true;
                                    while (FIN)
                                    {
                                        if (cargaTMP.IndexOf("\n" + DefinicionTitulos[i] + " ", posAsiento,
                                            StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posAsiento = cargaTMP.IndexOf("\n" + DefinicionTitulos[i], posAsiento,
                                                StringComparison.CurrentCultureIgnoreCase);
                                        else if (cargaTMP.IndexOf("\n " + DefinicionTitulos[i] + " ", posAsiento,
                                            StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posAsiento = cargaTMP.IndexOf("\n " + DefinicionTitulos[i], posAsiento,
                                                StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posAsiento = 0;

                                        // A hit at 0 cannot be told apart from the no-match value
                                        // set in the else branch, so position 0 is never recorded
                                        // here and is added once after the loop. Stepping 2 past a
                                        // hit moves beyond the line break and the next char, so
                                        // the next search finds a later occurrence.
                                        if (posAsiento != -1 && posAsiento != 0)
                                        {
                                            indices.Add(posAsiento);
                                            hayTitulo = true;
                                            posAsiento = posAsiento + 2;
                                        }
                                        else
                                        {
                                            FIN = false;
                                        }
                                    }
                                }

                                if (!hayTitulo)
                                    cargas.Add(cargaTMP);
                                else
                                {
                                    // Adding 0 makes the first slice start at the beginning of the
                                    // piece, so text before the first title becomes a charge of
                                    // its own. With hits at 30 and 80 in a 120-char piece, the
                                    // slices are 0 to 30, 30 to 80 and 80 to 120. Two titles at
                                    // the same offset give an empty slice, which the final pass
                                    // drops.
                                    indices.Add(0);
                                    indices = indices.Cast<int>().OrderBy(i => i).ToList();

                                    for (int i = 0; i <= indices.Count - 1; i++)
                                    {
                                        long indice1 = indices[i];
                                        long indice2 = 0;
                                        if (i < indices.Count - 1)
                                            indice2 = indices[i + 1];
                                        else
                                            indice2 = cargaTMP.Length;

                                        cargas.Add(cargaTMP.Substring((int)indice1, (int)indice2 - (int)indice1));
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Esto es si no hay titulos.
                            listaBloquesCargasTmp = pText.Split(new[] { ".\n", ",\n", "\n\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // True when the piece opens with a title and a colon. A space may
                                // come before the colon, and a line break may come before the
                                // title.
                                var bHayProcedenciaTmp = DefinicionTitulos.Cast<string>().ToList()
                                   .Where(titulo => carga.StartsWith(titulo + ":", StringComparison.CurrentCultureIgnoreCase) ||
                                                    carga.StartsWith(titulo + " :", StringComparison.CurrentCultureIgnoreCase) ||
                                                    carga.StartsWith("\n" + titulo + ":", StringComparison.CurrentCultureIgnoreCase) ||
                                                    carga.StartsWith("\n" + titulo + " :", StringComparison.CurrentCultureIgnoreCase)).Select(titulo => titulo.ToUpper()).ToList().Count > 0;

                                // Every piece ends with one added dot, including a piece that
                                // ended in a comma before the split. An empty piece becomes just
                                // ".", which the join further down skips.
                                var cargaTMP = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                if (bHayProcedenciaTmp)
                                {
                                    // cargaTMP2 is a search copy. Colons become spaces, which
                                    // keeps offsets, but removing "Una " and trimming shift them.
                                    // Each hit found here is therefore passed with cargaTMP to
                                    // PosicionEnOriginal, and that result is what slices cargaTMP.
                                    string cargaTMP2 = cargaTMP.Replace(":", " ").Replace("Una ", "").Trim();
                                    List<int> indices2 = new List<int>();
                                    foreach (string strTitulo in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        int posAsiento = 0;
                                        bool FIN = true;
                                        while (FIN)
                                        {
                                            // The search is case-sensitive against the uppercased
                                            // title and needs the title at a line start. A title
                                            // right after "DE LA\n", as in "DE LA\nTITLE",
                                            // continues a phrase and is not a split. When the
                                            // first occurrence is of that kind, the search for
                                            // that title stops there.
                                            if (cargaTMP2.IndexOf("\n" + strTitulo.ToUpper(), posAsiento) != -1 &&
                                                (cargaTMP2.IndexOf("DE LA\n", posAsiento) == -1 ||
                                                (cargaTMP2.IndexOf("DE LA\n", posAsiento) != -1 && (cargaTMP2.IndexOf("DE LA\n", posAsiento) + "DE LA".Length != cargaTMP2.IndexOf("\n" + strTitulo.ToUpper(), posAsiento)))))
                                            {
                                                posAsiento = cargaTMP2.IndexOf("\n" + strTitulo.ToUpper(), posAsiento);
                                                indices2.Add(PosicionEnOriginal(cargaTMP, posAsiento));
                                                posAsiento = posAsiento + 1;
                                            }
                                            else
                                            {
                                                FIN = false;
                                            }
                                        }
                                    }
                                    // With no split point the piece is one charge, and three
                                    // repairs are tried before it is added.
                                    if (indices2.Count < 1)
                                    {
                                        if (cargaTMP.Split(' ').Length > 1)
                                        {
                                            // A repeated leading word, as in "W: W a favor de B.",
                                            // loses its first copy, leaving " W a favor de B.".
                                            // The leading space goes in the final Trim.
                                            if (cargaTMP.Split(' ')[0] == cargaTMP.Split(' ')[1] + ":")
                                                cargaTMP = cargaTMP.Substring(cargaTMP.Split(' ')[0].Length);
                                            else if (cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTMP.IndexOf("TERMINOS:") != -1 &&
                                                     cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTMP.IndexOf("TERMINOS:"))
                                            {
                                                string cargaResto = cargaTMP.Substring(cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaTMP = cargaTMP.Remove(cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargas.Add(cargaTMP);
                                                cargaTMP = cargaResto;
                                            }
                                            else if (cargaTMP.StartsWith("-CONSTITUIDA") || cargaTMP.StartsWith("Constituida"))
                                            {
                                                cargas[cargas.Count - 1] += " " + cargaTMP;
                                                cargaTMP = string.Empty;
                                            }
                                        }
                                        cargas.Add(cargaTMP);
                                    }
                                    else
                                    {
                                        // Offset 0 is added if absent, so the text before the
                                        // first title is also sliced. The offsets are then put in
                                        // ascending order.
                                        if (!indices2.Contains(0))
                                            indices2.Add(0);
                                        indices2 = indices2.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                        for (int i = 0; i <= indices2.Count - 1; i++)
                                        {
                                            var indice1 = indices2[i];
                                            long indice2 = 0;
                                            if (i < indices2.Count - 1)
                                            {
                                                indice2 = indices2[i + 1];
                                            }
                                            else
                                            {
                                                indice2 = cargaTMP.Length;
                                            }
                                            string tramo = cargaTMP.Substring(indice1, (int)indice2 - indice1);
                                            // Slices that carry origin data ("QUE PROCEDÍA DE LA
                                            // FINCA Nº:", "ASIENTO:" or "TOMO:") are dropped. A
                                            // slice starting with "Constituida" is appended to the
                                            // previous charge. Any other slice is kept only if it
                                            // holds a space, so single-word slices are discarded.
                                            if (tramo.IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && tramo.IndexOf("ASIENTO:") == -1 && tramo.IndexOf("TOMO:") == -1)
                                            {
                                                if (tramo.StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    cargas[cargas.Count - 1] += " " + tramo;
                                                else if (tramo.IndexOf(" ") != -1)
                                                    cargas.Add(tramo);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // These pieces have no title heading. The first piece opens
                                    // the list. A later piece starts a charge only when it opens
                                    // with "- ", "Al margen de la inscripción" or "PENDIENTE", or
                                    // contains "Esta finca queda afecta", in which case the text
                                    // before that phrase is discarded. Any other piece except a
                                    // lone dot is appended to the last charge after a line break.
                                    if (cargas.Count == 0)
                                        cargas.Add(cargaTMP);
                                    else
                                    {
                                        if (cargaTMP.StartsWith("- "))
                                            cargas.Add(cargaTMP);
                                        else if (cargaTMP.StartsWith("Al margen de la inscripción"))
                                            cargas.Add(cargaTMP);
                                        else if (cargaTMP.IndexOf("Esta finca queda afecta") != -1)
                                            cargas.Add(cargaTMP.Substring(cargaTMP.IndexOf("Esta finca queda afecta")));
                                        else if (cargaTMP.StartsWith("PENDIENTE"))
                                            cargas.Add(cargaTMP);
                                        else if (cargaTMP != ".")
                                            cargas[cargas.Count - 1] += "\n" + cargaTMP;
                                    }
                                }
                            }
                        }
                    }

                }

                // Final pass. Each raw piece is trimmed, goes through at most one branch of the
                // first chain, then the join rules, then dash removal. A piece that ends up
                // non-empty is added, and a piece emptied by a join is not added on its own.
                var listaBloquesCargas = new List<string>();
                for (int i = 0; i < cargas.Count(); i++)
                {
                    // Most tests use this trimmed copy. Some rules slice the untrimmed cargas[i]
                    // instead, so their offsets count any leading whitespace.
                    var tmpCarga = cargas[i].Trim();

                    // The lead-in phrase is cut off. If a line break follows it, two chars go, the
                    // break and the char after it, and then a leading ")" is removed.
                    if (tmpCarga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int index1 =
                            "Por razón de su procedencia, la siguiente carga:"
                                .Length;
                        tmpCarga = tmpCarga.Substring(index1);
                        if (tmpCarga.StartsWith("\n"))
                            tmpCarga = tmpCarga.Substring(2).Trim();
                        if (tmpCarga.StartsWith(")"))
                            tmpCarga = tmpCarga.Substring(1).Trim();
                    }
                    else if (tmpCarga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        tmpCarga = cargas[i].Substring(0, cargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);

                    else if (tmpCarga.EndsWith(")") && cargas[i].LastIndexOf(".") != -1)
                        tmpCarga = cargas[i].Substring(0, cargas[i].LastIndexOf("."));

                    //Según nota al margen X se ha llevado a cabo la cancelación...
                    else if (tmpCarga.StartsWith("Según nota al margen") ||
                             tmpCarga.StartsWith("hipoteca fue ") ||
                             tmpCarga.StartsWith("En relación con el préstamo") ||
                             tmpCarga.StartsWith("En relación al préstamo"))
                    {
                        // These openings continue the previous charge and are joined with no
                        // separator. With no charge accepted yet, the piece is kept as a charge of
                        // its own.
                        if (listaBloquesCargas.Count > 0)
                        {
                            var tmpCargaPos = listaBloquesCargas.Count - 1;
                            listaBloquesCargas[tmpCargaPos] += tmpCarga;
                            tmpCarga = string.Empty;
                        }
                    }

                    else if (tmpCarga.StartsWith("La duración") || tmpCarga.StartsWith("La duracion"))
                    {
                        if (listaBloquesCargas.Count > 0)
                        {
                            listaBloquesCargas[listaBloquesCargas.Count - 1] += tmpCarga;
                            tmpCarga = string.Empty;
                        }
                    }

                    else if (tmpCarga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        tmpCarga = string.Empty;

                    else if (tmpCarga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        tmpCarga = tmpCarga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);

                    else if (tmpCarga == "- cedula.")
                        tmpCarga = string.Empty;

                    else if (tmpCarga.Contains("- LIMITACION URBANISTICA."))
                        tmpCarga = tmpCarga.Replace("- LIMITACION URBANISTICA.", string.Empty);

                    else if (tmpCarga.Contains("- SERVIDUMBRE."))
                        tmpCarga = tmpCarga.Replace("- SERVIDUMBRE.", string.Empty).Trim();

                    else if (tmpCarga.Contains("- AFECCIÓN."))
                        tmpCarga = tmpCarga.Replace("- AFECCIÓN.", string.Empty).Trim();

                    else if (tmpCarga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // The marker is removed when the words appear again. "- DISTRIBUCION
                        // HIPOTECA. DISTRIBUCION HIPOTECA de la finca" splits into 3 pieces and
                        // keeps only the second copy. "- DISTRIBUCION HIPOTECA. Sobre la finca"
                        // splits into 2, so the marker stays without its dash.
                        if (tmpCarga.Split(new[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            tmpCarga = tmpCarga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            tmpCarga = tmpCarga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (tmpCarga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same test as above, applied to the mortgage change heading.
                        if (tmpCarga.Split(new[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            tmpCarga = tmpCarga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            tmpCarga = tmpCarga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (tmpCarga.Contains("- HIPOTECA."))
                    {
                        // Same test on "HIPOTECA". The split is on the bare substring, so it also
                        // counts the word inside longer words such as "HIPOTECARIA".
                        if (tmpCarga.Split(new[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            tmpCarga = tmpCarga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            tmpCarga = tmpCarga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (tmpCarga.Contains("SERVIDUMBRE:"))
                    {
                        // Threshold 1 here, because the split gives one piece only when the text
                        // starts with its single "SERVIDUMBRE". "SERVIDUMBRE: de paso" becomes
                        // "SERVIDUMBRE de paso". "X SERVIDUMBRE: de paso" loses the heading and
                        // becomes "X  de paso".
                        if (tmpCarga.Split(new[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            tmpCarga = tmpCarga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            tmpCarga = tmpCarga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (tmpCarga.Contains("AFECCION:"))
                    {
                        // Threshold 2, as for the dash headings. With a single "AFECCION:", the
                        // heading is also removed when the text holds ": Afección"; otherwise only
                        // its colon goes.
                        if (tmpCarga.Split(new[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            tmpCarga = tmpCarga.Replace("AFECCION:", string.Empty).Trim();
                        else if (tmpCarga.Contains(": Afección"))
                            tmpCarga = tmpCarga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            tmpCarga = tmpCarga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (tmpCarga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || tmpCarga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Without a previous accepted charge it is kept on its own, like the joins
                        // above.
                        if (listaBloquesCargas.Count > 0)
                        {
                            var tmpCargaPos = listaBloquesCargas.Count - 1;
                            listaBloquesCargas[tmpCargaPos] += tmpCarga;
                            tmpCarga = string.Empty;
                        }
                    }
                    else if (tmpCarga.StartsWith("Afección"))
                    {
                        // The leading word is removed only when the split leaves two or more
                        // pieces, which means the word occurs again with text around it. "Afección
                        // fiscal" keeps its word, since the split gives one piece.
                        if (tmpCarga.Split(new[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            tmpCarga = tmpCarga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (tmpCarga.StartsWith("Hipoteca"))
                    {
                        if (tmpCarga.Split(new[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            tmpCarga = tmpCarga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (tmpCarga.StartsWith("Servidumbre"))
                    {
                        if (tmpCarga.Split(new[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            tmpCarga = tmpCarga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (tmpCarga.IndexOf("Por Procedencia De") != -1)
                    {
                        // Everything from the case-sensitive phrase onward is cut. A piece that
                        // starts with it becomes empty and is dropped.
                        tmpCarga = tmpCarga.Substring(0, tmpCarga.IndexOf("Por Procedencia De"));
                    }
                    else if (!(tmpCarga.Split(' ').Count() > 1))
                    {
                        // A piece with no space left, such as a lone heading word, is dropped.
                        // This is reached only when no earlier rule matched.
                        tmpCarga = string.Empty;
                    }

                    // First join rules. A piece whose first word has under 2 chars, such as "y
                    // ..." or ". resto", is taken as the tail of the previous accepted charge and
                    // appended after a space. The exceptions are pieces that mention "se halla" or
                    // open with "- ", "A favor de" or "A la hipoteca". With no accepted charge the
                    // piece is discarded, since tmpCarga is emptied either way.
                    if ((tmpCarga.Length > 0 && ((tmpCarga.Split(' ').Length > 0 &&
                                                  tmpCarga.Split(' ')[0].Length < 2) && (tmpCarga.ToLower().IndexOf("se halla") == -1))) &&
                                                                                    !tmpCarga.StartsWith("- ") && !tmpCarga.StartsWith("A favor de") && !tmpCarga.StartsWith("A la hipoteca"))
                    {
                        if (listaBloquesCargas.LastOrDefault() != null)
                            listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if ((tmpCarga.Length > 0 && ((tmpCarga.Split(' ').Length > 0 &&
                                                       tmpCarga.Split(' ')[0].Length < 3 && tmpCarga.Split(' ')[0].Contains(",")) && (tmpCarga.ToLower().IndexOf("se halla") == -1))) &&
                             !tmpCarga.StartsWith("- "))
                    {
                        if (listaBloquesCargas.LastOrDefault() != null)
                            listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (tmpCarga.Length > 0 && (tmpCarga.ToUpperInvariant().StartsWith("- FORMALIZADA")
                                                     || tmpCarga.ToUpperInvariant().StartsWith("- CONSTITUIDA")
                                                     || tmpCarga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaBloquesCargas.LastOrDefault() != null)
                            listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }

                    // Second join rules. The piece continues the last accepted charge when that
                    // charge ends mid-phrase (" esta", "sujeta a la", "de la siguiente manera:", "
                    // una", "que," or "que."). It also continues it when the piece opens with
                    // "tiene ", "por " or a form of "formado". Only the first matching rule
                    // applies.
                    if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 && tmpCarga.StartsWith("tiene "))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 && tmpCarga.StartsWith("por "))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith(" una"))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 &&
                             (tmpCarga.StartsWith("formadas") ||
                             tmpCarga.StartsWith("formada") ||
                             tmpCarga.StartsWith("formados") ||
                             tmpCarga.StartsWith("formado")))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (listaBloquesCargas.Count > 0 &&
                             (listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("que,") ||
                              listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("que.")))
                    {
                        listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + tmpCarga;
                        tmpCarga = string.Empty;
                    }
                    else if (tmpCarga.StartsWith("DIVISIÓN HORIZONTAL.") || tmpCarga.StartsWith("DIVISION HORIZONTAL."))
                        tmpCarga = tmpCarga.Substring("DIVISIÓN HORIZONTAL.".Length);
                    else if (tmpCarga.StartsWith("AGRUPACION.") || tmpCarga.StartsWith("AGRUPACIÓN."))
                        tmpCarga = tmpCarga.Substring("AGRUPACIÓN.".Length);

                    // Leftover dash runs are removed, longest pattern first. Run first, the
                    // shorter one would break a long run into pieces the longer pattern no longer
                    // matches.
                    tmpCarga = tmpCarga.Replace("---------------------------------------------------------------------------------", "");
                    tmpCarga = tmpCarga.Replace("\n----------------------------------------------------------------------.", "");
                    tmpCarga = tmpCarga.Replace("-----------", "");

                    if (tmpCarga.Length > 0)
                        listaBloquesCargas.Add(tmpCarga);
                }

                return listaBloquesCargas;
            }
            catch (Exception ex)
            {
                // Any exception returns the whole block as one charge, so a block that could not be
                // split is not taken for a certificate with no charges.
                return new List<string>() { pText };
            }
        }


        /// <summary>
        /// Indica si la carga es o no de tipo hipoteca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Every test is in effect case-insensitive. The result is true when "hipoteca" is
            // followed by a space, dot, comma, colon or line break, or appears as "hipoteca
            // constituída". "Hipoteca a favor de B" gives true. "cédula hipotecaria" gives false,
            // and so does a text ending in the bare word with nothing after it.
            bool lHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lHipoteca = true;

            return lHipoteca;
        }
    }

}
