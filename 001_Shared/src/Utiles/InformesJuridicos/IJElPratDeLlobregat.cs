/*
 * Parses the plain text of a land-registry simple note (NotaSimple.TextoCompleto) with regular
 * expressions into structured ownership, property, charge and pending-entry fields. Procesar runs
 * four extractions on the same note object, fills its properties and returns that same instance.
 * Each extraction first cuts a block out of the full text between two heading words, then runs
 * small field patterns over that block. Most helpers catch their own exceptions and return an
 * empty string or a message instead of throwing. The direction, block and charge helpers rethrow,
 * so an exception from them reaches the caller of Procesar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for notes whose notary and inscription-date anchors name El Prat de Llobregat; it
    /// derives from UtilesProcesarNotas.
    /// </summary>
    public class IJElPratDeLlobregat : UtilesProcesarNotas
    {
        #region Procesar
        /// <summary>
        /// The four steps each read TextoCompleto independently, so their order does not change the
        /// values produced.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Every ownership field is searched inside the block, not the full text. When no block is
        /// found the block is an empty string, and each field then comes back empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string blTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = blTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(blTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(blTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(blTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(blTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(blTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(blTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(blTitularidad);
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
                // DatosFinca is created before any extraction, so it exists even if a later step
                // throws.
                pNota.DatosFinca = new DatosFinca();
                string bloqueDatosFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                pNota.DatosFinca.DescripcionFinca = bloqueDatosFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(bloqueDatosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(bloqueDatosFinca);
                // The registry number is read from the full text rather than the description
                // block, as text between "FINCA REGISTRAL:" and "IDUFIR".
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(bloqueDatosFinca);
                // The IDUFIR is looked for in the description first and in the whole note only if
                // that gives an empty string. An exception inside ObtenerIdufir returns a
                // non-empty message, so the fallback runs only on a plain no-match.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same two-stage search as the IDUFIR: description first, then the full text when
                // the result is empty.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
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
                string blCargas = ExtraerBloqueCargas(pNota.TextoCompleto);

                // Page-footer lines for pages 1 to 9 are removed before the split, so they do not
                // end up inside a charge description. Footers for page 10 and above stay in the
                // text.
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 1", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 2", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 3", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 4", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 5", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 6", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 7", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 8", "");
                blCargas = blCargas.Replace("http://www.registradores.org Pág. 9", "");

                pNota.BloqueCompletoCargas = blCargas;

                pNota.Cargas = new List<Cargas>();

                //(?<=\n( )?-).*?(?=\n( )?-|$)
                MatchCollection matchesCargas = new Regex(@"(?<=\n( )?-).*?(?=\n( )?-|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Matches(blCargas);
                // Each match is one charge. It starts just after a line that begins with "-"
                // (optionally after one space) and runs lazily up to the next such line or the end
                // of the block. Singleline lets it span lines, and any text before the first dash
                // is dropped. Example: "\n- HIPOTECA: x\n- AFECCION y" gives " HIPOTECA: x" and "
                // AFECCION y".
                foreach (Match mtc in matchesCargas)
                {
                    Cargas nuevaCarga = new Cargas();

                    nuevaCarga.Descripcion = mtc.Value;
                    nuevaCarga.Capital = ObtenerCapital(mtc.Value);
                    nuevaCarga.Costas = ObtenerCostas(mtc.Value);
                    // True when the charge text contains "HIPOTECA:" in any letter case.
                    nuevaCarga.Hipoteca = mtc.Value.ToUpper().Contains("HIPOTECA:");
                    // The title is the charge text up to its first newline or period; newlines are
                    // flattened afterwards in case the helper returns more.
                    nuevaCarga.Titulo = ObtenerTituloCarga(mtc.Value).Replace('\n', ' ');
                    nuevaCarga.Entidad = ObtenerBancoCarga(mtc.Value);
                    nuevaCarga.Notario = ObtenerNotarioCarga(mtc.Value);
                    nuevaCarga.NumeroInscripcion = ObtenerNumeroInscripcion(mtc.Value);
                    nuevaCarga.FechaEscritura = ObtenerFechaEscrituraCarga(mtc.Value);
                    nuevaCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(mtc.Value);
                    nuevaCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(mtc.Value);

                    pNota.Cargas.Add(nuevaCarga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The note is flattened to one line so "." can cross line breaks without Singleline. The
        /// result is the text between "de la presente nota:" and "FIN DE LA NOTA SIMPLE", with page
        /// footers 1 to 9 stripped and trimmed. It is empty when either marker is missing.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string resultado = "";
                Regex regAsientosPendientes = new Regex(@"(?<=de la presente nota:).*?(?=FIN DE LA NOTA SIMPLE)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                resultado = regAsientosPendientes.Match(pNota.Replace('\n', ' ')).Value;
                resultado = resultado.Replace("http://www.registradores.org Pág. 1", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 2", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 3", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 4", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 5", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 6", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 7", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 8", "");
                resultado = resultado.Replace("http://www.registradores.org Pág. 9", "");
                return resultado.Trim();
            }
            catch (Exception)
            {
                // On failure the caller stores this message as the pending-entries text instead of
                // getting an exception.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
        #region TITULARIDADES
        #region BLOQUE GENERAL
        /// <summary>
        /// Case-sensitive. The block runs from the first "TITULARIDAD" to the earliest following
        /// "CARGAS". When the note says "SIN CARGAS", the lookahead already matches at "SIN ", so
        /// the block ends before that word.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                Regex regBloqueTitularidades = new Regex(@"(?<=TITULARIDAD).*?(?=(SIN )?CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline);
                string blTitularidad = regBloqueTitularidades.Match(pTexto).Value;

                return blTitularidad;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE TITULARES
        /// <summary>
        /// The text is flattened, then split into segments. Each segment starts at the text start,
        /// after a "FECHA dd/dd/dd" date, after an ID clause (N.I.F. in dotted or plain form, NUM.
        /// IDENTIF, N.I.E.) or after "con carácter privativo.". It ends just before the next ID
        /// clause. Each segment is cleaned by ObtenerTitular and appended with "; " as separator.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string resultado = "";
                MatchCollection matchesTitulares = new Regex(@"(?<=^|FECHA \d\d/\d\d/\d\d|, con N\.I\.F\. (\d\d\.\d\d\d\.\d\d\d-[A-Z]|[0-9]{7,9}[A-Z])|, con NUM\. IDENTIF [0-9]{7,9}(?![0-9])|, con N\.I\.E\. [A-Z][0-9]{7}[A-Z]| con car[áa]cter privativo\.).*?(?=, con N\.I\.F\.|, con NUM\. IDENTIF|, con N\.I\.E\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Matches(pTitularidad.Replace('\n', ' '));
                string titular;
                foreach (Match mtc in matchesTitulares)
                {
                    titular = ObtenerTitular(mtc.Value);
                    // The duplicate check is a substring test, so a name that appears inside an
                    // already collected name is skipped as well.
                    if (!resultado.Contains(titular))
                        resultado = String.Format("{0}{1}; ", resultado, titular);
                }
                // Removes the trailing "; "; an empty result is left as it is.
                if (resultado.Length > 2)
                    resultado = resultado.Substring(0, resultado.Length - 2);
                return resultado.Trim();
            }
            catch (Exception ex)
            {
                // The exception message becomes the holders text stored on the note.
                return ex.Message;
            }
        }

        /// <summary>
        /// Recursive cleanup that keeps only the text after the last date, ID clause or
        /// "privativo." anchor in the segment. Each recursive call receives a strict suffix that
        /// starts after a non-empty anchor, so the input shrinks and the recursion ends once no
        /// inner anchor is found.
        /// </summary>
        private string ObtenerTitular(string pBloque)
        {
            try
            {
                // The start-of-string alternative matches at position 0, so res is normally the
                // whole input up to its end.
                Regex regTitular = new Regex(@"(?<=(^|FECHA \d\d/\d\d/\d\d|, con N\.I\.F\. (\d\d\.\d\d\d\.\d\d\d-[A-Z]|[0-9]{7,9}[A-Z])|, con NUM\. IDENTIF [0-9]{7,9]|, con N\.I\.E\. [A-Z][0-9]{7}[A-Z]|privativo\.)).*?($)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regTitular.Match(pBloque).Value;

                Regex reg2 = new Regex(@"(?<=(FECHA \d\d/\d\d/\d\d|, con N\.I\.F\. (\d\d\.\d\d\d\.\d\d\d-[A-Z]|[0-9]{7,9}[A-Z])|, con NUM\. IDENTIF [0-9]{7,9}(?![0-9])|, con N\.I\.E\. [A-Z][0-9]{7}[A-Z]|privativo\.)).*?($)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res2 = reg2.Match(res).Value;
                // No later anchor inside the segment, so the segment itself is the holder.
                if (res2.Length == 0)
                    return res;
                res = ObtenerTitular(res2);

                return res;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
        #region BLOQUE TÍTULO
        /// <summary>
        /// Acquisition title: flattened text between "adquirida por " and "en virtud de",
        /// case-insensitive.
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                //(?<=adquirida por ).*?(?=en virtud de)
                Regex regTitulo = new Regex(@"(?<=adquirida por ).*?(?=en virtud de)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulo = regTitulo.Match(pTexto.Replace("\n", " ")).Value;
                return titulo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE FECHA
        /// <summary>
        /// Runs on the unflattened block because the date ends at the next newline. The lookbehind
        /// accepts "NºPROTOCOLO &lt;anything&gt; FECHA" or "ESCRITURA DE FECHA". With Singleline,
        /// the protocol part can span lines.
        /// </summary>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex regFecha = new Regex(@"(?<=(NºPROTOCOLO (.)*|ESCRITURA DE) FECHA).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fecha = regFecha.Match(pTexto).Value;
                fecha = fecha.Trim();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE NOTARIO
        /// <summary>
        /// Text after "AUTORIZANTE DON" or "AUTORIZANTE DOÑA" up to ", EL PRAT DE LLOBREGAT". A
        /// notary whose text is followed by another town name yields an empty string.
        /// </summary>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                Regex regNotario = new Regex(@"(?<=AUTORIZANTE (DON|DOÑA)).*?(?=, EL PRAT DE LLOBREGAT)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string notario = regNotario.Match(pTexto.Replace("\n", " ")).Value;
                return notario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE FOLIO
        /// <summary>
        /// Folio, book and volume rely on the label order TOMO, LIBRO, FOLIO, FECHA: each value is
        /// the text between one label and the next.
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string resultado = "";
                Regex regFolio = new Regex(@"(?<=FOLIO).*?(?=FECHA)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string textoSinSaltos = pTexto.Replace("\n", " ");
                resultado = regFolio.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE LIBRO
        /// <summary>
        /// Text between the first "LIBRO" and the following "FOLIO" in the flattened block.
        /// </summary>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string resultado = "";
                //(?<=LIBRO).*?(?=FOLIO)
                Regex regLibro = new Regex(@"(?<=LIBRO).*?(?=FOLIO)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string textoSinSaltos = pTexto.Replace("\n", " ");
                resultado = regLibro.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region BLOQUE TOMO
        /// <summary>
        /// Example: "TOMO 123 LIBRO 45 FOLIO 67 FECHA ..." gives Tomo "123", Libro "45" and Folio
        /// "67" after trimming.
        /// </summary>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string resultado = "";
                Regex regTomo = new Regex(@"(?<=TOMO).*?(?=LIBRO)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string textoSinSaltos = pTexto.Replace("\n", " ");
                resultado = regTomo.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #endregion
        #region DATOS_FINCA
        /// <summary>
        /// Description block between "DATOS DE LA FINCA" and "TITULARIDAD", with newlines kept. The
        /// coefficient, address and surface helpers, and the first IDUFIR and cadastral attempts,
        /// all search inside it.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex regDatosFinca = new Regex(@"(?<=DATOS DE LA FINCA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regDatosFinca.Match(pDatosFinca).ToString();
                return res.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Share of common elements: text after "Cuota elementos comunes:" or "COEFICIENTES:" up to
        /// "Referencia Catastral". It is empty if the cadastral label does not follow.
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                Regex regCoeficienteFinca = new Regex(@"(?<=Cuota elementos comunes:|COEFICIENTES:).*?(?=Referencia Catastral)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regCoeficienteFinca.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return res.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Address is everything from the start of the description up to the first phrase that
        /// begins the physical description, such as ". Se compone de" or "; mide una superficie".
        /// If none of those phrases appears, the result is empty. Exceptions are rethrown here,
        /// unlike the neighbouring helpers.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                Regex regDireccionFinca = new Regex(@"(?<=^).*?(?=\. Vivienda de superficie|[\.;] [Mm]ide una superficie|\. Se compone de|\. Con una superficie|, distribu[íi]da en diversas dependencias)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regDireccionFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return res.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No IgnoreCase, so both labels must appear in upper case.
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                Regex regNumeroFinca = new Regex(@"(?<=FINCA REGISTRAL:).*?(?=IDUFIR)", RegexOptions.Compiled | RegexOptions.Singleline);
                string res = regNumeroFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Surface text starts after one of three lead-ins and ends before ". LINDANTE", ". Linda"
        /// or a "consta de" phrase. Example: "superficie útil de 80,50 m2. Linda al norte" gives
        /// "80,50 m2".
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string resultado = "";
                Regex regSuperficie = new Regex(@"(?<=con una superficie constru[íi]da aproximada total de|superficie ([úu]til )?(aproximada )?de |[vV]ivienda de superficie).*?(?=\. LINDANTE|(y|,( que)?) consta de|\. Linda)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = regSuperficie.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region DATOS_FINCA_COMPLEJOS_REGEX_IDUFIR_REF_CAT
        /// <summary>
        /// Returns the digit run that follows an IDUFIR label. The label can be "IDUFIR" with
        /// optional hyphens and spaces, or a spelled-out "Identificador Único de Finca Registral"
        /// variant, optionally followed by a colon, line break or opening parenthesis. The digits
        /// must be followed by whitespace, a newline or ")", so a number at the very end of the
        /// text is not matched. Example: "IDUFIR: 12345 " gives "12345".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                //http://www.regexlib.com/REDetails.aspx?regexp_id=925
                System.Text.RegularExpressions.Match evalCad = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (evalCad != null && evalCad.Value.Length > 0)
                    resultado = evalCad.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The label part is case-insensitive through the inline (?i), which only covers its own
        /// group. The code itself must be 14 to 50 characters of digits, upper-case letters, "/" or
        /// "-". It must end at punctuation, a newline, a capitalised word, trailing numbers, middle
        /// dots, " y" or the end. Example: "Referencia Catastral: 1234567AB1234C0001DE." gives the
        /// 20-character code.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                //http://www.regexlib.com/REDetails.aspx?regexp_id=1289
                System.Text.RegularExpressions.Match evalCad = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (evalCad != null && evalCad.Value.Length > 0)
                    resultado = evalCad.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region CARGAS
        #region BLOQUE CARGAS
        /// <summary>
        /// The block starts after the first "CARGAS" in any case and stops before "SIN MÁS CARGAS"
        /// or "SIN MAS CARGAS". If that closing phrase is absent, the block is empty and no charges
        /// are produced.
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                Regex regBloqueCargas = new Regex(@"(?<=CARGAS).*?(?=SIN M[ÁA]S CARGAS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string blCargas = regBloqueCargas.Match(pTexto).Value;

                return blCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region CAPITAL
        /// <summary>
        /// Principal amount: flattened text between "Capital Principal:" and the next "EUROS", so
        /// the currency word itself is excluded.
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string resultado = "";
                Regex regCapital = new Regex(@"(?<=Capital Principal:).*?(?=EUROS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = regCapital.Match(pCarga.Replace('\n', ' ')).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region COSTAS
        /// <summary>
        /// Costs amount: text between "Costas/Gastos:" and the next "EUROS", read the same way as
        /// the principal.
        /// </summary>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string resultado = "";
                Regex regCostas = new Regex(@"(?<=Costas/Gastos:).*?(?=EUROS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = regCostas.Match(pCarga.Replace('\n', ' ')).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region TÍTULO
        /// <summary>
        /// Takes the charge text from its start up to the first newline or period and turns colons
        /// into spaces. Example: " HIPOTECA:\n..." gives "HIPOTECA".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                string resultado = "";
                Regex regTituloCarga = new Regex(@"(?<=^).*?(?=\n|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = regTituloCarga.Match(pText).Value.Replace(':', ' ');
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
        #region ENTIDAD_BANCARIA
        /// <summary>
        /// Creditor is the rest of the line after "a favor de:". It stays empty when that line is
        /// the last one with no newline after it.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                Regex regBancoCarga = new Regex(@"(?<=a favor de:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regBancoCarga.Match(pText).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        #endregion
        #region NOTARIO
        /// <summary>
        /// Unlike the ownership notary, the name ends at the first ", " and is not tied to a town.
        /// </summary>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                Regex regTituloCarga = new Regex(@"(?<=AUTORIZANTE (DON|DOÑA)).*?(?=, )", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string notario = regTituloCarga.Match(pText.Replace('\n', ' ')).Value;
                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        #endregion
        #region NÚMERO INSCRIPCIÓN
        /// <summary>
        /// Case-sensitive. The number follows "INSCRIPCIÓN" or "INSCRIPCION", or the marginal-note
        /// label, and ends at " TOMO " or the first period. Example: "INSCRIPCIÓN 3ª TOMO 1" gives
        /// "3ª".
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                Regex regNumeroInscripcionCarga = new Regex(@"(?<=INSCRIPCI[ÓO]N|al margen de la insc/anot:).*?(?= TOMO |\.)", RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = regNumeroInscripcionCarga.Match(pText.Replace('\n', ' ')).Value;
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }
        #endregion
        #region FECHA ESCRITURA
        /// <summary>
        /// Uses the raw text because the end marker is a newline followed by "INSCRIPCIÓN" or "POR
        /// PROCEDENCIA". Flattening first would make it never match.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                Regex regFechaEscritura = new Regex(@"(?<=PROTOCOLO (.)* FECHA).*?(?=\n(INSCRIPCI[ÓO]N|POR PROCEDENCIA))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regFechaEscritura.Match(pText).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        #endregion
        #region FECHA INSCRIPCIÓN
        /// <summary>
        /// Case-sensitive apart from [Dd]. The date follows "FOLIO ... FECHA" or "El Prat de
        /// Llobregat a" and ends at a newline followed by an upper-case letter, or at the end of
        /// the charge text, with an optional final period excluded.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string resultado = "";
                Regex regFecha = new Regex(@"(?<=FOLIO (.)* FECHA|El Prat [Dd]e Llobregat a).*?(?=\n[A-Z]|(\.)?$)", RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = regFecha.Match(pText).Value.Replace('\n', ' ');
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        #endregion
        #region FECHA VENCIMIENTO
        /// <summary>
        /// Due date is the rest of the line after "vencimiento del" or "Vencimiento:". It is empty
        /// when no newline follows.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                Regex regFechaVencimiento = new Regex(@"(?<=vencimiento del|Vencimiento:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string res = regFechaVencimiento.Match(pText).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion
        #endregion
    }
}
