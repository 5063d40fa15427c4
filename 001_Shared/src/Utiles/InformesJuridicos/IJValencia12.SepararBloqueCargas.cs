/*
 * Splits the charges text of a registry note into one string per charge, and returns an empty list
 * if any step throws. A cascade of marker tests picks one layout: leading "--.-" or "--" bullets,
 * long dash rules, separate by-origin and own-charges sections, numbered items, carry-over notes,
 * closing quotes, an INSCRIPCIÓN/TOMO reference line, or a fallback that cuts at "-\n" or by
 * lines. Many layouts cut where a title from DefinicionTitulos occurs. The raw pieces in result
 * then go through one cleanup pass that strips fixed legends and labels, joins continuation
 * fragments onto the previous entry and drops empty pieces.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

#endregion

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJValencia12 : UtilesProcesarNotas
    {

        #region PrivateMembers
        /// <summary>
        /// Creacion del Bloque para separar cada carga
        /// </summary>
        /// <param name="pText">Cadena de texto</param>
        /// <returns>Cadena de texto</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // result gathers the raw pieces of whichever layout is chosen, and
            // listaBloquesCargasTmp holds intermediate splits for the later layouts; the cleaned
            // entries that are returned are built in a separate list at the end.
            List<string> result = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();

            // Several Substring calls below get a negative start or length when an expected marker
            // is missing or comes out of order; the catch then returns an empty list, so a partial
            // result is not returned.
            try
            {
                // Only the two bullet tests use the trimmed text; every later test and both
                // regexes work on pText. "--.-" must be tested first, because any text starting
                // with "--.-" also starts with "--".
                string textoInicial = pText.TrimStart();
                if (textoInicial.StartsWith("--.-"))
                {
                    // Each match is the text after one "--.-" marker up to the next marker or the
                    // end of the text, and Singleline lets a charge span lines. Example:
                    // "--.-HIPOTECA X\n--.-EMBARGO Y" gives "HIPOTECA X" and "EMBARGO Y"; an empty
                    // match between two adjacent markers fails the length check and is skipped.
                    MatchCollection matchCollection = Regex.Matches(pText,
                        "(?<=\\-\\-\\.\\-).*?(?=(\\-\\-\\.\\-|$))", RegexOptions.IgnoreCase
                        | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matchCollection)
                    {
                        var carga = match.Value.TrimStart().TrimEnd();
                        carga = carga.Replace("--.-", "");
                        if (carga.Length > 0)
                            result.Add(carga.Trim());
                    }
                }
                else if (textoInicial.StartsWith("--"))
                {
                    // Without RegexOptions.Multiline, ^ is only the start of the text, so a "--"
                    // starts a charge only at the very start or right after a line break. Example:
                    // "-- A\n-- B" gives "A" and "B".
                    MatchCollection matchCollection = Regex.Matches(pText,
                        "(?<=(^|\\n)\\-\\-).*?(?=(\\n\\-\\-|$))", RegexOptions.IgnoreCase
                        | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matchCollection)
                    {
                        var carga = match.Value.TrimStart().TrimEnd();
                        // Every "--" inside the charge is removed as well, not only the leading
                        // marker.
                        carga = carga.Replace("--", "");
                        if (carga.Length > 0)
                            result.Add(carga.Trim());
                    }
                }
                else if (pText.IndexOf(
                             "----------------------------------------------------------------------\n-")
                         != -1)
                    result =
                        pText.Split(new[]
                        {
                            "----------------------------------------------------------------------\n"
                                .ToString()
                        }, StringSplitOptions.RemoveEmptyEntries).ToList();
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1
                         || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    // Stays empty when the removal loop below has deleted both section headings;
                    // the title scan then finds nothing and adds an empty piece, which the cleanup
                    // pass drops.
                    string cargasProcedencia = string.Empty;
                    // Removes each block from "POR PROCEDENCIA DE LA FINCA" through the end of the
                    // line that holds the next "Fecha de Documento". Each pass removes at least
                    // the heading that was found, so the loop ends. Without a "Fecha de
                    // Documento", the block ends at the end of the heading line or of the text.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int final = pText.IndexOf("Fecha de Documento", inicio);
                        final = pText.IndexOf("\n", final != -1 ? final : inicio);
                        if (final == -1)
                            final = pText.Length;
                        // Replace deletes every copy of the block text, not only the one found at
                        // inicio.
                        pText = pText.Replace(pText.Substring(inicio, final - inicio), string.Empty);
                    }

                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                    {
                        // The section runs up to "CARGAS PROPIAS DE LA FINCA", or up to "CARGAS
                        // PROPIAS" when only the short heading is present. If no heading is found
                        // or it comes first, the length is negative and the catch returns an
                        // empty list.
                        int finProcedencia = pText.IndexOf("CARGAS PROPIAS DE LA FINCA");
                        if (finProcedencia == -1)
                            finProcedencia = pText.IndexOf("CARGAS PROPIAS");
                        cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"),
                            finProcedencia - (pText.IndexOf("CARGAS POR PROCEDENCIA")));
                    }
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // Here the section ends at the first "CARGAS PROPIAS"; if that heading is
                        // missing or comes first, the negative length sends control to the catch.
                        cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
                            pText.IndexOf("CARGAS PROPIAS") - (pText.IndexOf("CARGAS DE PROCEDENCIA")));
                        cargasProcedencia = cargasProcedencia.Replace("=", "");
                    }

                    // The own-charges section runs from its heading to the end of the text. With
                    // neither "CARGAS PROPIAS DE LA FINCA" nor "CARGAS PROPIAS" present, Substring
                    // receives -1 and the method returns an empty list, so this layout needs an
                    // own-charges heading. Only the short heading form has its "=" characters
                    // removed.
                    string cargasPropias = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                    {
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    }
                    else
                    {
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropias = cargasPropias.Replace("=", "");
                    }

                    // inicioCarga is reset for each title, so every occurrence of every title is
                    // found, and the positions are then sorted into text order.
                    int inicioCarga = 0;
                    // A section that states "NO hay cargas registradas" adds nothing to result.
                    if (!cargasProcedencia.Contains("NO hay cargas registradas"))
                    {
                        List<int> posiciones = new List<int>();
                        List<int> finales = new List<int>();
                        // Collects the start offset of every upper-cased title occurrence, one
                        // title at a time. The list follows title order until it is sorted below.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); ++i)
                        {
                            inicioCarga = 0;
                            bool coincidencia = true;
                            while (coincidencia)
                            {
                                // Titles are upper-cased and the search is case-sensitive, so only
                                // upper-case occurrences in the section count.
                                if (cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), inicioCarga)
                                    != -1)
                                {
                                    inicioCarga =
                                        cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(),
                                            inicioCarga);
                                    // A match inside a title found before it, such as EMBARGO in
                                    // ANOTACIÓN PREVENTIVA DE EMBARGO, belongs to that title.
                                    AnadirPosicionTitulo(posiciones, finales, inicioCarga, inicioCarga + DefinicionTitulos[i].Length);
                                    // The search resumes after the end of the title just found, so
                                    // each occurrence of a title is recorded once.
                                    inicioCarga += DefinicionTitulos[i].Length;
                                }
                                else
                                    coincidencia = false;
                            }
                        }

                        // After sorting, each piece runs from one title start to the next, in text
                        // order.
                        posiciones.Sort();

                        string cargaTemp = string.Empty;
                        // Example with titles HIPOTECA and EMBARGO: in "CARGAS POR
                        // PROCEDENCIA:\nHIPOTECA a favor de X.\nEMBARGO Y." the starts are 24 and
                        // 47. The first piece is cut after its last period to "HIPOTECA a favor de
                        // X.", and the last piece "EMBARGO Y." runs to the end of the section.
                        for (int i = 0; i < posiciones.Count(); i++)
                        {
                            cargaTemp = string.Empty;
                            if ((i + 1) >= posiciones.Count())
                            {
                                // The last piece is not cut at a period, and its line breaks are
                                // removed outright instead of being replaced by spaces as in the
                                // middle pieces.
                                cargaTemp = cargasProcedencia.Substring(posiciones[i]).Replace("\n", "");
                                result.Add(cargaTemp);
                            }
                            else
                            {
                                cargaTemp = cargasProcedencia.Substring(posiciones[i],
                                    posiciones[i + 1] - posiciones[i]);
                                // Text after the last period of a middle piece is dropped; a piece
                                // with no period gets LastIndexOf -1 and becomes an empty string,
                                // which the cleanup pass discards.
                                cargaTemp = cargaTemp.Substring(0, cargaTemp.LastIndexOf('.') + 1)
                                    .Replace("\n", " ");
                                result.Add(cargaTemp);
                            }
                        }

                        // With no title found, the whole section becomes one charge with the
                        // "CARGAS POR PROCEDENCIA:\n" heading removed; a "CARGAS DE PROCEDENCIA"
                        // heading is kept in the text.
                        if (posiciones.Count() == 0)
                            result.Add(
                                cargasProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    if (!cargasPropias.Contains("NO hay cargas registradas"))
                    {
                        // Three own-charges layouts are told apart by their heading: "DE LA FINCA"
                        // uses the same title scan, "DE ESTA FINCA" cuts both sections at label
                        // markers, and a bare "CARGAS PROPIAS" splits on a dash rule. The last two
                        // replace what the by-origin scan put in result.
                        if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            // Same title scan as for the charges-by-origin section, restarting
                            // from the start of this section for each title.
                            List<int> posiciones = new List<int>();
                            List<int> finales = new List<int>();

                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); ++i)
                            {
                                inicioCarga = 0;
                                bool coincidencia = true;
                                while (coincidencia)
                                {
                                    // As above, only upper-case title occurrences are found, each
                                    // one once.
                                    if (cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), inicioCarga)
                                        != -1)
                                    {
                                        inicioCarga =
                                            cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(),
                                                inicioCarga);
                                        AnadirPosicionTitulo(posiciones, finales, inicioCarga, inicioCarga + DefinicionTitulos[i].Length);
                                        inicioCarga += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        coincidencia = false;
                                }
                            }

                            posiciones.Sort();

                            string cargaTemp = string.Empty;
                            for (int i = 0; i < posiciones.Count(); i++)
                            {
                                cargaTemp = string.Empty;
                                if ((i + 1) >= posiciones.Count())
                                {
                                    cargaTemp = cargasPropias.Substring(posiciones[i]).Replace("\n", "");
                                    result.Add(cargaTemp);
                                }
                                else
                                {
                                    cargaTemp = cargasPropias.Substring(posiciones[i],
                                        posiciones[i + 1] - posiciones[i]);
                                    cargaTemp = cargaTemp.Substring(0, cargaTemp.LastIndexOf('.') + 1)
                                        .Replace("\n", " ");
                                    result.Add(cargaTemp);
                                }
                            }
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // The by-origin pieces added above are discarded, because the
                            // by-origin section is parsed again below along with the own-charges
                            // section.
                            result.Clear();
                            // The headings are removed only in these exact forms, including the "
                            // :\n" ending, so that they do not become part of the first head
                            // entry.
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cargasProcedencia = cargasProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // A marker is one character that is not a line break, then word
                            // characters, then a colon. In "\nHIPOTECA:" it matches "HIPOTECA:"
                            // itself, while in " PLAZO:" the match begins at the space before the
                            // label.
                            Regex rPrincipios = new Regex("[^\\n]\\w+:");
                            string[] arrConjuntos = new string[] { cargasProcedencia, cargasPropias };

                            // For each non-empty section, the text before the second marker
                            // becomes a head entry. Every later marker starts a fragment that
                            // becomes a charge, is joined to the previous charge, or is held in
                            // strTituloUnificada and appended to the next fragment.
                            foreach (string strConjunto in arrConjuntos)
                            {
                                if (strConjunto.Length > 0)
                                {
                                    MatchCollection mCm = rPrincipios.Matches(strConjunto);
                                    if (mCm != null && (mCm.Count > 0))
                                    {
                                        StringBuilder strTituloUnificada = new StringBuilder();

                                        // With two or more markers the head runs up to the second
                                        // marker, so it includes the first labelled item; with a
                                        // single marker only the text before it is kept and the
                                        // fragment loop does not run.
                                        if (mCm.Count > 1)
                                            strTituloUnificada.Append(strConjunto.Substring(0, mCm[1].Index));
                                        else
                                            strTituloUnificada.Append(strConjunto.Substring(0, mCm[0].Index));

                                        // When the head contains "GRAVADA" in any case, the text
                                        // before that word becomes its own entry and the head
                                        // restarts at the word.
                                        if (strTituloUnificada.ToString().ToUpperInvariant().IndexOf("GRAVADA") > -1)
                                        {
                                            result.Add(strTituloUnificada.ToString().Substring(0, strTituloUnificada.ToString().ToUpperInvariant().IndexOf("GRAVADA")));
                                            strTituloUnificada = strTituloUnificada.Remove(0, strTituloUnificada.ToString().ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        result.Add(strTituloUnificada.ToString());
                                        // Clearing the builder here means it holds only fragments
                                        // held back inside the loop below.
                                        strTituloUnificada.Length = 0;

                                        for (int m = 1; m < mCm.Count; m++)
                                        {
                                            var strCarga = string.Empty;
                                            if (m + 1 < mCm.Count)
                                                strCarga = strConjunto.Substring(mCm[m].Index, mCm[m + 1].Index - mCm[m].Index);
                                            else
                                                strCarga = strConjunto.Substring(mCm[m].Index);

                                            // A fragment held back earlier, one with no title, no
                                            // "manera:" and no "PLAZO:", is appended after the
                                            // current fragment, separated by a space.
                                            if (strTituloUnificada.Length > 0)
                                                strCarga = strCarga + " " + strTituloUnificada;

                                            // The text before "\nPor la inscripción" becomes its
                                            // own entry, and the fragment shrinks to the part from
                                            // that marker up to, but not including, the next
                                            // period. Without a later period the length is
                                            // negative and an empty list is returned.
                                            if (strCarga.IndexOf("\nPor la inscripción") > -1)
                                            {
                                                result.Add(strCarga.Substring(0, strCarga.IndexOf("\nPor la inscripción")));
                                                int intInicio = strCarga.IndexOf("\nPor la inscripción");
                                                strCarga = strCarga.Substring(intInicio, strCarga.IndexOf(".", intInicio) - intInicio);
                                            }

                                            // The predicate is built for each fragment, so it
                                            // captures that fragment's strCarga.
                                            if (DefinicionTitulos.Where(delegate (string t)
                                            {
                                                return strCarga.ToUpperInvariant().Contains(t.ToUpperInvariant());
                                            }).Count() > 0)
                                            {
                                                // A fragment that names a title is a charge of its
                                                // own; any text from "\nSE MODIFICA" on is cut off,
                                                // and the held-back text is cleared because it has
                                                // now been used.
                                                if (strCarga.Contains("\nSE MODIFICA"))
                                                    strCarga = strCarga.Remove(strCarga.IndexOf("\nSE MODIFICA"));

                                                result.Add(strCarga);
                                                strTituloUnificada.Length = 0;
                                            }
                                            else
                                            {

                                                // The piece starts at the line break before the
                                                // first "manera:" found from just before this
                                                // marker, so it takes in the whole line ending in
                                                // "manera:". It runs to the first later occurrence
                                                // of the next marker's text. Without a line break
                                                // before "manera:", the start is -1 and the catch
                                                // returns an empty list.
                                                if (strCarga.IndexOf("manera:") > -1)
                                                {

                                                    // Positions come from strConjunto and are used on
                                                    // it. For the last marker the piece runs to the end
                                                    // of strConjunto.
                                                    int intIni = strConjunto.LastIndexOf("\n", strConjunto.IndexOf("manera:", mCm[m].Index - 1));
                                                    string tmp = m + 1 < mCm.Count
                                                        ? strConjunto.Substring(intIni, strConjunto.IndexOf(mCm[m + 1].Value, intIni) - intIni)
                                                        : strConjunto.Substring(intIni);
                                                    result.Add(tmp);
                                                    strTituloUnificada.Length = 0;
                                                }
                                                else if (strCarga.IndexOf("PLAZO:") != -1 && result.Count > 0)
                                                    result[result.Count - 1] = result[result.Count - 1] + " " + strCarga;
                                                else
                                                    strTituloUnificada.Append(" " + strCarga);
                                            }

                                        }
                                    }
                                }
                            }

                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS"))
                        {
                            // result is replaced by the pieces between dash rules, so the
                            // by-origin pieces collected above are discarded.
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                            result =
                                cargasPropias.Split(new[]
                                {
                                    "------------------------------------------------------------------------------------"
                                        .ToString()
                                }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // Splits at each single digit followed by ")", any one character and "-".
                    // RemoveAt then drops the text before the first marker, even when that text is
                    // empty.
                    Regex r = new Regex("\\d\\).-");
                    string[] strconjunto = r.Split(pText);
                    if (strconjunto != null)
                    {
                        foreach (string p in strconjunto)
                        {
                            result.Add(p);
                        }

                        result.RemoveAt(0);
                    }
                }
                else if ((pText.Contains("\n1)") || pText.StartsWith("1)")))
                {
                    // Walks the numbered items "1)", "2)", and so on, stopping at the first number
                    // that does not appear. Each item runs from the first occurrence of its number
                    // to the first occurrence of the next number, or for the last item to
                    // FinCargas or the end of the text. Example: "1) A\n2) B" gives "A" and "B".
                    int i = 1;
                    bool coincidencia = true;
                    while (coincidencia)
                    {
                        var valor1 = i + ")";
                        var valor2 = (i + 1) + ")";
                        var strEncontrada = string.Empty;
                        // The lookups take the first occurrence anywhere in the text. If "(i+1)"
                        // occurs before "i)", or FinCargas occurs before the last item's start,
                        // the length is negative and the catch returns an empty list.
                        if (pText.Contains(valor1))
                        {
                            int inicio = pText.IndexOf(valor1) + valor1.Length;
                            int final = 0;
                            if (pText.Contains(valor2))
                            {
                                final = pText.IndexOf(valor2);
                                strEncontrada = pText.Substring(inicio, final - inicio);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    final = pText.IndexOf(FinCargas);
                                    strEncontrada = pText.Substring(inicio, final - inicio);
                                }
                                else
                                    strEncontrada = pText.Substring(inicio);
                            }

                            strEncontrada = strEncontrada.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            result.Add(strEncontrada);
                        }
                        else
                            coincidencia = false;
                        i++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    // Blocks end at a period followed by a line break. The decimal rewrite below
                    // runs before the split.
                    string[] vTit = new[] { ".\n" };
                    string[] delInt = new[] { " año", " euro", "\neuro", "\naño" };
                    // Example: in "por 2,5 años" the token before " año" is " 2,5". When
                    // double.TryParse under the current culture accepts it, every " 2,5 año" in
                    // pText becomes " 2.5 año". The swap keeps the length of the text, so offsets
                    // found before it stay valid.
                    foreach (var delTmp in delInt.ToList())
                    {
                        int Ini = 0;
                        while (pText.IndexOf(delTmp, Ini) != -1)
                        {
                            int end = pText.IndexOf(delTmp, Ini);
                            string transDec = pText.Substring(Ini, end - Ini);
                            // Only the last space-separated word before the unit is kept, along
                            // with its leading space. If that word spans a line break, only the
                            // part after the first break is kept; for example, " total\n2,5"
                            // becomes "2,5".
                            int start = transDec.LastIndexOf(' ');
                            if (start != -1)
                                transDec = transDec.Substring(start);

                            if (transDec.IndexOf("\n") != -1)
                                transDec = transDec.Split('\n')[1];

                            if (transDec.Contains(","))
                            {
                                var valor = 0.0;
                                if (double.TryParse(transDec, out valor))
                                {
                                    var prevTrans = transDec;
                                    transDec = transDec.Replace(",", ".");
                                    pText = pText.Replace(prevTrans + delTmp,
                                        transDec + delTmp);
                                }
                            }

                            // Searching resumes one character past the unit just found, so each
                            // occurrence is visited once.
                            Ini = end + 1;
                        }
                    }

                    listaBloquesCargasTmp = pText.Split(vTit, StringSplitOptions.RemoveEmptyEntries)
                        .ToList();
                    foreach (string cargaTemp in listaBloquesCargasTmp)
                    {
                        var carga = cargaTemp;
                        if (carga.IndexOf("- Arrastra cargas") > -1)
                        {
                            int inicio = carga.IndexOf("- Arrastra cargas");
                            // Removes the marker through the end of its line, or through the end
                            // of the block when no line break follows.
                            carga = carga.Remove(carga.IndexOf("- Arrastra cargas"),
                                (carga.IndexOf("\n", inicio) != -1 ? carga.IndexOf("\n", inicio) : carga.Length) - inicio);
                        }

                        // Removes the "-- Además" note through the end of its line, or through the
                        // end of the block when no line break follows.
                        if (carga.IndexOf("-- Además") > -1)
                        {
                            int inicio = carga.IndexOf("-- Además");
                            carga = carga.Remove(carga.IndexOf("-- Además"),
                                (carga.IndexOf("\n", inicio) != -1 ? carga.IndexOf("\n", inicio) : carga.Length) - inicio);
                        }

                        // Only blocks that contain a title, in any case, are kept. The break stops
                        // at the first matching title, so each block is handled once, and a block
                        // with no title adds nothing.
                        foreach (var titulo in DefinicionTitulos.ToList())
                            if (carga.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                // A block with an ordinal sign before a line break is split there:
                                // with "º\n" the first entry ends before the º, and with "ª\n" it
                                // ends after the ª. Otherwise, a trailing part that starts at the
                                // last "\nEl derecho objeto" becomes its own entry and is added
                                // before the rest of the block.
                                if (carga.IndexOf("º\n") != -1
                                    || carga.IndexOf("ª\n") != -1)
                                {
                                    int inicio = carga.IndexOf("º\n");
                                    if (inicio == -1)
                                        inicio = carga.IndexOf("ª\n") + 1;

                                    result.Add(carga.Substring(0, inicio));
                                    carga = carga.Remove(0, inicio);
                                }
                                else
                                {
                                    if (carga.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        var inicio = carga.LastIndexOf("\nEl derecho objeto");
                                        result.Add(carga.Substring(inicio));
                                        carga = carga.Remove(inicio);
                                    }
                                }

                                result.Add(carga);
                                break;
                            }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Each ".\"\n" ends an entry, and the period, quote and break are removed.
                    // Whatever follows the last one is added as the final entry, even if it is
                    // empty.
                    string transInicio = pText;
                    while (transInicio.IndexOf(".\"\n") != -1)
                    {
                        var fin = transInicio.Substring(0, transInicio.IndexOf(".\"\n"));
                        transInicio = transInicio.Remove(0, transInicio.IndexOf(".\"\n") + ".\"\n".Length);
                        result.Add(fin);
                    }

                    result.Add(transInicio);
                }
                else if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
                {
                    // Text is cut into sentences at ".\n". A sentence that contains a title starts
                    // a new entry whole, even if it spans lines. Sentences without a title are
                    // looked at line by line: a line with a title starts a new entry, and other
                    // lines are joined to the current one with spaces.
                    string[] vCar = new[] { ".\n" };
                    string[] vCar2 = pText.Split(vCar, StringSplitOptions.RemoveEmptyEntries);

                    // cargaAct starts empty, so the first title adds an empty entry; the cleanup
                    // pass does not keep it.
                    var cargaAct = "";
                    foreach (string str in vCar2)
                    {
                        if (DefinicionTitulos.Where(t => str.ToUpperInvariant().Contains(t.ToUpperInvariant())).Count() > 0)
                        {
                            result.Add(cargaAct);
                            cargaAct = str;
                        }
                        else
                        {
                            string[] vCarAux = new[] { "\n" };
                            string[] vCar2Aux = str.Split(vCarAux, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string strsub in vCar2Aux)
                            {
                                if (DefinicionTitulos.Where(t => strsub.ToUpperInvariant().Contains(t.ToUpperInvariant())).Count() > 0)
                                {
                                    result.Add(cargaAct);
                                    cargaAct = strsub;
                                }
                                else
                                    cargaAct = cargaAct + " " + strsub;
                            }
                        }
                    }

                    result.Add(cargaAct);
                }
                else
                {
                    // Fallback layout: fixed headings and notes are removed first, and the text is
                    // then cut at "-\n" into blocks.
                    string[] vTit = new[] { "-\n" };
                    // "CENTIMOS-\n" loses its dash and break, and "PESETAS-\n" loses its break, so
                    // an amount at the end of a line does not end a block at the "-\n" split.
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
                    // A period is put before each "\nAl margen de la inscripción" and "\nGravada",
                    // so that the ".\n" split in the last sub-layout below starts a piece there.
                    pText = pText.Replace("\nAl margen de la inscripción", ".\nAl margen de la inscripción");
                    pText = pText.Replace("\nGravada", ".\nGravada");
                    // Each "- Por razón de la matriz " line is removed up to its line break, and
                    // Replace also removes every other copy of the same line. With no line break
                    // after it, the length is negative and an empty list is returned.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        int inicio = pText.IndexOf("- Por razón de la matriz ")
                                     + "- Por razón de la matriz ".Length;
                        string textReemplazar = pText.Substring(inicio, pText.IndexOf("\n", inicio) - inicio);
                        pText = pText.Replace("- Por razón de la matriz " + textReemplazar, "");
                    }

                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int final = pText.IndexOf("Fecha de Documento", inicio);
                        if (final != -1)
                            final = pText.IndexOf("\n", final);
                        else
                            final = pText.IndexOf("\n", inicio);

                        // When the block ends on a line that starts with "y", the line after it is
                        // removed as well. The "\ny" lookups start at the heading.
                        if (final == pText.IndexOf("\ny", inicio))
                            final = pText.IndexOf("\n", pText.IndexOf("\ny", inicio) + "\ny".Length);

                        pText = pText.Replace(pText.Substring(inicio, final - inicio), string.Empty);
                    }

                    // With more than one block, each block is cut at title positions; with a
                    // single block, the text is handled line by line below.
                    listaBloquesCargasTmp = pText.Split(vTit, StringSplitOptions.RemoveEmptyEntries)
                        .ToList();

                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string cs in listaBloquesCargasTmp)
                        {
                            List<int> posiciones = new List<int>();

                            bool posDistintaCero = false;
                            int inicio = 0;

                            // For each title: when no "\nTitle " occurs, a "Title," hit is taken,
                            // or failing that a "\n Title" hit. When "\nTitle " does occur, the
                            // position just after a "Title\n" is preferred, so that cut starts
                            // below the title; otherwise the "\nTitle" hit itself is used.
                            // Matching ignores case under the current culture, and each hit moves
                            // inicio forward, so the loop ends.
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); ++i)
                            {
                                inicio = 0;
                                bool coincidencia = true;
                                while (coincidencia)
                                {
                                    if (cs.IndexOf("\n" + DefinicionTitulos[i] + " ", inicio,
                                            StringComparison.CurrentCultureIgnoreCase)
                                        == -1)
                                    {
                                        if (cs.IndexOf(DefinicionTitulos[i] + ",", inicio,
                                                StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicio = cs.IndexOf(DefinicionTitulos[i] + ",", inicio,
                                                StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            inicio = cs.IndexOf("\n " + DefinicionTitulos[i], inicio,
                                                StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        if (cs.IndexOf(DefinicionTitulos[i] + "\n", inicio,
                                                StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicio = cs.IndexOf(DefinicionTitulos[i] + "\n", inicio,
                                                    StringComparison.CurrentCultureIgnoreCase)
                                                    + (DefinicionTitulos[i] + "\n").Length;

                                        else
                                            inicio = cs.IndexOf("\n" + DefinicionTitulos[i], inicio,
                                                StringComparison.CurrentCultureIgnoreCase);
                                    }

                                    if (inicio != -1)
                                    {
                                        posiciones.Add(inicio);
                                        posDistintaCero = true;
                                        inicio++;
                                    }
                                    else
                                        coincidencia = false;
                                }
                            }

                            // A block with no title, one title, or two titles less than 50
                            // characters apart is kept whole. Otherwise it is cut at each sorted
                            // position, and the text before the first position is dropped.
                            // Example: positions 10 and 40 keep the block; positions 10 and 80
                            // give the pieces from 10 to 80 and from 80 to the end.
                            if (!posDistintaCero)
                                result.Add(cs);
                            else
                            {
                                posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                if (posiciones.Count() == 1)
                                    result.Add(cs);
                                else
                                {
                                    if (posiciones.Count() == 2
                                        && (posiciones[1] - posiciones[0]) < 50)
                                        result.Add(cs);
                                    else
                                    {
                                        for (int i = 0;
                                             i <= posiciones.Count() - 1;
                                             i++)
                                        {
                                            inicio = posiciones[i];
                                            int final = 0;
                                            if (i < posiciones.Count() - 1)
                                            {
                                                final = posiciones[i + 1];
                                            }
                                            else
                                            {
                                                final = cs.Length;
                                            }

                                            result.Add(cs.Substring(inicio, final - inicio));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single block: the text is split into lines, and lines that are only "-"
                        // after trimming are dropped.
                        listaBloquesCargasTmp = pText.Split(new[] { '\n' })
                            .ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                            .ToList().Where(carga => carga.Trim() != "-").ToList();
                        string cargaTemp = string.Empty;
                        // Chosen when some line is exactly a title followed by a colon. Lines are
                        // then grouped: each line containing "Title:" starts a new entry, and
                        // other lines are appended to the current entry with a space.
                        bool soloConTitulo = DefinicionTitulos.Cast<string>()
                            .ToList().Where(titulo => listaBloquesCargasTmp.Contains(titulo + ":")).Count()
                                             > 0;
                        if (soloConTitulo)
                        {
                            foreach (string cs in listaBloquesCargasTmp)
                            {
                                // The transfer suffixes and a final period are removed only for
                                // the title test; the entry keeps the line as written.
                                var cargaTitulo = cs.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (cargaTitulo.EndsWith("."))
                                    cargaTitulo = cargaTitulo.Substring(0, cargaTitulo.Length - 1);
                                var tituloEncontrado =
                                    DefinicionTitulos.Cast<string>().ToList()
                                        .Where(titulo => cargaTitulo.Contains(titulo + ":")).Select(titulo => titulo.ToUpper()).
                                        ToList();
                                if (tituloEncontrado.Count() == 0)
                                {
                                    cargaTemp = cargaTemp + " " + cs;
                                }
                                else
                                {
                                    if (cargaTemp != string.Empty)
                                        result.Add(cargaTemp);

                                    cargaTemp = cs;
                                }
                            }

                            // The last group is added after the loop. Lines before the first title
                            // form a group of their own, which is added once the first title line
                            // appears.
                            result.Add(cargaTemp);
                        }
                        else
                        {
                            // The text is split at "- Carga de procedencia por", bare "-\n" pieces
                            // are dropped, and each piece loses everything up to and including its
                            // first period. A piece with no period is kept whole, because IndexOf
                            // gives -1 and Substring starts at 0.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                string[] vSep2 = new[] { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(vSep2, StringSplitOptions.RemoveEmptyEntries)
                                    .ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                                    .ToList().Where(carga => carga != "-\n")
                                    .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                                    .ToList();

                                foreach (string cs in listaBloquesCargasTmp)
                                {
                                    List<int> posiciones = new List<int>();

                                    bool posDistintaCero = false;
                                    int inicio = 0;

                                    // Titles count only at the start of a line, optionally after
                                    // one space, and followed by a space. The offset recorded is
                                    // that of the line break, which cannot be 0 in a trimmed
                                    // piece, so 0 serves as the not-found value. Adding 2 moves
                                    // past the hit, so the next search finds a later one.
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); ++i)
                                    {
                                        inicio = 0;
                                        bool coincidencia = true;
                                        while (coincidencia)
                                        {
                                            if (cs.IndexOf("\n" + DefinicionTitulos[i] + " ", inicio,
                                                    StringComparison.CurrentCultureIgnoreCase)
                                                != -1)
                                                inicio = cs.IndexOf("\n" + DefinicionTitulos[i], inicio,
                                                    StringComparison.CurrentCultureIgnoreCase);
                                            else
                                            {
                                                if (cs.IndexOf("\n " + DefinicionTitulos[i] + " ", inicio,
                                                        StringComparison.CurrentCultureIgnoreCase)
                                                    != -1)
                                                    inicio = cs.IndexOf("\n " + DefinicionTitulos[i], inicio,
                                                        StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    inicio = 0;
                                            }

                                            if (inicio != -1 && inicio != 0)
                                            {
                                                posiciones.Add(inicio);
                                                posDistintaCero = true;
                                                inicio += 2;
                                            }
                                            else
                                                coincidencia = false;
                                        }
                                    }

                                    if (!posDistintaCero)
                                        result.Add(cs);
                                    else
                                    {
                                        // Offset 0 is added, so the text before the first title
                                        // line becomes its own entry.
                                        posiciones.Add(0);
                                        posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                        for (int i = 0; i <= posiciones.Count() - 1; i++)
                                        {
                                            inicio = posiciones[i];
                                            int final = 0;
                                            if (i < posiciones.Count() - 1)
                                                final = posiciones[i + 1];
                                            else
                                                final = cs.Length;

                                            result.Add(cs.Substring(inicio, final - inicio));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Last sub-layout: pieces end at ".\n" or ",\n". A piece holding
                                // "Title:" is cut at its title lines, and other pieces either
                                // start a new entry or are joined to the last one.
                                string[] vSep2 = new[] { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(vSep2, StringSplitOptions.RemoveEmptyEntries)
                                    .ToList();
                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    bool verificarCarga = DefinicionTitulos.Cast<string>().ToList()
                                                              .Where(titulo => carga.Contains(titulo + ":"))
                                                              .Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                    // A period is appended after trimming, so a piece that lost
                                    // its ".\n" gets its period back and a piece cut at ",\n" ends
                                    // in a period too.
                                    string cargaFinal = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                    if (verificarCarga)
                                    {
                                        // cargaTrans is used only to locate titles. Offsets found
                                        // in it go through PosicionEnOriginal before they are used
                                        // on cargaFinal, because removing "Una " and trimming can
                                        // shift them.
                                        string cargaTrans =
                                            cargaFinal.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<int> vPosiciones = new List<int>();
                                        foreach (string titulo in DefinicionTitulos.ToList())
                                        {
                                            int pos = 0;
                                            bool coincidencia = true;
                                            while (coincidencia)
                                            {
                                                // Only upper-case titles at a line start count,
                                                // matched case-sensitively. When the first "DE LA\n"
                                                // from pos ends exactly where the title's line break
                                                // is, as in "DE LA\nHIPOTECA", the scan for that
                                                // title stops there.
                                                if (cargaTrans.IndexOf("\n" + titulo.ToUpper(), pos) != -1
                                                    && (cargaTrans.IndexOf("DE LA\n", pos) == -1
                                                        || (cargaTrans.IndexOf("DE LA\n", pos) != -1
                                                            && (cargaTrans.IndexOf("DE LA\n", pos)
                                                                + "DE LA".Length)
                                                            != (cargaTrans.IndexOf("\n" + titulo.ToUpper(),
                                                                pos)))))
                                                {
                                                    pos = cargaTrans.IndexOf("\n" + titulo.ToUpper(), pos);
                                                    vPosiciones.Add(PosicionEnOriginal(cargaFinal, pos));
                                                    pos++;
                                                }
                                                else
                                                    coincidencia = false;
                                            }
                                        }

                                        if (vPosiciones.Count < 1)
                                        {
                                            if (cargaFinal.Split(' ').Length > 1)
                                            {
                                                // Example: "HIPOTECA: HIPOTECA a favor de X." loses
                                                // its first word and becomes " HIPOTECA a favor de
                                                // X.", which the cleanup pass trims.
                                                if (cargaFinal.Split(' ')[0] == cargaFinal.Split(' ')[1] + ":")
                                                {
                                                    cargaFinal = cargaFinal.Substring(cargaFinal.Split(' ')[0].Length);
                                                }
                                                else if (cargaFinal.IndexOf("MODIFICACION DE LA HIPOTECA") > 4
                                && cargaFinal.IndexOf("TERMINOS:") != -1
                                && cargaFinal.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaFinal.IndexOf("TERMINOS:"))
                                                {
                                                    var tempTexto = cargaFinal.Substring(cargaFinal.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaFinal = cargaFinal.Remove(cargaFinal.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    result.Add(cargaFinal);
                                                    cargaFinal = tempTexto;
                                                }
                                                else if (cargaFinal.StartsWith("-CONSTITUIDA") || cargaFinal.StartsWith("Constituida"))
                                                {
                                                    int inicio = result.Count - 1;
                                                    result[inicio] = result[inicio] + " " + cargaFinal;
                                                    cargaFinal = string.Empty;
                                                }
                                            }

                                            result.Add(cargaFinal);
                                        }
                                        else
                                        {
                                            if (!vPosiciones.Contains(0))
                                                vPosiciones.Add(0);

                                            vPosiciones =
                                                vPosiciones.Select(i => i).GroupBy(i => new cg<int>(i)).OrderBy(
                                                    agrup => agrup.Key.i).Select(
                                                        agrup => agrup.Key.i).ToList();
                                            for (int i = 0; i <= vPosiciones.Count() - 1; i++)
                                            {
                                                int inicio = vPosiciones[i];
                                                int final = 0;
                                                if (i < vPosiciones.Count() - 1)
                                                    final = vPosiciones[i + 1];
                                                else
                                                    final = cargaFinal.Length;

                                                // Pieces holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                                // "ASIENTO:" or "TOMO:" are left out. A piece
                                                // starting with "Constituida", in any case, is
                                                // joined to the previous entry and needs one to
                                                // exist.
                                                if (cargaFinal.Substring(inicio, final - inicio).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                    && cargaFinal.Substring(inicio, final - inicio).IndexOf("ASIENTO:") == -1
                                                    && cargaFinal.Substring(inicio, final - inicio).IndexOf("TOMO:") == -1)
                                                {
                                                    if (cargaFinal.Substring(inicio, final - inicio).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        result[result.Count - 1] = result[result.Count - 1] + " " + cargaFinal.Substring(inicio, final - inicio);
                                                    else
                                                        result.Add(cargaFinal.Substring(inicio, final - inicio));
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {

                                        // Pieces without a title label: the first becomes an
                                        // entry. Later ones start a new entry when they begin with
                                        // "- " or "Al margen de la inscripción", or from the first
                                        // of the three phrases on, with the text before the phrase
                                        // dropped. Any other piece is appended to the last entry
                                        // after a line break.
                                        if (result.Count == 0)
                                            result.Add(cargaFinal);
                                        else
                                        {
                                            if (cargaFinal.StartsWith("- "))
                                                result.Add(cargaFinal);
                                            else if (cargaFinal.StartsWith("Al margen de la inscripción"))
                                                result.Add(cargaFinal);
                                            else if (cargaFinal.IndexOf("Esta finca queda afecta") != -1)
                                                result.Add(cargaFinal.Substring(cargaFinal.IndexOf("Esta finca queda afecta")));
                                            else if (cargaFinal.IndexOf("Gravada con") != -1)
                                                result.Add(cargaFinal.Substring(cargaFinal.IndexOf("Gravada con")));
                                            else if (cargaFinal.IndexOf("Con la anotación") != -1)
                                                result.Add(cargaFinal.Substring(cargaFinal.IndexOf("Con la anotación")));

                                            else
                                                result[result.Count - 1] = result[result.Count - 1] + "\n"
                                                                           + cargaFinal;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Cleanup pass: each raw piece is trimmed and handled by the first rule below that
                // applies. Some rules strip text; others append the piece to the previous cleaned
                // entry and empty it. Only non-empty results are added.
                var resultado = new List<string>();
                for (int i = 0; i < result.Count(); ++i)
                {
                    string carga = result[i].Trim();

                    // Example: "Por razón de su procedencia, la siguiente carga:\n1) HIPOTECA X"
                    // loses the legend, then Substring(2) drops the line break and the digit,
                    // leaving ") HIPOTECA X", and removing the ")" gives "HIPOTECA X". When the
                    // legend appears later in a piece, the untrimmed piece is kept up to one
                    // character before it.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int longLeyenda = "Por razón de su procedencia, la siguiente carga:"
                                        .Length;
                        carga = carga.Substring(longLeyenda);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();

                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf(
                                 "Por razón de su procedencia, la siguiente carga:")
                             != -1)
                        carga = result[i].Substring(0,
                                result[i].IndexOf(
                                    "Por razón de su procedencia, la siguiente carga:")
                                    - 1);
                    else if (carga.EndsWith(")"))
                        carga = result[i].LastIndexOf(".") != -1 ? result[i].Substring(0, result[i].LastIndexOf(".")) : carga;
                    else if (carga.StartsWith("Según nota al margen"))
                    {
                        // The piece is appended to the previous cleaned entry with no space
                        // between them. With no previous entry the index is -1 and the catch
                        // returns an empty list.
                        var indice = resultado.Count - 1;
                        resultado[indice] = resultado[indice] + carga;
                        carga = string.Empty;
                    }

                    else if (carga.StartsWith("hipoteca fue ")
                             || carga.StartsWith("En relación con el préstamo")
                             || carga.StartsWith("En relación al préstamo"))
                    {
                        // Continuation sentences about the mortgage or the loan are joined the
                        // same way, with no space and with a previous entry required.
                        var indice = resultado.Count - 1;
                        resultado[indice] = resultado[indice] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.")
                        carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Example: "- DISTRIBUCION HIPOTECA. DISTRIBUCION HIPOTECA de la finca"
                        // splits into "- ", ". " and " de la finca". That is more than two pieces,
                        // so the bulleted label is removed; when the title appears only once, just
                        // the leading "- " goes.
                        string[] separadorTitulo = new[] { "DISTRIBUCION HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] separadorTitulo = new[] { "MODIFICACION HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        // Pieces holding the distribution or modification labels never reach this
                        // rule because those rules come first. The split counts "HIPOTECA"
                        // wherever it appears in the piece.
                        string[] separadorTitulo = new[] { "HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // The threshold here is one piece. "SERVIDUMBRE: de paso" splits into a
                        // single piece and becomes "SERVIDUMBRE de paso". Any text before the
                        // label, or a second occurrence, gives at least two pieces, and the label
                        // is removed.
                        string[] separadorTitulo = new[] { "SERVIDUMBRE" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // More than two non-empty pieces around the label remove it. Otherwise it
                        // is removed when ": Afección" also appears, and kept without its colon
                        // when that phrase does not appear.
                        string[] separadorTitulo = new[] { "AFECCION:" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            if (carga.Contains(": Afección"))
                                carga = carga.Replace("AFECCION:", string.Empty).Trim();
                            else
                                carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")
                             || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Notes that modify the preceding mortgage are appended to the previous
                        // cleaned entry with no space, and need one to exist.
                        var indice = resultado.Count - 1;
                        resultado[indice] = resultado[indice] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // the split leaves more than one piece. For example, "Hipoteca Hipoteca a
                        // favor de X" becomes "Hipoteca a favor de X", while "Hipoteca a favor de
                        // X" is unchanged.
                        string[] separadorTitulo = new[] { "Afección" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] separadorTitulo = new[] { "Hipoteca" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] separadorTitulo = new[] { "Servidumbre" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        // A piece that matched no rule above is dropped when it contains no space.
                        if (carga.Split(' ').Count() <= 1)
                            carga = string.Empty;
                    }

                    // A remaining piece whose first word is one character long is joined to the
                    // previous cleaned entry with a space; for example, "y cancelada." joins the
                    // entry before it. Pieces starting with "- " or "A favor de", or containing
                    // "se halla", are exempt. With no previous entry the piece is dropped.
                    if (carga.Length > 0
                        && (carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2
                            && carga.ToLower().IndexOf("se halla") == -1)
                        && (!carga.StartsWith("- "))
                        && (!carga.StartsWith("A favor de")))
                    {
                        // The cleaned list holds no nulls, so LastOrDefault is null only when the
                        // list is empty.
                        if (resultado.LastOrDefault() != null)
                            resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;

                        carga = string.Empty;
                    }
                    else
                    {
                        // Next, a first word of at most two characters that contains a comma, such
                        // as "a,", is joined in the same way.
                        if (carga.Length > 0
                            && (carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3
                                && carga.Split(' ')[0].Contains(",") &&
                                carga.ToLower().IndexOf("se halla") == -1)
                            && (!carga.StartsWith("- ")))
                        {
                            if (resultado.LastOrDefault() != null)
                                resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;

                            carga = string.Empty;
                        }
                        else if (carga.Length > 0
                                 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA")
                                     || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA")
                                     || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                        {
                            if (resultado.LastOrDefault() != null)
                                resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;
                            carga = string.Empty;
                        }
                    }

                    // When the previous cleaned entry ends in " esta", "sujeta a la" or "de la
                    // siguiente manera:", the current piece is appended to it; a piece emptied
                    // above adds only a space.
                    if (resultado.Count > 0 && resultado[resultado.Count - 1].EndsWith(" esta"))
                    {
                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (resultado.Count > 0 && resultado[resultado.Count - 1].EndsWith("sujeta a la"))
                    {
                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (resultado.Count > 0
                        && resultado[resultado.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    // These closing phrases are removed wherever they appear in the piece, not
                    // only at its end.
                    carga = carga.Replace("SIN MAS CARGAS", "");
                    carga = carga.Replace(
                        "A EXCEPCION DE AFECCIONES FISCALES CADUCADAS SIN CANCELAR", "");

                    carga = carga.Trim();

                    // The longest dash rule is removed first, then a line break followed by a rule
                    // and a period, and finally shorter dash runs, so that leftovers of longer
                    // rules also go.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    // Pieces that were emptied, or joined onto the previous entry, are not added.
                    if (carga.Length > 0)
                        resultado.Add(carga);
                }

                return resultado;
            }
            catch (Exception)
            {
                // On any exception the caller gets an empty list, not the entries gathered so far.
                return new List<string>();
            }
        }

        #endregion
    }
}
