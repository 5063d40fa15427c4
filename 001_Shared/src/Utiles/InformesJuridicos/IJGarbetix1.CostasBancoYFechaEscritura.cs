/*
 * Pulls three fields out of the free text of a registered charge: the costs amount, the creditor
 * entity's name, and the deed date. Each extractor tries a fixed, ordered list of Spanish and
 * Catalan marker phrases (plus a few regular expressions), and only the first branch that matches
 * runs. That branch cuts the substring between a start marker and an end marker, and a shared
 * final cleanup then trims the result. The three methods share no state; only inherited members
 * such as LongitudMaximaDescripcionBanco and DatoNoHallado are used. Each method catches every
 * exception and returns a fixed error message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the text of the costs amount, or an empty string when no branch's marker is
        /// present. Branch order is the priority order, so a text holding several markers is read
        /// by the earliest branch in the chain. Every branch's result then goes through the final
        /// cleanup on the return line.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string mCarga = "";

            try
            {

                // The flattened copy turns newlines into spaces so that phrases broken across
                // lines still match. The original pText keeps its newlines because several
                // branches use "\n" as their end marker.
                string mTextoFiltrado = pText.Replace("\n", " ");

                int i, f;
                // Both layouts of the label are accepted: followed by a space or by a line break.
                // The replace turns the line-break form into the space form, so a single IndexOf
                // finds the value's start.
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    {
                        i = pText.IndexOf("Costas / Gastos: ");
                        i += "Costas / Gastos: ".Length;
                        // When the value position is exactly where the "Prestac. Accesorias:"
                        // label begins, the costs slot is taken to hold that label, and the start
                        // moves past it. For example, "Costas / Gastos: Prestac. Accesorias: 600
                        // euros\n" yields " 600 euros", which the final Trim cleans.
                        if (pText.IndexOf("Prestac. Accesorias:") != -1
                            && i == pText.IndexOf("Prestac. Accesorias:"))
                            i = pText.IndexOf("Prestac. Accesorias:")
                                + "Prestac. Accesorias:".Length;
                        // The value runs to the end of its line. Without a following newline f is
                        // -1, Substring throws, and the catch returns the error text.
                        f = pText.IndexOf("\n", i);
                        mCarga = pText.Substring(i, f - i);
                    }
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    {
                        // Same label-to-end-of-line cut, but on the unflattened text, so the line
                        // break still marks the end.
                        i = pText.IndexOf("Intereses y Costas:");
                        i += "Intereses y Costas:".Length;
                        f = pText.IndexOf("\n", i);
                        mCarga = pText.Substring(i, f - i).Trim();
                    }
                }
                else if (mTextoFiltrado.IndexOf("costas y gastos: ") != -1)
                {
                    // The amount runs from the label through the first currency word after it,
                    // with the word itself included. The case-insensitive match comes from the
                    // ToUpper copy. If neither "EUROS" nor "PESETAS" follows, f becomes -1 plus
                    // the word length, Substring throws, and the error text is returned.
                    i = mTextoFiltrado.IndexOf("costas y gastos: ");
                    i += "costas y gastos: ".Length;
                    f = mTextoFiltrado.ToUpper().IndexOf("EUROS", i);
                    if (f != -1)
                        f += "EUROS".Length;
                    else
                    {
                        f = mTextoFiltrado.ToUpper().IndexOf("PESETAS", i);
                        f += "PESETAS".Length;
                    }
                    mCarga = mTextoFiltrado.Substring(i, f - i);

                }
                else if (mTextoFiltrado.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end f is where the costs phrase starts. When the longer "que se fijan
                    // para costas y gastos" form exists, its earlier start is used so that "que se
                    // fijan" is kept out of the amount.
                    f = mTextoFiltrado.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (mTextoFiltrado.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        f = mTextoFiltrado.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // The amount is taken to sit between the last "intereses de demora" before the
                    // costs phrase and that phrase. That segment is then narrowed by the first cue
                    // below that it contains.
                    i = mTextoFiltrado.Substring(0, f).LastIndexOf("intereses de demora");
                    if (i != -1 && i < f)//Póliza de intereses y de F07
                    {
                        i += "intereses de demora".Length;
                        mCarga = mTextoFiltrado.Substring(i, f - i);
                        // The cues are tested in order, and only the first one present is applied;
                        // the text after its first occurrence is kept. For example, the segment "
                        // y la cantidad de 1.200 euros " becomes " 1.200 euros ".
                        if (mCarga.Contains("la cantidad de"))
                            mCarga = mCarga.Substring(mCarga.IndexOf("la cantidad de")
                                + "la cantidad de".Length);
                        else if (mCarga.Contains("y de"))
                            mCarga = mCarga.Substring(mCarga.IndexOf("y de")
                                + "y de".Length);
                        else if (mCarga.Contains("y,"))
                            mCarga = mCarga.Substring(mCarga.IndexOf("y,")
                                + "y,".Length).Trim();
                        else if (mCarga.Contains("que ascienden a"))
                        {
                            // After "que ascienden a", only the text following the first comma is
                            // kept, when there is a comma.
                            mCarga = mCarga.Substring(mCarga.IndexOf("que ascienden a")
                                    + "que ascienden a".Length).Trim();
                            if ((mCarga.IndexOf(",")) != -1)
                                mCarga = mCarga.Substring(mCarga.IndexOf(",") + 1);
                        }
                        else if (mCarga.Contains("importe máximo de"))
                        {
                            // After "importe máximo de", only what follows "más" is kept, when
                            // "más" appears.
                            mCarga = mCarga.Substring(mCarga.IndexOf("importe máximo de")
                                + "importe máximo de".Length);
                            if (mCarga.IndexOf("más") != -1)
                                mCarga = mCarga.Substring(mCarga.IndexOf("más") + "más".Length);
                        }
                        else if (mCarga.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // For a percentage, the text is cut after the first "un ". A segment "
                            // un diez por ciento " becomes "diez por ciento", and the replace two
                            // lines below turns it into "diez%".
                            if (mCarga.LastIndexOf("un ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                mCarga = mCarga.Substring(mCarga.IndexOf("un ", StringComparison.CurrentCultureIgnoreCase)
                                                          + "un ".Length);
                        }
                        // Commas are removed before the percentage replace runs. The StartsWith
                        // check then drops a single leading "y" character.
                        mCarga = mCarga.Replace(",", "").Trim();
                        mCarga = mCarga.Replace(" por ciento", "%");
                        if (mCarga.StartsWith("y")) mCarga = mCarga.Substring(1);

                    }
                    else if (mTextoFiltrado.IndexOf("intereses ordinarios") != -1)
                    {
                        // This branch runs only when no "intereses de demora" comes before the
                        // costs phrase. It takes the segment from the first "intereses ordinarios"
                        // to f and keeps the part after its last comma. If that phrase occurs only
                        // after f, the length is negative and the error text is returned.
                        i = mTextoFiltrado.IndexOf("intereses ordinarios");
                        i = "intereses ordinarios".Length + i;
                        mCarga = mTextoFiltrado.Substring(i, f - i);
                        if (mCarga.LastIndexOf(",") != -1)
                            mCarga = mCarga.Substring(mCarga.LastIndexOf(",") + ",".Length);
                    }
                    else
                    {
                        // This is the fallback when neither interest phrase applies. The start cue
                        // is chosen by priority and not by nearness: the first cue in this list
                        // that occurs before f wins, at its last occurrence. When no cue matches,
                        // i is still -1, Substring throws, and the error text is returned.
                        if (mTextoFiltrado.Substring(0, f).LastIndexOf("la cantidad de") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf("la cantidad de");
                            i += "la cantidad de".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf(" y de ") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf(" y de ");
                            i += " y de ".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf(", y") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf(", y");
                            i += ", y".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf("anual ") != -1
                            && mTextoFiltrado.Substring(0, f).LastIndexOf(";") > mTextoFiltrado.Substring(0, f).LastIndexOf("anual "))
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf(";");
                            i += ";".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf("anual ") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf("anual ");
                            i += "anual ".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf(" y ") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf(" y ");
                            i += " y ".Length;
                        }
                        else if (mTextoFiltrado.Substring(0, f).LastIndexOf("; ") != -1)
                        {
                            i = mTextoFiltrado.Substring(0, f).LastIndexOf("; ");
                            i += "; ".Length;
                        }
                        // A trailing comma is removed. Then, when " que" is present, everything
                        // from its last occurrence onward is dropped.
                        mCarga = mTextoFiltrado.Substring(i, f - i).Trim();

                        if (mCarga.EndsWith(",")) mCarga = mCarga.Remove(mCarga.LastIndexOf(","));
                        if (mCarga.IndexOf(" que") != -1) mCarga = mCarga.Remove(mCarga.LastIndexOf(" que"));
                    }
                }
                else if (mTextoFiltrado.IndexOf("para costas") != -1)
                {
                    // This branch matches only the lower-case phrase. Without a preceding
                    // "intereses de demora", the amount starts after the last "de " before the
                    // phrase. If no "de " exists either, i stays -1, the check below passes, and
                    // Substring throws into the error text.
                    f = mTextoFiltrado.IndexOf("para costas");

                    i = mTextoFiltrado.Substring(0, f).LastIndexOf("intereses de demora");
                    if (i == -1)
                    {
                        i = mTextoFiltrado.Substring(0, f).LastIndexOf("de ");
                        if (i != -1 && i < f) i += "de ".Length;
                    }
                    else
                    {
                        i += "intereses de demora".Length;
                        // IndexOf returns -1 when a cue is missing, so comparing it with i (which
                        // is at least zero here) tests that the cue exists after i. These searches
                        // are not bounded by f. A cue found past the costs phrase makes i greater
                        // than f, and the check below then leaves the result empty.
                        if (i < mTextoFiltrado.IndexOf("la cantidad de", i))
                        {
                            i = mTextoFiltrado.IndexOf("la cantidad de", i);
                            i += "la cantidad de".Length;
                        }
                        else if (i < mTextoFiltrado.IndexOf("y de", i))
                        {
                            i = mTextoFiltrado.IndexOf("y de", i);
                            i += "y de".Length;
                        }
                    }
                    if (i < f)
                    {
                        // Commas are removed, and a leading "y" character and a leading "de" are
                        // stripped from the cut.
                        mCarga = mTextoFiltrado.Substring(i, f - i).Replace(",", "").Trim();
                        if (mCarga.StartsWith("y")) mCarga = mCarga.Substring(1);
                        if (mCarga.StartsWith("de")) mCarga = mCarga.Substring("de".Length);
                    }


                }
                else if (mTextoFiltrado.IndexOf("de costas y gastos") != -1)
                {
                    // The amount starts after the last "de " that comes before this phrase. For
                    // "por importe de 1.000 EUROS de costas y gastos" this gives "1.000 EUROS ". A
                    // semicolon between start and end moves the start past it.
                    f = mTextoFiltrado.IndexOf("de costas y gastos");
                    i = mTextoFiltrado.Substring(0, f).LastIndexOf("de ");
                    if (i != -1 && i < f)
                    {
                        i += "de ".Length;
                        if (mTextoFiltrado.IndexOf(";", i, f - i) != -1)
                            i = mTextoFiltrado.IndexOf(";", i, f - i) + 1;
                        mCarga = mTextoFiltrado.Substring(i, f - i);


                        // When "EUROS" appears, the amount is cut right after it, dropping the
                        // words between the currency and the phrase.
                        if (mCarga.Contains("EUROS"))
                            mCarga = mCarga.Substring(0, mCarga.IndexOf("EUROS") + "EUROS".Length);

                    }

                }
                else if (mTextoFiltrado.IndexOf("per a costes") != -1)
                {
                    // Catalan form of the phrase: the amount runs from after the last "de " before
                    // the phrase up to the phrase. It stays empty when no "de " precedes it.
                    f = mTextoFiltrado.IndexOf("per a costes");
                    i = mTextoFiltrado.Substring(0, f).LastIndexOf("de ");
                    if (i != -1 && i < f)
                    {
                        i += "de ".Length;
                        mCarga = mTextoFiltrado.Substring(i, f - i);


                    }

                }
                else if (mTextoFiltrado.IndexOf("per costes") != -1)
                {
                    // Same cut, with "quantitat de " as the start cue.
                    f = mTextoFiltrado.IndexOf("per costes");
                    i = mTextoFiltrado.Substring(0, f).LastIndexOf("quantitat de ");
                    if (i != -1 && i < f)
                    {
                        i += "quantitat de ".Length;
                        mCarga = mTextoFiltrado.Substring(i, f - i);


                    }

                }
                else if (mTextoFiltrado.IndexOf("costas y gastos judiciales") != -1)
                {
                    // The amount runs from after the phrase through the first "euros", matched
                    // case-insensitively. Every "de " inside it is then removed.
                    i = mTextoFiltrado.IndexOf("costas y gastos judiciales");
                    i += "costas y gastos judiciales".Length;
                    f = mTextoFiltrado.IndexOf("euros", i, StringComparison.CurrentCultureIgnoreCase);
                    f += "euros".Length;
                    mCarga = mTextoFiltrado.Substring(i, f - i);
                    mCarga = mCarga.Replace("de ", "");

                }

                else if (mTextoFiltrado.IndexOf("Costas:") != -1)
                {
                    // pText is flattened here too, so its indexes match the flattened search that
                    // chose this branch. The end is the first period after the label, unless
                    // "Plazo" comes before that period. With no period at all, i < f fails and the
                    // result stays empty.
                    pText = pText.Replace("\n", " ");
                    i = pText.IndexOf("Costas:");
                    i += "Costas:".Length;
                    f = pText.IndexOf(".", i);
                    if (pText.IndexOf("Plazo", i) != -1 && f != -1 && f > pText.IndexOf("Plazo", i))
                        f = pText.IndexOf("Plazo", i);
                    if (i < f) mCarga = pText.Substring(i, f - i).Trim();
                    // A leading "Son " is removed from the value.
                    if (mCarga.IndexOf("Son ") == 0) mCarga = mCarga.Remove(0, "Son ".Length);
                }
                else if (mTextoFiltrado.IndexOf("por intereses y costas") != -1)
                {
                    // The text is cut just before the phrase, and the amount is whatever follows
                    // the last "y" character before it. For example, "... de principal y 500 euros
                    // por intereses y costas" gives " 500 euros ".
                    mTextoFiltrado = mTextoFiltrado.Substring(0, mTextoFiltrado.IndexOf("por intereses y costas"));
                    i = mTextoFiltrado.LastIndexOf("y") + 1;
                    mCarga = mTextoFiltrado.Substring(i);

                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // This runs on the unflattened text because the label is identified by the
                    // newline in front of it. The value ends at the next period.
                    i = pText.IndexOf("\ncostas :");
                    i = "\ncostas :".Length + i;
                    f = pText.IndexOf(".", i);
                    mCarga = pText.Substring(i, f - i);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The end is just past the first "€" after the phrase; failing that, it is
                    // just past "euros".
                    pText = pText.Replace("\n", " ").Trim();
                    i = pText.IndexOf("de costas por");
                    i = "de costas por".Length + i;

                    f = 0;
                    if (pText.IndexOf("€", i) != -1)
                        f = pText.IndexOf("€", i) + 1;
                    else
                    {
                        f = pText.IndexOf("euros", i);
                        f = f + "euros".Length;
                    }
                    mCarga = pText.Substring(i, f - i);

                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    mTextoFiltrado = mTextoFiltrado.Replace("por\ncostas judiciales", "por costas judiciales");
                    // By default the cut starts at the phrase itself and stops before "euros". The
                    // "por " and "de " it carries are removed by the final cleanup.
                    i = mTextoFiltrado.IndexOf("por costas judiciales");
                    // The end is the first "euros" after the phrase.
                    f = mTextoFiltrado.IndexOf("euros", i, StringComparison.CurrentCultureIgnoreCase);

                    // When a semicolon directly follows the phrase, the amount is taken to come
                    // before it. The cut then runs from the last semicolon before the phrase up to
                    // the phrase. For example, "; 600 euros por costas judiciales;" gives " 600
                    // euros ", and the semicolons are stripped.
                    if (mTextoFiltrado.IndexOf(";", i) != -1
                        && (i + "por costas judiciales".Length) == mTextoFiltrado.IndexOf(";", i))
                    {
                        f = mTextoFiltrado.IndexOf("por costas judiciales", i);
                        i = mTextoFiltrado.Substring(0, f).LastIndexOf(";");
                    }
                    mCarga = mTextoFiltrado.Substring(i, f - i);
                    mCarga = mCarga.Replace(";", "");
                }
                else if (Regex.IsMatch(pText,
                    @"(?<=\;( |\n)de( |\n)las( |n)costas( |\n)y( |\n)gastos.*?esto( |\n)es).*?(?<=euros|c(é|e)ntimos)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind requires a "; de las costas y gastos ... esto es" prefix. The
                    // lazy match then runs to the first point just after "euros", "céntimos" or
                    // "centimos". Singleline mode lets both spans cross line breaks.
                    mCarga = Regex.Match(pText,
                        @"(?<=\;( |\n)de( |\n)las( |n)costas( |\n)y( |\n)gastos.*?esto( |\n)es).*?(?<=euros|c(é|e)ntimos)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Every "de " and every "por " is removed anywhere in the value, not only at its
                // start, and the result is trimmed.
                return mCarga.Replace("de ", "").Replace("por ", "").Trim();
            }
            catch (Exception ex)
            {
                // Any exception, such as a Substring call given a -1 end when a marker is missing,
                // returns this message. A caller always gets a string back.
                return "Error al obtener las Costas";
            }
        }



        /// <summary>
        /// Returns the creditor entity's name, or an empty string when no keyword or phrase is
        /// found. After flattening, a branch picks where the name starts, usually up to the next
        /// comma, and shared post-processing shortens long cuts.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {

            string mCarga = "";
            try
            {

                //Filtramos la escritura
                pText = pText.Replace("\n", " ");

                int i, f;
                // The ignore-case search makes "Banco", "garrilix" and "Caja" match too, and "BANCO"
                // is preferred over the other two. Text with a word like "cajero" also matches
                // "CAJA".
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The cut starts at the keyword itself, so the name includes it, and it ends
                    // at the first comma after it. With no comma, Substring throws and the error
                    // text is returned.
                    i = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (i == -1) i = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (i == -1) i = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    f = pText.IndexOf(",", i);
                    mCarga = pText.Substring(i, f - i);

                    // For names longer than 36 characters, a shorter cut at a newline is
                    // attempted. Since newlines are gone, only the fixed Brivetro name can replace
                    // the long value.
                    if (mCarga.Length > LongitudMaximaDescripcionBanco)
                    {
                        f = pText.IndexOf("\n", i);
                        if (f != -1) mCarga = pText.Substring(i, f - i);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            mCarga = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) mCarga = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) mCarga = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    i = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    f = pText.IndexOf(",", i);
                    mCarga = pText.Substring(i, f - i);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) mCarga = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    i = pText.IndexOf("AGENCIA");
                    f = pText.IndexOf(",", i);
                    mCarga = pText.Substring(i, f - i);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // The name starts right after "a favor de la entidad" and ends at the next
                    // comma.
                    i = pText.IndexOf("a favor de la entidad");
                    i += "a favor de la entidad".Length;
                    f = pText.IndexOf(",", i);
                    mCarga = pText.Substring(i, f - i);
                }

                // A cut of more than six space-separated pieces is reduced to its leading run of
                // pieces that equal their upper-case form. For example, in a seven-piece cut whose
                // first three pieces are upper case, only those three are kept, each joined with a
                // leading space that the final trim removes. Pieces with no letters, such as
                // numbers or empty pieces from double spaces, count as upper case.
                string[] split = mCarga.Split(new[] { ' ' });
                if (split.Length > 6)
                {
                    mCarga = string.Empty;
                    for (int j = 0; j < split.Length; j++)
                    {
                        if (split[j] == split[j].ToUpper())
                            mCarga = mCarga + " " + split[j];
                        else
                            break;
                    }
                }

                mCarga = mCarga.Replace("\n", " ");
                // A trailing semicolon is removed from the name.
                if (mCarga.EndsWith(";"))
                    mCarga = mCarga.Remove(mCarga.LastIndexOf(";"));

                return mCarga.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // Any exception, such as a missing end comma, returns this message.
                return "Error al obtener la Entidad";
            }
        }


        /// <summary>
        /// Returns the deed date as it is written in the text, not parsed. It first finds an anchor
        /// (a form of "escritura" or a FORMALIZADA marker). When a "día"/"dia" follows the anchor
        /// within 100 characters, the date is cut from there. Otherwise the regex and phrase
        /// branches below run. Without an anchor the result is empty.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {

            string mCarga = "";
            try
            {
                // The last "escritura" is preferred. If that occurrence is the one in "escritura
                // hasta", the first "escritura" is used instead. When the word is absent, both
                // searches give -1 and i stays -1.
                int i = pText.LastIndexOf("escritura");
                if (i == pText.LastIndexOf("escritura hasta"))
                {
                    i = pText.IndexOf("escritura");
                }
                // The other anchors are tried only when no "escritura" was found, in this order:
                // the Catalan spelling, then the two FORMALIZADA markers.
                if (i == -1 && pText.IndexOf("escriptura") != -1)
                    i = pText.IndexOf("escriptura");
                else if (i == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    i = pText.IndexOf("- FORMALIZADA");
                else if (i == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    i = pText.IndexOf("-FORMALIZADA");
                if (i != -1)
                {
                    bool busca = true;

                    int l = -1;
                    // The accented "día" is preferred over "dia". The match is accepted only when
                    // it starts at most 100 characters after the anchor; otherwise the fallback
                    // branches decide.
                    if (pText.IndexOf("día", i) != -1)
                        l = pText.IndexOf("día", i);
                    else if (pText.IndexOf("dia", i) != -1)
                        l = pText.IndexOf("dia", i);

                    if (l == -1 || l - i > 100) busca = false;
                    else i = l;


                    if (busca)
                    {
                        // Moves past "día" and the following space, so that i points at the date.
                        i += "día ".Length;
                        // The date ends at the next period. When the last word before that period
                        // is a single character, the cut moves on to the following period. With no
                        // period, Substring throws and the error text is returned.
                        int f = pText.IndexOf(".", i);
                        string aux = pText.Substring(i, f - i);
                        if (aux.LastIndexOf(" ") != -1
                            && aux.Substring(aux.LastIndexOf(" ")).Trim().Length < 2
                            && pText.Length >= f + 1)
                            f = pText.IndexOf(".", f + 1);
                        // A comma before the period wins as the end. Only when no comma shortened
                        // the cut can an earlier " que" become the end.
                        if (f == -1
                            || f > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                        {
                            f = pText.IndexOf(",", i);
                        }
                        else if (f == -1
                            || f > pText.IndexOf(" que", i) && pText.IndexOf(" que", i) != -1)
                        {
                            f = pText.IndexOf(" que", i);
                        }
                        // An " ante" before the chosen end shortens the date further.
                        if (f != -1 && pText.IndexOf(" ante", i) != -1 && pText.IndexOf(" ante", i) < f) f = pText.IndexOf(" ante", i);
                        mCarga = pText.Substring(i, f - i);
                    }
                    else
                    {
                        #region filtros por regex.

                        // Fallback for when no nearby "día" exists. The match is the text after
                        // "Formalizada en escritura con/de fecha" up to the first comma. It starts
                        // with the space that the pattern includes, which the final Trim removes.
                        if (Regex.IsMatch(pText,
                            @"(?<=Formalizada( |\n)en( |\n)escritura( |\n)(con|de)( |\n)fecha) .*?(?=\,)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            mCarga = Regex.Match(pText,
                                @"(?<=Formalizada( |\n)en( |\n)escritura( |\n)(con|de)( |\n)fecha) .*?(?=\,)",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (Regex.IsMatch(pText,
                            @"(?<=escritura( |\n)de( |\n)constituci(ó|o)n.*?otorgada( |\n)el) .*?(?=\,)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Same idea for "escritura de constitución ... otorgada el", with the
                            // accent optional, again cut at the next comma.
                            mCarga = Regex.Match(pText,
                                @"(?<=escritura( |\n)de( |\n)constituci(ó|o)n.*?otorgada( |\n)el) .*?(?=\,)",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }

                        #endregion filtros por regex

                        else if (pText.IndexOf("- FORMALIZADA") != -1)
                        {
                            // The start cue depends on the text. If the phrase "resulta del
                            // indicado asiento y fecha." appears after the marker, the date
                            // follows the first "Con Fecha " anywhere in the text. Otherwise it
                            // follows "de fecha " or "con la fecha " after the marker. With none
                            // of these cues, the cut starts at the marker itself.
                            i = pText.IndexOf("- FORMALIZADA");

                            if (pText.IndexOf(" resulta del indicado asiento y fecha.", i) != -1)
                            {
                                if (pText.IndexOf("Con Fecha ") != -1)
                                {
                                    i = pText.IndexOf("Con Fecha ");
                                    i += "Con Fecha ".Length;
                                }
                            }
                            else if (pText.IndexOf("de fecha ", i) != -1)
                            {
                                i = pText.IndexOf("de fecha ", i);
                                i += "de fecha ".Length;
                            }
                            else if (pText.IndexOf("con la fecha ", i) != -1)
                            {
                                i = pText.IndexOf("con la fecha ", i);
                                i += "con la fecha ".Length;
                            }
                            int f = pText.IndexOf(".", i);
                            // If there is no comma, the '.' end stays.
                            if (f > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1) f = pText.IndexOf(",", i);
                            // Same single-character last-word check as in the "día" path: the end
                            // moves on to the next period.
                            string aux = pText.Substring(i, f - i);
                            if (aux.LastIndexOf(" ") != -1
                                && aux.Substring(aux.LastIndexOf(" ")).Trim().Length < 2
                                && pText.Length >= f + 1)
                                f = pText.IndexOf(".", f + 1);
                            mCarga = pText.Substring(i, f - i).Trim();

                            // The cut is kept only when it looks like a date: number "de/del" word
                            // "de/del" digit, three words joined by "de/del", or numbers separated
                            // by slashes. Anything else becomes DatoNoHallado. The letter classes
                            // cover only unaccented ASCII letters.
                            if (!Regex.IsMatch(mCarga, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]")
                                && !Regex.IsMatch(mCarga, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                                && !Regex.IsMatch(mCarga, "[0-9]+/[0-9]+/[\\d]")
                                )
                                mCarga = DatoNoHallado;
                            // When "de " starts within the first two characters, those two
                            // characters are removed.
                            if (mCarga.IndexOf("de ") != -1 && mCarga.IndexOf("de ") < 2)
                                mCarga = mCarga.Substring(2);
                            // Anything from "- CONSTITUIDA" onward is dropped from the date.
                            if (mCarga.IndexOf("- CONSTITUIDA") != -1) mCarga = mCarga.Substring(0, mCarga.IndexOf("- CONSTITUIDA"));
                        }
                        else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                        {
                            // The date runs from after the first "el día" following the marker to
                            // the end of that line.
                            i = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                            i += "el día".Length;
                            int f = pText.IndexOf("\n", i);
                            mCarga = pText.Substring(i, f - i);
                        }
                        else if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            // The end is the next comma, but only when it lies within 100
                            // characters. Otherwise the end is "por el notario", then "por la
                            // notaria" (both case-insensitive), then the next period.
                            i = pText.IndexOf("escritura autorizada el");
                            i += "escritura autorizada el".Length;
                            int f = pText.IndexOf(",", i);
                            if (f - i > 100) f = -1;
                            if (f == -1) f = pText.IndexOf("por el notario", i, StringComparison.CurrentCultureIgnoreCase);
                            if (f == -1) f = pText.IndexOf("por la notaria", i, StringComparison.CurrentCultureIgnoreCase);
                            if (f == -1) f = pText.IndexOf(".", i);
                            mCarga = pText.Substring(i, f - i);
                        }
                        else if (pText.IndexOf("escritura autorizada por") != -1)
                        {
                            // A "fecha" within 100 characters of the phrase is required for this
                            // path. The date ends at "que ha motivado" if present. Otherwise it
                            // ends at the next period, or at an "ante el Notario" or a comma that
                            // comes before that period.
                            i = pText.IndexOf("escritura autorizada por");
                            if (pText.IndexOf("fecha", i) != -1
                                && pText.IndexOf("fecha", i) - i < 100)
                            {
                                i = pText.IndexOf("fecha", i);

                                if (i != -1)
                                {
                                    i += "fecha".Length;
                                    int f = pText.IndexOf("que ha motivado", i);
                                    if (f != -1)
                                        mCarga = pText.Substring(i, f - i).Replace("\n", " ").Trim();
                                    else if (pText.IndexOf(".", i) != -1)
                                    {
                                        if (pText.IndexOf("ante el Notario", i) != -1
                                            && pText.IndexOf("ante el Notario", i) < pText.IndexOf(".", i))
                                        {
                                            f = pText.IndexOf("ante el Notario", i);
                                            mCarga = pText.Substring(i, f - i).Replace("\n", " ").Trim();

                                        }
                                        else if (pText.IndexOf(",", i) != -1
                                          && pText.IndexOf(",", i) < pText.IndexOf(".", i))
                                        {
                                            f = pText.IndexOf(",", i);
                                            mCarga = pText.Substring(i, f - i).Replace("\n", " ").Trim();
                                        }

                                        else
                                            f = pText.IndexOf(".", i);
                                        // Only the assignment of f belongs to the else above. This
                                        // line runs after all three inner cases and recomputes the
                                        // same cut from whichever end was chosen.
                                        mCarga = pText.Substring(i, f - i).Replace("\n", " ").Trim();
                                    }
                                }
                            }
                            else if (pText.IndexOf(", el", i) != -1
                                && pText.IndexOf(", el", i) - i < 100)
                            {
                                // Without a nearby "fecha", a ", el" within 100 characters starts
                                // the date, which runs to the next comma.
                                i = pText.IndexOf(", el", i);
                                i += ", el".Length;
                                int f = pText.IndexOf(",", i);
                                mCarga = pText.Substring(i, f - i).Replace("\n", " ").Trim();
                            }
                        }
                        else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // Both phrases have the same length, so adding the length of the "el"
                            // form places i right after either one.
                            i = pText.IndexOf("escritura otorgada el");
                            if (i == -1) i = pText.IndexOf("escritura otorgada en");
                            i += "escritura otorgada el".Length;
                            // For the "otorgada en" form, the place name comes first. The start
                            // moves past the next "el" when that "el" lies after i and before ",
                            // ante". If ", ante" is missing, its -1 index makes the test fail.
                            if (pText.IndexOf("escritura otorgada en") != -1)
                            {
                                if (pText.IndexOf("el", i) != -1
                                   && pText.IndexOf("el", i) > i
                                   && pText.IndexOf("el", i) < pText.IndexOf(", ante", i))
                                    i = pText.IndexOf("el", i) + "el".Length;
                            }

                            // The end is the next comma, else "por el notario", else the next
                            // period.
                            int f = pText.IndexOf(",", i);
                            if (f == -1) f = pText.IndexOf("por el notario", i, StringComparison.CurrentCultureIgnoreCase);
                            if (f == -1) f = pText.IndexOf(".", i);

                            // A "de fecha " that comes after that end restarts the cut after it,
                            // and the new end is the following comma.
                            if (f == -1 || pText.IndexOf("de fecha ", i) != -1 && f < pText.IndexOf("de fecha ", i))
                            {
                                i = pText.IndexOf("de fecha ", i) + "de fecha ".Length;
                                f = pText.IndexOf(",", i);
                            }
                            // An "ante " found between start and end cuts the date before it.
                            if (f == -1 || pText.IndexOf("ante ", i, f - i) != -1 && f > pText.IndexOf("ante ", i, f - i))
                                f = pText.IndexOf("ante ", i, f - i);

                            mCarga = pText.Substring(i, f - i);
                            // Periods inside the date, such as abbreviation marks, are removed.
                            mCarga = mCarga.Replace(".", "");
                        }
                        else if (pText.IndexOf(" escritura de") != -1)
                        {
                            // The date runs from after the first " escritura de" to the next
                            // comma.
                            i = pText.IndexOf(" escritura de");
                            i += " escritura de".Length;
                            int f = pText.IndexOf(",", i);
                            mCarga = pText.Substring(i, f - i);

                        }
                        else if (pText.IndexOf(" en escritura") != -1)
                        {
                            i = pText.IndexOf(" en escritura");
                            i += " en escritura".Length;
                            // When " de fecha" follows, the start moves past it, so only the date
                            // itself is kept.
                            if (pText.IndexOf(" de fecha", i) != -1)
                                i = pText.IndexOf(" de fecha", i) + " de fecha".Length;

                            int f = pText.IndexOf(",", i);
                            mCarga = pText.Substring(i, f - i);

                        }

                        else if (pText.IndexOf("el ", i) != -1)
                        {
                            // In this and the next branch, i is still the anchor found at the top,
                            // because none of the earlier fallback branches ran. The date is the
                            // text after the first "el " past the anchor, up to the next comma.
                            i = pText.IndexOf("el ", i);
                            i += "el ".Length;
                            int f = pText.IndexOf(",", i);
                            mCarga = pText.Substring(i, f - i).Trim();
                        }
                        else if (pText.IndexOf("fecha", i) != -1)
                        {
                            // The date is the text after the first "fecha" past the anchor, up to
                            // the next comma.
                            i = pText.IndexOf("fecha", i);
                            i += "fecha".Length;
                            int f = pText.IndexOf(",", i);
                            mCarga = pText.Substring(i, f - i).Trim();
                        }
                        else if (pText.IndexOf("\nFecha escritura :") != -1)
                        {
                            // This branch reads a labelled field. The value runs to the end of its
                            // line, a trailing period is removed, and any colons are stripped.
                            i = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                            int f = pText.IndexOf("\n", i);
                            mCarga = pText.Substring(i, f - i);
                            if (mCarga.EndsWith("."))
                                mCarga = mCarga.Substring(0, mCarga.LastIndexOf("."));
                            mCarga = mCarga.Replace(":", "").Trim();
                        }
                        else if (pText.IndexOf("Fecha escritura:") != -1)
                        {
                            i = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                            // The value runs from the label to the "Participación:" label that
                            // follows it.
                            int f = pText.IndexOf("Participación:", i);
                            mCarga = pText.Substring(i, f - i);
                        }
                    }

                }
                // Whatever branch produced the date, any text from a notary or "autorizada" phrase
                // onward is dropped (case-insensitive), and the newlines left in the raw-text cuts
                // become spaces.
                if (mCarga.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) mCarga = mCarga.Substring(0, mCarga.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (mCarga.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) mCarga = mCarga.Substring(0, mCarga.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (mCarga.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) mCarga = mCarga.Substring(0, mCarga.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (mCarga.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) mCarga = mCarga.Substring(0, mCarga.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return mCarga.Replace("\n", " ").Trim();
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing end marker giving a -1 index, returns this
                // message.
                return "Error al obtener la Fecha de Escritura";
            }

        }


    }
}
