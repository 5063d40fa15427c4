/*
 * Parses the plain text of a land-registry simple note into structured fields using regular
 * expressions, and writes the results back onto the same NotaSimple object. Procesar first strips
 * page footers from TextoCompleto. It then fills the ownership (Titularidad), property
 * (DatosFinca) and charges (Cargas) parts, and finally the pending-entries text; every step reads
 * the cleaned TextoCompleto. Sections are found by their headings, expected in the order
 * DESCRIPCIÓN, TITULARIDAD, CARGAS VIGENTES, VIGENCIAS, ADVERTENCIAS. Each field extractor runs on
 * the narrowest section it is given. Field extractors turn a missing match or an exception into an
 * empty string or a fixed error message, while the section builders and ExtraerCargas rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Inherits from UtilesProcesarNotas, which supplies DefinicionTitulos, the list of title
    /// keywords searched by ObtenerTituloCarga.
    /// </summary>
    public class IJBarcelona2 : UtilesProcesarNotas
    {
        #region Metodos

        /// <summary>
        /// Mutates pNota in place and returns the same instance. TextoCompleto must not be null,
        /// since the first Replace would throw before any extraction runs.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Footers for pages 1 to 6 are removed so they cannot fall inside a captured field
            // when a section crosses a page break; footers of later pages stay in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            //Titularidades
            ExtraerTitularidades(pNota);

            //Datos fincas
            ExtraerDatosFinca(pNota);

            //Cargas
            ExtraerDatosCarga(pNota);

            // Runs on the whole text rather than on a section, because the VIGENCIAS to
            // ADVERTENCIAS span lies outside the blocks built above.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }
        /// <summary>
        /// Extrae la Titularidad de la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // When the TITULARIDAD heading or the CARGAS VIGENTES heading is absent, the block
                // is empty and every ownership field below comes out empty.
                string vBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                // A new Titularidad replaces any previous one, so calling Procesar twice on the
                // same note does not mix results.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = vBloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(vBloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(vBloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(vBloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(vBloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(vBloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(vBloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(vBloqueTitularidades);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Extrae la descripcion de la finca de la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                // The description is extracted first because the coefficient, address, surface,
                // IDUFIR and cadastral lookups take it as input; the finca number uses the full
                // text because its LOCALIZACION REGISTRAL header sits outside the description.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty; // No hay dato disponible
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole note only when the description gave an empty result; if
                // ExtraerIdufir returned its error message instead, the length is non-zero and no
                // retry happens.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                // Same narrow-then-wide search as the IDUFIR, with the same rule: an error message
                // counts as a result and stops the fallback.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Extrae las cargas de la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The raw charges block is kept on the note as well as being split into individual
                // Cargas entries.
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
        /// Extrae los asientos pendientes de la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string vAsientosPendientes = "";

                // The check ignores case through ToUpper and includes the final period, so the
                // text "sin asientos vigentes." also gives the fixed message.
                if (pNota.ToUpper().Contains("SIN ASIENTOS VIGENTES."))
                {
                    vAsientosPendientes = "No hay asientos pendientes";
                }
                else
                {
                    // This pattern has no Singleline option, so newlines are turned into spaces
                    // before matching to let the span cross lines. The result starts with the word
                    // VIGENCIAS and stops just before ADVERTENCIAS; if either word is missing, the
                    // result is empty.
                    Regex regexObj = new Regex(@"(VIGENCIAS).*?(?=ADVERTENCIAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    vAsientosPendientes = regexObj.Match(pNota.Replace('\n', ' ')).Value;
                }
                return vAsientosPendientes.Trim();
            }
            catch (Exception)
            {
                // Any exception becomes a fixed Spanish message instead of an empty string, so
                // callers cannot tell it apart from real text by length alone.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #region METODOS PARA EXTRAER LA TITULARIDAD
        /// <summary>
        /// Extrae el bloque de la titularidad
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Singleline lets the lazy match run across lines from the first TITULARIDAD, in
                // any case, up to the first CARGAS VIGENTES after it. The heading word stays in
                // the block.
                Regex regexObj = new Regex(@"TITULARIDAD.*?(?=CARGAS VIGENTES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vTitularidad = regexObj.Match(pTexto).ToString();
                return vTitularidad;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el (los) titular(es) de la titularidad
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Matching below passes only the pattern text with IgnoreCase, so the Singleline
                // option on regexObj does not apply. Each titular is the text from a line start up
                // to "con DNI/NIF" on that same line.
                Regex regexObj = new Regex(@"(?<=\n).*?(?=con DNI/NIF)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vTitulares = "";
                string vTitularesFinal = "";
                foreach (Match m in Regex.Matches(pTitularidad, regexObj.ToString(), RegexOptions.IgnoreCase))
                {
                    // Duplicates are detected by a substring test on the joined string. A value
                    // that is the tail of an earlier one is also skipped: after "MARIA ANA;" has
                    // been added, a later match "ANA" is not.
                    if (!vTitulares.Contains(@m.Value.ToString() + ";"))
                        vTitulares = vTitulares + @m.ToString() + ";";
                }
                string vTitularesTotal = vTitulares.Trim();
                if (vTitularesTotal != "")
                {
                    // Drops the trailing separator, so "A;B;" becomes "A;B". An empty string is
                    // left as it is, which avoids Remove(-1).
                    vTitularesFinal = vTitularesTotal.Remove(vTitularesTotal.Length - 1);
                }
                return vTitularesFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae la fecha de la titularidad
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Captures the text after "de fecha", where that phrase follows "protocolo", up to
                // the next semicolon. Each owner entry therefore gives one date string,
                // deduplicated and joined with ';'.
                Regex regexObj = new Regex(@"(?<=protocolo.*de fecha).*?(?=;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vFechas = "";
                string vFechasFinal = "";
                // Newlines become spaces because the Matches call below uses only IgnoreCase, so
                // without this the dot could not cross line breaks.
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match m in Regex.Matches(pTexto, regexObj.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!vFechas.Contains(@m.Value.ToString() + ";"))
                        vFechas = vFechas + @m.ToString() + ";";
                }
                string vFechasTotal = vFechas.Trim();
                if (vFechasTotal != "")
                {
                    vFechasFinal = vFechasTotal.Remove(vFechasTotal.Length - 1);
                }
                return vFechasFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el folio de la titularidad del bloque
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                pTexto = pTexto.Replace("\n", " ");
                // Only the first "Folio ... con fecha" span is taken, so with several owners only
                // the first folio is returned.
                Regex regexObj = new Regex(@"(?<=Folio).*?(?=con fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vFolio = regexObj.Match(pTexto).ToString();
                // Two fixed fragments are replaced by a space before trimming, so only the
                // remaining folio text is returned.
                vFolio = vFolio.Replace("de la finca 2a./22503/", " ");
                vFolio = vFolio.Replace("de la finca 2a./632/", " ");
                return vFolio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el libro de la titularidad del bloque
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // Takes the first "Libro" up to the next comma: "Libro 120, Folio 5" gives "120".
                Regex regexObj = new Regex(@"(?<=Libro).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vLibro = regexObj.Match(pTexto.Replace('\n', ' ')).ToString();
                return vLibro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el tomo de la titularidad del bloque
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex regexObj = new Regex(@"(?<=Tomo).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Line breaks are removed without adding a space, so a value split over two lines
                // is joined directly before being cut at the first comma.
                string vTomo = regexObj.Match(pTexto.Replace("\n", "")).ToString();
                return vTomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el notario de la titularidad del bloque
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Captures the name after "notario ..., Don/ña" up to ", con protocolo". The
                // prefix "Don/ña" is re-added to each stored name.
                Regex regexObj = new Regex(@"(?<=notario.*, Don/ña).*?(?=, con protocolo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vNotarios = "";
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match m in Regex.Matches(pTexto, regexObj.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!vNotarios.Contains(@m.Value.ToString() + ";"))
                        vNotarios = vNotarios + @"Don/ña" + @m.ToString() + ";";
                }
                string vNotariosTotal = vNotarios.Trim();
                // There is no empty check here: with no match, Remove(-1) throws and the catch
                // returns an empty string.
                string vNotariosFinal = vNotariosTotal.Remove(vNotariosTotal.Length - 1);
                return vNotariosFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extae el titulo de la titularidad del bloque
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Each title is the text after "Naturaleza:" up to the next period. Leading spaces
                // of the individual entries survive, because only the joined string is trimmed: "
                // A; B;" becomes "A; B".
                Regex regexObj = new Regex(@"(?<=Naturaleza:).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vTitulos = "";
                string vTitulosFinal = "";
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match m in Regex.Matches(pTexto, regexObj.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!vTitulos.Contains(@m.Value.ToString() + ";"))
                        vTitulos = vTitulos + @m.ToString() + ";";
                }
                string vTitulosTotal = vTitulos.Trim();
                if (vTitulosTotal != "")
                {
                    vTitulosFinal = vTitulosTotal.Remove(vTitulosTotal.Length - 1);
                }
                return vTitulosFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion


        #region METODOS PARA EXTRAER LAS FINCAS
        /// <summary>
        /// Extrae la descripcion de las fincas
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The end marker needs TITULARIDAD alone on its own line, between two newlines. If
                // that line is missing, the description is empty and the fields derived from it
                // are empty too.
                Regex regexObj = new Regex(@"DESCRIPCI[OÓ]N.*?(?=\nTITULARIDAD\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vDatosFincas = regexObj.Match(pDatosFinca).ToString();
                return vDatosFincas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el coeficiente de las fincas
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Starts after "Cuota:", after "Quotes:" followed later by "SOTERRANIES", or after
                // "COEFICIENT GENERAL" plus any character, and ends before "%", "por ciento" or
                // "per cent". For example, "Cuota: 2,50 por ciento" yields "2,50".
                Regex regexObj = new Regex(@"(?<=Cuota:|Quotes:.*SOTERRANIES|COEFICIENT GENERAL.).*?(?=%|por ciento|per cent)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string vCoeficiente = "";
                string vCoeficienteFinal = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match m in Regex.Matches(pDatosFinca, regexObj.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!vCoeficiente.Contains(@m.Value.ToString() + ";"))
                    {
                        vCoeficiente = vCoeficiente + @m.ToString() + ";";
                        // Colons and newlines are removed from the whole accumulated string on
                        // every addition, not only from the new match.
                        vCoeficiente = vCoeficiente.Replace(":", "").Replace("\n", " ");
                    }
                }
                string vCoeficienteTotal = vCoeficiente.Trim();
                if (vCoeficienteTotal != "")
                {
                    vCoeficienteFinal = vCoeficienteTotal.Remove(vCoeficienteTotal.Length - 1);
                }
                return vCoeficienteFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae la direccion de las fincas
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // Takes the first span starting at VIVIENDA, Local, Piso or PLAÇA, in any case, up
                // to "Extensión:" (preceded by any character) or "Extensió:". The keyword itself
                // is kept as the start of the address.
                Regex regexObj = new Regex(@"(VIVIENDA|Local|Piso|PLAÇA).*?(?=. Extensión:|Extensió:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string vDireccion = regexObj.Match(pDatosFinca).ToString();

                return vDireccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el num. de las fincas
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The lookbehind requires a "Finca" somewhere after "LOCALIZACION REGISTRAL". The
                // value runs up to the next literal period: "LOCALIZACION REGISTRAL ... Finca
                // 1234." gives "1234".
                Regex regexObj = new Regex(@"(?<=LOCALIZACION REGISTRAL.*Finca).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string vNumeroFinca = regexObj.Match(pDatosFinca).ToString();
                return vNumeroFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Extrae la superficie de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string vSuperficieFinca = "";
                string vSuperficieFincaFinal = "";
                // The lookbehind alternatives cover constructed or usable area phrases in Spanish
                // and Catalan, plus terrace mentions. Each area ends at the next usable-area,
                // boundaries, layout or "Confronta" phrase, so one description can produce several
                // values joined with ';'.
                Regex regexObj = new Regex(@"(?<=Extensión:.*construida de|cuatro. Extensión:|Barcelona. Extensión:|Extensión: útil de|Extensió: una superfície de|más una terraza de).*?(?=y útil de|. Linderos:|, distribuidos en varias|-útil de|. Consta de|. Confronta:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                // Unlike the other multi-match methods, this calls Matches on regexObj itself, so
                // its Singleline and IgnoreCase options apply.
                foreach (Match m in regexObj.Matches(pDatosFinca))
                {
                    if (!vSuperficieFinca.Contains(@m.Value.ToString() + ";"))
                    {
                        vSuperficieFinca = vSuperficieFinca + @m.ToString() + ";";
                    }
                }
                string vSuperficieFincaTotal = vSuperficieFinca.Trim();
                if (vSuperficieFincaTotal != "")
                {
                    vSuperficieFincaFinal = vSuperficieFincaTotal.Remove(vSuperficieFincaTotal.Length - 1);
                    vSuperficieFincaFinal = vSuperficieFincaFinal.Replace("\n", " ");
                }
                return vSuperficieFincaFinal;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el Idufir de la nota
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns>11122354587828 ó Error al obtener el Idufir</returns>
        private string ExtraerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                // The lookbehind accepts "IDUFIR" with optional dashes and spaces, or
                // "Identificador Único de Finca(s) Registral(es)" / "Identificador Único de la
                // finca (Floti)" variants, each with an optional colon. The pattern then takes a
                // run of digits followed by whitespace, so "IDUFIR: 123456 " gives "123456". A
                // number at the very end of the text, with nothing after it, is not matched.
                Match mCaptura = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mCaptura != null && mCaptura.Value.Length > 0)
                    Idufir = mCaptura.Value;
                // Returns an empty string when nothing matched, which lets ExtraerDatosFinca retry
                // on the full note.
                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Obtiene la referencia catastral de la nota 
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns>1234567AB1234A0001TW ó Error al obtener la Referencia Catastral</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            try
            {
                // The inline (?i) makes only the label group case-insensitive. The code itself
                // must be 14 to 50 uppercase letters or digits, followed by punctuation, a
                // newline, a capitalised word, up to five number groups, or the end of text. For
                // example, "Referencia catastral: 1234567AB1234A0001TW." gives the 20-character
                // code.
                Match mCaptura = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (mCaptura != null && mCaptura.Value.Length > 0)
                    ReferenciaCatastral = mCaptura.Value;
                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region METODOS PARA EXTRAER LAS CARGAS

        /// <summary>
        /// Extrae el bloque de cargas de la nota simple
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The block starts at "CARGAS VIGENTES" directly followed by a newline and ends
                // before "VIGENCIAS". This is the same boundary where the pending-entries text
                // begins.
                Regex regexObj = new Regex(@"(CARGAS VIGENTES\n).*?(?=VIGENCIAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String vCargas = regexObj.Match(pTexto).ToString();
                // The new-charges label is blanked out so that it does not become part of the
                // first charge's description.
                vCargas = vCargas.Replace("CARGAS DE NUEVA CREACIÓN:", " ");
                return vCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae la lista de Cargas de la nota simple
        /// </summary>
        /// <param name="pCargas"></param>
        /// <returns></returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> listaCargas = new List<Cargas>();
                Cargas carga;
                // Splits the block into entries that start at an ordinal marker from "1º.-" to
                // "14º.-" or at "1.ª La", and that run until the next marker or the end. The dot
                // in each marker matches any character. Text before the first marker is dropped,
                // and a block with no marker gives an empty list.
                Regex regexObj = new Regex(@"(1º.-|2º.-|3º.-|4º.-|5º.-|6º.-|7º.-|8º.-|9º.-|10º.-|11º.-|12º.-|13º.-|14º.-|1.ª La).*?(?=1º.-|2º.-|3º.-|4º.-|5º.-|6º.-|7º.-|8º.-|9º.-|10º.-|11º.-|12º.-|13º.-|14º.-|1.ª La|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection resultados = regexObj.Matches(pCargas);
                String datosCarga;
                foreach (Match m in resultados)
                {
                    // Newlines are flattened once here, so every helper below sees single-line
                    // text. Entries that trim to nothing are skipped.
                    datosCarga = m.Value.Replace("\n", " ").Trim();
                    if (datosCarga.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = datosCarga;
                        carga.Capital = ObtenerCapital(datosCarga);
                        carga.Entidad = ObtenerBancoCarga(datosCarga);
                        // Marked as a mortgage whenever the word appears anywhere in the entry, in
                        // any case.
                        carga.Hipoteca = datosCarga.ToUpper().Contains("HIPOTECA");                        
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(datosCarga);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(datosCarga);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(datosCarga);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(datosCarga);
                        carga.Notario = ObtenerNotarioCarga(datosCarga);
                        carga.Titulo = ObtenerTituloCarga(datosCarga);                        
                        // Costs are looked up only when the word appears in the entry; otherwise
                        // the field is set to an empty string, not left null.
                        if (datosCarga.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(datosCarga);
                        else
                            carga.Costas = "";
                        listaCargas.Add(carga);
                    }
                }
                return listaCargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Obtiene la cantidad del capital de las cargas
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                String vCapital = "";
                // There is no IgnoreCase option, so the lead-in and stop phrases must match case
                // exactly. For example, "máximo de 120.000 euros de principal" gives "120.000
                // euros". Only the first span is used.
                Regex regexObj = new Regex(@"(?<=., de|por un importe total de|responsabilidades:|Anónima, de|, S.A. de|máximo de|la suma de).*?(?=de principal|; intereses de demora| y tratándose de)", RegexOptions.Compiled | RegexOptions.Singleline);
                vCapital = regexObj.Match(pCarga.Replace('\n', ' ')).ToString();
                return vCapital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Obtiene la cantidad del capital del interes de las cargas
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                String vCostas = "";

                // Commas are turned into spaces after capture, so "de la cantidad de 6.000,00
                // euros para costas" gives "6.000 00 euros".
                Regex regexObj = new Regex(@"(?<=de la cantidad de|por ciento; de un|euros ocho céntimos; y).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                vCostas = regexObj.Match(pCarga.Replace('\n', ' ')).ToString();
                vCostas = vCostas.Replace(",", " ");
                return vCostas.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Obtiene el nombre del banco de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                String vBanco = "";
                // Stops at the earliest terminator, so "a favor de Banco Ejemplo, Sociedad
                // Anónima, de 100" is cut before "Anónima" and captures " Banco Ejemplo, Sociedad
                // ".
                Regex regexObj = new Regex(@"(?<=a favor de|titular de la misma).*?(?=., de|., en méritos|Anónima, de|. de sesenta|., hasta un)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                vBanco = regexObj.Match(pText.Replace('\n', ' ')).ToString();
                vBanco = vBanco.Replace("la finca adjacent, finca registral número 10.890, al foli 9", " ");
                // Restores the word cut off by the "Anónima, de" terminator, giving "Banco
                // Ejemplo, Sociedad Anónima" in the example above. The word is appended whenever
                // "Sociedad" appears, whether or not it was cut.
                if (vBanco.Contains("Sociedad"))
                {
                    vBanco += "Anónima";
                }
                return vBanco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Obtiene la fecha de la escritura de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The date is the text after a deed phrase, up to the first comma, period, "ante",
                // notary mention or end of text. Any "día" left inside the capture is deleted.
                Regex regexObj = new Regex(@"(?<=escritura.*día|escritura de fecha|escritura.*Barcelona, a|Ciudad a).*?(?=$|,|\.|ante|, Notario/a|, Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String vFecha = regexObj.Match(pText).ToString();
                vFecha = vFecha.Replace("día", "");
                return vFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Obtiene la fecha de la inscripción de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                String vFecha = "";
                // Takes the text after "con fecha" or "de fecha", where that follows
                // "inscripción", up to the next comma or the end of the entry.
                Regex regexObj = new Regex(@"(?<=inscripción.*con fecha|inscripción.*de fecha).*?(?=$|, Tomo|,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                vFecha = regexObj.Match(pText.Replace('\n', ' ')).ToString();
                return vFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Obtiene la fecha de vencimiento de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Captures either a maturity date or a term length, depending on which phrase
                // appears first, up to the next period, semicolon or "y en lo que". The value is
                // free text, such as a date or "veinte años".
                Regex regexObj = new Regex(@"(?<=vencimiento.*día|por plazo de|en el plazo de|vencerá.*día|duración del préstamo de|duración del préstamo es de|duración del préstamo por.*de|y la última el día).*?(?=\.|;|y en lo que)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String vFecha = regexObj.Match(pText.Replace('\n', ' ')).ToString();
                return vFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Obtiene el notario de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                String vNotario = "";
                // With "don/doña" in the text, the shorter "don" alternative matches first, so the
                // capture starts with "/doña". That part is replaced before the uniform "Don/Doña"
                // prefix is added. An empty capture stays empty.
                Regex regexObj = new Regex(@"(?<=notario de.*don|notario.*don|notario de.*don/doña|notario/a de.*don|notario de.*señor).*?(?=,|el día|\.|e instancia)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                vNotario = regexObj.Match(pText.Replace('\n', ' ')).ToString();
                vNotario = vNotario.Replace("/doña", " ");
                if (vNotario != "")
                {
                    vNotario = @"Don/Doña" + vNotario.ToString();
                }
                return vNotario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        /// <summary>
        /// Obtiene el número de inscripció de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Returns the text between the first "inscripción" and ", con fecha" or "de la
                // finca": "inscripción 3ª de la finca" gives "3ª".
                Regex regexObj = new Regex(@"(?<=inscripción).*?(?=, con fecha|de la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String vNumeroInscripcion = regexObj.Match(pText.Replace('\n', ' ')).ToString();
                return vNumeroInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Obtiene el título de las cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of DefinicionTitulos, in list order, that the entry
                // contains regardless of case, upper-cased. When no entry is contained,
                // FirstOrDefault gives null rather than an empty string.
                string vTitulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return vTitulo;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion

        #endregion
    }
}
