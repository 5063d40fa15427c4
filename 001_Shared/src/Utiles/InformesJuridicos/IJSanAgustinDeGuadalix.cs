/*
 * Turns the plain text of a property registry note held in a NotaSimple into structured fields
 * using regular expressions. Procesar first strips the repeated page footer from TextoCompleto,
 * then fills pending diary entries, property data, ownership and charges in that order, each step
 * reading the cleaned text and writing onto the same NotaSimple. Sections are cut out between
 * underscore-framed headings, and several fields are searched in the narrow section first and in
 * the whole text when that gives nothing. Most extractors catch any exception and return a Spanish
 * error message instead, so a failure shows up as a field value.
 */
using Generic.Lorroza.Servicios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos

{
    /// <summary>
    /// Builds on UtilesProcesarNotas, which supplies DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and DefinicionTitulos; the class declares no fields, so each call
    /// works only on the NotaSimple it is given.
    /// </summary>
    public class IJSanAgustinDeGuadalix : UtilesProcesarNotas
    {
        #region Metodos publicos

        /// <summary>
        /// Changes pNota in place and returns the same instance. The footer removal must come first
        /// because every section pattern below reads TextoCompleto. ExtraerCargas must follow
        /// ExtraerTitularidades because it reads pNota.Titularidad.Notario, and Titularidad is only
        /// created in that step.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar las paginas de registro del texto completo
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", @"");

            // Gets a fixed sentence, the text found after the diary phrase, or DatoNoHallado; see
            // ObtenerBloqueAsientosPendientesDiario.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS headings.
        /// The raw block str keeps its line breaks, which the name and register-row patterns anchor
        /// on, while Bloque is flattened for the date, notary and title patterns, which search
        /// running prose.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string str = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Line feeds become spaces and carriage returns are dropped, so each CR LF pair ends
            // up as a single space.
            pNota.Titularidad.Bloque = str.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(str);

            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            // Tomo, libro and folio are read from the register row that follows a holder's name
            // and identifier: for a row "TITULAR UNO 12345678A 1234 56 78" ObtenerTomo gives
            // "1234", ObtenerLibro "56" and ObtenerFolio "78". These extractors return an empty
            // string when nothing matches, which is what sends each one to the whole-text
            // fallback; an error message is not empty and so is kept.
            pNota.Titularidad.Folio = ObtenerFolio(str);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(str);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(str);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. DescripcionFinca comes from the block between the DESCRIPCIÓN
        /// DE LA FINCA and TITULARIDADES headings; address, coefficient, IDUFIR and cadastral
        /// reference are looked for there first and in the whole text only when the result is
        /// empty, the property number and section always come from the whole text, and the surface
        /// has no fallback. An error message returned by an extractor is not empty, so it is kept
        /// and no fallback is tried.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string descripcion = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = descripcion.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            //Obtener idufir sin caracteres en blanco
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Rebuilds pNota.Cargas from the text after the CARGAS heading: the block is stored whole
        /// in BloqueCompletoCargas, cut into one piece per charge by SepararBloqueCargas, and each
        /// piece becomes one Cargas entry in the same order. The title is looked for first in the
        /// raw piece, where a leading heading line is still present, and every other field in the
        /// flattened description.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                List<string> lsCargas;
                Cargas d;
                // Assigned before anything else so that a note with no charges, or one marked free
                // of charges, ends with an empty list.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                lsCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                foreach (string strBloque in lsCargas)
                {
                    d = new Cargas();
                    d.Titulo = ObtenerTituloCarga(strBloque);
                    // Detects a heading at the very start of the piece: optional whitespace or a
                    // dash, a run of capitals and spaces, then a colon, optionally followed by
                    // another capitals run that ends the line, or directly a line break. Without
                    // IgnoreCase or Multiline only upper-case text at the start of the whole piece
                    // counts; for "HIPOTECA: A favor de ..." the replace below removes "HIPOTECA:"
                    // and the trim leaves "A favor de ...".
                    if (Regex.IsMatch(strBloque, @"(^|^(\s+|\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\:([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\n|)|\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        d.Descripcion = Regex.Replace(strBloque, @"(^|^(\s+|\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\:([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\n|)|\n)", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        d.Descripcion = d.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        d.Descripcion = strBloque.Replace("\n", " ").Replace("\r", "");
                    // Capital, costs, entity and the mortgage flag are all read from the flattened
                    // description, so these patterns see the charge as one line of text.
                    d.Capital = ObtenerCapitalCarga(d.Descripcion);
                    d.Costas = ObtenerCostasCarga(d.Descripcion);
                    d.Entidad = ObtenerBancoCarga(d.Descripcion);
                    d.Hipoteca = CargaEsHipoteca(d.Descripcion);
                    // The title taken from the raw block above is replaced here with the one
                    // found in the cleaned description only when the raw block gave none.
                    if (string.IsNullOrEmpty(d.Titulo))
                        d.Titulo = ObtenerTituloCarga(d.Descripcion);
                    d.Notario = ObtenerNotarioCarga(d.Descripcion, pNotarioTitular);
                    d.FechaEscritura = ObtenerFechaEscrituraCarga(d.Descripcion);
                    d.FechaInscripcion = ObtenerFechaInscripcionCarga(d.Descripcion);
                    d.FechaVencimiento = ObtenerFechaVencimientoCarga(d.Descripcion);
                    d.NumeroInscripcion = ObtenerNumInscripcion(d.Descripcion);

                    // Each piece yields an entry, even when none of its fields could be found.
                    pNota.Cargas.Add(d);
                }
            }
            catch (Exception ex)
            {
                // Unlike the single-field extractors, a failure here is passed on to the caller of
                // Procesar, and pNota.Cargas keeps the entries added before it.
                throw ex;
            }
        }

        #endregion Metodos publicos

        #region Metodos Privados

        /// <summary>
        /// Thin wrapper so Procesar can hand over the whole note; the work is in
        /// ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        private string ObtenerDescripcionFinca(string pText)
        {
            string result = "";
            try
            {
                // Takes everything between a DESCRIPCIÓN DE LA FINCA heading framed by 10 to 40
                // underscores on each side and ending its line, and the next TITULARIDADES heading
                // framed the same way. Singleline lets the lazy .*? cross lines and stop at the
                // first such heading; if either heading is missing the result is empty.
                // Regex.Match never returns null, so it is the length check that decides whether a
                // match was found, here and in the methods below.
                Match oMatch = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                // Both line break characters become spaces here, so a CR LF pair leaves two spaces
                // inside the text; only the ends are trimmed.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string result = "";
            try
            {
                // Takes the text after "Localización:" up to a line break followed by NºOrden,
                // Superf or "Ref. Catas". The closing line break is required, so this pattern only
                // matches in text that still has its line breaks, such as TextoCompleto.
                Match oMatch = Regex.Match(pText, @"(?<=Localizaci[oó]n(\s+|)\:).*?(?=\n(\s+|)(NºOrden|Superf|Ref\.(\s+|)Catas))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries three labels in turn: "Superficies: Construida:", then "Superficies: Útil:", then
        /// "Superficies: Terreno:", each value ending before a later label or "Lind". A label with
        /// exactly one occurrence gives its value, more than one gives DatoMultiple, and none moves
        /// on to the next label; if all three fail the result is empty.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string result = "";
            try
            {
                // For "Superficies: Construida: 90,50 m2, Útil: 75 m2" the lazy match stops where
                // ", Útil" begins, giving "90,50 m2" after trimming; the comma inside 90,50 is
                // followed by a digit, not a label, so it does not end the value.
                MatchCollection oMatch = Regex.Matches(pText, @"(?<=Superf[ií]cies(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(?=(\,|)(\s+|)([ÚU]til|Terreno|Lind))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Count > 0)
                {
                    if (oMatch.Count == 1)
                        result = oMatch[0].Value;
                    else
                        result = DatoMultiple;
                }
                else
                {
                    oMatch = Regex.Matches(pText, @"(?<=Superf[ií]cies(\s+|)\:(\s+|)[ÚU]til(\s+|)\:).*?(?=(\,|)(\s+|)(Terreno|Lind))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Count > 0)
                    {
                        if (oMatch.Count == 1)
                            result = oMatch[0].Value;
                        else
                            result = DatoMultiple;
                    }
                    else
                    {
                        oMatch = Regex.Matches(pText, @"(?<=Superf[ií]cies(\s+|)\:(\s+|)Terreno(\s+|)\:).*?(?=(\,|)(\s+|)(Lind))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (oMatch != null && oMatch.Count > 0)
                        {
                            if (oMatch.Count == 1)
                                result = oMatch[0].Value;
                            else
                                result = DatoMultiple;
                        }
                    }
                }
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string result = "";
            try
            {
                // Reads the number after "FINCA DE <name> Nº: ", where a single space must precede
                // Nº. The value is one to five digits or dots and must end at a dot not followed
                // by a digit, or at a line break: "FINCA DE VILLA Nº: 1234" followed by a line
                // break gives "1234", while a six-digit number has nowhere to end and gives no
                // match.
                Match oMatch = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,5}(?=\.(?!\d+)|(\.|(?<!\.))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string result = "";
            try
            {
                // Takes the rest of the line after CUOTA or COEFICIENTE. The group after the word
                // either consumes a colon or requires that none follows, so the value never starts
                // with the colon: "CUOTA: 2,50%" then a line break gives "2,50%". The closing line
                // break is required, and with IgnoreCase every mention of either word counts, so a
                // second mention turns the result into DatoMultiple.
                MatchCollection oMatch = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(\:|(?!\:))).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Count > 0)
                {
                    if (oMatch.Count == 1)
                        result = oMatch[0].Value;
                    else
                        result = DatoMultiple;
                }
                result = result.Replace("\n", " ");
                result = result.Replace("\r", "");
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string result = "";
            try
            {
                //Coge los números tanto si van antes o después de la palabra "Sección"
                Match oMatch = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Ordinal form, tried only when no digits follow the word: in "3ª Sección" the
                    // lookahead keeps just "3"; with neither form the result stays empty.
                    oMatch = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string result = "";
            try
            {
                // Looks for digits after an IDUFIR label, written as IDUFIR with optional dashes
                // or parentheses, as "Identificador Único de Finca Registral", or as
                // "Identificador Único" with an optional "de la finca" and an optional
                // parenthesised suffix, then an optional colon, whitespace and opening
                // parenthesis. Throughout these patterns a group of the form (X|(?!X)) makes X
                // optional: either X is consumed or the text at that point must not begin with X.
                // The digits can end at whitespace, a closing parenthesis, a dot or a dash.
                Match oMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Fallback when no label is found: the digits standing alone on the line right
                    // after the "FINCA de ... Nº: <number>" header, which may carry a slash part,
                    // a letter and a Sección note, ending at a line break, "Naturaleza" or
                    // underscores. It needs line breaks, so it can only match text that still has
                    // them.
                    oMatch = Regex.Match(pDatosFinca, @"(?<=FINCA\s+de\s+.*?Nº(\s+|)\:(\s+|)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})((\s+|)Secci[oó]n.*?|(?!(\s+|)Secci[oó]n.*?))\n)[0-9]{1,}(?=\n|(\n|)Naturaleza|(\n|)_{1,})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string result = "";
            try
            {
                // Takes 14 to 50 characters from digits, capitals, slash and dash after a label
                // such as "Referencia catastral", "Ref. cat." or "Ref. cad.", optionally followed
                // by "la", "número" or "nº", a colon, line breaks and middle dots. The inline (?i)
                // sits inside the lookbehind group, so only the label ignores case and the code
                // itself must be upper case. "Referencia catastral: 1234567AB1234C0001XY." gives
                // the 20 characters before the dot.
                Match oMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";
            try
            {
                // Takes the text after a TITULARIDADES heading framed by 10 to 40 underscores and
                // ending its line, up to a CARGAS heading framed the same way. When a line of 20
                // to 90 dashes sits just before the CARGAS heading, the first lookahead matches
                // earlier, at the line break before the dashes, so the dashes stay out of the
                // block.
                Match oMatch = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=\n(\s+|)\-{20,90}(\s+|)(\n)(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40}|(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns an empty string on error rather than a message, so each field derived
                // from this block comes out empty or goes to its whole-text fallback.
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string result = "";
            try
            {
                // Collects the holders' names from the raw block. This pattern finds candidate
                // rows: a run of 5 to 100 capitals, digits, spaces, dots, commas or dashes after a
                // line start or whitespace, followed by an identifier token (digits and a letter,
                // a letter and 7 to 10 digits, or 7 to 10 digits and a letter), by a line that
                // starts with digits and a comma, or by four whitespace-separated numbers ending
                // the line. Each candidate is then matched again to cut out just the name, trying
                // three shapes in order; a candidate that fits none adds nothing.
                MatchCollection oMCollection = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)", RegexOptions.Singleline);
                if (oMCollection != null && oMCollection.Count > 0)
                {
                    Match oM;
                    string sTit;
                    foreach (Match oMatch in oMCollection)
                    {
                        //Solo nombre
                        oM = Regex.Match(oMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline);
                        // The pattern above keeps the name only when whitespace and an identifier
                        // token of the forms listed for the candidate pattern follow it.
                        if (oM != null && oM.Value.Length > 0)
                        {
                            // Line breaks inside a name become spaces and one trailing comma is
                            // dropped, so "TITULAR UNO," is stored as "TITULAR UNO".
                            sTit = oM.Value.Replace("\n", " ").Trim();
                            if (sTit.EndsWith(","))
                                sTit = sTit.Substring(0, sTit.LastIndexOf(","));
                            // A name is skipped when the list so far already contains it anywhere,
                            // ignoring case; this drops repeats and also a name that is part of an
                            // earlier one, such as "TITULAR UNO" after "TITULAR UNO DOS". Names
                            // are joined with "; ".
                            if (!result.ToUpper().Contains(sTit.ToUpper().Trim()))
                                result = result + sTit.Trim() + "; ";
                        }
                        else
                        {
                            //Solo nombre sin DNI
                            oM = Regex.Match(oMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline);
                            // The pattern above takes the name when four or five
                            // whitespace-separated numbers follow it, ending at a line break or
                            // whitespace.
                            if (oM != null && oM.Value.Length > 0)
                            {
                                sTit = oM.Value.Replace("\n", " ").Trim();
                                if (sTit.EndsWith(","))
                                    sTit = sTit.Substring(0, sTit.LastIndexOf(","));
                                if (!result.ToUpper().Contains(sTit.ToUpper().Trim()))
                                    result = result + sTit.Trim() + "; ";
                            }
                            else
                            {
                                //Nombre y coeficiente
                                oM = Regex.Match(oMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Compiled | RegexOptions.Singleline);
                                // The pattern above takes the name when it is followed either by a
                                // line starting with digits and a comma, or by whitespace and
                                // digit groups each ending in a dot, such as "12.34.".
                                if (oM != null && oM.Value.Length > 0)
                                {
                                    sTit = oM.Value.Replace("\n", " ").Trim();
                                    if (sTit.EndsWith(","))
                                        sTit = sTit.Substring(0, sTit.LastIndexOf(","));
                                    if (!result.ToUpper().Contains(sTit.ToUpper().Trim()))
                                        result = result + sTit.Trim() + "; ";
                                }
                            }
                        }
                    }
                }
                // The last name leaves "; " behind; trimming and cutting at the last semicolon
                // turns "A; B; " into "A; B".
                result = result.TrimEnd().TrimStart();
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                return result.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string result = "";
            try
            {
                // Collects every date phrase in the block: the text after "Fecha:", "el día" or
                // "de/con fecha", up to a comma, a semicolon, a dot not followed by a digit, or
                // words such as "otorgado", "por", " en " or "ante". Because a dot only ends the
                // value when no digit follows, a dotted date such as dd.mm.aaaa is kept whole.
                MatchCollection oMC = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match oM in oMC)
                {
                    // A value already contained in the result, ignoring case, is skipped, and so
                    // is an empty value, since every string contains the empty string. Values are
                    // joined with " , ", which the step below trims off the end.
                    if (!result.ToUpper().Contains(oM.Value.ToUpper().Trim()))
                        result = result + oM.Value.Trim() + " , ";
                }

                // se elimina la coma y espacios sobrantes
                if (result.IndexOf(" , ") != -1) result = result.Substring(0, result.Length - " , ".Length);

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string result = "";
            try
            {
                // Collects notary names: text after "Autorizada", "Constituida" or "otorgada",
                // optionally "en <place>", then "por" or "ante", an optional "su/el/la notario"
                // and an optional Don/Doña/D., up to a comma, semicolon, "inscripción", "el día",
                // "sustituto", "el <number>" or "con". Repeats and names contained in earlier ones
                // are skipped as in ObtenerTitulares, and the list is joined with "; ".
                MatchCollection oMCollection = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match oM in oMCollection)
                {
                    if (!result.ToUpper().Contains(oM.Value.ToUpper().Trim()))
                        result = result + oM.Value.Trim() + "; ";
                }
                result = result.TrimEnd().TrimStart();
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string result = "";
            try
            {
                // Collects the acquisition titles after "por título de" or "Adquirida por", up to
                // "en virtud", a dot, "con", "Formalizada", "para" and similar stops; line breaks
                // inside each title become spaces.
                MatchCollection oMC = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.|(\,|(?!\,))\s+con\s+|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match oM in oMC)
                {
                    string sTitulo = oM.Value.Replace("\n", " ").Trim();
                    // The duplicate check looks for the title followed by the " , " separator
                    // rather than the bare title, so a title that appears inside an earlier entry
                    // but not at its end is still added.
                    if (!result.ToUpper().Contains(sTitulo.ToUpper() + " , "))
                        result = result + sTitulo + " , ";
                }

                // se elimina la coma y espacios sobrantes
                if (result.IndexOf(" , ") != -1) result = result.Substring(0, result.Length - " , ".Length);

                result = result.Replace("\n", " ").Replace("\r", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string result = "";
            try
            {
                // Shares its row prefix with ObtenerTomo and ObtenerLibro: a line start, a name of
                // capitals, spaces, dots, commas or dashes, then an identifier token of the forms
                // used in ObtenerTitulares. The folio is the third number after the identifier; a
                // row with fewer than three numbers gives an empty result.
                Match oMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oMatch.Value != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string result = "";
            try
            {
                // The tomo is the first number after the identifier and is accepted only when two
                // more numbers follow; the match includes the whitespace before it, which the
                // trims remove.
                Match oMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oMatch.Value != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string result = "";
            try
            {
                // The libro is the second number after the identifier and needs a third number
                // after it.
                Match oMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oMatch.Value != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private string ObtenerBloqueCargas(string pText)
        {
            string result = "";
            try
            {
                // Takes the text after "CARGAS" followed by 10 to 70 underscores and a line break,
                // up to the next line made of 10 to 90 underscores.
                Match oMatch = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=\n(\s+|)_{10,90}(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An empty block here leads SepararBloqueCargas to an empty list, so a failure
                // leaves the note with no charges.
                return string.Empty;
            }
        }

        /// <summary>
        /// Cuts the charges block into one string per charge. A piece starts at a line that begins,
        /// after optional whitespace, up to two dashes and an optional "La" or "Una", with one of a
        /// fixed list of charge words such as HIPOTECA, EMBARGO, SERVIDUMBRE or AFECCIÓN, and runs
        /// to the next such line or the end of the text. Text before the first such line belongs to
        /// no piece and is dropped.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> result = new List<string>();
                // Removes "POR SI MISMA:" labels so they are not carried into a piece.
                pText = Regex.Replace(pText, @"POR\s+SI\s+MISMA\:", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                //limpiar de "POR PROCEDENCIA DE LA FINCA MATRIZ NUMERO XXXXX"
                pText = Regex.Replace(pText, @"POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA\s+(MATRIZ NUMERO|AGRUPADA)\s+\d+\:", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // When the block contains FincaLibreCargas, NoHayCargasRegistradas or "LIBRE DE
                // CARGAS" anywhere, compared in upper case, no splitting is done and the result is
                // an empty list, even if charge words also appear.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // With IgnoreCase, a wrapped line that begins with one of the words in lower
                    // case, such as "derecho" or "pendiente", also starts a new piece. For
                    // "HIPOTECA a favor de ..." followed by a line "- EMBARGO ...", two pieces
                    // result, the second keeping its leading dash.
                    MatchCollection oMatchC = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA).*?(?=((\n)((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA)|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match oMatch in oMatchC)
                    {
                        string sTemp = oMatch.Value.TrimStart().TrimEnd();
                        // Pieces left empty after trimming are not added.
                        if (sTemp.Length > 0)
                            result.Add(sTemp.Trim());
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the upper-cased text contains "HIPOTECA" followed by a space, dot, comma,
        /// colon or line break. A word that only starts with it, as in "HIPOTECARIA", or "HIPOTECA"
        /// at the very end of the text, gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;
            return result;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string result;
            try
            {
                // First looks, case-sensitively, for a run of capitals and spaces after "Una " or
                // "La " in front of HIPOTECA, or after a dash or the start of the text, that ends
                // at a colon, a line break or " a favor". For "Una HIPOTECA a favor de ..." the
                // run gives back its trailing space so " a favor" can follow, giving "HIPOTECA".
                Match oMatch = Regex.Match(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|(\-|^)(\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n|\s+a\s+favor))", RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Fallback: the first entry of DefinicionTitulos, in its own order, that the
                    // text contains ignoring case, returned in upper case; no such entry gives
                    // null, which becomes an empty string below.
                    result = (from titulo in DefinicionTitulos.Cast<string>() where pText.ToUpper().Contains(titulo.ToUpper()) select titulo.ToUpper()).FirstOrDefault();
                }
                if (result == null) result = string.Empty;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string result = "";
            try
            {
                // Takes the name after "ante" or "por", "su/el/la notario", an optional "de
                // <place>," and an optional Don/Doña/D., up to a comma, two letters and a dot not
                // followed by a digit, a semicolon, a dash, "inscripción", "el día", "sustituto"
                // or "el <number>".
                Match oM = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|[A-Z]{2}\.(?!(\d+))|\;|\-(\s+|)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oM != null && oM.Value.Length > 0)
                    result = oM.Value;
                else
                {
                    // Fallback for text without the notary wording: the name after "Autorizada" or
                    // "Constituida" followed by "por" or "ante" and an optional Don/Doña/D.
                    oM = Regex.Match(pText, @"(?<=(Autorizada|Constitu[ií]da)\s+(por|ante)\s+(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (oM != null && oM.Value.Length > 0)
                        result = oM.Value;
                }

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string result = "";
            try
            {
                // This search runs right to left, so it finds the occurrence nearest the end of
                // the text of an amount between "hasta un máximo de/por" (or "correspondiendo a
                // esta finca") and "en concepto de capital" or "en concepto del principal".
                Match oMatch = Regex.Match(pText, @"(?<=((hasta\s+un\s+máximo)\s+(de|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+)).*?(?=en\s+concepto\s+de(l|)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Fallback, left to right: the text after "préstamo de", "responder de/por",
                    // "respondiendo (ésta) de", "responderá de" or "correspondiendo a esta finca",
                    // up to "importe", "por", "de capital/del principal", ", de", " en ", a
                    // semicolon or a dot not followed by a digit. "respondiendo de 100.000 euros
                    // de principal" gives "100.000 euros"; the dot inside the number does not end
                    // it.
                    oMatch = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string result = "";
            try
            {
                // First looks for a run of capitals, digits, spaces, commas and dots after " de "
                // or " y " that is directly followed by "de", "para" or "por" and a costs,
                // commissions or expenses word. Only the inline (?i) groups ignore case, so the
                // amount itself must be written in digits or capitals: "... y 12.000,00 para
                // costas y gastos" gives "12.000,00".
                Match oMatch = Regex.Match(pText, @"(?<=(?i)(\s+(de|y)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9]{1,}(?=(?i)((de|para|por)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones)))", RegexOptions.Compiled | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Fallback, case-insensitive: an amount in words of up to 70 letters, spaces,
                    // commas and dots after "costas y gastos ... esto es" or "de", whose last
                    // characters must be "euros" or "céntimos"; "costas y gastos de MIL EUROS"
                    // gives "MIL EUROS".
                    oMatch = Regex.Match(pText, @"(?<=costas\s+y\s+gastos[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]{0,100}\s+(esto\s+es|de)\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]{1,70}(?<=euros|c[eé]ntimos|€|EUROS|C[EÉ]NTIMOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }
                result = result.Trim();
                // A trailing comma left by the run is removed, so "12.000, para costas" ends as
                // "12.000".
                if (result.EndsWith(","))
                    result = result.Remove(result.LastIndexOf(","));
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string result = "";
            try
            {
                // Takes the beneficiary after "a favor del", "a favor de" not followed by "la", or
                // "a favor de la entidad", refusing a value that starts with Don, Doña or Dª. It
                // ends at a comma not starting ", S.A.", a dot not followed by "A." or "U.", a
                // semicolon, " por ", " SE ", "en ", a colon and similar stops, so "a favor de
                // BANCO EJEMPLO; ..." gives "BANCO EJEMPLO".
                Match oMatch = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oMatch != null && oMatch.Value.Length > 0)
                    result = oMatch.Value;
                else
                {
                    // Fallback: a capitals-only run from the start of the text that contains one
                    // of a few institution words such as BANCO, CAJA or BANK and is followed by ",
                    // se ha subrogado".
                    oMatch = Regex.Match(pText, @"^[A-Z ]{0,}(BANCO|CAJA|BANK|GARRILIX)[A-Z ]{0,}(?=(?i)(\,\s+se\s+ha\s+subrogado))", RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }

                // Any remaining double quotes become spaces, which the trim then removes at the
                // ends.
                result = result.Replace('"', ' ');
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string result = "";
            try
            {
                // Tries three patterns for the deed date, most specific first: after the notary
                // wording or "escritura otorgada en <place>," followed by "nº de protocolo
                // <number>" and "el día" or "de fecha"; the same without the protocol number; and
                // plain "otorgada/autorizada el día" or "de fecha". All three end at a dot not
                // followed by a digit, ", ", a semicolon, "en cuanto", " al pago" or "Formaliz".
                Match oM = Regex.Match(pText, @"(?<=((otorgada|autorizada)\s+por\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)nº\s+de\s+protocolo\s+\d+\s+(el\s+d[ií]a|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oM != null && oM.Value.Length > 0)
                    result = oM.Value;
                else
                {
                    oM = Regex.Match(pText, @"(?<=((otorgada|autorizada)\s+por\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(el\s+d[ií]a|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (oM != null && oM.Value.Length > 0)
                        result = oM.Value;
                    else
                    {
                        oM = Regex.Match(pText, @"(?<=(otorgada|autorizada)\s+(el\s+d[ií]a|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (oM != null && oM.Value.Length > 0)
                            result = oM.Value;
                    }
                }
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string result = "";
            try
            {
                // Tries three patterns for the registration date: after "Constituida en la
                // inscripción/anotación" with up to 50 characters of label and then "de fecha",
                // "con fecha" or "el día"; then after any "inscripción", "anotación" or "inscrita"
                // followed later by those date words, where "el día" must not come right after
                // "otorgado", "hasta" or "protocolo <number>"; and last after "a partir del
                // (día)", "desde el día" or "con/de fecha".
                Match oM = Regex.Match(pText, @"(?<=Constitu[ií]da\s+en\s+la\s+(inscripci[oó]n|anotaci[oó]n)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',0-9ªº.]{1,50}((de|con)\s+fecha|(?!(otorgad[oa]\s+|hasta|protocolo\s+\d+))el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (oM != null && oM.Value.Length > 0)
                    result = oM.Value;
                else
                {
                    oM = Regex.Match(pText, @"(?<=(inscripci[oó]n|anotaci[oó]n|inscrita(\s+en\s+este\s+registro|(?!\s+en\s+este\s+registro)))\s+.*?((de|con)\s+fecha|(?<!(otorgad[oa]\s+|hasta|protocolo\s+\d+))el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (oM != null && oM.Value.Length > 0)
                        result = oM.Value;
                    else
                    {
                        // This last pattern has the widest start and the most stops, including
                        // "ante", "constituida", "en virtud" and "que", and is tried only when the
                        // narrower ones find nothing.
                        oM = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (oM != null && oM.Value.Length > 0)
                            result = oM.Value;
                    }
                }
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string result = "";
            try
            {
                // First looks for "plazo" or "duración del préstamo/crédito", then anywhere later
                // "hasta el (día)", and takes the text up to a comma, semicolon or a dot not
                // followed by a digit.
                Match oM = Regex.Match(pText, @"(?<=(plazo|duraci[oó]n\s+del\s+(pr[eé]stamo|cr[eé]dito)).*?hasta\s+(el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (oM != null && oM.Value.Length > 0)
                    result = oM.Value;
                else
                {
                    // Fallback after "finalizará el (día)"; unlike the first pattern it ends at
                    // any dot, comma or semicolon, even a dot followed by digits.
                    oM = Regex.Match(pText, @"(?<=finalizar[aá]\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\.|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (oM != null && oM.Value.Length > 0)
                        result = oM.Value;
                }
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string result = "";
                // Searches right to left, so the mention nearest the end of the description wins.
                // The value is 1 to 5 digits or a single letter after "inscripción(es)",
                // "anotación(es)" with an optional "letra", "inscripción/anotación" or
                // "insc/anot", followed by ª, whitespace, a dot, comma, semicolon or the end:
                // "inscripción 3ª" gives "3", "anotación letra A." gives "A".
                Match oM = Regex.Match(pText, @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (oM != null && oM.Value.Length > 0)
                    result = oM.Value;
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                // When the exact, case-sensitive sentence "NO hay documentos pendientes de
                // despacho" is present, a fixed copy of it ending in a dot is returned; otherwise
                // the text after the phrase ending in "de la presente nota:" is taken up to a run
                // of 50 to 100 underscores.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    result = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    Match oMatch = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (oMatch != null && oMatch.Value.Length > 0)
                        result = oMatch.Value;
                }
                // This extractor reports a missing value as DatoNoHallado, while the field
                // extractors above leave it as an empty string.
                if (result.Length == 0)
                    result = DatoNoHallado;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion Metodos Privados
    }
}
