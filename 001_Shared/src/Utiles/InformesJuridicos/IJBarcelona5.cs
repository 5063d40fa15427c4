/*
 * Turns the plain text of one NotaSimple into structured data with regular expressions. Procesar
 * strips page footers from TextoCompleto, then fills Titularidad, DatosFinca, Cargas,
 * BloqueCompletoCargas and AsientosPendientesDiario. Each stage cuts a block out of the full text
 * between fixed Spanish headings and passes that block, or the full text, to small extractors that
 * each look for one label. Extractors catch their own exceptions and return an empty string or a
 * fixed Spanish error text, so a missing heading leaves fields empty rather than failing; the
 * stage methods rethrow whatever reaches them. Values that can occur several times are
 * deduplicated and joined with "; ".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields; each extractor reads only its string argument and, for charge titles,
    /// the DefinicionTitulos collection.
    /// </summary>
    public class IJBarcelona5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same NotaSimple instance it receives.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Texto Completo
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org Pág. \d", "");

            // No stage reads a field that another stage sets; each reads TextoCompleto again. The
            // footer removal above is the only step that must come first.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the other stages, this one returns its value, and the assignment is made
            // here.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        #region Titularidades
        /// <summary>
        /// Metodo que recibe una nota simple y extrae todos los datos de las titularidades.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The extractors catch their own exceptions, so what reaches this catch comes from the
            // assignments themselves, for example a null pNota, and it is rethrown to the caller
            // of Procesar.
            try
            {
                // Every field below is read from this block only, so a note without the
                // TITULARIDADES heading leaves all of them empty.
                var bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
            }
            catch (System.Exception ex) { throw ex; }
        }

        /// <summary>
        /// A partir del texto de la nota obtiene el bloque de las titularidades.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns>Retorna un 'string'</returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {

                // This heading search is case-sensitive, unlike most patterns here. The lazy body
                // spans lines and stops at the first "CARGAS" preceded by at least one newline or
                // space. With no match, Value is empty.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=TITULARIDADES).*?(?=[\n ]+CARGAS)", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string bloqueTitula = regex.Match(pTexto).Value;
                // Newlines are not in the trim set, so a line break at the start of the block
                // survives; ExtraerTitulares can only match text that has a newline before it.
                return bloqueTitula.Trim(new Char[] { '-', '_', ' ' });
            }
            catch (Exception) { return String.Empty; }
        }

        /// <summary>
        /// Metodo que obtiene todos los titulares de una nota simple,
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                String ret = "";
                // Singleline lets a match start after any earlier newline and run across lines
                // until it reaches a point followed by three spaces separating up to four optional
                // digit runs and then a line end. That is how rows ending in such numeric runs are
                // recognised.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=\n).*?(?=[0-9]* [0-9]* [0-9]* [0-9]*\n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTitularidad);

                String aux;
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    aux = m.Value;
                    // A match spanning several lines keeps only its final line, the one directly
                    // in front of the numeric tail.
                    if (aux.Contains('\n'))
                        aux = aux.Split('\n').Last();
                    // This replacement is case-sensitive and removes any nine-character token made
                    // of a digit or uppercase letter, seven digits, and a digit or uppercase
                    // letter. Example: "NOMBRE APELLIDO 12345678Z" becomes "NOMBRE APELLIDO ".
                    aux = System.Text.RegularExpressions.Regex.Replace(aux, @"[0-9A-Z][0-9]{7}[0-9A-Z]", "");
                    // The duplicate check is a substring test on the joined text. A value already
                    // contained in an earlier entry is skipped, and an empty value is never added,
                    // because every string contains the empty string.
                    if (!ret.Contains(aux))
                        ret += aux.Replace('\n', ' ') + "; ";
                }
                // Drops the final "; ". Example: "A ; B ; " becomes "A ; B ", and the trim below
                // gives "A ; B".
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim(new Char[] { ' ', ',' });
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Collects each date written after "con fecha " as one or two digits, "de", a word
                // of ASCII letters, "de" and a four-digit year. The dates are kept in order of
                // appearance.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=con fecha )[0-9]{1,2} de [a-zA-Z]* de [0-9]{4}", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTexto);
                String ret = "";
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    if (!ret.Contains(m.Value))
                        ret += m.Value + "; ";
                }
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Captures the digits and dots after "Folio: " only when a literal space follows
                // them, so a value followed directly by a line break is not taken. Empty captures
                // are never added because of the Contains check.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Folio: )[0-9\.]*(?= )", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTexto);
                String ret = "";
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    // Because this is a substring check, once "12" has been added a later "1" is
                    // dropped, since "12; " contains it. The order "1" then "12" keeps both
                    // values.
                    if (!ret.Contains(m.Value))
                        ret += m.Value + "; ";
                }
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // Works like ExtraerFolio, keyed on "Libro: ".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Libro: )[0-9\.]*(?= )", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTexto);
                String ret = "";
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    if (!ret.Contains(m.Value))
                        ret += m.Value + "; ";
                }
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Works like ExtraerFolio, keyed on "Tomo: ".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Tomo: )[0-9\.]*(?= )", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTexto);
                String ret = "";
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    if (!ret.Contains(m.Value))
                        ret += m.Value + "; ";
                }
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                String ret = "";
                // Takes every text between ", por " and the next ", nº". In Singleline mode that
                // text may span lines.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=, por ).*?(?=, nº)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pTitularidad);
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    // Skips empty matches. Both sides are compared with spaces and newlines
                    // removed, so the same name broken differently across lines counts as a
                    // duplicate. Stored entries have their newlines turned into spaces.
                    if (m.Value.Length > 0 && !ret.Replace(" ", "").Contains(m.Value.Replace("\n", "").Replace(" ", "")))
                        ret += m.Value.Replace('\n', ' ') + "; ";
                }
                if (ret.Length > 0)
                    ret = ret.Substring(0, ret.Length - 2);
                return ret.Trim();

            }
            catch (Exception) { return String.Empty; }
        }

        /// <summary>
        /// Metodo que obtiene los titulos principales de una nota simple este campo puede ser titulo de compra u otro
        /// el cual va seguido de todos los proxys.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Only the first "Título de" or "Titulo de" is used. The value runs to the first
                // newline or dot after it; the label itself is consumed by the lookbehind.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=T[íi]tulo de).*?(?=\n|\.|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string claseTit = regex.Match(pTexto).Value;
                return claseTit.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        #endregion

        #region Datos Finca
        /// <summary>
        /// Metodo que recibe nota simple que compone y extrae los datos de la finca de la propia nota.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // DescripcionFinca must be set first, because the coefficient, address, number,
            // surface, Idufir and cadastral reference are read from it. Seccion is read from the
            // whole text.
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole note when the description has no Idufir. If the first
                // call throws, it returns error text of non-zero length, so the fallback does not
                // run in that case.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same fallback to the whole note for the cadastral reference, with the same
                // behaviour when the first call returns its error text.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// A partir del texto de la nota obtiene el bloque con la descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns>String con la descripción de la finca</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Case-insensitive search for the text between "REFERENTE A LA FINCA" and the
                // first "TITULARIDADES" after it. Line breaks inside the block are kept.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=REFERENTE A LA FINCA).*?(?=TITULARIDADES)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string descripcion = regex.Match(pDatosFinca).Value;
                // Colons are also trimmed, so a "REFERENTE A LA FINCA:" heading leaves no colon at
                // the start of the description.
                return descripcion.Trim(new Char[] { '-', '_', ' ', ':' });
            }
            catch (Exception) { return String.Empty; }
        }

        /// <summary>
        /// Recibe una string de descripción de la finca y le extrae el coeficiente contenido en la nota.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns>String con el coeficiente de la finca</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // First attempt: after "Coeficiente:" or "coeficiente" (IgnoreCase makes both
                // case-insensitive), a space, then text up to the first "por ciento". The leading
                // space and "por ciento" stay in the value. Line breaks are flattened so the
                // phrase can cross lines.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Coeficiente:|coeficiente) .*?por ciento", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string coeficiente = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                if (coeficiente.Length == 0)
                {
                    // This fallback is greedy, so it runs to the last "POR CIENTO" in the
                    // description, not the first.
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=El porcentaje de este piso es de ).*POR CIENTO", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    coeficiente = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                if (coeficiente.Length == 0)
                {
                    // Last attempt: the first run of digits and apostrophes that ends in "%".
                    regex = new System.Text.RegularExpressions.Regex(@"[0-9']*%", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    coeficiente = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                // Removes the participation phrase that can sit between the label and the number.
                coeficiente = System.Text.RegularExpressions.Regex.Replace(coeficiente, @"de participaci[oó]n en el edificio:", "");
                // Regex.Replace removes every " de", not only the leading one. Example: the first
                // pattern on "coeficiente de 2,5 por ciento" gives " de 2,5 por ciento", which
                // becomes " 2,5 por ciento" and is trimmed to "2,5 por ciento".
                if (coeficiente.StartsWith(" de")) coeficiente = System.Text.RegularExpressions.Regex.Replace(coeficiente, " de", "");
                return coeficiente.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // First attempt: text after "urbana:" that reaches a "calle" and runs up to the
                // first dot after it. The lazy part before "calle" may cross earlier dots.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=urbana:).*?calle.*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string direccion = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                if (direccion.Length == 0)
                {
                    // Fallback: the whole phrase from "piso" through "número" up to the next dot.
                    regex = new System.Text.RegularExpressions.Regex(@"piso.*?n[uú]mero.*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    direccion = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }

                // The first two replacements are case-insensitive and remove "Elemento/Entidad
                // número" plus one word. The third is case-sensitive and needs an uppercase
                // "NÚMERO" label followed by a token and ".-".
                direccion = System.Text.RegularExpressions.Regex.Replace(direccion, @"Elemento n[uú]mero \b[a-zA-Z]*\b", "", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                direccion = System.Text.RegularExpressions.Regex.Replace(direccion, @"Entidad n[uú]mero \b[a-zA-Z]*\b", "", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                direccion = System.Text.RegularExpressions.Regex.Replace(direccion, @"N[UÚ]MERO \b[a-zA-Z0-9]*\b\.-", "", System.Text.RegularExpressions.RegexOptions.Compiled);

                // Cuts at "se compone" and then at "de superficie", so the description that
                // follows the address is dropped. Only after that is everything up to the first
                // remaining ".-" removed.
                if (direccion.Contains("se compone")) direccion = direccion.Substring(0, direccion.IndexOf("se compone"));
                if (direccion.Contains("de superficie")) direccion = direccion.Substring(0, direccion.IndexOf("de superficie"));
                if (direccion.Contains(".-")) direccion = direccion.Substring(direccion.IndexOf(".-") + 2);

                return direccion.Trim(new Char[] { '.', ' ', ',' });
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerNumeroFinca(string pTextNota)
        {
            try
            {
                // Expects "FINCA DE SECCIÓN", any one character, and "ª Nº:", and returns the rest
                // of that line. It is searched in whatever text ExtraerDatosFinca passes, which is
                // the description block.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=FINCA DE SECCI[ÓO]N .ª Nº:).*?(?=\n|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string nFinca = regex.Match(pTextNota).Value;
                return nFinca.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerSeccion(string pTextNota)
        {
            try
            {
                // Uses the first "Sección" in the whole note and reads up to "ª" or a newline.
                // Example: "Sección 2ª" gives " 2", trimmed to "2".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Secci[oó]n).*?(?=ª|\n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string seccion = regex.Match(pTextNota).Value;
                return seccion.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // The first pattern needs one of five qualifiers after "superficie" and reads up
                // to a dot, "y linda" or the end of the flattened description. Example:
                // "superficie construida de 90 m2." yields " de 90 m2", which the " DE " check
                // below reduces to "90 m2".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=superficie( de| útil de| constru[íi]da| útil, en junto,| aproximada de)).*?(?=\.|y linda|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                String superficie = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                // When the first hit contains "superficie total", a pattern for the "superficie
                // total útil de esta entidad es de" wording replaces it. That pattern runs on the
                // unflattened text, and its literal spaces mean the phrase must not be split by a
                // line break.
                if (superficie.Contains("superficie total"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=superficie total [uú]til de esta entidad[, ]+es de ).*?(?=\.|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    superficie = regex.Match(pDatosFinca).Value;
                }
                // Generic fallback: any "superficie" followed by text up to a dot, "y linda" or
                // the end.
                if (superficie.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=superficie).*?(?=\.|y linda|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    superficie = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                // Last resort when "CUADRADOS" appears. RightToLeft gives the match nearest the
                // end: the text between the last "cuadrados" and the closest dot before it.
                // Everything up to its first " de " is then removed.
                if (superficie.Length == 0 && pDatosFinca.ToUpper().Contains("CUADRADOS"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=\.).*?(?=cuadrados)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);
                    superficie = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                    superficie = System.Text.RegularExpressions.Regex.Replace(superficie, @"^.*? de ", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
                // Drops a leading " DE " left by patterns whose label ends before "de", such as
                // the "construida" qualifier or the generic fallback.
                if (superficie.ToUpper().StartsWith(" DE ")) superficie = superficie.Substring(4);
                return superficie.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ExtraerIdufir(string pDatosFinca)
        {
            string ret = "";
            try
            {
                System.Text.RegularExpressions.Match matchIdufir;
                // Returns the first run of digits that follows an accepted label and is itself
                // followed by whitespace. Accepted labels are "IDUFIR" with optional dashes and
                // spaces, "Identificador Único (de) Finca(s) Registral(es)", or "Identificador
                // Único" with an optional "de (la) finca" and a parenthesised suffix. An optional
                // colon, spaces and one line break may come before the number. Throughout the
                // pattern, "(X|(?!X))" makes X optional.
                matchIdufir = System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                    @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // A failed match has an empty Value, so ret stays empty and the caller can fall
                // back to the whole note.
                if (matchIdufir != null && matchIdufir.Value.Length > 0) ret = matchIdufir.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Idufir"; }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ret = "";
            try
            {
                System.Text.RegularExpressions.Match matchReferenciaCatastral;
                // The inline (?i) applies only inside the lookbehind's group. The label is
                // therefore case-insensitive, while the value is case-sensitive: 14 to 50
                // uppercase letters, digits or "/". The value must be followed by ".", ",", ";", a
                // newline, a space and a capitalised word, one to five space-separated numbers,
                // middle dots, or the end.
                matchReferenciaCatastral = System.Text.RegularExpressions.Regex.Match(pDatosFinca,
                     @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)",
                    System.Text.RegularExpressions.RegexOptions.Singleline);
                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0) ret = matchReferenciaCatastral.Value;
                return ret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }

        #endregion

        #region Datos Cargas
        /// <summary>
        /// Metodo que recibe una nota simple y extrae todos los datos de las cargas.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The block is stored whole in BloqueCompletoCargas even when it is the "no
                // charges" sentinel text.
                string bloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = bloqueCargas;
                // Compares against the exact sentinel that ExtraerBloqueCargas returns. An empty
                // block still goes to ExtraerCargas, which then finds nothing to split and returns
                // an empty list.
                if (bloqueCargas != "Sin cargas registradas.")
                    pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
                else
                    pNota.Cargas = new List<Cargas>();
            }
            catch (System.Exception ex) { throw ex; }
        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Checked case-insensitively on the whole note before any block is located, so
                // "SIN CARGAS" anywhere in the text yields the sentinel.
                if (pTexto.ToUpper().Contains("SIN CARGAS")) return "Sin cargas registradas.";
                // Otherwise the block runs from the "CARGAS (salvo afecciones fiscales)" heading
                // to the first "ASIENTOS PENDIENTES". If either is missing, the result is empty.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=CARGAS \(salvo afecciones fiscales\)).*?(?=ASIENTOS PENDIENTES)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string bloqueCargas = regex.Match(pTexto).Value;
                return bloqueCargas.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> retorno = new List<Cargas>();
                // Each subheading is removed together with its own line break. The line break
                // before the subheading stays, so the "- " entry that followed it still starts on
                // a new line and is still split off as its own charge.
                pCargas = System.Text.RegularExpressions.Regex.Replace(pCargas, @"Cargas de procedencia:\n|Cargas propias:\n", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                Cargas carga;
                // The run of uppercase letters after "- " may be empty, so every "\n- " marks the
                // start of a new charge.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\n- [A-ZÁÉÍÓÚ]*", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                System.Text.RegularExpressions.MatchCollection match = regex.Matches(pCargas);
                // Each piece runs from the previous split point to the start of the next match.
                // The first piece is the text before the first "\n- ", so a block that begins
                // directly with "- HIPOTECA" keeps that charge as piece one. Every later piece
                // begins with its line break.
                int prevIndex = 0;
                foreach (System.Text.RegularExpressions.Match m in match)
                {
                    carga = new Cargas();
                    carga.Descripcion = pCargas.Substring(prevIndex, m.Index - prevIndex);
                    retorno.Add(carga);
                    prevIndex = m.Index;
                }
                // Adds the tail after the last split. Example: "- A...\n- B..." gives "- A..." and
                // "\n- B...". An empty block gives no pieces.
                if (prevIndex < pCargas.Length)
                {
                    carga = new Cargas();
                    carga.Descripcion = pCargas.Substring(prevIndex, pCargas.Length - prevIndex);
                    retorno.Add(carga);
                }

                // Each extractor reads only this charge's own text. Most return an empty string
                // when their label is absent and fixed Spanish error text when they throw, and
                // that text becomes the field value.
                foreach (Cargas c in retorno)
                {
                    c.Capital = ObtenerCapital(c.Descripcion);
                    c.Costas = ObtenerCostas(c.Descripcion);
                    // Line breaks are removed before the StartsWith test because every piece after
                    // the first begins with "\n". The test uses the upper-cased text.
                    c.Hipoteca = c.Descripcion.ToUpper().Replace("\n", "").StartsWith("- HIPOTECA") || c.Descripcion.ToUpper().Replace("\n", "").StartsWith("- PRESTAMO HIPOTECA");
                    c.Entidad = ObtenerBancoCarga(c.Descripcion);
                    c.Notario = ObtenerNotarioCarga(c.Descripcion);
                    c.NumeroInscripcion = ObtenerNumeroInscripcion(c.Descripcion);
                    c.Titulo = ObtenerTituloCarga(c.Descripcion);
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(c.Descripcion);
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                }

                return retorno;
            }
            catch (Exception ex) { throw ex; }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string cap = "";
                // Takes the text after a colon that follows "liberada por", "principal" or
                // "capital…", up to the next "-" character, with line breaks flattened. With no
                // later hyphen there is no match, and the result is empty.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=liberada por[\. ]*?:|principal\.*?:|capital.*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                cap = regex.Match(pCarga.Replace('\n',' ')).Value;
                return cap.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=costas.*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                // Match.ToString() returns the same text as Value.
                string costas = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return costas.Trim();
            }
            catch (Exception) { return String.Empty; }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Reads after an "acreedor" label and its colon, up to the next hyphen. If this
                // throws, the error text is stored as Entidad.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=acreedor[\. ]*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string banco = regex.Match(pText.Replace('\n', ' ')).Value;
                return banco.Trim();
            }
            catch (Exception) { return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // Four attempts, each made only if the previous one found nothing: "escritura"
                // plus a space, up to a hyphen; "escritura…:" up to a dot; "con fecha" up to a
                // dot; "de fecha" up to a line end.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=escritura[\. :]*? ).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=escritura.*?:).*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=con fecha).*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    // This last attempt runs on the raw text because its terminator is the line
                    // break, which the flattening used by the other attempts would remove.
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=de fecha).*?(?=\n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText).Value.Replace('\n', ' ');
                }
                // Trims the commas, dots, spaces and colons that can surround the captured date.
                return fecha.Trim(new Char[] { ',', '.', ' ', ':' });
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // Tries "fecha ins" with optional dots before the colon, then any text before the
                // colon, then "fecha nota". Each stops at the next hyphen.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=fecha ins[\.]*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=fecha ins.*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=fecha nota[\.]*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    // RightToLeft returns the match nearest the end: the text between a dot and
                    // the closest "fecha " before it, provided "inscrip" occurs somewhere earlier.
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=inscrip.*?fecha ).*?(?=\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                return fecha.Trim();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Tries "hasta el " up to a hyphen, then "plazo…: " up to a hyphen. Last, it takes
                // the phrase between "hasta transcurridos" and "desde", which is a span of time
                // rather than a date.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=hasta el ).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=plazo[\.]*?: ).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=hasta transcurridos).*?(?=desde)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                return fecha.Trim(new Char[] { ' ', ',', '.' });
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Uses the "notario:" label up to a hyphen first. Otherwise it takes the name in
                // an "ante NAME, notario" phrase.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=notario[\. ]*?:).*?(?=-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string notario = regex.Match(pText.Replace('\n', ' ')).Value;
                if (notario.Length == 0)
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=ante ).*?(?=, notario)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    notario = regex.Match(pText.Replace('\n', ' ')).Value;
                }
                return notario.Trim();
            }
            catch (Exception) { return "Error al obtener el notario."; }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Takes one to three digits after "nota ins", "nota inscrip" or "inscripci" plus
                // any one character plus "n". Each label may be followed by dots, spaces or
                // colons, and the first hit wins.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=nota ins[\. :]*?|nota inscrip[\. :]*?|inscripci.n[\. :]*?)\d{1,3}", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                string numInscr = regex.Match(pText.Replace('\n', ' ')).Value;
                return numInscr.Trim();
            }
            catch (Exception) { return "Error al obtener el número de inscripción"; }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, upper-cased, the first entry of DefinicionTitulos (in that collection's
                // order) that appears in the charge text, compared without regard to case.
                // FirstOrDefault gives null when none appears, so Titulo can be null. If
                // Cast<string> meets a non-string element it throws, and the error text is
                // returned instead.
                string tituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return tituloCarga;
            }
            catch (Exception) { return "Error al obtener el título."; }
        }
        #endregion

        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientos = "";
                // Checked case-insensitively on the whole note. When found, this fixed sentence is
                // stored in place of any detail.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES")) asientos = "NO hay documentos pendientes de despacho.";
                else
                {
                    // Without Singleline, "." stops at line breaks, so the flattening below is
                    // what lets the match run to the end of the note.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S).*", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
                    // The pattern takes everything after the heading up to the end of the text,
                    // which is searched with its line breaks turned into spaces.
                    asientos = regex.Match(pNota.Replace('\n', ' ')).ToString().Trim(new Char[] { '-', ' ' });
                }
                // With neither the heading nor the "no pending documents" phrase, the result is an
                // empty string.
                return asientos.Trim();
            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }

        }
    }
}
