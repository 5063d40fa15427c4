/*
 * Parses the plain text of a property-registry simple note (NotaSimple) into structured ownership,
 * property and charge data, using regular expressions keyed on the note's section headers and
 * label words. Procesar first strips page footers from TextoCompleto, then fills Titularidad,
 * DatosFinca, BloqueCompletoCargas with Cargas, and AsientosPendientesDiario, in that order. Most
 * private helpers replace line feeds with spaces, take the text between a start phrase and an end
 * phrase, and join repeated matches with ";" after dropping duplicates. Most helpers catch their
 * own exceptions and return an empty or error string, while the four section methods rethrow to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJOropesa2 : UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the footer text of pages 1 to 6 so it cannot land inside an extracted field
            // that spans a page break; footers of any later page stay in the text. TextoCompleto
            // is modified in place, and every later step reads this cleaned version.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // The four steps do not depend on each other's output, but each depends on the footers
            // already being gone. A null TextoCompleto throws at the first Replace above, before
            // any step runs.
            this.ExtraerTitularidades(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        #region Extraer Titularidades
        /// <summary>
        /// Método para extraer el bloque de titularidades de una nota.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Every field except Folio, Libro and Tomo is read from the ownership block alone.
            // Those three are searched in the whole note, because their labels can fall outside
            // the block. Any exception is rethrown, so it reaches the caller of Procesar.
            try
            {
                string bloque = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloque;
                pNota.Titularidad.Titulares = this.ExtraerTitulares(bloque);
                pNota.Titularidad.Fecha = this.ExtraerFecha(bloque);
                pNota.Titularidad.Folio = this.ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = this.ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = this.ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = this.ExtraerNotario(bloque);
                pNota.Titularidad.Titulo = this.ExtraerTitulo(bloque);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Extraer Datos Finca
        /// <summary>
        /// Método que comienza el proceso de comienza para extraer los 
        /// datos de la finca.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // The coefficient is taken from the description only. IDUFIR and cadastral reference
            // are tried on the description first and on the whole note only when that gives an
            // empty string. An error string from either helper is not empty, so it is kept and the
            // fallback is skipped.
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = this.ExtraerDescripcionFinca(pNota.TextoCompleto);
                // Depends on DescripcionFinca being assigned on the line above.
                pNota.DatosFinca.Coeficiente = this.ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = this.ExtraerDireccionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.NFinca = this.ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = this.ExtraerSuperficieFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Extraer Datos Cargas
        /// <summary>
        /// Método que comienza el proceso para extraer los datos de las cargas.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            // The block is stored as well as split into charges. When no charges are registered
            // the block is the text "Libre de cargas", which contains none of the charge start
            // words, so Cargas ends up an empty list.
            try
            {
                pNota.BloqueCompletoCargas = this.ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                // The list returned here replaces the empty list created on the line above.
                pNota.Cargas = this.ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }

        #endregion

        
        /// <summary>
        /// Método para extraer los asientos pendientes de despacho de la nota simple.
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            // Returns a fixed phrase when the note says there are no pending documents, otherwise
            // the trimmed text between the two section markers. It returns an empty string when
            // either marker is missing.
            try
            {
                string diarios = "";
                // The check is case-insensitive because the note text is uppercased before
                // Contains is called.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    diarios = "No hay asientos pendientes";
                }
                else
                {
                    Regex regexDiarios = new Regex(@"(?<=- DOCUMENTOS PENDIENTES --).*?(?=- OBSERVACIONES --)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    // No Singleline option is set, so "." does not cross line feeds. Replacing
                    // them with spaces lets the match span several lines.
                    diarios = regexDiarios.Match(pNota.Replace('\n', ' ')).Value;
                }
                return diarios.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #region Métodos Titularidades
        /// <summary>
        /// Método que extrae el bloque de titularidades de la nota simple.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            // Unlike most helpers, the header "-- TITULARES DE LA FINCA --" is part of the match
            // rather than a lookbehind, so the block starts with it. The block runs up to, but not
            // including, the first "-- CARGAS --". If either marker is missing, the result is an
            // empty string.
            try
            {
                string bloque = "";
                Regex regexTitlaridades = new Regex(@"(-- TITULARES DE LA FINCA --).*?(?=-- CARGAS --)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                bloque = regexTitlaridades.Match(pTexto).ToString();
                return bloque;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene titulares.
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // A holder's name is the shortest text that follows "ALTA" or one of the two
                // literal codes shown, and ends just before any of the listed codes. The pattern
                // is matched as written, and no code is interpreted beyond it.
                Regex regexTitulares = new Regex(@"(?<=ALTA|00000000T.*\b2\b|00000002W.*30).*?(?=G50165901|B-33300518|00000000T|00000001R|B-33300518|A78660982|B45337953|00000003A|00000002W|00000004G)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titular = "";
                string titulares = "";
                pTitularidad = pTitularidad.Replace("\n", " ");
                // Only IgnoreCase is passed with the pattern string, so the options of the
                // compiled instance are not used. After line feeds become spaces, Singleline is
                // not needed.
                foreach (Match match in Regex.Matches(pTitularidad, regexTitulares.ToString(), RegexOptions.IgnoreCase))
                {
                    // A value is skipped when it, followed by ";", already appears in the list.
                    // This is a substring test, so "ANA" is treated as present once "MARIANA;" is
                    // in the list. Values are stored untrimmed.
                    if (!titular.Contains(match.Value.ToString() + ";"))
                        titular = titular + match.ToString() + ";";
                }
                string lstTitulares = titular.Trim();
                if (lstTitulares != "")
                {
                    // Drops the final ";" separator. For example, matches " X " and " Y " give " X
                    // ; Y ;", which trims to "X ; Y ;" and is returned as "X ; Y ".
                    titulares = lstTitulares.Remove(lstTitulares.Length - 1);
                }
                return titulares;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge la fecha del bloque de titularidades.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Each match is the text after any "por" that has an "escritura" somewhere before
                // it, up to the next whole word "el". The loop uses these matches only as markers
                // to locate each date.
                Regex regex = new Regex(@"(?<=escritura.*por).*?(?=\bel\b)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fecha = "";
                string fechas = "";
                string fecha1 = "";
                pTexto = pTexto.Replace("\n", " ");
                // The matches are taken from the text as it was before the loop starts.
                // Reassigning pTexto inside the loop does not change them.
                foreach (Match match in Regex.Matches(pTexto, regex.ToString(), RegexOptions.IgnoreCase))
                {
                    // Swaps the notary text for " # ". The date is then the text between "# el"
                    // and the next ". Inscripción", where the "." matches any character.
                    pTexto = pTexto.Replace(match.Value.ToString(), " # ");
                    Regex regex1 = new Regex(@"(?<=# el).*?(?=. Inscripción)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    Match match1 = regex1.Match(pTexto);
                    fecha1 = match1.ToString();
                    if (match1.Success)
                        pTexto = pTexto.Remove(match1.Index - 4, 1).Insert(match1.Index - 4, " ");
                    // When no date is found, fecha1 is empty and ";" is appended once. The later
                    // Trim and Remove can then leave an empty entry in the joined result.
                    if (!fecha.Contains(fecha1 + ";"))
                        fecha = fecha + fecha1 + ";";
                }
                string lstfecha = fecha.Trim();
                if (lstfecha != "")
                {
                    fechas = lstfecha.Remove(lstfecha.Length - 1);
                }
                return fechas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge el Folio de la nota.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string folio = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the first text between "Folio:" and "de fecha". Together with ExtraerLibro
                // and ExtraerTomo, this expects the order "Tomo: 12 Libro: 3 Folio: 45 de fecha",
                // which yields Tomo "12", Libro "3" and Folio "45".
                Regex regexFolio = new Regex(@"(?<=Folio:).*?(?=de fecha)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                folio = regexFolio.Match(pTexto).ToString();
                return folio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge el Libro de la nota.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string libro = "";
                pTexto = pTexto.Replace("\n", " ");
                Regex regexLibro = new Regex(@"(?<=Libro:).*?(?=Folio:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                libro = regexLibro.Match(pTexto.Replace('\n', ' ')).ToString();
                return libro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge el Tomo de la nota.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string tomo = "";
                pTexto = pTexto.Replace("\n", " ");
                Regex regex = new Regex(@"(?<=Tomo:).*?(?=Libro:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                tomo = regex.Match(pTexto.Replace("\n", "")).ToString();
                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene el notario.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Uses the same pattern as the notary markers in ExtraerFecha: text after "por",
                // preceded by "escritura", up to the word "el". Each unique name gets a "Don/Doña
                // " prefix and the names are joined with ";".
                Regex regexNotario = new Regex(@"(?<=escritura.*por).*?(?=\bel\b)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string notario = "";
                string notarios = "";
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match match in Regex.Matches(pTexto, regexNotario.ToString(), RegexOptions.IgnoreCase))
                {
                    notario = match.ToString().Trim();
                    // The duplicate test looks for the bare name followed by ";", which still
                    // finds names stored with the prefix.
                    if (!notarios.Contains(notario + ";"))
                        notarios = notarios + "Don/Doña " + notario + ";";
                }
                // When nothing matched, notarios is empty and Remove(-1) throws. The catch below
                // then returns an empty string.
                string lstNotarios = notarios.Remove(notarios.Length - 1);
                return lstNotarios;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene el título de la nota.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex regexTitulo = new Regex(@"(?<=por título de).*?(?=. Formalizada)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulo = "";
                string titulos = "";
                string titulo1 = "";
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match match in Regex.Matches(pTexto, regexTitulo.ToString(), RegexOptions.IgnoreCase))
                {
                    titulo1 = match.ToString().Trim();
                    if (!titulo.Contains(titulo1 + ";"))
                        titulo = titulo + titulo1 + ";";
                }
                titulos = titulo.Remove(titulo.Length - 1);
                return titulos;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer Datos Finca
        /// <summary>
        /// Método que recoge la descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Returns the raw, untrimmed text between the dashed description header and the
                // ownership header, with line feeds kept. It is empty if either marker is missing.
                // The ownership block in ObtenerBloqueTitularidades starts where this one ends.
                Regex regexDesFinca = new Regex(@"(?<=--------------- DESCRIPCIÓN DE LA FINCA: ---------------).*?(?=-- TITULARES DE LA FINCA --)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string desFinca = regexDesFinca.Match(pDatosFinca).ToString();
                return desFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que extrae el coeficiente de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // In "CUOTA.-" the "." matches any character. A value runs from the label to "POR
                // CIENTO" or "%". For example, "Cuota: 2,50 %" gives " 2,50 ", which is stored as
                // " 2,50 ;" and returned as "2,50 " with its trailing space.
                Regex regexCoe = new Regex(@"(?<=CUOTA.-|Cuota:).*?(?=POR CIENTO|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = "";
                string coeficientes = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match match in Regex.Matches(pDatosFinca, regexCoe.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!coeficiente.Contains(match.Value.ToString() + ";"))
                    {
                        coeficiente = coeficiente + match.ToString() + ";";
                        coeficiente = coeficiente.Replace(":", "").Replace("\n", " ");
                    }
                }
                string lstCoeficiente = coeficiente.Trim();
                if (lstCoeficiente != "")

                {
                    coeficientes = lstCoeficiente.Remove(lstCoeficiente.Length - 1);
                }
                return coeficientes;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene la dirección de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string direccion = "";
                // The label "Vía pública:" is part of the match, so the address is returned with
                // that prefix. It stops before either surface label and is empty when neither
                // follows.
                Regex regexDireccion = new Regex(@"(Vía pública:).*?(?=Superficie construida:|Superficie ocupada:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                direccion = regexDireccion.Match(pDatosFinca).ToString();
                return direccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene el número de finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text after a "Finca:" that has "Municipio" somewhere before it, up to
                // "IDUFIR:". If "IDUFIR:" is absent the number is empty, even when "Finca:" is
                // present.
                Regex regex = new Regex(@"(?<=Municipio.*Finca:).*?(?=IDUFIR:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string numFinca = regex.Match(pDatosFinca).ToString();
                return numFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene la superficie de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficie = "";
                string superficies = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                Regex regex;
                // This Contains check is case-sensitive, unlike the regexes. With "Superficie
                // Útil:" present, the built area is the text between the two labels. Otherwise a
                // surface runs from either start phrase to ", Linderos:" or "aproximadamente".
                if (pDatosFinca.Contains("Superficie Útil:"))
                {
                    regex = new Regex(@"(?<=Superficie construida:).*?(?=Superficie Útil:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    regex = new Regex(@"(?<=Superficie construida:|ocupa una superficie de).*?(?=, Linderos:|aproximadamente)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                // All matches are collected, deduplicated by the same ";" substring test as the
                // other list helpers, and joined with ";".
                foreach (Match match in regex.Matches(pDatosFinca))
                {
                    if (!superficie.Contains(match.Value.ToString() + ";"))
                    {
                        superficie = superficie + match.ToString() + ";";
                    }
                }
                string lstSuperficies = superficie.Trim();
                if (lstSuperficies != "")
                {
                    superficies = lstSuperficies.Remove(lstSuperficies.Length - 1);
                    superficies = superficies.Replace("\n", " ");
                }
                return superficies;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene el IDUFIR de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string m_Id = "";
            try
            {
                #region Para obtener el Idufir
                // Matches only the digit run that follows an IDUFIR-style label. Optional dashes,
                // spaces, a colon, a line feed or an opening parenthesis may sit between label and
                // number. The digits must be followed by whitespace, a line feed, ")", "." or "-",
                // so a number at the very end of the text is not taken.
                Match match
                    = Regex.Match(pDatosFinca,
                    @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if ((match != null) && (match.Value.Length > 0))
                    m_Id = match.Value;
                // An empty string means no match. An exception gives a non-empty error text
                // instead, which the caller keeps.
                return m_Id.TrimEnd().TrimStart();
                #endregion
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método que obtiene la Referencia Catastral de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string m_refCat = "";
            try
            {

                // The inline (?i) applies only inside the label group, so label variants are
                // case-insensitive but the value must be 14 to 50 characters of digits, uppercase
                // letters, "/" or "-". The quantifier backtracks until the value is followed by
                // punctuation, a line feed, a capitalised word, one to five space-separated
                // numbers, middle dots, " y" or the end.
                Match match
                       = Regex.Match(pDatosFinca,
                       @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-))(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                       RegexOptions.Singleline);
                if ((match != null) && (match.Value.Length > 0))
                    m_refCat = match.Value;
                return m_refCat.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Extraer Datos Cargas

        /// <summary>
        /// Método que recoge las cargas de la nota.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string bloque = "";
                string cargasPropias = "";
                // Starts by checking the inherited-charges section. Its start marker is kept in
                // the match and it ends before "CARGAS PROPIAS".
                Regex regex = new Regex(@"(CARGAS DE PROCEDENCIA).*?(?=CARGAS PROPIAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                bloque = regex.Match(pTexto).ToString();
                // The section is treated as free of inherited charges only when it holds this
                // phrase, matched case-sensitively. If the section is missing, bloque is empty and
                // the else branch takes the whole charges block.
                if (bloque.Contains("NO hay cargas registradas"))
                {
                    Regex regexCargas = new Regex(@"(?<=CARGAS PROPIAS).*?(?=- DOCUMENTOS PENDIENTES --)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    cargasPropias = regexCargas.Match(pTexto).ToString();
                    // The note is reported as free of charges when the own-charges text has the
                    // same phrase or "SIN CARGAS", or is exactly one line feed. Otherwise the
                    // whole block from "-- CARGAS --" to the pending-documents marker is used.
                    if (cargasPropias.Contains("NO hay cargas registradas") || cargasPropias == "\n" || cargasPropias.Contains("SIN CARGAS"))
                    {
                        bloque = "Libre de cargas";
                    }
                    else
                    {
                        Regex regex2 = new Regex(@"(-- CARGAS --).*?(?=- DOCUMENTOS PENDIENTES --)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        bloque = regex2.Match(pTexto).ToString();
                    }
                }
                else
                {
                    Regex regex2 = new Regex(@"(-- CARGAS --).*?(?=- DOCUMENTOS PENDIENTES --)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    bloque = regex2.Match(pTexto).ToString();
                }
                // Underscore separator lines become a single space so they do not appear inside a
                // charge description.
                bloque = bloque.Replace("___________________________________________________", " ");
                return bloque;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Método que obtiene las cargage de la nota.
        /// </summary>
        /// <param name="pCargas">La Carga Procesada</param>
        /// <returns></returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> cargas = new List<Cargas>();
                Cargas carga;
                // Each charge starts at one of the keywords and ends before the next AMPLIACION,
                // ANOTACION, "Una HIPOTECA", section marker, or the end of the text, so
                // consecutive mortgages are separate charges. Without Multiline, '$' means the end
                // of the whole block.
                Regex regex = new Regex(@"(Por DIVISIÓN HORIZONTAL|HIPOTECA|Un ANOTACION DE|Una AMPLIACION DE).*?(?=$|CARGAS PROPIAS|Una AMPLIACION DE|- DOCUMENTOS PENDIENTES --|Un ANOTACION DE|Una HIPOTECA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = regex.Matches(pCargas);

                string texto;
                foreach (Match match in matches)
                {
                    // Line feeds are flattened here, so the per-field helpers below get
                    // single-line text, even those that do not replace line feeds themselves.
                    texto = match.Value.Replace("\n", " ").Trim();
                    // separadorC is an inherited value. It is removed before the empty check, so a
                    // match made only of it produces no charge.
                    texto = texto.Replace(separadorC, "");
                    if (texto.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = texto;
                        carga.Capital = ObtenerCapital(texto);
                        carga.Entidad = ObtenerBancoCarga(texto);
                        // Hipoteca is true whenever the word appears anywhere in the charge, in
                        // any case.
                        carga.Hipoteca = texto.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(texto);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(texto);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(texto);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(texto);
                        carga.Notario = ObtenerNotarioCarga(texto);
                        carga.Titulo = ObtenerTituloCarga(texto);
                        // Costs are looked up only when the word "COSTAS" appears in any case;
                        // otherwise the field is an empty string rather than null.
                        if (texto.ToUpper().Contains("COSTAS"))
                            carga.Costas = this.ObtenerCostas(texto);
                        else
                            carga.Costas = "";
                        cargas.Add(carga);
                    }
                }
                return cargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método que recoge el capital de la carga de la nota.
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // No IgnoreCase is set, so the start phrases must be lower case and the end phrase
                // must be "de principal" or "de PRINCIPAL" exactly. For example, "para responder
                // de 100.000 euros de principal" gives "100.000 euros".
                Regex regex = new Regex(@"(?<=para responder de|por un total de|por un importe de).*?(?=de principal|de PRINCIPAL)", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge las costas de la nota.
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string capital = "";
                // The amount is the text after one of the three start phrases, one of which is a
                // literal amount, up to the next ";" or a following costs or interest phrase. The
                // first match wins, and it is empty when none is found.
                Regex regex = new Regex(@"(?<=para COSTAS y GASTOS por un importe de|060,75 Euros;|principal, con).*?(?=;|para COSTAS y GASTOS|por intereses y costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que recoge la entidad que ha enviado la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string banco = "";
                // The lender is the text after "a favor de" up to "SAU" or "para responder de",
                // case-insensitive. Because "SAU" is matched, an entity name ending in it is
                // returned without that suffix.
                Regex regex = new Regex(@"(?<=a favor de).*?(?=SAU|para responder de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                banco = regex.Match(pText.Replace('\n', ' ')).ToString();
                return banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método que devuelve la fecha de la escritura.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string fechaEscritura = "";
                // The deed date is the text after "Fecha de Documento", or after an "el día"
                // preceded by "escritura". It ends before "Inscripción" or before any character
                // followed by " Constituida".
                Regex regexFecha = new Regex(@"(?<=Fecha de Documento|escritura.*el día).*?(?=Inscripción|. Constituida)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fechaEscritura = regexFecha.Match(pText).ToString();
                return fechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que devuelve la fecha de inscripcion de la carga de la nota.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fechaInscripcion = "";
                // The first alternative that fits gives the registration date, which runs up to
                // the end of the text, the first comma, or the next "Inscripción", "Expedida" or
                // "Continuando". A date written with a comma is therefore cut at the comma.
                Regex regexFecha = new Regex(@"(?<=Inscripción.*Con Fecha|inscripción.*de fecha|Inscripcion:.*Fecha:|practicada en fecha).*?(?=$|,|Inscripción|Expedida|Continuando)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fechaInscripcion = regexFecha.Match(pText).ToString();
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que devuelve la fecha de vencimiento de la carga de la nota.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Returns the text after "fecha de vencimiento del" up to "Formalizada", or an
                // empty string when either phrase is missing.
                Regex regexFecha = new Regex(@"(?<=fecha de vencimiento del).*?(?=Formalizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaVencimiento = regexFecha.Match(pText.Replace('\n', ' ')).ToString();
                return fechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que devuelve el notario de la carga de la nota.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notarioCarga = "";
                // The notary is the text after a "Notario" that has "escritura" somewhere before
                // it, up to "el día". The "Don/Doña " prefix is added only when something was
                // found, so no match still gives an empty string.
                Regex regexCarga = new Regex(@"(?<=escritura.*Notario).*?(?=el día)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                notarioCarga = regexCarga.Match(pText.Replace('\n', ' ')).ToString();
                if (notarioCarga != "")
                {
                    notarioCarga = "Don/Doña " + notarioCarga;
                }
                return notarioCarga.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Método que devuelve el número de inscripción de la carga de la nota.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string numero = "";
                // The number is taken after "inscripción", or after any character followed by "
                // Inscripcion:", up to the first end phrase. Commas become spaces before trimming,
                // so "inscripción 3ª, de fecha" gives "3ª".
                Regex regexNumero = new Regex(@"(?<=inscripción|. Inscripcion:).*?(?=de fecha|. Tomo:|Con Fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                numero = regexNumero.Match(pText).ToString();
                numero = numero.Replace(",", " ");
                return numero.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Método que obtiene el Título de una carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // The entries of the inherited DefinicionTitulos are tested in their own order,
                // case-insensitively, against the charge text. The first one contained is returned
                // in upper case, and null when none is contained. Cast<string> throws if any entry
                // is not a string, and the catch then returns the error text.
                string titulo = (from titulos in DefinicionTitulos.Cast<string>()
                                 where pText.ToUpper().Contains(titulos.ToUpper())
                                 select titulos).Select(t => t.ToUpper()).FirstOrDefault();
                return titulo;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
    }
}
