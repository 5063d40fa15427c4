/*
 * Turns the full text of a land-registry simple note in one registry layout into structured fields
 * on a NotaSimple. Procesar runs four stages: ownership, property data, encumbrances and pending
 * diary entries. Each stage cuts a block out of TextoCompleto with lookbehind/lookahead regexes
 * between fixed Spanish headings, then runs smaller regexes over that block. A missing heading or
 * phrase gives an empty match, so most fields end up blank rather than failing. The section,
 * IDUFIR and cadastral-reference readers return an error text if they throw, while the stage
 * methods and ExtraerCargas rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJOrihuela1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the given instance in place and returns that same object. Each stage reads
        /// TextoCompleto on its own. With a null TextoCompleto the earlier extractors catch the
        /// failure, but ExtraerAsientosPendientesDiario calls Replace on null and the exception
        /// reaches the caller.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The pattern is greedy, so the block runs from the first TITULARIDAD to the last
                // CARGAS VIGENTES. If either heading is absent, Match.ToString() gives "" and
                // every field below comes out empty.
                string titularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = titularidad;
                pNota.Titularidad.Fecha = ExtraerFecha(titularidad);
                pNota.Titularidad.Folio = ExtraerFolio(titularidad);
                pNota.Titularidad.Libro = ExtraerLibro(titularidad);
                pNota.Titularidad.Notario = ExtraerNotario(titularidad);
                pNota.Titularidad.Titulares = ExtraerTitulares(titularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(titularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(titularidad);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                // Coefficient, address and surface are searched only inside the description.
                // Number and section are searched in the whole text because they sit outside the
                // DESCRIPCION EXTRACTADA block.
                string datosFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = datosFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(datosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(datosFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(datosFinca);
                // The description is tried first and the whole text is the fallback. The fallback
                // runs only on an empty result, so an error text returned from the first call is
                // kept as is.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // Greedy between CARGAS VIGENTES and the last SIN MÁS CARGAS. Without the closing
                // phrase the block is empty and ExtraerCargas returns an empty list.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                // Replaces the list created on the previous line with the parsed entries.
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string extraccion = "";
                // Newlines are flattened before matching, so the lazy capture up to the first run
                // of eight dashes comes out as one line. For example "DESPACHO:\nNo
                // hay.\n--------" yields "No hay.".
                Regex regex = new Regex(@"(?<=ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO:).*?(?=--------)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pNota.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                Regex regex = new Regex(@"(?<=TITULARIDAD).*(?=CARGAS VIGENTES)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string titularidad = regex.Match(pTexto).ToString();

                return titularidad;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Takes the first dd/dd/dddd digit pattern in the ownership block. Only the shape
                // is checked, not whether the date is valid.
                Regex regex = new Regex(@"[0-9]{2}/[0-9]{2}/[0-9]{4}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // The text is not flattened here, so the capture runs from FOLIO: to the end of
                // its line. A FOLIO: with no newline after it gives "". For example "TOMO: 1.500
                // LIBRO: 300 FOLIO: 12\n" yields folio "12", libro "300" and tomo "1500" once the
                // dots are stripped.
                Regex regex = new Regex(@"(?<=FOLIO:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto).ToString();
                return extraccion.Trim().Replace(".", "");
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                Regex regex = new Regex(@"(?<=LIBRO:).*?(?=FOLIO:)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto).ToString();
                return extraccion.Trim().Replace(".", "");
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Flattening lets a notary name broken across lines still match, with a space
                // where the break was. The capture stops at the first ". TOMO".
                Regex regex = new Regex(@"(?<=, ante DON ).*?(?=\. TOMO)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Works line by line, so a holder is found only if the name and its terminating phrase are
        /// on the same line.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                List<string> listpTitularidad = pTitularidad.Split('\n').ToList();
                Regex regex;
                string match;
                foreach (string item in listpTitularidad)
                {
                    // The lookbehind has an empty alternative and so adds no condition. Each match
                    // therefore starts at the beginning of the line, including any Don/Doña, and
                    // runs to the first nationality, passport or C.I.F. phrase.
                    regex = new Regex(@"(?<=Don|Doña|).*?(?=, con nacionalidad de| con pasaporte |, con C.I.F.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    match = regex.Match(item).ToString();
                    // Matches are joined with ", ". For example lines "Don A, con nacionalidad…"
                    // and "Doña B con pasaporte …" give "Don A, Doña B, " before the trim below.
                    if (match.Length > 0) titulares = string.Format("{0}{1}, ", titulares, match.ToString());
                }
                // Drops the trailing ", " separator left by the last append. The length check
                // leaves an empty result untouched.
                if (titulares.Length > 2) titulares = titulares.Substring(0, titulares.Length - 2);

                return titulares.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The anchor has no space after the comma. The capture ends at the first ", con
                // sujeción a " or ". ".
                Regex regex = new Regex(@"(?<=,por título de ).*?(?=, con sujeción a |\. )", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Not flattened, so " LIBRO" must follow on the same line with a space. A line
                // break before LIBRO makes the tomo "".
                Regex regex = new Regex(@"(?<=TOMO:).*?(?= LIBRO)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto).ToString();
                return extraccion.Trim().Replace(".", "");
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Lazy up to the first TITULARIDAD after the heading. The result is single-line,
                // so later extractors that run on the description never see "\n".
                Regex regex = new Regex(@"(?<=DESCRIPCION EXTRACTADA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // For example "Cuota: 2,50 por ciento." yields "2,50". The decimal comma is kept
                // as text.
                Regex regex = new Regex(@"(?<=Cuota:).*?(?= por ciento\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string extraccion = "";
                // .NET allows this variable-length lookbehind. The capture starts at the first ".
                // " after "en término municipal de" and runs to ". Tiene una superficie ". For
                // example "…municipal de Localidad. Calle Mayor 5. Tiene una superficie …" yields
                // "Calle Mayor 5". There is no IgnoreCase, so the anchors must match exactly.
                Regex regex = new Regex(@"(?<=en término municipal de (.)*\. ).*?(?=\. Tiene una superficie )", RegexOptions.Compiled | RegexOptions.Singleline);
                extraccion = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Reads from the whole unflattened text. It depends on the number being followed
                // by ". (IDUFIR", which is the same label ObtenerIdufir uses.
                Regex regex = new Regex(@"(?<= Nº: ).*?(?=\. \(IDUFIR)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pDatosFinca).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // Stops at " linderos" or ", Ref. Catastral", whichever comes first. The cadastral
                // reference that follows is read separately by ObtenerReferenciaCatastral.
                Regex regex = new Regex(@"(?<=Tiene una superficie ).*?(?= linderos|, Ref. Catastral)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string output = "";
            try
            {
                int pos;
                // This branch is taken only when "ª Sección " appears nowhere in the text. It then
                // reads the token that follows the first "Sección ".
                if (pText.IndexOf("Sección ") != -1 && pText.IndexOf("ª Sección ") == -1)
                {
                    pos = pText.IndexOf("Sección ");
                    pos = pos + "Sección ".Length;
                    // The token must end within four characters. A space is tried first, then ".",
                    // then "\n". For example "Sección 2 de" gives "2". If no terminator is close
                    // enough the output stays "". If the chosen IndexOf returns -1, Substring gets
                    // a negative length and the catch returns the error text.
                    int esp = pText.IndexOf(" ", pos);
                    if (esp > pos + 4) esp = pText.IndexOf(".", pos);
                    if (esp > pos + 4) esp = pText.IndexOf("\n", pos);
                    if (esp <= pos + 4) output = pText.Substring(pos, (esp - pos)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including "ª" and takes it from the last space. For
                    // example "en la 2ª Sección" gives " 2ª", trimmed to "2ª". With no space
                    // before it, Substring(-1) throws and the error text is returned.
                    string cad = pText.Substring(0, (pText.IndexOf("ª Sección ") + 1));
                    pos = cad.LastIndexOf(" ");
                    output = cad.Substring(pos);
                }

                return output.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string output = "";
            try
            {
                // Accepts an "IDUFIR" label, optionally between dashes, or an "Identificador
                // Único…" label with optional "de (la) finca", "Registral" and "(Floti)" parts.
                // The label may be followed by a colon, spaces, a newline and "(". The digit run
                // must end at whitespace, ")", "." or "-". For example "(IDUFIR: 03012000123456)"
                // yields "03012000123456".
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (match != null && match.Value.Length > 0) output = match.Value;

                return output.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string output = "";
            try
            {
                // Accepts labels such as "Ref. Catastral", "Referencia catastral" or "Ref. cat.
                // número". The label must be followed by ":", ".-" or ".". The value is 14 to 50
                // characters from 0–9, A–Z, "/" and "-". The (?i) applies only inside the
                // lookbehind group, so lowercase letters end the value. The lookahead needs
                // punctuation, a newline, a capitalised word, digit groups, middle dots, " y" or
                // the end of the text.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-))(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) output = match.Value;

                return output.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                Regex regex = new Regex(@"(?<=CARGAS VIGENTES).*(?=SIN MÁS CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string extraccion = regex.Match(pTexto).ToString();
                return extraccion;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> cargas = new List<Cargas>();
                Cargas carga = new Cargas();
                string extraccion;
                // Each entry starts after one of four markers and runs lazily to the next marker,
                // or to a newline followed by dashes. Lookbehind text is not part of the match, so
                // the marker itself is lost. The match is case-sensitive.
                Regex regex = new Regex(@"(?<=AFECCION FISCAL,|CARGA |- Por proced|AFECTA ).*?(?=(-AFECCION FISCAL,|CARGA PROPIA:|- Por procedencia:|-AFECTA |\n( )?-------))", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection match = regex.Matches(pCargas);
                foreach (Match item in match)
                {
                    carga = new Cargas();
                    extraccion = "";
                    // Restores the marker from how the match begins. " por plazo de " means a
                    // fiscal charge. "PROPIA" gets back "CARGA ", which ObtenerTitulo and
                    // EsHipoteca need. "encia:" completes "- Por procedencia:". Anything else is
                    // labelled "-AFECTA ".
                    if (item.ToString().StartsWith(" por plazo de ")) extraccion = string.Format("-AFECCIÓN FISCAL, {0}", item.ToString());
                    else if (item.ToString().StartsWith("PROPIA")) extraccion = string.Format("CARGA {0}", item.ToString());
                    else if (item.ToString().StartsWith("encia:")) extraccion = string.Format("- Por proced{0}", item.ToString());
                    else extraccion = string.Format("-AFECTA {0}", item.ToString());
                    // Every field is read from the same rebuilt text. Fields whose anchor is
                    // absent stay "", and Titulo becomes DatoNoHallado.
                    carga.Descripcion = extraccion;
                    carga.Capital = ObtenerCapital(extraccion);
                    carga.Costas = ObtenerCostas(extraccion);
                    carga.Entidad = ObtenerEntidad(extraccion);
                    carga.FechaEscritura = ObtenerFechaEscritura(extraccion);
                    carga.FechaInscripcion = ObtenerFechaInscripcion(extraccion);
                    carga.FechaVencimiento = ObtenerFechaVencimiento(extraccion);
                    carga.Hipoteca = EsHipoteca(extraccion);
                    carga.Notario = ObtenerNotario(extraccion);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(extraccion);
                    carga.Titulo = ObtenerTitulo(extraccion);
                    cargas.Add(carga);
                }
                return cargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string extraccion = "";
                // Case-sensitive. For example " para responder de 100.000,00 euros de principal"
                // yields "100.000,00". It shares the " para responder de " anchor with
                // ObtenerEntidad.
                Regex regex = new Regex(@"(?<= para responder de ).*?(?= euros de principal)", RegexOptions.Compiled | RegexOptions.Singleline);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string extraccion = "";
                // Stops at the first " euros" after "gastos judiciales de".
                Regex regex = new Regex(@"(?<=gastos judiciales de ).*?(?= euros)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerEntidad(string pCarga)
        {
            try
            {
                string extraccion = "";
                // Captures the lender named between " a favor de la entidad " and ", para
                // responder de ". The match is case-sensitive.
                Regex regex = new Regex(@"(?<= a favor de la entidad ).*?(?=, para responder de )", RegexOptions.Compiled | RegexOptions.Singleline);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaEscritura(string pCarga)
        {
            try
            {
                string extraccion = "";
                // The unescaped dot before Constituida matches any single character, so the
                // capture ends one character before that word.
                Regex regex = new Regex(@"(?<=el día ).*?(?=.Constituida)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaInscripcion(string pCarga)
        {
            try
            {
                string extraccion = "";
                // $ without Multiline means the end of the flattened entry. The date is found only
                // when the entry ends with ". ". A trailing ".\n" becomes ". " after the Replace,
                // so that case matches too.
                Regex regex = new Regex(@"(?<= la inscripción ([0-9]{1,3})ª de fecha ).*?(?=\. $)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaVencimiento(string pCarga)
        {
            try
            {
                string extraccion = "";
                Regex regex = new Regex(@"(?<= con fecha de vencimiento del ).*?(?=, respondiendo la finca)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private bool EsHipoteca(string pCarga)
        {
            try
            {
                string extraccion = "";
                // Only entries rebuilt with the "CARGA " prefix contain "CARGA PROPIA: ". The rest
                // always give false.
                Regex regex = new Regex(@"(?<=CARGA PROPIA: ).*", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga).ToString();
                // The comparison is on upper-cased text, so "Hipoteca." also counts. The dot is
                // required, so "HIPOTECA de" does not count.
                if (extraccion.ToUpper().Trim().StartsWith("HIPOTECA.")) return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private string ObtenerNotario(string pCarga)
        {
            try
            {
                string extraccion = "";
                // The capture ends at the first ", de " after "el/la Notario ".
                Regex regex = new Regex(@"(?<=el/la Notario ).*?(?=, de )", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerNumeroInscripcion(string pCarga)
        {
            try
            {
                string extraccion = "";
                // For example " en la inscripción 3ª de fecha 01/02/2010. " yields "3ª". The
                // matching date is read by ObtenerFechaInscripcion.
                Regex regex = new Regex(@"(?<= en la inscripción ).*?(?= de fecha )", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulo(string pCarga)
        {
            try
            {
                string extraccion = "";
                // The title is the first sentence after "CARGA PROPIA: ". For example "CARGA
                // PROPIA: HIPOTECA. A favor…" yields "HIPOTECA".
                Regex regex = new Regex(@"(?<=CARGA PROPIA: ).*?(?=\. )", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                extraccion = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                // DatoNoHallado, from the base class, marks entries with no CARGA PROPIA sentence.
                // The catch still returns "".
                if (extraccion.Length == 0) extraccion = DatoNoHallado;
                return extraccion.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
    }
}
