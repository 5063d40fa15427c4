/*
 * Turns the plain text of a property-register note into the structured fields of a NotaSimple
 * using regular expressions keyed to the section headings and wording of one register's layout.
 * Procesar removes page footers, then fills ownership, property, encumbrance and pending-entry
 * data in turn, each step reading TextoCompleto and writing onto the same NotaSimple it returns.
 * The text is cut into sections by the headings TITULARES, CARGAS and ASIENTOS VIGENTES, and each
 * section is passed to narrower extractors. Most field extractors catch their own exceptions and
 * return an empty string or a message, while the three section-level methods rethrow, so only
 * failures there reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Stateless apart from what it inherits: every method works only on its arguments and on the
    /// NotaSimple passed to Procesar, and regexes are built on each call rather than kept in
    /// fields.
    /// </summary>
    public class IJVilanovaILaGeltru1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance; TextoCompleto must be non-null,
        /// since the first Regex.Replace throws on null before any extractor runs.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Procesamos paginado %%ELIMINAMOS EL PAGINADO
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org Pág. \\d", "");
            // The three section methods must run after the footer removal; they do not depend on
            // each other, since each reads TextoCompleto directly.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Stored as plain text: either a fixed message, the text after ASIENTOS VIGENTES, an
            // empty string or an error message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Any failure here is rethrown and so aborts Procesar, even though the individual
        /// extractors already swallow their own errors.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Fecha, Notario, Titulo and Titulares are searched only inside this block, so if
                // the TITULARES or CARGAS heading is missing, the block is empty and all four come
                // back empty.
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                // Folio, Libro and Tomo are searched in the whole text, not in the block, so each
                // takes the first labelled value anywhere in the note.
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DescripcionFinca has to be set first, because Coeficiente, Direccion, Superficie, Idufir
        /// and ReferenciaCatastral are all read from it.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // If the description block is not found, DescripcionFinca is an empty string and
                // the derived fields come back empty rather than failing.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = String.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                // The identifier is sought in the description first and only on an empty result in
                // the whole note; the error message returned on an exception is not empty, so in
                // that case the fallback does not run.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                // Same two-step search as the identifier: description first, then the full text
                // when nothing was found.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Cargas is filled from the block cut here, so an empty block yields an empty list;
        /// exceptions from ExtraerCargas propagate through the rethrow.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The block runs from the first occurrence of the word CARGAS in any case, which
                // is also where the titularidad block stops.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns a fixed sentence when the note states there are no documents pending; otherwise
        /// it returns the text following the ASIENTOS VIGENTES heading, and an empty string when
        /// that heading or the closing line is missing.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";
                // The phrase check is done on an upper-cased copy, so the wording is matched in
                // any letter case.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    asientosPendientes = "No hay asientos pendientes";
                }
                else
                {
                    // Lazy match from just after ASIENTOS VIGENTES up to the first line that
                    // begins with the town name, with or without one leading space; Singleline
                    // lets the match span several lines, which are then joined with spaces.
                    Regex asientosPendientesDiario = new Regex(@"(?<=ASIENTOS VIGENTES).*?(?=\nVilanova I La Geltru|\n Vilanova I La Geltru)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    asientosPendientes = asientosPendientesDiario.Match(pNota).ToString();
                    asientosPendientes = asientosPendientes.Replace("\n", " ");
                }
                return asientosPendientes.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Unlike most extractors, the heading word TITULARES is part of the returned block,
        /// because it sits in a capturing group rather than a lookbehind.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                String resultado = "";
                // Lazy, so the block ends at the first CARGAS after TITULARES; with IgnoreCase, a
                // lowercase "cargas" inside the ownership text also ends it.
                Regex inscripcion = new Regex(@"(TITULARES).*?(?=CARGAS)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = inscripcion.Match(pTexto).ToString();
                return resultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Collects names written in capitals at the start of a line and directly followed by an
        /// identity-document style number, and returns them deduplicated and joined with "; ".
        /// </summary>
        private string ExtraerTitulares(String pTitularidad)
        {
            try
            {
                String resultado = "";

                // Case-sensitive: the name must be capitals, spaces or punctuation, followed by
                // one character that is not a capital, digit or plus, then a token such as eight
                // digits plus a letter. For "ABC DEF, GHI 12345678Z" at a line start the capitals
                // run stops at "GHI", the space fills the single-character slot, and the lookahead
                // sees "12345678Z", giving "ABC DEF, GHI".
                if (Regex.IsMatch(pTitularidad, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}[^A-Z\d+])(?=(([a-zA-Z]\d{6,8}[a-zA-Z])|\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}|(\d+[\.\-]){1,5}\w))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection inscripcionTitulares = Regex.Matches(pTitularidad, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}[^A-Z\d+])(?=(([a-zA-Z]\d{6,8}[a-zA-Z])|\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}|(\d+[\.\-]){1,5}\w))", RegexOptions.Compiled | RegexOptions.Singleline);
                    String titular;
                    foreach (Match i in inscripcionTitulares)
                    {
                        //quitamos saltos de línea
                        titular = i.Value.Replace("\n", " ").Trim();
                        //quitamos comas del final
                        if (titular.EndsWith(","))
                            titular = titular.Substring(0, titular.LastIndexOf(","));
                        // The duplicate check is a substring test on the joined result, so a name
                        // that is contained in an earlier one is skipped as well.
                        if (!resultado.Contains(titular.Trim()))
                            resultado = resultado + titular.Trim() + "; ";
                    }
                }

                //eliminamos saltos de línea
                resultado = resultado.TrimEnd().TrimStart();

                // After TrimEnd, the list ends in ";", which this removes; for two names the
                // result is "A; B".
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the text between the first "FECHA:" in the block and the next period or line
        /// break, so a value spread over two lines is cut at the first line end.
        /// </summary>
        private string ExtraerFecha(String pTexto)
        {
            try
            {
                // Lazy with a period or newline as the stop, so only the first labelled date is
                // taken.
                Regex fecha = new Regex(@"(?<=FECHA:).*?(?=\.|\n)",
                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaInscripcion = fecha.Match(pTexto).Value;
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Tomo, Libro and Folio are each read between their own label and the next label in the
        /// sequence: for "Tomo: 100 Libro: 20 Folio: 5 Inscripción" they give "100", "20" and "5",
        /// and a missing following label leaves the field empty.
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                Regex folio = new Regex(@"(?<=Folio:).*?(?=Inscrip)",
                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroFolio = folio.Match(pTexto).ToString();
                return numeroFolio.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                Regex libro = new Regex(@"(?<=Libro:).*?(?=Folio)",
                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroLibro = libro.Match(pTexto).ToString();
                return numeroLibro.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex tomo = new Regex(@"(?<=Tomo:).*?(?=Libro:)",
                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroTomo = tomo.Match(pTexto).ToString();
                return numeroTomo.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Collects every notary named after "por el notario" or "por la notaria", skipping a
        /// courtesy title if present, and returns the distinct names joined with "; ".
        /// </summary>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                String resultado = "";
                // The final alternative in the title group is a negative lookahead, so the name
                // may also start straight after "notario"; the match stops at the first comma or
                // at " de " followed by a word.
                Regex notario = new Regex(@"(?<=por\s+(el|la)\s+notari[oa]\s+(DON(?!/ÑA)|DOÑA|DON/DOÑA|DON/ÑA|D\.|(?!DON|DOÑA|DON/DOÑA|DON/ÑA|D\.))).*?(?=,|\s+de\s+\b.*?\b)",
                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection notarios = notario.Matches(pTexto);
                String notarioExtraido;
                foreach (Match m in notarios)
                {
                    notarioExtraido = m.Value.Replace("\n", "").Trim();
                    // Repeated names, or names contained in an earlier one, are dropped by this
                    // substring test.
                    if (!resultado.Contains(notarioExtraido))
                        resultado = String.Format("{0}{1}; ", resultado, notarioExtraido);
                }
                // Removes the trailing "; " added after the last name; an empty result is left as
                // is.
                if (resultado.Length > 0)
                    resultado = resultado.Substring(0, resultado.Length - 2);
                return resultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Takes the text following the first "por título de" that is preceded somewhere by TITULO,
        /// up to "en virtud".
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                String resultado = "";
                Regex titulos = new Regex(@"(?<=TITULO.*por título de).*?(?=en virtud)",
                                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Line breaks are removed without adding a space, so the phrases match across
                // lines, but words split at a line end are joined together in the result.
                resultado = titulos.Match(pTexto.Replace("\n", "")).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// The description is returned untrimmed and with its line breaks, and it is the input for
        /// several of the property fields.
        /// </summary>
        private string ExtraerDescripcionFinca(String pDatosFinca)
        {
            try
            {
                // Both headings accept O with or without an accent; if either heading is missing,
                // the result is an empty string.
                Regex descripcion = new Regex(@"(?<=DESCRIPCI[OÓ]N DE LA FINCA).*?(?=LOCALIZACI[OÓ]N REGISTRAL)",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcionFinca = descripcion.Match(pDatosFinca).Value;
                return descripcionFinca;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Finds the share figure that comes after "cuota" or "coeficiente " and ends in "por
        /// cien". For " de participación de 2 por cien" the leading "de " is stripped once, giving
        /// "participación de 2 por cien".
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Coeficiente del edificio en que existe la finca matriz num 55.090 «D».** Coeficiente general número 69.252 «D».** Se le asigna al local segregado una cuota de participación':
                Regex coeficienteGeneral = new Regex(@"(?<=cuota|coeficiente ).*por cien", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = coeficienteGeneral.Match(pDatosFinca.Replace("\n", " ")).Value;
                coeficiente = Regex.Replace(coeficiente, "  ", " ").Trim();

                // When a general coefficient is mentioned, only the text after the word "general "
                // is kept, so the result is the general figure and not the whole sentence.
                if (coeficiente.ToUpper().Contains("GENERAL"))
                {

                    coeficienteGeneral = new Regex(@"(?<=general ).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft);
                    coeficiente = coeficienteGeneral.Match(coeficiente).Value.Trim();
                }
                // The loop removes each leading "de " in turn, so "de de 3 por cien" becomes "3
                // por cien".
                while (coeficiente.ToUpper().StartsWith("DE "))
                {
                    coeficiente = coeficiente.Substring(3);
                }
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Tries three patterns in a fixed order and keeps the first non-empty result; the first
        /// two keep their leading word ("vivienda", "sito en"), while the third drops the
        /// street-type word.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string resultado = "";
                // RightToLeft makes the search start from the end of the text, so the "vivienda"
                // phrase that ends right before "en el término municipal de" is preferred over
                // earlier ones.
                Regex direccion = new Regex(@"vivienda.*?(?=en el t[eé]rmino municipal de)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                resultado = direccion.Match(pDatosFinca.Replace('\n', ' ')).Value;
                // The second pattern stops at the first period or at "de superficie", which keeps
                // the area out of the address.
                if (resultado.Length == 0)
                {
                    direccion = new Regex(@"sit[oa] en.*?(?=\.|de superficie)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = direccion.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                if (resultado.Length == 0)
                {
                    direccion = new Regex(@"(?<=calle|camino|plaza|avenida).*?(?=\.)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = direccion.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                // Double spaces are collapsed once, then spaces and commas are trimmed from both
                // ends.
                return resultado.Replace("  ", " ").Trim(' ', ',');
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Reads the value after "Nº:" up to the end of its line, taking the first "Nº:" in the
        /// note that has FINCA anywhere before it.
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                Regex numeroFinca = new Regex(@"(?<=FINCA.*Nº:).*?(?=\n)",
                                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numero = numeroFinca.Match(pDatosFinca).ToString();
                return numero.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Two passes: the first collects every phrase starting with "superficie", and the second
        /// splits them at commas and keeps only the pieces that mention metres.
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string resultado = "";
                // The lookahead is zero-width, so each match includes the word "superficie" itself
                // and ends at a period, "lindero", "incluyendo" or "se compone".
                Regex superficie = new Regex(@"(?=superficie).*?(?=\.|lindero|incluyendo|se compone)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection superficies = superficie.Matches(pDatosFinca);
                Match sup;
                foreach (Object s in superficies)
                {
                    sup = (Match)s;
                    if (sup.Value.Length > 0)
                        resultado = String.Format("{0}{1}, ", resultado, sup.Value.Replace('\n', ' ').Trim());
                }
                String resultadoSuperficie = resultado.Trim();
                resultado = "";
                // Splits the joined text at commas: with Singleline and no Multiline, ^ and $ are
                // the ends of the whole string.
                superficie = new Regex(@"(?<=^|,).*?(?=,|$)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficies = superficie.Matches(resultadoSuperficie);

                foreach (Object s in superficies)
                {
                    sup = (Match)s;
                    String resultadoAComprobar = sup.Value.ToUpper();
                    // The test is run on an upper-cased copy, so "metros", "Metro" and "m2" are
                    // all kept, and pieces without a unit are dropped. For "superficie útil de 70
                    // metros cuadrados. Linda" the result is "superficie útil de 70 metros
                    // cuadrados".
                    if (resultadoAComprobar.Contains("METRO") || resultadoAComprobar.Contains("M2"))
                        resultado = String.Format("{0}{1}, ", resultado, sup.Value);
                }
                // Removes the ", " left after the last kept piece; kept pieces keep their original
                // leading spaces.
                if (resultado.Length > 0)
                    resultado = resultado.Substring(0, resultado.Length - 2);
                return resultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Returns only the digits that follow an IDUFIR label or one of its long forms, an empty
        /// string when none is found, and a message on an exception.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            String resultado = "";
            try
            {
                // The label may be wrapped in hyphens and followed by an optional colon, line
                // break or opening parenthesis; the digits must end before whitespace, a line
                // break, ")" or ".", so a number running to the very end of the text is not taken.
                Match idufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (idufir != null && idufir.Value.Length > 0)
                    resultado = idufir.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Tries three label forms in order and keeps the first code found; the code must be 14 to
        /// 50 characters long.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            String resultado = "";
            try
            {
                // The (?i) flag only applies inside the lookbehind, so the label matches in any
                // case while the code itself must be digits, capital letters, "/" or "-". The code
                // ends at punctuation, a line break, a capitalised word, following numbers, middle
                // dots, " y" or the end of the text.
                Match referencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (referencia != null && referencia.Value.Length > 0)
                    resultado = referencia.Value;
                else
                {
                    // Second form: a label, up to 90 characters of capitals and punctuation, then
                    // "total del inmueble", then the code.
                    referencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.;:\n]{1,90}(\s+|)(\n|)(\s+|)total(\s+|)(\n|)(\s+|)(del|)(\s+|)(\n|)(\s+|)inmueble(\s+|)(\n|)(\s+|)))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                    if (referencia != null && referencia.Value.Length > 0)
                        resultado = referencia.Value;
                    else
                    {
                        // Third form: "referencia catastral de esta/la/dicha finca es" followed by
                        // the code; here spaces are allowed inside the code, so the result can
                        // contain inner spaces.
                        referencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)(esta|la|dicha)(\s+|)(\n|)(\s+|)finca(\s+|)(\n|)(\s+|)es(\s+|)(\n|)(\s+|)))[0-9A-Z /-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                        if (referencia != null && referencia.Value.Length > 0)
                            resultado = referencia.Value;
                    }
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the first CARGAS and the first following ASIENTOS VIGENTES,
        /// without either heading; if either is missing the result is empty.
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                String resultado = "";
                Regex cargas = new Regex(@"(?<=CARGAS).*?(?=ASIENTOS VIGENTES)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = cargas.Match(pTexto).ToString();
                return resultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Splits the encumbrance block into entries and builds one Cargas per non-empty entry,
        /// filling each field from that entry's text alone.
        /// </summary>
        private List<Cargas> ExtraerCargas(String pCargas)
        {
            try
            {
                List<Cargas> resultado = new List<Cargas>();
                Cargas carga;
                // Each entry starts at the beginning of the block or after a line starting with "-
                // " or " - ", so text before the first dash becomes an entry too.
                Regex reCargas = new Regex(@"(?<=^|\n- |\n - ).*?(?=\n- |\n - |$)",
                                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection cargas = reCargas.Matches(pCargas);
                foreach (Match m in cargas)
                {
                    String cargaExtraida = m.Value.Replace("\n", " ").Trim();
                    // Blank pieces, such as the space between two adjacent dashes, are skipped and
                    // produce no Cargas.
                    if (cargaExtraida.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = cargaExtraida;
                        carga.Capital = ObtenerCapital(cargaExtraida);
                        carga.Entidad = ObtenerEntidadCarga(cargaExtraida);
                        // Newlines, spaces and hyphens are removed before the keyword tests, so
                        // "HIPO-TECA" split across lines is still found.
                        string cargaExtraidaUpper = Regex.Replace(cargaExtraida.ToUpper(), "[\n -]", "");
                        // Marked as a mortgage when a keyword is present, unless the text only
                        // refers to another entry: "según la inscripción 3ª de hipoteca" matches
                        // the exclusion (number, words, "hipoteca") and the flag stays false.
                        carga.Hipoteca = ((cargaExtraidaUpper.Contains("HIPOTECA") || cargaExtraidaUpper.Contains("MODIFICADA") || cargaExtraidaUpper.Contains("AMPLIADAYMODIFICADA")) && !Regex.IsMatch(cargaExtraida, @"(inscripci[oó]n|anotaci[oó]n)\s+[0-9]{1,4}(ª|(?!ª))\s+[a-zÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,40}\s+hipoteca", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline));
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(cargaExtraida);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaExtraida);
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaExtraida);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(cargaExtraida);
                        carga.Notario = ObtenerNotarioCarga(cargaExtraida);
                        carga.Titulo = ObtenerTituloCarga(cargaExtraida);
                        // Costs are only searched when the word appears in any case; otherwise the
                        // field is set to an empty string.
                        if (cargaExtraida.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(cargaExtraida);
                        else
                            carga.Costas = "";
                        resultado.Add(carga);
                    }
                }
                return resultado;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Tries four patterns in order and returns the first non-empty one; with "esta finca
        /// responde de 100.000 euros de principal" the first gives "100.000 euros".
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string resultado = "";
                Regex regex = new Regex(@"(?<=esta finca responde de|en garant[íi]a de un pr[ée]stamo de|en garant[íi]a de un pr[ée]stamo hasta un m[áa]ximo de|reducida su responsabilidad a|responsabilidad:|a responder de).*?(?=de principal|de capital)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                // Each fallback runs only when the earlier patterns found nothing, and the third
                // keeps the word "euros" in its result.
                if (resultado.Length == 0)
                {
                    regex = new Regex(@"(?<=por d[ée]bitos que ascienden por principal).*?(?=,)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                if (resultado.Length == 0)
                {
                    regex = new Regex(@"(?<=objeto de ampliaci[óo]n en la cantidad de).*?euros(?=,)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                if (resultado.Length == 0)
                {
                    regex = new Regex(@"(?<=hasta un m[aá]ximo de).*?(?=en concepto del importe)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Looks for the amount set aside for costs: first with a right-to-left pattern and, if
        /// that fails, with a list of fixed lead-in phrases.
        /// </summary>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string resultado = "";
                // RightToLeft makes the search start at the end of the text, so the amount closest
                // to the end before a phrase such as "en concepto de costas" is chosen. It starts
                // after ";", ", más", "y la cantidad de" or "intereses de demora a/y".
                if (Regex.IsMatch(pCarga, @"(?<=(\;|\,\s+(y\s+|)m[aá]s\s+|(y|as[ií]\s+como\s+de)\s+la\s+cantidad\s+de)|intereses\s+de\s+demora\s+[ay]\s+).*?(?=(\,|(?<!\,))(que\s+se\s+fijan|(?<!que\s+se\s+fijan))(\s+en\s+concepto|(?<!\s+en\s+concepto))\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas|gastos\s+y\s+costas|costas))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    resultado = Regex.Match(pCarga, @"(?<=(\;|\,\s+(y\s+|)m[aá]s\s+|(y|as[ií]\s+como\s+de)\s+la\s+cantidad\s+de)|intereses\s+de\s+demora\s+[ay]\s+).*?(?=(\,|(?<!\,))(que\s+se\s+fijan|(?<!que\s+se\s+fijan))(\s+en\s+concepto|(?<!\s+en\s+concepto))\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas|gastos\s+y\s+costas|costas))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else
                {
                    // The lead-in and stop phrases are taken literally; afterwards semicolons and
                    // the phrases "de la cantidad de" and "que se estipulan" are replaced by
                    // spaces before trimming.
                    Regex regex = new Regex(@"(?<=de la cantidad de|DOCE euros|anual y|accesorias y de|céntimos más|para costas|demora y).*?(?=para costas|que se fijan.*gastos|, y en total|. Tasada para)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                    resultado = resultado.Replace(";", " ");
                    resultado = resultado.Replace("de la cantidad de", " ");
                    resultado = resultado.Replace("que se estipulan", " ");
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Returns the creditor named after "a favor de", up to the next comma; it is skipped when
        /// "la compañía" follows.
        /// </summary>
        private string ObtenerEntidadCarga(string pText)
        {
            try
            {
                string resultado = "";
                Regex respecto = new Regex(@"(?<=a favor de)(?! la compañ[íi]a).*?(?=,)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = respecto.Match(pText.Replace('\n', ' ')).ToString();
                // Handles "a favor del": the match then begins with the "l" of "del", so "a favor
                // del Banco X, con" gives "l Banco X", and dropping the first letter leaves "Banco
                // X". A match starting with a space is not affected.
                if (resultado.ToUpper().StartsWith("L"))
                    resultado = resultado.Substring(1);
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Three patterns in order: an explicit "Fecha escritura:" label, then "otorgada/autorizada
        /// [en &lt;place&gt;] el [día]", then a phrase naming the town followed by a comma. The
        /// first one that matches is used.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string resultado = "";
                // The stop "\.(?!\d+)" ignores periods followed by a digit, so numbers with
                // thousands separators are not cut.
                if (Regex.IsMatch(pText, @"(?<=Fecha\s+escritura(\s+|)\:).*?(?=(\,|\.(?!\d+)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Fecha\s+escritura(\s+|)\:).*?(?=(\,|\.(?!\d+)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(otorgada|autorizada)(\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}|(?!\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}))(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante|por\s+(el|la)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(otorgada|autorizada)(\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}|(?!\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}))(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante|por\s+(el|la)|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=((suscrita|otorgada|autorizada)\s+en|\.)(\s+|)Vilanova\s+i\s+la\s+Geltr[uú](\s+|)\,(\s+el\s+d[ií]a|(?!\s+el\s+d[ií]a))).*?(?=\.(?!\d+)$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=((suscrita|otorgada|autorizada)\s+en|\.)(\s+|)Vilanova\s+i\s+la\s+Geltr[uú](\s+|)\,(\s+el\s+d[ií]a|(?!\s+el\s+d[ií]a))).*?(?=\.(?!\d+)$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Takes the text after "de fecha" or "con fecha" that follows an INSCRIPCIÓN, ANOTACIÓN or
        /// marginal-note heading, up to a period or TOMO, FOLIO or LIBRO.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string resultado = "";
                // The greedy .* inside the lookbehind only requires the heading to appear
                // somewhere earlier, so the match starts after the first "de/con fecha" that has a
                // heading before it.
                Regex fechaInscripcion = new Regex(@"(?<=INSCRIPCI[OÓ]N.*(DE|CON)\s+FECHA|INSCRIPCI[OÓ]N/ANOTACI[OÓ]N.*(DE|CON)\s+FECHA|ANOTACI[OÓ]N.*(DE|CON)\s+FECHA|ASIENTO\s+DE\s+NOTA\s+MARGINAL.*(DE|CON)\s+FECHA).*?(?=\.|TOMO|FOLIO|LIBRO)",
                                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = fechaInscripcion.Match(pText).ToString();
                resultado = resultado.Replace("/ANOTACIÓN", " ");
                resultado = resultado.Replace("/ANOTACION", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Tries the due-date patterns from most to least specific and uses the first that matches:
        /// "vencimiento/finaliza ... el día", a "Vencimiento:" label, "hasta el día", and two
        /// phrasings of the loan term.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                string resultado = "";
                // Each value stops at a comma or at a period that is not followed by a digit.
                if (Regex.IsMatch(pText, @"(?<=(vencimiento|finaliza)\s+(del\s+(mismo|pr[eé]stamo)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(vencimiento|finaliza)\s+(del\s+(mismo|pr[eé]stamo)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Vencimiento(\s+del\s+pr[eé]stamo|(?!\s+del\s+pr[eé]stamo))(\s+|)\:((\s+|)el\s+d[ií]a|(?!(\s+|)el))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Vencimiento(\s+del\s+pr[eé]stamo|(?!\s+del\s+pr[eé]stamo))(\s+|)\:((\s+|)el\s+d[ií]a|(?!(\s+|)el))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+de\s+(duraci[oó]n\s+m[aá]ximo\s+hasta|amortizaci[oó](\s+|)n\s+del\s+pr[eé]stamo\s+tendr[aá]\s+lugar)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=plazo\s+de\s+(duraci[oó]n\s+m[aá]ximo\s+hasta|amortizaci[oó](\s+|)n\s+del\s+pr[eé]stamo\s+tendr[aá]\s+lugar)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                {
                    // Last resort: a list of labels such as "plazo de" or "Duración del
                    // préstamo:", with line breaks turned into spaces and stopping at phrases such
                    // as ". Tipo de interes"; a trailing comma is removed.
                    Regex regex = new Regex(@"(?<=Vencimiento: el día|Con vencimiento el|Vencimiento del préstamo:|plazo de|Duración del préstamo:|(vencimiento|finaliza)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=. Tipo de interes|. Se|. Fecha escritura:|. Tasada para|mediante el pago|al margen de|\,\s+que\s+resulta)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pText.Replace('\n', ' ')).ToString().Trim();
                    if (resultado.EndsWith(","))
                        resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notary named in an entry, or a message on an exception.
        /// </summary>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                String resultado = "";
                // Spellings of the town name, with or without a hyphen and with "y" or "i", are
                // collapsed into one word before matching, so the later patterns see a single
                // form.
                pText = Regex.Replace(pText, @"Vila(\-|)nova\s+[yi]\s+La\s+Geltr[uú]", "Vilanova", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Matches "ante/por el notario [de <place>] [Don/Doña/D.]" and takes the name up
                // to a comma, a period not followed by a digit, a semicolon, "inscripción", " el
                // día", "con número" and similar stops.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la|el/la)\s+notari[oa](/[oa]|(?!/[oa]))\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}))(Don(\s+|)/(\s+|)Doña|Don(\s+|(?!/(\s+|)Doña))/(\s+|)ña|Don(?!(\s+|)/)|Doña|D\.|(?!(Don(\s+|)/(\s+|)Doña|Don(\s+|(?!/(\s+|)Doña))/(\s+|)ña|Don(?!(\s+|)/)|Doña|D\.)))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el/la)\s+notari[oa](/[oa]|(?!/[oa]))\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}))(Don(\s+|)/(\s+|)Doña|Don(\s+|(?!/(\s+|)Doña))/(\s+|)ña|Don(?!(\s+|)/)|Doña|D\.|(?!(Don(\s+|)/(\s+|)Doña|Don(\s+|(?!/(\s+|)Doña))/(\s+|)ña|Don(?!(\s+|)/)|Doña|D\.)))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Notari[oa](\s+|)\:((\s+|)(Don(\s+|)/(\s+|)ña|Don|Doña|D\.)|(?!(\s+|)(Don(\s+|)/(\s+|)ña|Don|Doña|D\.)))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Notari[oa](\s+|)\:((\s+|)(Don(\s+|)/(\s+|)ña|Don|Doña|D\.)|(?!(\s+|)(Don(\s+|)/(\s+|)ña|Don|Doña|D\.)))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                {
                    // Fallback when neither labelled form matches: the text after "Notario",
                    // "Notaria", "Notario:" or "por el Notario" up to the end, "con número" or ".
                    // Existen", with line breaks turned into spaces.
                    Regex regex = new Regex(@"(?<=Notario.*Don|Notaria.*Doña|Notario:|por el Notario).*?(?=$|con número|. Existen)",
RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pText.Replace('\n', ' ')).ToString();
                }
                // These removals work on plain substrings, except that "ona" is taken out only
                // where it ends "Barcelona", so the trailing town can then be removed.
                resultado = resultado.Replace(", el día 18 de abril de 2007.", " ");
                resultado = Regex.Replace(resultado, @"(?<=Barcel)ona\b", " ");
                resultado = resultado.Replace("de Barcel .", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        /// <summary>
        /// Reads the entry number that follows an inscription or annotation heading, stopping at
        /// "de/con fecha", ", al tomo", ", por la revisión" or the next " de".
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // The alternative INSCRIPCIÓN is tried first, so for "INSCRIPCIÓN/ANOTACIÓN 3ª DE
                // FECHA" the match starts right after INSCRIPCIÓN and is "/ANOTACIÓN 3ª ".
                Regex regex = new Regex(@"(?<=INSCRIPCIÓN|INSCRIPCIÓN/ANOTACIÓN|inscripción|ANOTACI[OÓ]N\s+LETRA).*?(?=(DE|CON)\s+FECHA|,\s+AL\s+TOMO|,\s+por\s+la\s+revisi[oó]n|\s+de)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = regex.Match(pText).ToString();
                resultado = resultado.Replace(",", " ");
                // This removal, together with the comma replacement, turns the traced "/ANOTACIÓN
                // 3ª " into "3ª".
                resultado = resultado.Replace("/ANOTACIÓN", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns "NOTA" for a "nota por plazo" entry; otherwise returns the first
        /// DefinicionTitulos entry that occurs in the text in any case, in upper case, or null when
        /// none occurs.
        /// </summary>
        private String ObtenerTituloCarga(String pText)
        {
            try
            {
                string resultado = "";
                if (Regex.IsMatch(pText, @"Nota\s+por\s+(el\s+|(?!el\s+))plazo", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = "NOTA";
                else
                {
                    // The collection order decides the result when several titles appear in the
                    // same entry, since FirstOrDefault keeps the first one in that order.
                    resultado = (from titulo in DefinicionTitulos.Cast<String>()
                                 where pText.ToUpper().Contains(titulo.ToUpper())
                                 select titulo.ToUpper()).FirstOrDefault();
                }
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
