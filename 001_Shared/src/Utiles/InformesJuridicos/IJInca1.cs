/*
 * Turns the plain text of a Spanish property-registry extract (nota simple) into structured fields
 * and writes them onto the same NotaSimple it receives and returns. Procesar first strips page
 * footers from TextoCompleto. It then fills Titularidad, DatosFinca, the charges and
 * AsientosPendientesDiario in turn, each from regex searches over that cleaned text. Each
 * string-returning extractor matches fixed Spanish wording, trims the result, joins distinct
 * matches with ';' where a field can repeat, and returns an empty string or an error message
 * instead of throwing. The sections feed each other: the owners block ends where the charges block
 * begins, the description feeds the finca fields, and the charges block is split into one Cargas
 * entry per heading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Procesar las notas simples del propietario.
    /// </summary>
    public class IJInca1 : UtilesProcesarNotas 
    {
        /// <summary>
        /// Método que procesa la nota simple.
        /// </summary>
        /// <param name="pNota">Nota simple .</param>
        /// <returns>Nota simple procesada.</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the page footer text for pages 1 to 6 before any search, so footer text
            // doesn't end up inside the blocks cut out below; footers of later pages stay in the
            // text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // The three steps each read the cleaned TextoCompleto without changing it, and each
            // replaces its part of pNota with newly created objects.
            ExtraerTitularidades(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerDatosCarga(pNota);

            // Only the phrase 'sin asientos pendientes' is detected; any other wording leaves the
            // field empty.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Método que realiza extraer todos los campos sobre las titularidades del informe de nota simple.
        /// </summary>
        /// <param name="pNota">Nota simple .</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Names, date, notary and title come from the owners block. Folio, Libro and Tomo
                // are searched in the whole text because their values end before 'DESCRIPCION',
                // which precedes the 'TITULARES ACTUALES' block.
                string TextoBusqueda = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = TextoBusqueda;
                pNota.Titularidad.Titulares = ExtraerTitulares(TextoBusqueda);
                pNota.Titularidad.Fecha = ExtraerFecha(TextoBusqueda);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(TextoBusqueda);
                pNota.Titularidad.Titulo = ExtraerTitulo(TextoBusqueda);
            }
            catch (Exception ex)
            {

                throw ex;
            } 

        }

        /// <summary>
        /// Método que realiza extraer todos los campos sobre los datos de la finca del informe de nota simple.
        /// </summary>
        /// <param name="pNota">Nota simple .</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // The description is extracted first because the coefficient, address, surface,
                // IDUFIR and cadastral reference are all searched within it.
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Seccion is not read from this layout and is always set to an empty string.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The search falls back to the whole text only when the description gives an empty
                // string; an error message from the first search is non-empty, so it stops the
                // fallback.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        }

        /// <summary>
        /// Método que realiza extraer todos los campos sobre las cargas en el informe nota simple.
        /// </summary>
        /// <param name="pNota">Nota simple .</param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The raw block is kept on the note, and ExtraerCargas then splits that same
                // stored block into entries.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método que realiza extraer los asientos pendientes del diario.
        /// </summary>
        /// <param name="pNota">Nota simple .</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string AsientosPendientes = "";

                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                {
                    AsientosPendientes = "No hay asientos pendientes";
                }

                return AsientosPendientes.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #region Metodos para Titulares

        /// <summary>
        /// Método que realiza obtener el bloque de la nota simple donde se encuentra los titulares.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string Bloque = "";
                // The match is lazy, so the block stops at the first 'Cargas' after 'TITULARES
                // ACTUALES'. When the text reads 'Libre de Cargas', the block stops before 'Libre'
                // because that alternative matches at an earlier position. With no match ToString
                // gives an empty string.
                Regex Patron = new Regex("TITULARES ACTUALES.*?(?=Cargas|Libre de Cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Bloque = Patron.Match(pTexto).ToString();
                return Bloque;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer los titulares de la nota simple.
        /// </summary>
        /// <param name="pTitularidad">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerTitulares(string pTitularidad)
        {

            try
            {
                // Takes the rest of the line after the first colon of a line starting with
                // 'Nombre', optionally after one space. Only the pattern text is reused below,
                // with IgnoreCase alone, so '.' does not cross line breaks there: label and value
                // must share a line, and a value on a last line with no trailing newline is not
                // captured.
                Regex patternTitulares = new Regex(@"(?<=\nNombre.*:|\n Nombre.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coincidencias = "";
                string Cadena = "";
                foreach (Match m in Regex.Matches(pTitularidad, patternTitulares.ToString(), RegexOptions.IgnoreCase))
                {
                    // The duplicate test is a substring check on value plus ';'. It drops an exact
                    // repeat, and also drops a value that matches the end of an earlier entry.
                    if (!Coincidencias.Contains(m.Value.ToString() + ";"))
                        Coincidencias = Coincidencias + m.ToString() + ";";
                }
                // Trace: lines 'Nombre: TITULAR A', 'Nombre: TITULAR B', 'Nombre: TITULAR A'
                // collect ' TITULAR A; TITULAR B;'. Trim gives 'TITULAR A; TITULAR B;', and
                // removing the last character drops the final ';'. Values keep their leading
                // space, so entries are separated by '; '.
                string ar = Coincidencias.Trim();
                if (ar != "")
                {
                    Cadena = ar.Remove(ar.Length - 1);
                }
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer la fecha de titularidad.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerFecha(string pTexto)
        {

            try
            {
                // Uses the same technique as ExtraerTitulares, keyed on 'Fecha del Título' with or
                // without the accent and ending at the line break. Since only IgnoreCase is passed
                // below, label and date must be on one line.
                Regex patternFecha = new Regex(@"(?<=Fecha del T[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coincidencias = "";
                string Cadena = "";
                foreach (Match m in Regex.Matches(pTexto, patternFecha.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!Coincidencias.Contains(m.Value.ToString() + ";"))
                        Coincidencias = Coincidencias + m.ToString() + ";";
                }

                string ar = Coincidencias.Trim();
                if (ar != "")
                {
                    Cadena = ar.Remove(ar.Length - 1);
                }
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el folio en la titularidad de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Line breaks become spaces so label and number may sit on different lines. The
                // value runs from the first 'Folio' in any case to the next 'DESCRIPCION', so
                // 'Tomo 1200 Libro 45 Folio 78 DESCRIPCION' yields '78'.
                pTexto = pTexto.Replace("\n", " ");
                Regex patternFoilo = new Regex(@"(?<=Folio).*?(?=DESCRIPCION)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string txtFolio = patternFoilo.Match(pTexto).ToString();
                return txtFolio.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el libro en la titularidad de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // Runs from the first 'Libro' to the next 'Folio'; the layout above gives '45'.
                Regex patternLibro = new Regex(@"(?<=Libro).*?(?=Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string _libro = patternLibro.Match(pTexto.Replace('\n', ' ')).ToString();
                return _libro.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el tomo en la titularidad de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Here line breaks are deleted rather than turned into spaces, so a word split
                // across lines is rejoined. 'Tomo\n1200 Libro' still yields '1200' after Trim.
                Regex patternTomo = new Regex(@"(?<=Tomo).*?(?=Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string _tomo = patternTomo.Match(pTexto.Replace("\n", "")).ToString();
                return _tomo.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el notario en la titularidad de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Values after the first colon of lines starting with 'Autoridad' are trimmed
                // before the duplicate check. They are therefore joined with a bare ';', as in
                // 'NOTARIO A;NOTARIO B'.
                Regex patternNotario = new Regex(@"(?<=\nAutoridad.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coincidencias = "";
                string Cadena = "";
                string c = "";
                foreach (Match m in Regex.Matches(pTexto, patternNotario.ToString(), RegexOptions.IgnoreCase))
                {
                    c = m.ToString().Trim();
                    if (!Coincidencias.Contains(c + ";"))
                        Coincidencias = Coincidencias + c + ";";
                }

                // With no match Coincidencias is empty, Remove(-1) throws, and the catch returns
                // an empty string.
                Cadena = Coincidencias.Remove(Coincidencias.Length - 1);
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el titulo en la titularidad de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Lines must begin with 'Título' or 'Titulo', so the 'Fecha del Título' line read
                // by ExtraerFecha is not picked up here. Empty input ends in the catch, as in
                // ExtraerNotario.
                Regex patternTitulo = new Regex(@"(?<=\nT[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coincidencias = "";
                string Cadena = "";
                string c = "";
                foreach (Match m in Regex.Matches(pTexto, patternTitulo.ToString(), RegexOptions.IgnoreCase))
                {
                    c = m.ToString().Trim();
                    if (!Coincidencias.Contains(c + ";"))
                        Coincidencias = Coincidencias + c + ";";
                }

                Cadena = Coincidencias.Remove(Coincidencias.Length - 1);
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion

        #region Metodos para DatosFinca
       
        /// <summary>
        /// Método que realiza extraer la descripción de la finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Takes everything between the first 'DESCRIPCION' and 'TITULARES ACTUALES',
                // keeping line breaks and surrounding spaces. No match gives an empty string, and
                // then every description-based search in ExtraerDatosFinca comes back empty.
                Regex patternFinca = new Regex(@"(?<=DESCRIPCION).*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string txtFinca = patternFinca.Match(pDatosFinca).ToString();
                return txtFinca;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el coefeciente de la finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Captures the text between 'cuota es de' or 'cuota del ' and 'por 100' or 'por
                // ciento'. Trace: 'cuota es de: 5,20 por 100' gives ': 5,20 '. After colon removal
                // and the ';' handling below, the method returns '5,20 ' with its trailing space.
                Regex patternCoeficiente = new Regex(@"(?<=cuota es de|cuota del ).*?(?=por 100|por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coincidencias = "";
                string Cadena = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match m in Regex.Matches(pDatosFinca, patternCoeficiente.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!Coincidencias.Contains(m.Value.ToString() + ";"))
                    {
                        Coincidencias = Coincidencias + m.ToString() + ";";
                        // Colons and line breaks are stripped from the whole accumulated string
                        // each time a new value is added.
                        Coincidencias = Coincidencias.Replace(":", "").Replace("\n", " ");
                    }
                }

                string ar = Coincidencias.Trim();
                if (ar != "")
                {
                    Cadena = ar.Remove(ar.Length - 1);
                }
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer la dirección de la finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string Coincidencias = "";
                // This pattern has no lookbehind, so the opening phrase such as 'Vivienda
                // unifamiliar' is part of the returned address. The text runs to the first listed
                // closing phrase, where a leading '.' matches any single character. Only the first
                // match is used.
                Regex patternUbicacion = new Regex(@"(Pieza de tierra|Vivienda A|Vivienda única|Vivienda unifamiliar|Vivienda primer piso B|Piso vivienda).*?(?=. Sobre la misma|. Tiene una|Su superficie|y que ocupa una|, que mide unos|. Ocupa una|, con una superficie|, que tiene una cabida)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                // This one fixed sentence is blanked out before matching, so it cannot sit between
                // the opening and closing phrases of the address.
                pDatosFinca = pDatosFinca.Replace(", de cabida aproximada una cuarterada, equivalente a setenta y una áreas dos centiáreas.", " ");
                Coincidencias = patternUbicacion.Match(pDatosFinca).ToString();

                return Coincidencias.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer el número de finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text after the first 'Finca:' up to the next 'de' in any case, even
                // inside a word. 'Finca: 1234 de LOCALIDAD' yields '1234'.
                Regex patternFinca = new Regex(@"(?<=Finca:).*?(?=de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string NFinca = patternFinca.Match(pDatosFinca).ToString();
                return NFinca.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer la superficie de la finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            string Coincidencias = "";
            string Cadena = "";
            try
            {
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                // The branch depends on a case-sensitive search for 'construida'. When it is
                // present, built-area phrases are matched; otherwise plot or usable-area phrases
                // are.
                int nIndex = pDatosFinca.IndexOf("construida");
                if (nIndex != -1)
                {
                    // Every distinct match is kept, so a description listing several areas, such
                    // as a house plus terraces, returns them joined with ';'.
                    Regex patternSuperficie = new Regex(@"(?<=situación, con una superficie construida de|mide una superficie construida de unos|planta, con una superficie construida de unos|superficie construida es de|Ocupa una superficie de|superficie total de|con una superficie de|cuadrados, más|una piscina de unos|terrazas que miden|, una barbacoa de|y unas cocheras de|ocupa una superficie construida de).*?(?=. La vivienda se|, computados|. La parte de solar|. Linda: frente|, repartidos en:|. Linda, mirando|, más|de porches,|con sus correspondientes terrazas|, una barbacoa de|y unas cocheras de|construidos. La vivienda|, que linda:|, de los que|, aproximadamente,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in patternSuperficie.Matches(pDatosFinca))
                    {
                        if (!Coincidencias.Contains(m.Value.ToString() + ";"))
                        {
                            Coincidencias = Coincidencias + m.ToString() + ";";
                        }
                    }
                    // The words 'edificados' and 'construidos' are replaced by spaces inside the
                    // collected values.
                    Coincidencias = Coincidencias.Replace("edificados", " ");
                    Coincidencias = Coincidencias.Replace("construidos", " ");
                }
                else
                {
                    // The value runs up to ' Linda' with any single character before it. Trace:
                    // 'Tiene una superficie de 500 metros cuadrados. Linda: ...' yields '500
                    // metros cuadrados'.
                    Regex patternSuperficie2 = new Regex(@"(?<=Tiene una superficie de|superficie útil de|Ocupa una superficie de).*?(?=. Linda,|. Linda:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in patternSuperficie2.Matches(pDatosFinca))
                    {
                        if (!Coincidencias.Contains(m.Value.ToString() + ";"))
                        {
                            Coincidencias = Coincidencias + m.ToString() + ";";
                        }
                    }
                }

                // Trim and then removing the last character drops the final ';'; with no match the
                // result is an empty string.
                string ar = Coincidencias.Trim();
                if (ar != "")
                {
                    Cadena = ar.Remove(ar.Length - 1);
                    Cadena = Cadena.Replace("\n", " ");
                }
                return Cadena;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the first run of digits that follows an IDUFIR label, an empty string when there
        /// is none, or an error message if the regex throws.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Accepted labels are 'IDUFIR' with optional dashes, 'Identificador Único de
                // Finca(s) Registral(es)', or 'Identificador Único' with optional 'de (la) finca'
                // and '(Floti)'. The '(x|(?!x))' groups make each piece optional. An optional
                // colon, line break, '(' and spaces may follow, and the digits must end before
                // whitespace, ')', '.' or '-'. Example: 'IDUFIR: 12345678901234 ' yields
                // '12345678901234'.
                Match result = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (result != null && result.Value.Length > 0) idufir = result.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }            
        }

        /// <summary>
        /// Returns the cadastral reference that follows its label, an empty string when none is
        /// found, or an error message if the regex throws.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string RefCatastral = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive: 'Referencia' or 'Ref.'
                // plus 'catastral' or 'cat.', with optional 'número', 'nº', colon, middle dots and
                // line breaks. The code must be 14 to 50 uppercase letters, digits, '/' or '-'. It
                // must be followed by punctuation, a line break, a capitalised word, numbers,
                // middle dots, ' y' or the end. Example: 'Referencia catastral:
                // 1234567AB1234C0001XY.' yields the 20-character code.
                Match result = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (result != null && result.Value.Length > 0) RefCatastral = result.Value;

                return RefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }            
        }

        #endregion

        #region Metodos para Cargas
        /// <summary>
        /// Método que realiza extraer el bloque de cargas de la nota simple.
        /// </summary>
        /// <param name="pTexto">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The charges block runs from the first "Cargas" or "Libre de cargas" to "Sin
                // asientos pendientes". When that closing phrase is missing, the block runs to the
                // end of the text.
                Regex patternCargas = new Regex(@"(Cargas|Libre de cargas).*?(?=Sin asientos pendientes|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string BloqueCargas = patternCargas.Match(pTexto).ToString();
                return BloqueCargas;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza extraer las cargas los encuentra la nota simple.
        /// </summary>
        /// <param name="pCargas">Bloque a buscar.</param>
        /// <returns>Bloque encontrado.</returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> Cargas = new List<Cargas>();
                Cargas Carga;

                // Each entry starts at a line that is exactly 'Hipoteca', 'Afección' or 'Condición
                // Resolutoria' (optionally after one space), or 'PROPIAS DE ESTA FINCA'. It runs
                // to the next heading of the first three kinds or to the end of the block. Text
                // before the first heading belongs to no entry.
                Regex pattern = new Regex(@"(\nHipoteca\n|\n Hipoteca\n|\nAfección\n|\n Afección\n|\nCondición Resolutoria\n|\nPROPIAS DE ESTA FINCA\n).*?(?=$|\nHipoteca\n|\n Hipoteca\n|\nAfección\n|\n Afección\n|\nCondición Resolutoria\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection coincidencias = pattern.Matches(pCargas);

                foreach (Match m in coincidencias)
                {
                    string Carg = m.Value;

                    // The 'PROPIAS DE ESTA FINCA' text is dropped, so an entry holding only that
                    // heading becomes empty and is skipped by the length check below.
                    Carg = Carg.Replace("PROPIAS DE ESTA FINCA", "");
                    // Headings get a ' :' label, then every line break becomes a space.
                    // '\nHipoteca\nA favor de...' thus ends up as 'Hipoteca : A favor de...', and
                    // the field searches below all see single-line text.
                    Carg = Carg.Replace("\nHipoteca\n", "\nHipoteca :\n");
                    Carg = Carg.Replace("\n Hipoteca\n", "\n Hipoteca :\n");
                    Carg = Carg.Replace("\nAfección\n", "\nAfección :\n");
                    Carg = Carg.Replace("\n Afección\n", "\n Afección :\n");
                    Carg = Carg.Replace("\nCondición Resolutoria\n", "\nCondición Resolutoria :\n");
                    Carg = Carg.Replace("\nPROPIAS DE ESTA FINCA\n", "\nPROPIAS DE ESTA FINCA :\n");
                    Carg = Carg.Replace("\n", " ");
                    Carg = Carg.Trim();


                    if (Carg.Length > 0)
                    {
                        Carga = new Cargas();
                        Carga.Descripcion = Carg;
                        Carga.Capital = ObtenerCapital(Carg);
                        Carga.Entidad = ObtenerBancoCarga(Carg);
                        // Marks the entry as a mortgage whenever 'hipoteca' appears anywhere in it
                        // in any case, not only in its heading.
                        Carga.Hipoteca = Carg.ToUpper().Contains("HIPOTECA");
                        Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(Carg);
                        Carga.FechaEscritura = ObtenerFechaEscrituraCarga(Carg);
                        Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(Carg);
                        Carga.NumeroInscripcion = ObtenerNumeroInscripcion(Carg);
                        Carga.Notario = ObtenerNotarioCarga(Carg);
                        Carga.Titulo = ObtenerTituloCarga(Carg);

                        // Costas is searched only when the word 'costas' appears; otherwise it is
                        // set to an empty string.
                        if (Carg.ToUpper().Contains("COSTAS"))
                            Carga.Costas = ObtenerCostas(Carg);
                        else
                            Carga.Costas = "";

                        Cargas.Add(Carga);
                    }
                }

                return Cargas;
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
                string capital = "";
                // This search is case-sensitive. The amount is the text after 'de un préstamo ...
                // de', 'número de hasta' or 'reservativo de', up to the first ending phrase such
                // as ', de intereses' or 'de principal'.
                Regex pattern = new Regex(@"(?<=de un préstamo.* de|número de hasta|reservativo de).*?(?=, de intereses|de principal|de capital,|de pensión|, de un año de)", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = pattern.Match(pCarga.Replace('\n', ' ')).ToString();
                
                //Se eliminan los nombres que han sido cogidos erroneamente.
                capital = capital.Replace("Pedro Luis Campos Vidal, de", " ");
                capital = capital.Replace("Tomás Ruiz Blanco y Elena Soler Prats, de", " ");
                capital = capital.Replace("Carmen Morales Pérezy Jorge Serra Monreal, de", " ");

                return capital.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";
                // Trace: '... y la cantidad de 3.000 euros para costas y gastos' yields '3.000
                // euros'.
                Regex pattern = new Regex(@"(?<=y la cantidad adicional de|y la cantidad de).*?(?=para costas y gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = pattern.Match(pCarga.Replace('\n', ' ')).ToString();
                return costas.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Método que realiza el banco de la carga.
        /// </summary>
        /// <param name="pText">String con el texto que debe buscar.</param>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string banco = "";
                // The entity is the text after 'Hipoteca a favor de', ', a favor de' or 'finca a
                // favor del', up to the 'en garantía' phrase. The '.' at the start of each
                // lookahead alternative matches any single character.
                Regex pattern = new Regex(@"(?<=Hipoteca a favor de|, a favor de|finca a favor del).*?(?=., en garantía|. en garantía)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                banco = pattern.Match(pText.Replace('\n', ' ')).ToString();
                return banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The value starts at the earliest point preceded by 'escritura' and a later 'el',
                // and ends at ', ante'; the word 'día' is then removed. Trace: 'escritura otorgada
                // el día FECHA, ante' yields 'FECHA'.
                Regex pattern = new Regex(@"(?<=escritura.*el).*?(?=, ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = pattern.Match(pText).ToString();
                fecha = fecha.Replace("día", "");
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fecha = "";
                // The date runs up to the first '.', ';' or ','. Trace: 'inscripción 2ª de fecha
                // FECHA, al folio' yields 'FECHA'.
                Regex pattern = new Regex(@"(?<=inscripci[oó]n.*de fecha|inscripci[oó]n.*con fecha).*?(?=\.|;|,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fecha = pattern.Match(pText.Replace('\n', ' ')).ToString();

                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Captures the term or due date after 'por un plazo de', 'por plazo de',
                // 'vencimiento ... día' or 'Afecta durante', up to ', en escritura', ',
                // constituida' or 'al pago de'. When none of these is present the result is empty.
                Regex pattern = new Regex(@"(?<=por un plazo de|por plazo de|vencimiento.*día|Afecta durante).*?(?=, en escritura|, constituida|al pago de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = pattern.Match(pText.Replace('\n', ' ')).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notario = "";
                // Takes the name after 'Notario ... don' or 'Notario ... Doña', in any case, up to
                // the next comma or the end of the entry.
                Regex pattern = new Regex(@"(?<=Notario.*don|Notario.*Doña).*?(?=$|,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                notario = pattern.Match(pText.Replace('\n', ' ')).ToString();
                if (notario != "")
                {
                    // The prefix is added without a space, but the captured name keeps the space
                    // that followed 'don', so 'Notario de X, don NOMBRE,' becomes 'don/doña
                    // NOMBRE'.
                    notario = "don/doña" + notario.ToString();
                }
                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Takes the text after the first 'inscripción' (accented form only) up to ', de
                // fecha' or ', inscrito/a'. Trace: 'inscripción 2ª, de fecha' yields '2ª'.
                Regex pattern = new Regex(@"(?<=inscripción).*?(?=, de fecha|, inscrit[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string txt = pattern.Match(pText.Replace('\n', ' ')).ToString();

                return txt.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of DefinicionTitulos found in the text, compared and
                // returned in upper case. When none is found, FirstOrDefault gives null rather
                // than an empty string.
                string tituloEncontrado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return tituloEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
    }
}
