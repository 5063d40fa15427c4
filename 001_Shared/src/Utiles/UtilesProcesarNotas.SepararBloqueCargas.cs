/*
 * Splits a registry charges text into a list of separate charge entries. The single method picks
 * one splitting strategy by testing the text for markers in a fixed order: a dashed separator
 * line, inherited and own charge headings, "1).-" or "1)" numbering, "- Arrastra cargas" lists,
 * lines ending in a period and quote, an inscription reference pattern, and finally a fallback
 * that strips known boilerplate. Several strategies cut the text at the offsets where entries of
 * DefinicionTitulos, a member of the same partial class, occur. Whatever the branch, the entries
 * then pass through one cleaning loop that trims them, drops them or merges them into the previous
 * entry. Any exception makes the method return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Returns entries in text order. In the headings branch, inherited charges come before own
        /// charges. pText is only reassigned locally, so the caller's string is untouched. A null
        /// pText throws on the first IndexOf, and the catch turns that into an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Filled by whichever branch runs, then replaced by the cleaned list at the end.
            var result = new List<string>();
            // Holds the intermediate pieces produced by the "Arrastra cargas" branch and the
            // fallback branch before they are regrouped into result.
            List<string> listaBloquesCargasTmp = new List<string>();
            // Start offsets of title occurrences. It is reallocated for every block or piece, so
            // offsets from one block never mix with another's.
            List<int> listaPos = new List<int>();

            // Negative lengths from a missing marker (IndexOf returning -1) throw inside Substring
            // or Remove and land in the catch below, which yields an empty list.
            try
            {
                // The marker is the dashed line followed by a line that starts with "-". It is
                // tested first, so it wins even when charge headings are also present. Example:
                // "X\n<dashes>\n- Hipoteca\n<dashes>\n- Afección" becomes "X\n", "- Hipoteca\n",
                // "- Afección"; RemoveEmptyEntries drops empty pieces between adjacent separators.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] delimiters = new string[] { "----------------------------------------------------------------------\n" };
                    result = pText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    // The headings branch cuts the text into an inherited block, from "CARGAS
                    // POR/DE PROCEDENCIA" up to the own-charges heading, and an own block, from
                    // "CARGAS PROPIAS" to the end. Each block is then split on its own.
                    string listaBloquesTmp = string.Empty;
                    int posIniTmp;
                    int posFinTmp;
                    // Each "POR PROCEDENCIA DE LA FINCA" passage is removed, from the phrase up to
                    // the end of the line holding the next "Fecha de Documento". Replace deletes
                    // every identical copy at once. The loop ends once the phrase is gone. If
                    // either end marker is missing, IndexOf gets a -1 start and throws, giving an
                    // empty list.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        posIniTmp = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        posFinTmp = pText.IndexOf("Fecha de Documento", posIniTmp);
                        posFinTmp = pText.IndexOf("\n", posFinTmp);

                        pText = pText.Replace(pText.Substring(posIniTmp, posFinTmp - posIniTmp), string.Empty);
                    }
                    // The "POR" form needs "CARGAS PROPIAS DE LA FINCA" after it. Without it the
                    // length is negative and the method returns an empty list.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        listaBloquesTmp = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // The "DE" form ends at the shorter "CARGAS PROPIAS" heading and has every
                        // '=' character removed.
                        listaBloquesTmp = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        listaBloquesTmp = listaBloquesTmp.Replace("=", "");
                    }

                    // The own block runs from its heading to the end of the text. '=' characters
                    // are stripped only for the short heading form. If no "CARGAS PROPIAS" exists,
                    // Substring(-1) throws and the result is empty.
                    string listaBloquesTmp2 = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        listaBloquesTmp2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        listaBloquesTmp2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        listaBloquesTmp2 = listaBloquesTmp2.Replace("=", "");
                    }
                    // listaIni is shared by every title search below and is reset to 0 for each
                    // title, so every title is searched over the whole block.
                    int listaIni = 0;

                    // The match is case-sensitive and exact, so only this spelling marks an empty
                    // inherited block.
                    if (!listaBloquesTmp.Contains("NO hay cargas registradas"))
                    {
                        // listaFinPos is only passed along with each start to
                        // AnadirPosicionTitulo, paired with the offset just past the title.
                        listaPos = new List<int>();
                        List<int> listaFinPos = new List<int>();
                        // Records the start offset of each title occurrence in the inherited
                        // block. Offsets are sorted after the search, so the slicing below
                        // follows the order of the titles in the text. An occurrence overlapping
                        // one already recorded, as "HIPOTECA" in "MODIFICACION DE HIPOTECA", is
                        // part of that heading and is skipped.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            listaIni = 0;
                            bool listaEncontrado = true;
                            while (listaEncontrado)
                            {
                                if (listaBloquesTmp.IndexOf(DefinicionTitulos[i].ToUpper(), listaIni) != -1)
                                {
                                    listaIni = listaBloquesTmp.IndexOf(DefinicionTitulos[i].ToUpper(), listaIni);
                                    AnadirPosicionTitulo(listaPos, listaFinPos, listaIni, listaIni + DefinicionTitulos[i].Length);

                                    // The search resumes just past the matched title, so the same
                                    // occurrence is not found again. Example: a hit for an
                                    // eight-letter title at 40 continues the search from 48.
                                    listaIni = listaIni + DefinicionTitulos[i].Length;
                                }
                                else
                                    listaEncontrado = false;
                            }
                        }

                        // Offsets are collected title by title, not in text order, so they must be
                        // sorted before slicing.
                        listaPos = listaPos.OrderBy(n => n).ToList();
                        string textoTraer = string.Empty;
                        // Each entry runs from one title offset to the next; the last runs to the
                        // end of the block. Any text before the first title is not included.
                        for (int i = 0; i < listaPos.Count(); i++)
                        {
                            textoTraer = string.Empty;
                            if (i + 1 >= listaPos.Count())
                            {
                                // For the last entry, newlines are removed with no replacement,
                                // whereas middle entries below get a space in their place.
                                textoTraer = listaBloquesTmp.Substring(listaPos[i]).Replace("\n", "");
                                result.Add(textoTraer);
                            }
                            else
                            {
                                textoTraer = listaBloquesTmp.Substring(listaPos[i], listaPos[i + 1] - listaPos[i]);
                                // A middle entry is cut just after its last '.', dropping a
                                // trailing fragment. Example: "HIPOTECA a favor de X. Inscrita\n"
                                // becomes "HIPOTECA a favor de X.". A slice with no '.' gives an
                                // empty string, which the cleaning loop never keeps.
                                textoTraer = textoTraer.Substring(0, textoTraer.LastIndexOf('.') + 1).Replace("\n", " ");
                                result.Add(textoTraer);
                            }
                        }

                        // With no title found, the whole inherited block becomes one entry, minus
                        // its "CARGAS POR PROCEDENCIA:" heading line.
                        if (listaPos.Count() == 0)
                            result.Add(listaBloquesTmp.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
                    // The own block is processed with the same "NO hay cargas registradas" test.
                    // Which heading form it carries chooses among three splitting methods.
                    if (!listaBloquesTmp2.Contains("NO hay cargas registradas"))
                    {
                        // This search restarts at offset 0 for each title, so every title in the
                        // own-charges block is found.
                        if (listaBloquesTmp2.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            // This is the same title-offset slicing as for the inherited block.
                            // Its entries are appended after the inherited ones.
                            listaPos = new List<int>();
                            List<int> listaFinPos = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                listaIni = 0;
                                bool listaEncontrado = true;
                                while (listaEncontrado)
                                {
                                    if (listaBloquesTmp2.IndexOf(DefinicionTitulos[i].ToUpper(), listaIni) != -1)
                                    {
                                        listaIni = listaBloquesTmp2.IndexOf(DefinicionTitulos[i].ToUpper(), listaIni);
                                        AnadirPosicionTitulo(listaPos, listaFinPos, listaIni, listaIni + DefinicionTitulos[i].Length);

                                        listaIni = listaIni + DefinicionTitulos[i].Length;
                                    }
                                    else
                                        listaEncontrado = false;
                                }
                            }

                            listaPos = listaPos.OrderBy(n => n).ToList();
                            string textoTraer = string.Empty;
                            for (int i = 0; i < listaPos.Count(); i++)
                            {
                                textoTraer = string.Empty;
                                if (i + 1 >= listaPos.Count())
                                {
                                    textoTraer = listaBloquesTmp2.Substring(listaPos[i]).Replace("\n", "");
                                    result.Add(textoTraer);
                                }
                                else
                                {
                                    textoTraer = listaBloquesTmp2.Substring(listaPos[i], listaPos[i + 1] - listaPos[i]);
                                    textoTraer = textoTraer.Substring(0, textoTraer.LastIndexOf('.') + 1).Replace("\n", " ");
                                    result.Add(textoTraer);
                                }
                            }
                        }
                        else if (listaBloquesTmp2.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // For the "ESTA FINCA" form, entries already taken from the inherited
                            // block are discarded. Both blocks are then re-split together by the
                            // colon-heading regex.
                            result.Clear();

                            // The heading lines are removed first so they are not taken as entry
                            // headings by the regex.
                            listaBloquesTmp2 = listaBloquesTmp2.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            listaBloquesTmp = listaBloquesTmp.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");

                            // A fixed preamble sentence, line break included, is removed so it
                            // does not become an entry.
                            listaBloquesTmp2 = listaBloquesTmp2.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // A match is any character other than a newline, then word characters,
                            // then a colon. For " PLAZO:" the match starts at the space; for
                            // "\nHIPOTECA:" it starts at the 'H'. Each match index is a cut point.
                            Regex listaRegex = new Regex(@"[^\n]\w+:");

                            // The inherited block is handled first, so its entries come first.
                            string[] listaCargas = new string[] { listaBloquesTmp, listaBloquesTmp2 };

                            foreach (string item in listaCargas)
                            {
                                // A block that is empty after the heading removals adds nothing.
                                if (item.Length > 0)
                                {
                                    MatchCollection matches = listaRegex.Matches(item);
                                    string listaBloqueTmp = "";

                                    if (matches != null && matches.Count > 0)
                                    {
                                        // The text before the second heading (or the whole text,
                                        // if there is only one) is kept as the leading entry. The
                                        // first heading therefore stays attached to the preamble.
                                        if (matches.Count > 1)
                                            listaBloqueTmp = item.Substring(0, matches[1].Index);
                                        else
                                            listaBloqueTmp = item;

                                        // When the leading text holds "GRAVADA" in any case, it is
                                        // split in two at that word. Example: "Finca X GRAVADA
                                        // con..." gives "Finca X " and "GRAVADA con...". If the
                                        // word is at offset 0, the first part is empty and the
                                        // cleaning loop drops it.
                                        if (listaBloqueTmp.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            result.Add(listaBloqueTmp.Substring(0, listaBloqueTmp.ToUpperInvariant().IndexOf("GRAVADA")));
                                            listaBloqueTmp = listaBloqueTmp.Remove(0, listaBloqueTmp.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        result.Add(listaBloqueTmp);
                                        listaBloqueTmp = "";

                                        // Each later heading's text runs to the next match or to
                                        // the end of the block. listaBloqueTmp holds text not yet
                                        // placed, which is appended after the next heading's text.
                                        for (int i = 1; i < matches.Count; i++)
                                        {
                                            string texto = "";
                                            if (i + 1 < matches.Count)
                                                texto = item.Substring(matches[i].Index, matches[i + 1].Index - matches[i].Index);
                                            else
                                                texto = item.Substring(matches[i].Index);

                                            if (listaBloqueTmp.Length > 0)
                                                texto = texto + " " + listaBloqueTmp;

                                            // The text before "\nPor la inscripción" becomes an
                                            // entry. texto then keeps only the stretch from that
                                            // phrase up to, but not including, the next '.'.
                                            // Without a later '.', the length is negative and the
                                            // method returns an empty list.
                                            if (texto.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                result.Add(texto.Substring(0, texto.IndexOf("\nPor la inscripción")));
                                                listaIni = texto.IndexOf("\nPor la inscripción");
                                                texto = texto.Substring(listaIni, texto.IndexOf(".", listaIni) - listaIni);
                                            }

                                            // The test counts titles that contain the whole of
                                            // texto, so it holds only for short pieces that appear
                                            // inside a title string. Such a piece is cut at "\nSE
                                            // MODIFICA" and kept as its own entry.
                                            if (DefinicionTitulos.Where(n => n.Contains(texto)).Count() > 0)
                                            {
                                                if (texto.Contains("\nSE MODIFICA"))
                                                    texto = texto.Remove(texto.IndexOf("\nSE MODIFICA"));

                                                result.Add(texto);
                                                listaBloqueTmp = "";
                                            }
                                            else
                                            {
                                                // Pieces not found in a title are handled in one of
                                                // three ways. A piece with "manera:" adds the whole
                                                // passage from that line onward. A piece with
                                                // "PLAZO:" is appended to the last entry. Anything
                                                // else waits in listaBloqueTmp to be joined to a
                                                // later heading.
                                                if (texto.IndexOf("manera:") != -1)
                                                {
                                                    // Looks up "manera:" in the block, starting just
                                                    // before the heading offset, and takes the text up
                                                    // to the next heading, or to the end of the block
                                                    // for the last heading.
                                                    listaIni = item.LastIndexOf("\n", item.IndexOf("manera:", matches[i].Index - 1));
                                                    // The end is the first occurrence of the next
                                                    // match's text at or after the line start, or the
                                                    // block end when this heading is the last one.
                                                    int listaFinManera = i + 1 < matches.Count ? item.IndexOf(matches[i + 1].Value, listaIni) : item.Length;
                                                    string bloqueManera = item.Substring(listaIni, listaFinManera - listaIni);
                                                    result.Add(bloqueManera);

                                                    // The pending text is cleared, because the passage
                                                    // just added already covers it.
                                                    listaBloqueTmp = "";
                                                }
                                                else if (texto.IndexOf("PLAZO:") != -1 && result.Count > 0)
                                                    result[result.Count - 1] = result[result.Count - 1] + " " + texto;
                                                else
                                                    listaBloqueTmp = listaBloqueTmp + " " + texto;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (listaBloquesTmp2.Contains("CARGAS PROPIAS"))
                        {
                            // For the plain "CARGAS PROPIAS" form, the heading line is removed and
                            // the block is split on a long dashed line. Assigning result discards
                            // the inherited entries collected so far.
                            listaBloquesTmp2 = listaBloquesTmp2.Replace("CARGAS PROPIAS \n", "");
                            string[] delimiters = new string[] { "------------------------------------------------------------------------------------" };
                            result = listaBloquesTmp2.Split(delimiters, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // The pattern is a single digit followed by ").-". Example: "Cargas: 1).-
                    // Hipoteca. 2).- Afección." splits into "Cargas: ", " Hipoteca. " and "
                    // Afección.".
                    Regex listaExpresionRegular = new Regex(@"\d\).-");
                    string[] listaCargas = listaExpresionRegular.Split(pText);
                    if (listaCargas != null)
                    {
                        foreach (string item in listaCargas)
                            result.Add(item);

                        // Regex.Split always returns at least one piece. The first piece is the
                        // text before "1).-" and is removed, so only the numbered items remain.
                        result.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Items are found by the first occurrence of "i)" and "(i+1)" anywhere in the
                    // text. Example: "1) Hipoteca 2) Afección" gives "Hipoteca" and "Afección".
                    int i = 1;
                    bool bucle = true;
                    while (bucle)
                    {
                        string actual = i + ")";

                        string siguiente = (i + 1) + ")";
                        string strFinal = string.Empty;

                        if (pText.Contains(actual))
                        {
                            int posInitTmp = pText.IndexOf(actual) + actual.Length;
                            int posFinTmp = 0;
                            if (pText.Contains(siguiente))
                            {
                                posFinTmp = pText.IndexOf(siguiente);
                                strFinal = pText.Substring(posInitTmp, posFinTmp - posInitTmp);
                            }
                            else
                            {
                                // The last numbered item ends at FinCargas when the text contains
                                // it, or at the end of the text otherwise.
                                if (pText.Contains(FinCargas))
                                {
                                    posFinTmp = pText.IndexOf(FinCargas);
                                    strFinal = pText.Substring(posInitTmp, posFinTmp - posInitTmp);
                                }
                                else
                                    strFinal = pText.Substring(posInitTmp);
                            }

                            // This phrase is removed from inside each item, and the item is
                            // trimmed before it is added.
                            strFinal = strFinal.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            result.Add(strFinal);
                        }
                        else
                            bucle = false;

                        // The loop stops at the first number whose marker is absent, so a gap in
                        // the numbering ends the list.
                        i++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    // Before splitting on ".\n", numbers written with a comma just before a unit
                    // word are rewritten with a dot. For each unit, every occurrence is visited in
                    // turn.
                    string[] delimiters = new string[] { ".\n" };
                    string[] unidades = new string[] { " año", " euro", "\neuro", "\naño" };

                    foreach (String item in unidades.ToList())
                    {
                        int PosIni = 0;
                        while (pText.IndexOf(item, PosIni) != -1)
                        {
                            int PosIniTmp = pText.IndexOf(item, PosIni);
                            // The token is the text after the last space before the unit. If it
                            // spans a line break, only the part after the first newline is used.
                            // Example: " renta\n3,5" before " año" yields "3,5".
                            string substring = pText.Substring(PosIni, PosIniTmp - PosIni);

                            int posUltimoEspacio = substring.LastIndexOf(' ');
                            if (posUltimoEspacio != -1)
                                substring = substring.Substring(posUltimoEspacio);

                            if (substring.IndexOf("\n") != -1)
                                substring = substring.Split('\n')[1];

                            if (substring.Contains(","))
                            {
                                double valor = 0;
                                // The token is rewritten only if double.TryParse accepts it under
                                // the current culture. Every occurrence of the same token and unit
                                // in pText is then rewritten at once.
                                if (double.TryParse(substring, out valor))
                                {
                                    string substring2 = substring;
                                    substring = substring.Replace(",", ".");
                                    pText = pText.Replace(substring2 + item, substring + item);
                                }
                            }
                            // Replacing ',' with '.' keeps the length of pText, so offsets taken
                            // before the Replace stay valid. The search then moves one character
                            // past the hit.
                            PosIni = PosIniTmp + 1;
                        }
                    }

                    // Split on ".\n", which also removes the period that ended each piece.
                    listaBloquesCargasTmp = pText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string item in listaBloquesCargasTmp)
                    {
                        string cargaTmp = item;
                        // The "- Arrastra cargas" line is removed up to its newline, and the
                        // newline is kept. With no newline after it, the count is negative and the
                        // method returns an empty list.
                        if (cargaTmp.IndexOf("- Arrastra cargas") != -1)
                        {
                            int posfin = cargaTmp.IndexOf("- Arrastra cargas");
                            cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("- Arrastra cargas"), cargaTmp.IndexOf("\n", posfin) - posfin);
                        }
                        if (cargaTmp.IndexOf("-- Además") != -1)
                        {
                            int posfin = cargaTmp.IndexOf("-- Además");
                            cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("-- Además"), cargaTmp.IndexOf("\n", posfin) - posfin);
                        }
                        // Only pieces that contain some title, compared case-insensitively, are
                        // kept. The break makes each piece add its entries once, for the first
                        // matching title. Pieces with no title are dropped.
                        foreach (String titulo in DefinicionTitulos.ToList())
                        {
                            if (cargaTmp.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                // A line ending in an ordinal mark splits off the text before it.
                                // For "º\n" the cut is before the mark. For "ª\n" it is after it.
                                // Example: "inscripción 3ª\nHIPOTECA..." gives "inscripción 3ª"
                                // and "\nHIPOTECA...".
                                if (cargaTmp.IndexOf("º\n") != -1 || cargaTmp.IndexOf("ª\n") != -1)
                                {
                                    int posIni = cargaTmp.IndexOf("º\n");
                                    if (posIni == -1)
                                        posIni = cargaTmp.IndexOf("ª\n") + 1;

                                    result.Add(cargaTmp.Substring(0, posIni));
                                    cargaTmp = cargaTmp.Remove(0, posIni);
                                }
                                else if (cargaTmp.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    // Otherwise a trailing "\nEl derecho objeto" paragraph is
                                    // split off. It is added before the remaining text, so it
                                    // appears ahead of the charge it followed.
                                    int posIni = cargaTmp.LastIndexOf("\nEl derecho objeto");
                                    result.Add(cargaTmp.Substring(posIni));
                                    cargaTmp = cargaTmp.Remove(posIni);
                                }

                                result.Add(cargaTmp);
                                break;
                            }
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Entries are cut at each period-quote-newline, and the marker is removed.
                    // Example: `A."\nB."\nC` gives "A", "B" and "C". The final tail is always
                    // added.
                    string strTexto = pText;

                    while (strTexto.IndexOf(".\"\n") != -1)
                    {
                        string strTextoAux = strTexto.Substring(0, strTexto.IndexOf(".\"\n"));
                        strTexto = strTexto.Remove(0, strTexto.IndexOf(".\"\n") + ".\"\n".Length);

                        result.Add(strTextoAux);
                    }

                    result.Add(strTexto);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    string strTexto = pText.Replace("\n", " ");

                    // Pieces split on ".\n" are grouped into entries. A piece, or one of its
                    // lines, that is contained in some title starts a new entry; other lines are
                    // joined to the current entry with a space. The first group added may be
                    // empty, and the cleaning loop drops it.
                    string[] delimiters = new string[] { ".\n" };
                    string[] lista = pText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    string strTextoAux = "";
                    foreach (String item1 in lista)
                    {
                        if (DefinicionTitulos.Where(n => n.Contains(item1)).Count() > 0)
                        {
                            result.Add(strTextoAux);
                            strTextoAux = item1;
                        }
                        else
                        {
                            string[] delimiters1 = new string[] { "\n" };
                            string[] lista1 = item1.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries);

                            foreach (String item2 in lista1)
                            {
                                if (DefinicionTitulos.Where(n => n.Contains(item2)).Count() > 0)
                                {
                                    result.Add(strTextoAux);
                                    strTextoAux = item2;
                                }
                                else
                                    strTextoAux = strTextoAux + " " + item2;
                            }
                        }
                    }
                    // The last group is still pending after the loop and is added here.
                    result.Add(strTextoAux);
                }
                else
                {
                    // Fallback: known boilerplate is removed, then the text is split on "-\n".
                    // "CENTIMOS-\n" and "PESETAS-\n" lose their newline first, so amounts that end
                    // a line do not split an entry. Example: "100 PESETAS-\nHIPOTECA" stays one
                    // piece.
                    string[] delimiters = new string[] { "-\n" };
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
                         .Replace("PESETAS-\n", "PESETAS-");
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    // Each "- Por razón de la matriz" line is removed up to its newline. The
                    // newline itself is kept, and every identical copy goes at once. With no
                    // newline after it, the method returns an empty list.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        int listaInit = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        string referenciaMatriz = pText.Substring(listaInit, pText.IndexOf("\n", listaInit) - listaInit);
                        pText = pText.Replace("- Por razón de la matriz " + referenciaMatriz, "");
                    }

                    // Both spacing forms of the closing phrase are removed.
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    // En algunos estados de cargas se añade el bloque "POR PROCEDENCIA DE LA FINCA..." a las cargas propias
                    // así que no lo "resta" del estado y me añade cargas erroneas.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        // The cut ends at the newline after "Fecha de Documento" when that
                        // follows, or else at the end of the phrase's own line.
                        int listaIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int listaFin = pText.IndexOf("Fecha de Documento", listaIni);
                        if (listaFin != -1)
                            listaFin = pText.IndexOf("\n", listaFin);
                        else
                            listaFin = pText.IndexOf("\n", listaIni);

                        // If the cut would stop at a line that begins with "y", it is extended to
                        // the end of that line so the joined clause is removed as well. The "\ny"
                        // lookup here starts from listaIni.
                        if (listaFin == pText.IndexOf("\ny", listaIni)) listaFin = pText.IndexOf("\n", listaFin + "\ny".Length);

                        // Replace removes every identical copy of the cut passage, which also ends
                        // the loop once none is left.
                        pText = pText.Replace(pText.Substring(listaIni, listaFin - listaIni), string.Empty);
                    }

                    // Pieces are split on "-\n". When there is only one piece, the text is
                    // regrouped line by line below.
                    listaBloquesCargasTmp = pText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // Each piece is scanned for title offsets, and is either kept whole or sliced
                    // at those offsets.
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string item in listaBloquesCargasTmp)
                        {
                            listaPos = new List<int>();
                            bool listaEncontrado = false;
                            int listaIni = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                //Control de los saltos de línea que se han colado por error
                                listaIni = 0;
                                bool listaLocal = true;
                                while (listaLocal)
                                {
                                    // The pattern tried depends on what the piece holds, compared
                                    // case-insensitively. Without "\n<title> ", it takes
                                    // "<title>," or else "\n <title>". With it, it takes the
                                    // offset just past "<title>\n", or else "\n<title>". Each hit
                                    // is recorded and the search resumes one character later,
                                    // until the chosen lookup returns -1.
                                    if (item.IndexOf("\n" + DefinicionTitulos[i] + " ", listaIni, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        if (item.IndexOf(DefinicionTitulos[i] + ",", listaIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            listaIni = item.IndexOf(DefinicionTitulos[i] + ",", listaIni, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            listaIni = item.IndexOf("\n " + DefinicionTitulos[i], listaIni, StringComparison.CurrentCultureIgnoreCase);
                                    else if (item.IndexOf(DefinicionTitulos[i] + "\n", listaIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        listaIni = item.IndexOf(DefinicionTitulos[i] + "\n", listaIni, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        listaIni = item.IndexOf("\n" + DefinicionTitulos[i], listaIni, StringComparison.CurrentCultureIgnoreCase);

                                    if (listaIni != -1)
                                    {
                                        listaPos.Add(listaIni);
                                        listaEncontrado = true;
                                        listaIni = listaIni + 1;
                                    }
                                    else
                                    {
                                        listaLocal = false;
                                    }
                                }
                            }

                            // A piece with no title offset is kept whole.
                            if (!listaEncontrado)
                                result.Add(item);
                            else
                            {
                                listaPos = listaPos.Cast<int>().OrderBy(n => n).ToList();

                                // One offset, or two offsets less than 50 characters apart, keep
                                // the piece whole. Example: offsets 10 and 35 differ by 25, so the
                                // piece is kept; 10 and 200 give the slices [10,200) and
                                // [200,end). Text before the first offset is dropped when slicing.
                                if (listaPos.Count == 1)
                                    result.Add(item);
                                else if (listaPos.Count == 2 && listaPos[1] - listaPos[0] < 50)
                                    result.Add(item);
                                else
                                {
                                    for (int i = 0; i <= listaPos.Count - 1; i++)
                                    {
                                        listaIni = listaPos[i];
                                        int listaFin = 0;
                                        if (i < listaPos.Count - 1)
                                        {
                                            listaFin = listaPos[i + 1];
                                        }
                                        else
                                        {
                                            listaFin = item.Length;
                                        }
                                        result.Add(item.Substring(listaIni, listaFin - listaIni));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a single piece, the text is handled line by line. Lines that are
                        // only "-" after trimming are removed.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                                                                    .ToList()
                                                                    .Where(carga => carga.Trim() != "-")
                                                                    .ToList();

                        string listaBloqueTmp = string.Empty;

                        // Si contiene algún titulo de los que se define en "DefinicionTitulos" lo añadimos a la lista como item individual.                        
                        bool listaError = DefinicionTitulos.Cast<string>()
                                                           .ToList()
                                                           .Where(titulo => listaBloquesCargasTmp.Cast<string>()
                                                                                                 .ToList()
                                                                                                 .Select(n => n.ToUpper())
                                                                                                 .Contains(titulo.ToUpper()))
                                                           .Select(titulo => titulo.ToUpper())
                                                           .ToList()
                                                           .Count() > 0;

                        // The flag is true when a line, upper-cased, equals some title upper-cased
                        // as a whole line. Lines are then grouped: each line that contains a title
                        // starts a new entry, and other lines are appended to it.
                        if (listaError)
                        {
                            foreach (string item in listaBloquesCargasTmp)
                            {
                                // el Replace de los ':' esta hecho al coger el Texto para no liar la división entre
                                // información adicional y el análisis.
                                var resultado = item.Replace(": Transmisiones autoliquidada", "")
                                                    .Replace(": Transmisiones exenta", "");

                                // One trailing '.' is ignored only for the title test. The stored
                                // line keeps its original text.
                                if (resultado.EndsWith("."))
                                    resultado = resultado.Substring(0, resultado.Length - 1);

                                // This containment test is case-sensitive, unlike the whole-line
                                // test that chose this path.
                                var titulosDespues = DefinicionTitulos.Cast<string>()
                                                                      .ToList()
                                                                      .Where(titulo => resultado.Contains(titulo))
                                                                      .Select(n => n.ToUpper())
                                                                      .ToList();

                                if (titulosDespues.Count() == 0)
                                {
                                    // Lines without a title are appended with a leading space. A
                                    // first entry that starts this way is trimmed later.
                                    listaBloqueTmp = listaBloqueTmp + " " + item;
                                    continue;
                                }
                                else
                                {
                                    if (listaBloqueTmp != string.Empty)
                                        result.Add(listaBloqueTmp);

                                    listaBloqueTmp = item;
                                }
                            }

                            // Se añade a la lista el último item
                            result.Add(listaBloqueTmp);
                        }
                        else
                        {
                            // When the first line starts with "- Carga de procedencia por", the
                            // whole text is re-split on that phrase. Pieces equal to "-\n" are
                            // dropped. Each piece loses the text up to and including its first
                            // '.', then is trimmed. Example: " SEGREGACION. HIPOTECA a favor..."
                            // becomes "HIPOTECA a favor...". A piece with no '.' is only trimmed.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                string[] delimitersTmp = new string[] { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(delimitersTmp, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                                                                            .Where(carga => carga != "-\n")
                                                                            .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                                                                            .ToList();
                                foreach (string itemCarga in listaBloquesCargasTmp)
                                {
                                    listaPos = new List<int>();

                                    bool listaEncontradoTmp = false;
                                    int listaIni = 0;
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        //Control de los saltos de línea que se han colado por error
                                        listaIni = 0;
                                        bool listaLocal = true;
                                        while (listaLocal)
                                        {
                                            // A title counts only after "\n" or "\n ", followed by
                                            // a space. A miss sets listaIni to 0, which the check
                                            // below treats as the end of the search. After a hit,
                                            // the search moves two characters on.
                                            if (itemCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", listaIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                listaIni = itemCarga.IndexOf("\n" + DefinicionTitulos[i], listaIni, StringComparison.CurrentCultureIgnoreCase);
                                            else if (itemCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", listaIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                listaIni = itemCarga.IndexOf("\n " + DefinicionTitulos[i], listaIni, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                listaIni = 0;

                                            if (listaIni != -1 && listaIni != 0)
                                            {
                                                listaPos.Add(listaIni);
                                                listaEncontradoTmp = true;
                                                listaIni = listaIni + "\n ".Length;
                                            }
                                            else
                                                listaLocal = false;
                                        }
                                    }

                                    if (!listaEncontradoTmp)
                                        result.Add(itemCarga);
                                    else
                                    {
                                        // Offset 0 is added so that the text before the first
                                        // title becomes its own entry. Example: offsets [0,30,80]
                                        // on a 120-character piece give [0,30), [30,80) and
                                        // [80,120).
                                        listaPos.Add(0);
                                        listaPos = listaPos.Cast<int>().OrderBy(n => n).ToList();

                                        for (int i = 0; i <= listaPos.Count - 1; i++)
                                        {
                                            listaIni = listaPos[i];
                                            int listaFin = 0;
                                            if (i < listaPos.Count - 1)
                                                listaFin = listaPos[i + 1];
                                            else
                                                listaFin = itemCarga.Length;

                                            result.Add(itemCarga.Substring(listaIni, listaFin - listaIni));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The last fallback splits on a period or a comma at the end of a
                                // line. Each piece either becomes a new entry or continues the
                                // previous one.
                                string[] delimitersSecond = new string[] { ".\n", ",\n" };

                                listaBloquesCargasTmp = pText.Split(delimitersSecond, StringSplitOptions.RemoveEmptyEntries).ToList();

                                foreach (string item in listaBloquesCargasTmp)
                                {
                                    var carga = item;
                                    // The flag is true when the piece is contained inside some
                                    // title string, not the reverse.
                                    bool esInformacionAdicional = DefinicionTitulos.Cast<string>()
                                                                                .ToList()
                                                                                .Where(titulo => titulo.Contains(item))
                                                                                .Select(n => n.ToUpper())
                                                                                .ToList()
                                                                                .Count() > 0;

                                    // The boilerplate phrase is removed and a '.' is appended to
                                    // the trimmed piece. This restores the period the split
                                    // consumed, but also adds one after a comma split.
                                    var aux = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                    int listaIni = 0;
                                    if (esInformacionAdicional)
                                    {
                                        // Cuando la información adicional se puede distinguir con algún caracter "particular"
                                        // ya que no se ha añadido un '.' al final de la misma.
                                        var posibleAux = aux.Replace(":", " ").Replace("Una ", "").Trim();

                                        listaPos = new List<int>();

                                        foreach (var titulo in DefinicionTitulos.ToList())
                                        {
                                            listaIni = 0;
                                            bool listaLocal = true;
                                            //En estos casos puede ocurrir que la propia definición del titulo continue en la siguiente
                                            //Ej: "transmisiones autoliquidada\nafecta..." es decir la frase "normal" sería
                                            // "Una autoliquidación por transmisiones autoliquidada afecta a... de la siguiente manera."
                                            while (listaLocal)
                                            {
                                                // A newline followed by an upper-cased title is a
                                                // cut point, unless the nearest "DE LA\n" ends
                                                // exactly there. This keeps "DE LA" and a title
                                                // wrapped onto the next line together.
                                                if (posibleAux.IndexOf("\n" + titulo.ToUpper(), listaIni) != -1 &&
                                                   (posibleAux.IndexOf("DE LA\n", listaIni) == -1 ||
                                                   (posibleAux.IndexOf("DE LA\n", listaIni) != -1 && posibleAux.IndexOf("DE LA\n", listaIni) + "DE LA".Length != posibleAux.IndexOf("\n" + titulo.ToUpper(), listaIni))))
                                                {
                                                    listaIni = posibleAux.IndexOf("\n" + titulo.ToUpper(), listaIni);
                                                    listaPos.Add(listaIni);

                                                    listaIni = listaIni + 1;
                                                }
                                                else
                                                    listaLocal = false;
                                            }
                                        }

                                        // With no cut points, three special cases apply. A first
                                        // word equal to the second plus ':' is dropped: "HIPOTECA:
                                        // HIPOTECA a favor" gives " HIPOTECA a favor".
                                        if (listaPos.Count < 1)
                                        {
                                            if (aux.Split(' ').Length > 1)
                                            {
                                                if (aux.Split(' ')[0] == aux.Split(' ')[1] + ":")
                                                {
                                                    aux = aux.Substring(aux.Split(' ')[0].Length);
                                                }
                                                else if (aux.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && aux.IndexOf("TERMINOS:") != -1 &&
                                                    aux.IndexOf("MODIFICACION DE LA HIPOTECA") < aux.IndexOf("TERMINOS:"))
                                                {
                                                    // "MODIFICACION DE LA HIPOTECA", found past offset 4
                                                    // and before "TERMINOS:", starts a new entry. The
                                                    // text before it is added now, and the modification
                                                    // is added just below.
                                                    var modificacion = aux.Substring(aux.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    aux = aux.Remove(aux.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    result.Add(aux);

                                                    aux = modificacion;
                                                }
                                                else if (aux.StartsWith("-CONSTITUIDA") || aux.StartsWith("Constituida"))
                                                {
                                                    // Text starting with "-CONSTITUIDA" or "Constituida"
                                                    // is appended to the previous entry. The empty aux
                                                    // that is then added is dropped by the cleaning
                                                    // loop. If result is empty, index -1 throws and the
                                                    // method returns an empty list.
                                                    listaIni = result.Count - 1;
                                                    result[listaIni] = result[listaIni] + " " + aux;
                                                    aux = string.Empty;
                                                }
                                            }
                                            result.Add(aux);
                                        }
                                        else
                                        {
                                            // Offset 0 is ensured so the leading text forms a
                                            // slice. The offsets are then grouped by a key built
                                            // from each value, ordered by that key, and turned
                                            // back into ints.
                                            if (!listaPos.Contains(0)) listaPos.Add(0);

                                            listaPos = listaPos.Cast<int>()
                                                               .GroupBy(i => new cg<int>(i))
                                                               .OrderBy(agrup => agrup.Key.i)
                                                               .Select(agrup => agrup.Key.i)
                                                               .ToList();

                                            for (int i = 0; i <= listaPos.Count - 1; i++)
                                            {
                                                listaIni = listaPos[i];
                                                int listaFin = 0;
                                                if (i < listaPos.Count - 1)
                                                    listaFin = listaPos[i + 1];
                                                else
                                                    listaFin = aux.Length;

                                                // Slices that mention "QUE PROCEDÍA DE LA FINCA
                                                // Nº:", "ASIENTO:" or "TOMO:" are dropped. A slice
                                                // starting with "Constituida", in any case, is
                                                // appended to the previous entry. Any other slice
                                                // becomes its own entry.
                                                if (aux.Substring(listaIni, listaFin - listaIni).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    aux.Substring(listaIni, listaFin - listaIni).IndexOf("ASIENTO:") == -1 &&
                                                    aux.Substring(listaIni, listaFin - listaIni).IndexOf("TOMO:") == -1)
                                                {
                                                    if (aux.Substring(listaIni, listaFin - listaIni).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        result[result.Count - 1] = result[result.Count - 1] + " " + aux.Substring(listaIni, listaFin - listaIni);
                                                    else
                                                        result.Add(aux.Substring(listaIni, listaFin - listaIni));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Pieces not contained in a title continue the previous
                                        // entry after a newline, with some exceptions. The first
                                        // piece of all, a piece starting "- ", and one starting
                                        // "Al margen de la inscripción" each start a new entry. A
                                        // piece with "Esta finca queda afecta" starts a new entry
                                        // from that phrase, and the text before it is dropped.
                                        if (result.Count == 0)
                                            result.Add(aux);
                                        else
                                        {
                                            if (aux.StartsWith("- "))
                                                result.Add(aux);
                                            else if (aux.StartsWith("Al margen de la inscripción"))
                                                result.Add(aux);
                                            else if (aux.IndexOf("Esta finca queda afecta") != -1)
                                                result.Add(aux.Substring(aux.IndexOf("Esta finca queda afecta")));
                                            else
                                                result[result.Count - 1] = result[result.Count - 1] + "\n" + aux;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Limpiador de nulos y saltos de línea...
                List<string> listaArrosTmp = new List<string>();
                // Each entry is trimmed and meets a first-match chain of rules. In turn these
                // handle the procedencia phrase, a trailing ')', continuation openings,
                // boilerplate removals, heading markers and prefixes; single-word entries are
                // dropped. Merge rules then fold short fragments into the last kept entry.
                for (int i = 0; i < result.Count(); i++)
                {
                    var aux = result[i].Trim();

                    // A leading procedencia phrase is removed, along with a ")" that follows it.
                    // If the phrase appears later in the entry, the text is cut one character
                    // before it. An entry ending in ')' is cut before its last '.'. Example:
                    // "Hipoteca a favor de X. (Inscripción 3ª)" becomes "Hipoteca a favor de X".
                    if (aux.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int posIniTmp = "Por razón de su procedencia, la siguiente carga:".Length;

                        aux = aux.Substring(posIniTmp);
                        if (aux.StartsWith("\n")) aux = aux.Substring(2).Trim();
                        if (aux.StartsWith(")")) aux = aux.Substring(1).Trim();
                    }
                    else if (result[i].IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        aux = result[i].Substring(0, result[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (aux.EndsWith(")"))
                        aux = result[i].LastIndexOf(".") != -1 ? result[i].Substring(0, result[i].LastIndexOf(".")) : aux;
                    else if (aux.StartsWith("Según nota al margen") || aux.StartsWith("hipoteca fue ") || aux.StartsWith("En relación con el préstamo") || aux.StartsWith("En relación al préstamo"))
                    {
                        // These openings add detail to the previous charge and are appended to it.
                        // If nothing has been kept yet, the entry is kept on its own.
                        int listaIni = listaArrosTmp.Count - 1;

                        if (listaIni >= 0)
                        {
                            // The text is appended directly, with no separator.
                            listaArrosTmp[listaIni] = listaArrosTmp[listaIni] + aux;
                            aux = string.Empty;
                        }
                    }
                    else if (aux.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        aux = string.Empty;
                    else if (aux.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        aux = aux.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (aux == "- cedula.")
                        aux = string.Empty;
                    else if (aux.Contains("- LIMITACION URBANISTICA."))
                        aux = aux.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (aux.Contains("- SERVIDUMBRE."))
                        aux = aux.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (aux.Contains("- AFECCIÓN."))
                        aux = aux.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (aux.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Split pieces count the occurrences of the heading. Example: "-
                        // DISTRIBUCION HIPOTECA. DISTRIBUCION HIPOTECA de..." gives three pieces,
                        // so the marker is removed. "- DISTRIBUCION HIPOTECA. a favor" gives two,
                        // so only the dash goes and the heading stays.
                        string[] delimiters1 = new string[] { "DISTRIBUCION HIPOTECA" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (aux.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule as the distribution marker. With more than two pieces the
                        // marker is removed; otherwise it is kept without its dash.
                        string[] delimiters1 = new string[] { "MODIFICACION HIPOTECA" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (aux.Contains("- HIPOTECA."))
                    {
                        // Same rule. Example: "- HIPOTECA. a favor" splits into two pieces and
                        // becomes "HIPOTECA. a favor".
                        string[] delimiters1 = new string[] { "HIPOTECA" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (aux.Contains("SERVIDUMBRE:"))
                    {
                        // Here the threshold is one piece. Example: "SERVIDUMBRE: de paso" leaves
                        // one piece, so only the colon goes: "SERVIDUMBRE de paso". "Carga
                        // SERVIDUMBRE: de paso" leaves two, so the label is removed.
                        string[] delimiters1 = new string[] { "SERVIDUMBRE" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            aux = aux.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (aux.Contains("AFECCION:"))
                    {
                        // The count uses the label with its colon. With two or fewer pieces, the
                        // label is removed when ": Afección" follows; otherwise only its colon is
                        // dropped.
                        string[] delimiters1 = new string[] { "AFECCION:" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("AFECCION:", string.Empty).Trim();

                        // Esto lo añado por si pone el ":" a continuación de afección.
                        //  Ej: "Por razón de su procedencia, la siguiente carga: AFECCION: Afección a Alcoy:"
                        else if (aux.Contains(": Afección"))
                            aux = aux.Replace("AFECCION:", string.Empty).Trim();
                        else
                            aux = aux.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (aux.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || aux.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // The text is joined to the last kept entry with no separator. With
                        // nothing kept yet, the entry stays on its own.
                        int listaIni = listaArrosTmp.Count - 1;

                        if (listaIni >= 0)
                        {
                            listaArrosTmp[listaIni] = listaArrosTmp[listaIni] + aux;
                            aux = string.Empty;
                        }
                    }
                    else if (aux.StartsWith("Afección"))
                    {
                        // The leading word is removed only when the split leaves more than one
                        // piece. Example: "Afección a X" leaves one piece and is kept. "Afección a
                        // X por Afección" leaves two and loses its first word. The same rule
                        // applies to Hipoteca and Servidumbre below.
                        string[] delimiters1 = new string[] { "Afección" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Afección".Length).Trim();
                    }
                    else if (aux.StartsWith("Hipoteca"))
                    {
                        string[] delimiters1 = new string[] { "Hipoteca" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (aux.StartsWith("Servidumbre"))
                    {
                        string[] delimiters1 = new string[] { "Servidumbre" };
                        if (aux.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (aux.Split(' ').Count() <= 1)
                        aux = string.Empty;

                    // An entry whose first word is a single character is appended to the last kept
                    // entry with a space, for example "y su prórroga". Entries containing "se
                    // halla", or starting "- " or "A favor de", are exempt. With nothing kept yet,
                    // the text is discarded.
                    if (aux.Length > 0 && aux.Split(' ').Length > 0 && aux.Split(' ')[0].Length < 2 &&
                                            aux.ToLower().IndexOf("se halla") == -1 &&
                                            !aux.StartsWith("- ") &&
                                            !aux.StartsWith("A favor de"))
                    {
                        if (listaArrosTmp.LastOrDefault() != null) listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if (aux.Length > 0 && aux.Split(' ').Length > 0 && aux.Split(' ')[0].Length < 3 && aux.Split(' ')[0].Contains(",") && aux.ToLower().IndexOf("se halla") == -1 &&
                            !aux.StartsWith("- "))
                    {
                        // A first word of at most two characters that contains a comma, such as
                        // "1, 2", is merged the same way.
                        if (listaArrosTmp.LastOrDefault() != null) listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if (aux.Length > 0 && (aux.ToUpperInvariant().StartsWith("- FORMALIZADA") || aux.ToUpperInvariant().StartsWith("- CONSTITUIDA") || aux.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // Entries starting "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO", in
                        // any case, continue the previous charge and are appended to it.
                        if (listaArrosTmp.LastOrDefault() != null) listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    // A kept entry ending in " esta", "sujeta a la" or "de la siguiente manera:"
                    // is an unfinished sentence. The current text is therefore appended to it
                    // instead of starting a new entry.
                    if (listaArrosTmp.Count > 0 && listaArrosTmp[listaArrosTmp.Count - 1].EndsWith(" esta"))
                    {
                        listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if (listaArrosTmp.Count > 0 && listaArrosTmp[listaArrosTmp.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if (listaArrosTmp.Count > 0 && listaArrosTmp[listaArrosTmp.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaArrosTmp[listaArrosTmp.Count - 1] = listaArrosTmp[listaArrosTmp.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    // The long dashed lines are removed first, then any shorter run of dashes
                    // still left.
                    aux = aux.Replace("---------------------------------------------------------------------------------", "");
                    aux = aux.Replace("\n----------------------------------------------------------------------.", "");
                    aux = aux.Replace("-----------", "");
                    // Only non-empty text is kept, so empty strings produced by the branches or
                    // the rules above disappear here.
                    if (aux.Length > 0)
                        listaArrosTmp.Add(aux);
                }

                // The cleaned list replaces the raw entries.
                result = listaArrosTmp;
            }
            catch (Exception)
            {
                // Any exception discards partial work and yields an empty list.
                result = new List<string>();
            }

            return result;
        }
    }
}
