/*
 * Pulls ownership, property and encumbrance fields out of the full text of a NotaSimple with
 * regular expressions, handling both a labelled layout ("TITULARIDAD:", "DESCRIPCION:") and an
 * underscore-banner layout. Procesar strips page footers from pNota.TextoCompleto and then fills
 * Titularidad, DatosFinca, Cargas and AsientosPendientesDiario, in that order, on the same
 * instance it returns. The three section builders cut a block out of the text and hand it, or the
 * full text, to small field extractors. The field extractors catch their own exceptions and return
 * an empty or error string. The section builders rethrow, so their failures reach the caller of
 * Procesar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Uses separadorC and DefinicionTitulos from UtilesProcesarNotas; every other member here is
    /// private and is reached only through Procesar.
    /// </summary>
    public class IJBarcelona8 : UtilesProcesarNotas
    {

        /// <summary>
        /// Mutates pNota in place and returns the same reference. The footer removal has to run
        /// first because the block regexes below scan TextoCompleto and would otherwise carry
        /// footer text into the extracted blocks.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {

            //Limpiamos los "http://www.registradores.org Pág. 1"
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            // Only footers for pages 1 to 6 are listed, so footer text from any later page stays
            // in TextoCompleto and can end up inside extracted fields.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // Each section builder reads TextoCompleto on its own, so none of these calls depends
            // on another's output. Any exception from the first three stops the remaining steps.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the other sections, this value is a plain string assigned directly, and its
            // method never throws.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }


        #region Extraer Información
        /// <summary>
        /// Builds a fresh Titularidad. Titulares, Fecha, Notario and Titulo are searched only
        /// inside the ownership block, while Folio, Libro and Tomo are searched in the whole text.
        /// When no block is found it is "", and the block-based fields come back empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();

                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
            }

            catch (Exception e)
            {
                // Rethrowing sends failures up to Procesar's caller instead of leaving a
                // half-filled Titularidad. The field helpers called above already catch their own
                // errors, so this mainly covers the constructor and property assignments.
                throw e;
            }

        }

        /// <summary>
        /// DescripcionFinca must be assigned first, because the coefficient, address, surface,
        /// IDUFIR and cadastral lookups read it. Finca number and section are searched in the full
        /// text instead.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                // An empty IDUFIR from the description triggers a second search over the whole
                // note. The error string that ExtraerIdufir returns on an exception is non-empty,
                // so it does not trigger this retry.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same two-step search for the cadastral reference: first the description, then
                // the full text. Only an empty result triggers the retry.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }

            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// The raw charges block is stored as well as the parsed list, so callers still have the
        /// text even when no individual charge pattern matched it.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {

                // A note marked as free of charges yields the literal "Libre de cargas". None of
                // the charge headings occur in that literal, so ExtraerCargas returns an empty
                // list for it.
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
        /// Produces either "No hay asientos pendientes" or "". Each check is made on an upper-cased
        /// copy, so the phrases match in any case. For example, a note that contains "ASIENTOS
        /// VIGENTES" but neither "SIN ASIENTOS VIGENTES." nor "NO HAY DOCUMENTOS PENDIENTES DE
        /// DESPACHO" returns "".
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asPend = "";
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    asPend = "No hay asientos pendientes";
                }
                if (pNota.ToUpper().Contains("SIN ASIENTOS VIGENTES."))
                {
                    asPend = "No hay asientos pendientes";
                }
                // A note that never mentions "ASIENTOS VIGENTES" at all is also reported as having
                // no pending entries.
                if (!pNota.ToUpper().Contains("ASIENTOS VIGENTES"))
                {
                    asPend = "No hay asientos pendientes";
                }
                return asPend.Trim();

            }
            catch (Exception)
            {
                // Errors are reported as a readable message in the field rather than thrown, so
                // Procesar still finishes.
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion

        #region Obtener bloques de titularidades
        /// <summary>
        /// Returns the ownership section, or "" when the pattern does not match or an exception is
        /// caught.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string ExpReg;
                string BloqueTitularidad = "";
                Regex coincidenciaExp;

                // The heading alternatives sit in a normal group, not a lookbehind, so the
                // returned block starts with "TITULARIDAD:" or the banner. The lazy body stops at
                // the first following CARGAS heading. If no CARGAS heading follows, the match
                // fails and the block is "".
                ExpReg = @"(TITULARIDAD:|________________________________ TITULARIDADES __________________________________\n).*?(?=\nCARGAS:|\n___________________________________ CARGAS _____________________________________\n)";

                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                //Obtenemos todo el bloque entre titularidad y el de cargas (incluyendo deudor)
                BloqueTitularidad = coincidenciaExp.Match(pTexto).ToString();

                return BloqueTitularidad;
            }

            catch (Exception)
            {
                return string.Empty;
            }


        }
        #endregion

        #region Obtener titulares
        /// <summary>
        /// Returns the holders found in the ownership block, joined with ';' and with duplicates
        /// dropped, or "" when none match.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Double quotes become '#' so the terminator "#," and the cleanup strings below
                // can refer to the closing quote around a company name.
                pTitularidad = pTitularidad.Replace('"', '#');

                // A holder starts right after an anchor such as "a favor de" and runs lazily to
                // the first terminator, for example a quote followed by a comma, "y Doña" or ",
                // por mitades".
                string ExpReg = @"(?<=ROSELLADA y|a favor de|VALDERRUBIO y).*?(?=#,|y Doña|, por mitades|, con sujeción|, cuanto al|, en cuanto al|#, por lo que se|por los títulos)";

                Regex coincidenciaExp;
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string CadenaEncontrada = "";
                string CadenaDescripcion = "";

                // The Matches call below passes only IgnoreCase, without Singleline, so '.' would
                // stop at a line break. Flattening newlines lets a name that wraps across lines
                // match whole.
                pTitularidad = pTitularidad.Replace("\n", " ");

                // Deduplication compares "value;" against the accumulated text. For example,
                // matches " Don A", " Doña B" and " Don A" build " Don A; Doña B;", which after
                // Trim and removal of the last ';' becomes "Don A; Doña B".
                foreach (Match ma in Regex.Matches(pTitularidad, coincidenciaExp.ToString(), RegexOptions.IgnoreCase))
                {

                    if (!CadenaDescripcion.Contains(ma.Value.ToString() + ";"))
                        CadenaDescripcion = CadenaDescripcion + ma.ToString() + ";";
                }

                string cadSinEspacios = CadenaDescripcion.Trim();
                if (cadSinEspacios != "")
                {
                    // Drops the trailing ';'. This is skipped when nothing matched, so the result
                    // is "" rather than an exception.
                    CadenaEncontrada = cadSinEspacios.Remove(cadSinEspacios.Length - 1);

                }
                // These replacements strip leading phrases such as "la sociedad #" that the
                // anchors leave inside a match. They run after the quote swap, which is why they
                // contain '#'.
                CadenaEncontrada = CadenaEncontrada.Replace("la compañía #", " ");
                CadenaEncontrada = CadenaEncontrada.Replace("de la sociedad #", " ");
                CadenaEncontrada = CadenaEncontrada.Replace("los consortes", " ");
                CadenaEncontrada = CadenaEncontrada.Replace("la sociedad #", " ");
                CadenaEncontrada = CadenaEncontrada.Replace("la sociedad mercantil #", " ");

                return CadenaEncontrada;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer fecha 
        /// <summary>
        /// Deed dates are taken from between "escritura autorizada a/el día" and ", por el
        /// Notario". Several distinct dates are joined with ';' using the same dedup and
        /// trailing-';' handling as ExtraerTitulares.
        /// </summary>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                string ExpReg = @"(?<=escritura autorizada a|escritura autorizada el día).*?(?=, por el Notario)";
                Regex coincidenciaExp;
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string CadenaEncontrada = "";
                string CadenaDescripcion = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match ma in Regex.Matches(pTexto, coincidenciaExp.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!CadenaDescripcion.Contains(ma.Value.ToString() + ";"))
                        CadenaDescripcion = CadenaDescripcion + ma.ToString() + ";";
                }

                string cadSinEspacios = CadenaDescripcion.Trim();
                if (cadSinEspacios != "")
                {
                    CadenaEncontrada = cadSinEspacios.Remove(cadSinEspacios.Length - 1);

                }

                return CadenaEncontrada;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer folio 
        /// <summary>
        /// The layout test is a case-sensitive Contains on "LOCALIZACION REGISTRAL", but both
        /// regexes are case-insensitive. For example, "folio 45º, del tomo" captures " 45º", then
        /// "º" becomes a space and Trim gives "45".
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string folio = "";
                pTexto = pTexto.Replace("\n", " ");
                if (pTexto.Contains("LOCALIZACION REGISTRAL"))
                {
                    string ExpReg = @"(?<=Folio).*?(?=\(SARRIA)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    folio = coincidenciaExp.Match(pTexto).ToString();
                }
                else
                {
                    string ExpReg = @"(?<=folio).*?(?=, del tomo)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    folio = coincidenciaExp.Match(pTexto).ToString();
                }

                folio = folio.Replace("º", " ");
                return folio.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer libro
        /// <summary>
        /// In the localization layout the value runs from "Libro" to the next comma, so "Libro 120,
        /// Folio" gives "120". Otherwise it runs from "libro" up to "de la sección".
        /// </summary>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string libro = "";
                pTexto = pTexto.Replace("\n", " ");
                if (pTexto.Contains("LOCALIZACION REGISTRAL"))
                {
                    string ExpReg = @"(?<=Libro).*?(?=,)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    libro = coincidenciaExp.Match(pTexto.Replace('\n', ' ')).ToString();
                }
                else
                {
                    string ExpReg = @"(?<=libro).*?(?=de la sección)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    libro = coincidenciaExp.Match(pTexto.Replace('\n', ' ')).ToString();
                }
                return libro.Trim();

            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer tomo
        /// <summary>
        /// In the localization layout the value runs from "Tomo" to the next comma. Otherwise it
        /// runs from "tomo" up to "del archivo". An absent marker gives "".
        /// </summary>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string tomo = "";
                pTexto = pTexto.Replace("\n", " ");
                if (pTexto.Contains("LOCALIZACION REGISTRAL"))
                {
                    string ExpReg = @"(?<=Tomo).*?(?=,)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    tomo = coincidenciaExp.Match(pTexto.Replace("\n", "")).ToString();
                }
                else
                {
                    string ExpReg = @"(?<=tomo).*?(?=del archivo)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    tomo = coincidenciaExp.Match(pTexto.Replace("\n", "")).ToString();
                }
                return tomo.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer Notario
        /// <summary>
        /// Each notary name is trimmed and stored as "Don " plus the name, with ';' between names.
        /// If nothing matches, Remove(-1) on the empty string throws ArgumentOutOfRangeException,
        /// which the catch turns into "".
        /// </summary>
        private string ExtraerNotario(string pTexto)
        {



            try
            {
                // The lookbehind is variable-length and greedy: a position qualifies if "Notario
                // de" appears anywhere earlier and is later followed by "Don". The capture
                // therefore begins right after a "Don" and stops at ", según", "número" or ",
                // ampliada".
                string ExpReg = @"(?<=Notario de .*Don).*?(?=, según|número|, ampliada)";
                
                Regex coincidenciaExp;
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string CadenaEncontrada = "";
                string CadenaDescripcion = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match ma in Regex.Matches(pTexto, coincidenciaExp.ToString(), RegexOptions.IgnoreCase))
                {

                    CadenaEncontrada = ma.ToString().Trim();
                    // The check looks for "name;" while entries are stored as "Don name;". Because
                    // the stored entry ends with "name;", a repeated name is still detected.
                    if (!CadenaDescripcion.Contains(CadenaEncontrada + ";"))
                        CadenaDescripcion = CadenaDescripcion + "Don " + CadenaEncontrada + ";";

                }

                string cadSinEspacios = CadenaDescripcion.Remove(CadenaDescripcion.Length - 1);

                return cadSinEspacios;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Extraer Título
        /// <summary>
        /// Returns the title of acquisition found after phrases such as "por título de" or "en
        /// régimen de", trimmed, deduplicated and joined with ';'.
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                string ExpReg = @"(?<=por título de|por el título de|a título de|en régimen de).*?(?=, en escritura|de la finca|que le otorgó|, practicada en|, y también)";
                Regex coincidenciaExp;
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string CadenaEncontrada = "";
                string CadenaDescripcion = "";
                string CadenaTermino = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match ma in Regex.Matches(pTexto, coincidenciaExp.ToString(), RegexOptions.IgnoreCase))
                {


                    CadenaTermino = ma.ToString().Trim();
                    if (!CadenaDescripcion.Contains(CadenaTermino + ";"))
                        CadenaDescripcion = CadenaDescripcion + CadenaTermino + ";";

                }

                // If no title matched, CadenaDescripcion is empty, Remove(-1) throws, and the
                // catch returns "".
                CadenaEncontrada = CadenaDescripcion.Remove(CadenaDescripcion.Length - 1);

                return CadenaEncontrada;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Datos Finca
        #region Extraer superficie 
        /// <summary>
        /// The lookbehind keeps the DESCRIPCION label or banner out of the result, and the lazy
        /// body stops at the first ownership heading. Singleline is set and newlines are kept, so
        /// callers that need one-line text flatten it themselves.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                string ExpReg = @"(?<=DESCRIPCION:|\n__________________________ DESCRIPCION DE LA FINCA ______________________________\n).*?(?=TITULARIDAD:|\n________________________________ TITULARIDADES __________________________________\n)";
                Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled |
                    RegexOptions.IgnoreCase);
                string desc = coincidenciaExp.Match(pDatosFinca).ToString();

                return desc;
            }

            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Reads the property's share percentage from the description and returns only the number
        /// text.
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The value ends just before "por ciento" or "%". For example, "coeficiente global
                // de 3,25 por ciento" captures " 3,25 ", and after Trim and removal of the ';' the
                // result is "3,25 ", still keeping the space that preceded "por ciento".
                string ExpReg = @"(?<=COEFICIENTE.*.-|coeficiente de escalera de|coeficiente global de|coeficiente.*inmueble de|coeficiente.*comunes de).*?(?=por ciento|%)";
                Regex coincidenciaExp;
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string CadenaEncontrada = "";
                string CadenaDescripcion = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (Match ma in Regex.Matches(pDatosFinca, coincidenciaExp.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {

                    if (!CadenaDescripcion.Contains(ma.Value.ToString() + ";"))
                    {
                        CadenaDescripcion = CadenaDescripcion + ma.ToString() + ";";
                        // Colons and newlines are removed from the whole accumulated string after
                        // each append, not only from the new match.
                        CadenaDescripcion = CadenaDescripcion.Replace(":", "").Replace("\n", " ");
                    }
                }

                string cadSinEspacios = CadenaDescripcion.Trim();

                if (cadSinEspacios != "")
                {
                    CadenaEncontrada = cadSinEspacios.Remove(cadSinEspacios.Length - 1);
                }
                // These replacements remove trailing wording from the "coeficiente.*inmueble de"
                // style anchors when it ends up inside the captured value.
                CadenaEncontrada = CadenaEncontrada.Replace("l total del inmueble de", " ");
                CadenaEncontrada = CadenaEncontrada.Replace("l total inmueble de", " ");
                return CadenaEncontrada;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The keyword is in a normal group, so the address includes "CASA", "LOCAL" or "VIVIENDA".
        /// With IgnoreCase, lowercase "local" or "vivienda" anywhere also starts a match. In
        /// terminators such as ". Superficie" the leading '.' is a regex wildcard, so any character
        /// before the word qualifies.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string direccion = "";
                string ExpReg = @"(CASA|LOCAL|VIVIENDA).*?(?=, compuesta de|, que se compone de|, consta de|. Superficie|. Ocupa una|, que se compone de|; mide ciento|. Su superficie)";
                Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled |
                    RegexOptions.IgnoreCase);

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                direccion = coincidenciaExp.Match(pDatosFinca).ToString();
                return direccion.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Searched in the full text. The lookbehinds accept text after "Sección ... Finca" or
        /// "FINCA ... Nº:", and the value ends at "Subfinca", "1ª inscripción" or "IDUFIR:".
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                string ExpReg = @"(?<=Sección.*Finca|FINCA.*Nº:).*?(?=Subfinca|. 1ª inscripción|IDUFIR:)";

                Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled |
                    RegexOptions.IgnoreCase);

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                string numeroFinca = coincidenciaExp.Match(pDatosFinca).ToString();
                return numeroFinca.Trim();

            }

            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// The section is the text between "Sección" and "Finca" or "Nº:". Replace("SECCION") is
        /// case-sensitive, so only that exact uppercase spelling is blanked.
        /// </summary>
        private string ExtraerSeccion(string pDatosFinca)
        {

            try
            {
                string ExpReg = @"(?<=Sección).*?(?=Finca|Nº:)";
                Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string seccion = coincidenciaExp.Match(pDatosFinca).ToString();
                seccion = seccion.Replace("SECCION", " ");
                return seccion.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Collects every surface statement in the description, joined with ';'. Matches are
        /// deduplicated on "value;" as in the other list extractors.
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string CadenaEncontrada = "";
                string cadenaDescripcion = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                // Matches is called on the Regex instance itself, so Singleline and IgnoreCase
                // both apply. The value starts after one of the surface phrases and ends before
                // the next "Linda", "COEFICIENTE" or similar terminator.
                Regex coincidenciaExp = new Regex(@"(?<=constituye una superficie de|Ocupa una superficie de|Ocupa una superficie, en junto, de|superficie.*construida interior de|edificio, de superficie|vivienda, de superficie|Superficie construida:|total superficie construída de|terreno de superficie|; mide|Su superficie es de).*?(?=. Linda:|. Linda|. COEFICIENTE|y al que se accede|y superficie útil:|, con cubierta|que LINDA:|de una pequeña terraza,|, de los que)",
                    RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                foreach (Match ma in coincidenciaExp.Matches(pDatosFinca))
                {
                    if (!CadenaEncontrada.Contains(ma.Value.ToString() + ";"))
                    {
                        CadenaEncontrada = CadenaEncontrada + ma.ToString() + ";";
                    }

                }

                string cadSinEspacios = CadenaEncontrada.Trim();
                if (cadSinEspacios != "")
                {
                    cadenaDescripcion = cadSinEspacios.Remove(cadSinEspacios.Length - 1);
                    cadenaDescripcion = cadenaDescripcion.Replace("\n", " ");
                }

                // Blanks the phrase "de galería" wherever it appears in the joined result.
                cadenaDescripcion = cadenaDescripcion.Replace("de galería", " ");

                return cadenaDescripcion;
            }

            catch (Exception)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Returns "" when no IDUFIR is found and an error message on exception. ExtraerDatosFinca
        /// retries with the full text only in the "" case.
        /// </summary>
        private string ExtraerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // The value is a run of digits that follows an optional-hyphen "IDUFIR" label or
                // an "Identificador Único (de) Finca(s) Registral(es)" style label, with optional
                // colon, spaces and one newline. The digits must be followed by whitespace or a
                // newline.
                Match mt = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mt != null && mt.Value.Length > 0)
                    idufir = mt.Value;
                return idufir.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }

        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {
                // The inline (?i) makes only the label group case-insensitive. The code itself
                // must be 14 to 50 characters of digits, uppercase letters or '/', followed by
                // punctuation, a newline, a capitalised word, digits, middle dots or the end of
                // the text.
                Match mt = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)", RegexOptions.Singleline);
                if (mt != null && mt.Value.Length > 0)
                    refCatastral = mt.Value;
                return refCatastral.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }

        }
        #endregion

        #endregion

        #region Datos Cargas
        /// <summary>
        /// The checks for an unencumbered property use case-sensitive Contains on exact phrases. If
        /// neither phrase appears and no banner block matches, the result is "".
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string bloqueCargas = "";

                if (pTexto.Contains("Finca sin cargas.") || pTexto.Contains("no aparece gravada con carga alguna."))
                {
                    bloqueCargas = "Libre de cargas";
                }
                else
                {
                    // The CARGAS banner is part of the match, and the block ends before the next
                    // full underscore line.
                    string ExpReg = @"(_________________________________ CARGAS _____________________________________\n).*?(?=\n_________________________________________________________________________________\n)";
                    Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled |
                        RegexOptions.IgnoreCase);

                    bloqueCargas = coincidenciaExp.Match(pTexto).ToString();
                }
                return bloqueCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one Cargas per charge heading and fills each one from its
        /// own flattened text. Unlike the field helpers, errors here are rethrown.
        /// </summary>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> listadoCargas = new List<Cargas>();
                Cargas carga;
                // Each charge runs from one charge heading to the next heading. The final charge
                // in a block runs to the next heading, "Se halla gravada" or the end of the
                // text.
                string ExpReg = @"(HIPOTECA a favor|HIPOTECA en garantia|SUBROGADOS|MODIFICADA la hipoteca|SERVIDUMBRE pública|\nSERVIDUMBRE perpetua|EMBARGO sobre|EMBARGO a favor de|En el tomo|HIPOTECA UNILATERAL constituida).*?(?=HIPOTECA a favor|SUBROGADOS|MODIFICADA la hipoteca|Se halla gravada|SERVIDUMBRE pública|\nSERVIDUMBRE perpetua|EMBARGO sobre|EMBARGO a favor de|HIPOTECA UNILATERAL constituida|$)";

                Regex coincidenciaExp = new Regex(ExpReg, RegexOptions.Singleline | RegexOptions.Compiled |
                    RegexOptions.IgnoreCase);

                // "En el tomo" and "HIPOTECA en garantia" can start a match but are not in the
                // lookahead. A charge that begins with either of them therefore does not end the
                // preceding charge, and its text stays inside that earlier match.
                MatchCollection matches = coincidenciaExp.Matches(pCargas);
                string cadena;

                foreach (Match match in matches)
                {
                    // Each charge is flattened to one line before the field regexes run. Text
                    // equal to the inherited separadorC is then removed.
                    cadena = match.Value.Replace("\n", " ").Trim();
                    cadena = cadena.Replace(separadorC, "");
                    // Charges left with no text after the separadorC removal are skipped.
                    if (cadena.Length > 0)
                    {
                        carga = new Cargas();

                        carga.Descripcion = cadena;
                        carga.Capital = ObtenerCapital(cadena);
                        carga.Entidad = ObtenerBancoCarga(cadena);
                        // The mortgage flag is a plain case-insensitive substring test on the
                        // whole charge text.
                        carga.Hipoteca = cadena.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(cadena);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(cadena);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(cadena);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(cadena);
                        carga.Notario = ObtenerNotarioCarga(cadena);
                        carga.Titulo = ObtenerTituloCarga(cadena);
                        // Costs are only searched when the charge mentions "COSTAS". Otherwise the
                        // field is set to "" rather than left unset.
                        if (cadena.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(cadena);
                        else
                            carga.Costas = "";
                        listadoCargas.Add(carga);
                    }

                }

                return listadoCargas;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// This regex has no IgnoreCase, so anchors such as "préstamo de" must match case exactly.
        /// For ", en garantía de un préstamo de 100.000 euros de principal", the capture is " un
        /// préstamo de 100.000 euros "; the replacement below removes "un préstamo de " and Trim
        /// gives "100.000 euros".
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string Capital = "";
                Regex coincidenciaExp;

                string ExpReg = @"(?<=responder de|forma siguiente:|debitos ascienden|hasta un máximo de|hasta un límite máximo de|desglosados en|préstamo de|., en garant[ií]a de|a la suma de|capital prestado de).*?(?=de principal|por principal|, más un máximo|; recargos|de capital|, cifra en la que|corresponden a principal|, del pago de sus)";
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       );


                Capital = coincidenciaExp.Match(pCarga.Replace('\n', ' ')).ToString();
                Capital = Capital.Replace(": a)", " ");
                Capital = Capital.Replace("un préstamo de ", " ");
                Capital = Capital.Replace("un préstamo, para responder de", " ");
                Capital = Capital.Replace("la forma siguiente:", " ");
                Capital = Capital.Replace("l capital prestado de", " ");
                Capital = Capital.Replace("l saldo definitivo resultante de la liquidación de la cuenta de crédito, hasta un máximo de", " ");

                return Capital.Trim();

            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the costs amount found between interest or "cantidad de" style phrases and endings
        /// such as "para costas y gastos".
        /// </summary>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string Costas = "";
                Regex coincidenciaExp;

                string ExpReg = @"(?<=intereses de demora[;,]|en el anterior apartado|y de la cantidad de|como de la cantidad de|y de la suma de|costas devengadas de|alnevexdo; más|y de eventuales costas y gastos.*tercero de).*?(?=para costas y gastos.|de gastos|para costas.|y de costas e intereses|que se fijan para costas y gastos|La cuenta quedará)";
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                Costas = coincidenciaExp.Match(pCarga.Replace('\n', ' ')).ToString();
                Costas = Costas.Replace("d)", " ");
                Costas = Costas.Replace("a); y c)", " ");
                // Every lowercase 'y' character in the captured text is turned into a space. This
                // also blanks the conjunction between listed amounts.
                Costas = Costas.Replace("y", " ");
                return Costas.Trim();

            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets the creditor. For 'HIPOTECA a favor de "ENTIDAD X", en garantía', the quotes become
        /// '#', the capture is " #ENTIDAD X" and stops before "#,". Blanking '#' and Trim then give
        /// "ENTIDAD X".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string entidad = "";

                pText = pText.Replace('"', '#');

                string ExpReg = @"(?<=HIPOTECA a favor de|a favor del #|a favor de la entidad #).*?(?=., en garant[ií]a de|, con la condición|#,)";

                Regex coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                entidad = coincidenciaExp.Match(pText.Replace('\n', ' ')).ToString();
                entidad = entidad.Replace("#", " ");
                entidad = entidad.Replace("la entidad", " ");
                return entidad.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }

        }

        /// <summary>
        /// The lookbehind "escritura autorizada.*a" holds at any position just after an 'a' that
        /// follows the phrase. In "escritura autorizada en esta ciudad, el día N, por el Notario"
        /// the capture therefore starts after "esta", giving " ciudad, el día N". The replacements
        /// below then remove the place wording and leave "N".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string fecha = "";

                string ExpReg = @"(?<=escritura autorizada.*a|escritura de subrogación de deudores autorizada el|escritura autorizada.*el día|escritura de constitución.*autorizada el día).*?(?=, por el Notario|, ante el Notario)";

                Regex coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                fecha = coincidenciaExp.Match(pText).ToString();

                fecha = fecha.Replace("ciudad, el día", " ");
                fecha = fecha.Replace("rcelona, el día", " ");
                fecha = fecha.Replace("ciudad, a", " ");
                return fecha.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener la fecha";
            }

        }

        /// <summary>
        /// The date runs from the first "de fecha" that follows an "inscripción" up to the next
        /// comma.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fecha = "";

                string ExpReg = @"(?<=inscripción.*de fecha).*?(?=,)";

                Regex coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                fecha = coincidenciaExp.Match(pText).ToString();

                return fecha.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener la fecha";
            }

        }

        /// <summary>
        /// The expiry is taken after "AMORTIZACION ... hasta el", "vencimiento ... el día" or
        /// "plazo de", and ends at phrases such as "a partir del" or ". Se fija".
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                string ExpReg = @"(?<=AMORTIZACION.*hasta el|vencimiento.*el día|plazo de).*?(?=, el préstamo|. Modificación|, empezando|a partir del|. Se fija|. Se tasa la finca)";

                Regex coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                string fecha = coincidenciaExp.Match(pText.Replace('\n', ' ')).ToString();

                fecha = fecha.Replace(", desde el día de la fecha,", " ");
                // Commas are blanked before the long literal below is removed. That literal is
                // written with double spaces where the source had ", ", so it only matches if this
                // replacement runs first.
                fecha = fecha.Replace(",", " ");
                fecha = fecha.Replace(@"quince de abril de dos mil tres  no obstante  si con dos meses de antelación al día del citado vencimiento una de las partes no notifica fehacientemente lo contrario a la otra  el plazo se entenderá prorrogado seis meses más y así sucesivamente de semestre en semestre  hasta un máximo de DIEZ AÑOS a partir de la fecha de la escritura de hipoteca que se dirá  de modo que si todas se agotan  la cuenta quedará cerrada el día", " ");
                return fecha.Trim();


            }

            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// The name is prefixed with "Don/Doña " only when something matched, so a missing notary
        /// stays "".
        /// </summary>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notario = "";
                Regex coincidenciaExp;

                // With Singleline and no Multiline, "$" means the end of the charge text. The name
                // therefore ends at the first comma after "Don", or at the end of the text.
                string ExpReg = @"(?<=Notario.*Don).*?(?=$|,)";
                coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                notario = coincidenciaExp.Match(pText.Replace('\n', ' ')).ToString();
                if (notario != "")
                {
                    notario = "Don/Doña " + notario;
                }
                notario = notario.Replace(". La hipoteca que causó la inscripción 12ª", " ");
                return notario.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// For example, "inscripción 5ª, de fecha" yields "5ª". Without ", de fecha" after it, the
        /// result is "".
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string numeroInscripcion = "";

                string ExpReg = @"(?<=inscripción).*?(?=, de fecha)";

                Regex coincidenciaExp = new Regex(
                       ExpReg,
                       RegexOptions.Singleline
                       | RegexOptions.Compiled
                       | RegexOptions.IgnoreCase
                       );

                numeroInscripcion = coincidenciaExp.Match(pText).ToString();

                return numeroInscripcion.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the first entry of the inherited DefinicionTitulos, in that collection's order,
        /// that occurs case-insensitively in the charge text, upper-cased. FirstOrDefault yields
        /// null when none matches.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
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
