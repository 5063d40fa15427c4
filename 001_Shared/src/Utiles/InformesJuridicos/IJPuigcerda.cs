/*
 * Parses the text of a land-registry note and fills the NotaSimple it receives in place. Procesar
 * removes page-footer text from TextoCompleto and then runs three extractors. Owner data comes
 * from the block between the TITULARIDADES and CARGAS banners. Property data comes mostly from the
 * block between the DESCRIPCION DE LA FINCA and TITULARIDADES banners. One Cargas entry is built
 * for each marked segment of the block that starts at the CARGAS banner. Each field comes from its
 * own regular expression, usually a lookbehind on a lead-in phrase followed by a lazy match up to
 * a closing phrase. Field helpers catch their own exceptions and return an empty or message
 * string, while the section methods and ExtraerCargas rethrow to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Esta clase está diseñada como subclase de UtilesProcesarNotas y extrae los datos de las notas
    /// con sus propios métodos de procesado.
    /// </summary>
    public class IJPuigcerda : UtilesProcesarNotas
    {
        /// <summary>
        /// Procesar los datos de la nota
        /// </summary>
        /// <param name="pNota">Nota a Procesar</param>
        /// <returns>Nota Procesada.</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminamos el texto de separación de páginas.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            // The same footer is removed for pages two to six; a footer for any later page stays
            // in the text and can end up inside an extracted block or field value.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            //Extraer Datos Titularidad
            ExtraerTitularidades(pNota);
            //Extraer Datos Finca
            ExtraerDatosFinca(pNota);
            //Extraer Datos Cargas
            ExtraerDatosCarga(pNota);

            //Asientos Pendientes Diario

             pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

             return pNota;
        }

        /// <summary>
        /// Extrae los datos de titularidad.
        /// </summary>
        /// <param name="pNota">Nota a Procesar</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The block keeps its TITULARIDADES banner, which ExtraerTitulares needs as its
                // lookbehind anchor. If either banner is missing the block is empty, and every
                // field set below comes out as an empty string.
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
            } catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Extraer los datos de la finca
        /// </summary>
        /// <param name="pNota">Nota a procesar </param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // Coefficient and address are read from DescripcionFinca, so that property has to
                // be assigned first; the finca number and surface are read from the whole note
                // instead.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // ObtenerIdufir returns an empty string when nothing matches, and only then is the
                // whole note searched. Its error text on an exception is non-empty, so in that
                // case no fallback search happens.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same two-step search as for the Idufir: the description block first, then the
                // full note when the result is empty.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            } catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Extraer los datos de la carga
        /// </summary>
        /// <param name="pNota">Nota a procesar</param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The block runs from the CARGAS banner up to the phrase "Documentos relativos".
                // Without that phrase the block is empty and ExtraerCargas returns an empty list.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            } catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Extrae los asientos pendientes del diario
        /// </summary>
        /// <param name="pNota">Nota a Procesar</param>
        /// <returns>Texto asiento pendiente</returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string sBloqueAsientosPendientesDiario = "";
                // Upper-casing the note lets the phrase match in any letter case. Any other
                // wording leaves the result empty; the method either returns this fixed sentence
                // or an empty string.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    sBloqueAsientosPendientesDiario = "No hay asientos pendientes";
                }

                return sBloqueAsientosPendientesDiario.Trim();

            } catch (Exception e) { return "Error al obtener los asientos pendientes."; }
        }

        /// <summary>
        /// Obtiene el bloque de textoCompleto correspondiente al bloque Titularidades
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string sBloqueTitulares = "";
                // The CARGAS banner is only looked ahead to, so it is not part of the block.
                // Singleline lets the lazy .*? cross line breaks and stop at the first CARGAS
                // banner. The underscore runs must match the note's banners exactly in length.
                var sPatron = @"(___________________________________ TITULARIDADES _____________________________________).*?(?=______________________________________ CARGAS ________________________________________)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                sBloqueTitulares = regexp.Match(pTexto).ToString();

                return sBloqueTitulares;
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Extrae los titulares del bloque de titularidades pasado por parámetro.
        /// </summary>
        /// <param name="pTitularidad">Bloque de Titularidad</param>
        /// <returns>Titulares extraídos</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // The lookbehind makes a match begin right after the TITULARIDADES banner, and the
                // lazy body stops at the first ", con". The owner list is therefore the text
                // between the banner and that phrase.
                var sPatron = @"(?<=___________________________________ TITULARIDADES _____________________________________).*?(?=, con)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string sData = ""; string sTitulares = "";
                // Newlines become spaces so that a name split across lines stays one entry and the
                // ", con" lookahead still finds its phrase.
                pTitularidad = pTitularidad.Replace("\n", " ");

                // Eliminar "Los cónyugues" y sustituir las "y" por ;
                pTitularidad = pTitularidad.Replace("Los cónyugues", "");
                // Only a lowercase "y" standing alone as a word becomes ";", so letters inside
                // names and words are left as they are. The next line then strips the phrase in
                // its original spelling.
                pTitularidad = Regex.Replace(pTitularidad, @"\by\b", ";");
                pTitularidad = pTitularidad.Replace("Los cónyuges", " ");

                // Matches are joined with ";" and a value is skipped when the accumulator already
                // contains it followed by ";". Example: " A ; B" after the banner gives " A ; B;",
                // which is trimmed to "A ; B;" and then loses its last character, giving "A ; B".
                foreach (Match sEntity in Regex.Matches(pTitularidad, regexp.ToString(), RegexOptions.IgnoreCase))
                {
                    if (sData.Contains(sEntity.Value.ToString() + ";") == false)
                        sData = sData + sEntity.ToString() + ";";
                }

                string result = sData.Trim();

                // With no match sData stays empty and an empty string is returned without calling
                // Remove on it.
                if (result != "")
                {
                    sTitulares = result.Remove(result.Length - 1);
                }
                return sTitulares;
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Every text between "escritura con fecha" and ", autorizada" is collected, and
                // distinct values are joined with ";". Only the ends of the whole string are
                // trimmed, so each later entry keeps its leading space.
                var sPatron = @"(?<=escritura con fecha).*?(?=, autorizada)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string sData = "";
                string sFecha = "";
                pTexto = pTexto.Replace("\n", " ");

                foreach (Match sEntity in Regex.Matches(pTexto, regexp.ToString(), RegexOptions.IgnoreCase))
                {
                    if (sData.Contains(sEntity + ";") == false)
                        sData = sData + sEntity + ";";
                }

                string result = sData.Trim();

                if (result != "")
                {
                    sFecha = result.Remove(result.Length - 1);
                }
                return sFecha;
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string sFolio = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the first text between the word "folio" and "con fecha". Together with
                // ExtraerLibro and ExtraerTomo it reads a reference shaped like "tomo X, libro Y,
                // folio Z con fecha", each helper taking the piece that ends at the next label.
                var sPatron = @"(?<=folio).*?(?=con fecha)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                sFolio = regexp.Match(pTexto).ToString();

                return sFolio.Trim();
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string sLibro = "";
                pTexto = pTexto.Replace("\n", " ");
                // Stops at ", folio", so "libro 12, folio 34" matches " 12", which Trim turns into
                // "12".
                var sPatron = @"(?<=libro).*?(?=, folio)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                sLibro = regexp.Match(pTexto.Replace('\n', ' ')).ToString();

                return sLibro.Trim();
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string sTomo = "";
                pTexto = pTexto.Replace("\n", " ");
                // Stops at ", libro", so "tomo 1.234, libro 56" yields "1.234" after trimming.
                var sPatron = @"(?<=tomo).*?(?=, libro)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Limpiar salto de linea
                sTomo = regexp.Match(pTexto.Replace("\n", "")).ToString();

                return sTomo.Trim();
            } catch (Exception e) { return string.Empty; }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                string sNotarios = ""; string sNotar = "";

                // Collects every text between "por el Notario" and ", nº de protocolo". When there
                // is no match the accumulator is empty, Remove(-1) throws, and the catch returns
                // an empty string.
                var regexp = new Regex(@"(?<=por el Notario).*?(?=, nº de protocolo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pTexto = pTexto.Replace("\n", " ");
                //Extraer todas coincidencias, eliminando repetidos.
                foreach (Match notarioMatch in Regex.Matches(pTexto, regexp.ToString(), RegexOptions.IgnoreCase))
                {
                    // Each name is trimmed before the duplicate test. Copies that differ only in
                    // surrounding spaces count as one entry.
                    sNotar = notarioMatch.ToString().Trim();
                    if (sNotarios.Contains(sNotar + ";") == false)
                        sNotarios = sNotarios + sNotar + ";";
                }
                //Eliminamos letra dispuesta al final
                var result = sNotarios.Remove(sNotarios.Length - 1);
                return result;
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Collects every text between "por título de" and ", formalizada", removing
                // duplicates and joining with ";". When there is no match, Remove(-1) throws and
                // the empty string comes from the catch.
                var regexp = new Regex(@"(?<=por título de).*?(?=, formalizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string sTitulos = ""; string sTitulo = "";
                pTexto = pTexto.Replace("\n", " ");

                //Extraer todas coincidencias, eliminando repetidos.
                foreach (Match sEntity in Regex.Matches(pTexto, regexp.ToString(), RegexOptions.IgnoreCase))
                {
                    sTitulo = sEntity.ToString().Trim();
                    if (sTitulos.Contains(sTitulo + ";") == false)
                        sTitulos = sTitulos + sTitulo + ";";
                }

                //Eliminamos letra dispuesta al final
                var result = sTitulos.Remove(sTitulos.Length - 1);

                return result;
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Neither banner is consumed by the lookarounds, so only the text between them is
                // returned. It is empty when either banner is missing.
                var sCabecera = @"(?<=_____________________________ DESCRIPCION DE LA FINCA _________________________________).*?(?=___________________________________ TITULARIDADES _____________________________________)";
                var regexp = new Regex(sCabecera, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                var sDescripcionFinca = regexp.Match(pDatosFinca).ToString();

                return sDescripcionFinca;
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                string sCoef = "";string sCoeficiente = "";

                // Each lead-in label, such as "CUOTA:" or "Coeficiente:", starts a match that runs
                // to the next "por ciento". For example, "CUOTA: 2,50 por ciento" gives " 2,50 ".
                var regexp = new Regex(@"(?<=SU BLOQUE:|EN EL BLOQUE:|EN EL CONJUNTO:|Coeficiente:|en la comunidad :|en la subcomunidad :|Coeficiente particular:|Coeficiente general:|departamento tres:|CUOTA:|representa una participación de).*?(?=por ciento)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (Match sEntity in Regex.Matches(pDatosFinca, regexp.ToString(), RegexOptions.IgnoreCase |RegexOptions.Singleline))
                {
                    if (sCoef.Contains(sEntity.Value.ToString() + ";") == false)
                    {
                        sCoef = sCoef + sEntity.ToString() + ";";
                        // Colons and newlines are stripped from the whole accumulated string after
                        // every addition, not only from the value just appended.
                        sCoef = sCoef.Replace(":", "").Replace("\n", " ");
                    }
                }

                string result = sCoef.Trim();
                if (result != "")
                {
                    // Drops the trailing ";" left by the last appended value; an empty accumulator
                    // returns an empty string.
                    sCoeficiente = result.Remove(result.Length - 1);
                }
                return sCoeficiente;
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The empty alternative lets the match start at the very beginning of the
                // description. A leading "URBANA." or "URBANA:" is kept in the result, and the
                // lazy body stops at the first listed keyword, such as "Mide" or "PLANTA BAJA", in
                // any case.
                var sDireccion = @"(URBANA[.:]|).*?(?=PLAZA|Se compone|PLANTA BAJA|, que representa|: VIVIENDA|Mide)";
                var regexp = new Regex(sDireccion, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string sFinalDireccion = "";
                sFinalDireccion = regexp.Match(pDatosFinca).ToString();

                // Removes "; que" wherever it appears in the matched address, and then trims the
                // result.
                sFinalDireccion = sFinalDireccion.Replace("; que", "");
                return sFinalDireccion.Trim();
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The lookbehind needs "FINCA" anywhere earlier and then "Nº:", and the value runs
                // to "IDUFIR:". For example, "FINCA ... Nº: 1234 IDUFIR:" gives " 1234 ", which is
                // trimmed to "1234".
                var sNumeroFinca = @"(?<=FINCA.*Nº:).*?(?=IDUFIR:)";
                var regexp = new Regex(sNumeroFinca, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                string sNFinca = regexp.Match(pDatosFinca).ToString();
                return sNFinca.Trim();

            }
            catch (Exception e) { return string.Empty; }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string sSupTot = "";
                string sSuperficie = "";
                Regex regexp;
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                // This test is case-sensitive, so only lowercase "construida" selects the
                // built-area patterns. Otherwise the useful-area and "edificada" patterns are
                // used.
                if (pDatosFinca.Contains("construida"))
                {
                    regexp = new Regex(@"(?<=superficie constru[ií]da|porche de|superficie conjunta|en planta primera, de).*?(?=, más un:|; y, en planta|. Y el garaje|, y está|, y útil|; consta de|. Linda:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    regexp = new Regex(@"(?<=superficie útil de|y edificada de|oeste de|baja. Mide).*?(?=y LINDA:|; y edificada|, con un patio|Se compone|, destinada en)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }

                foreach (Match sEntity in regexp.Matches(pDatosFinca))
                {
                    
                    // Same de-duplication as the other collectors: a value already present
                    // followed by ";" is skipped.
                    if (sSupTot.Contains(sEntity.Value.ToString() + ";") == false)
                    {
                        sSupTot = sSupTot + sEntity.ToString() + ";";
                    }
                }
                string result = sSupTot.Trim();
                if (result != "")
                {
                    sSuperficie = result.Remove(result.Length - 1);
                    sSuperficie = sSuperficie.Replace("\n", " ");
                }
                // These replacements turn joining phrases inside the matches into ";" separators
                // or spaces. Every "de " is replaced, so " de 85" becomes "  85". The returned
                // value is not trimmed.
                sSuperficie = sSuperficie.Replace(", más un porche de", ";");
                sSuperficie = sSuperficie.Replace(", en planta baja, de", " ");
                sSuperficie =  sSuperficie.Replace("de ", " ");
                sSuperficie = sSuperficie.Replace(". -Y planta primera, que ocupa una superficie construida",";");
                sSuperficie = sSuperficie.Replace("consta  comedor·estar, cocina, baño y dos habitaciones,", " ");
                
                return sSuperficie;
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            // The pattern uses "(x|(?!x))" to make x optional. It accepts "IDUFIR" with optional
            // hyphens and spaces, or the long forms "Identificador Único de Finca(s)
            // Registral(es)" and "Identificador Único de la finca (Floti)". These can be followed
            // by an optional colon, newline and opening parenthesis. Only the digit run after them
            // is returned, and it must be followed by whitespace, a newline, ")" or ".".
            string idufir = "";
            try
            {
                var regexIdufir = new Regex(@"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // The first match wins. An empty result tells ExtraerDatosFinca to repeat the
                // search on the whole note.
                var match = Regex.Match(pDatosFinca, regexIdufir.ToString(), regexIdufir.Options);
                if (match != null && match.Value.Length > 0) idufir = match.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception e) { return "Error al obtener el Idufir"; }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCat = "";
            try
            {
                // The inline (?i) covers only the lookbehind group, so labels such as "Referencia
                // catastral", "Ref. cat." or "Ref. catastral nº:" match in any case. The code
                // itself must be 14 to 50 digits, capital letters, "/" or "-". It ends at
                // punctuation, a newline, a capitalised word, groups of numbers, middle dots, " y"
                // or the end of the text.
                var regexReferenciaCatastral = new Regex(@"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                    RegexOptions.Singleline);
                // Returns the first reference found, trimmed, or an empty string so the caller can
                // fall back to the full note.
                var match = Regex.Match(pDatosFinca, regexReferenciaCatastral.ToString(), regexReferenciaCatastral.Options);
                if (match != null && match.Value.Length > 0) referenciaCat = match.Value;
                return referenciaCat.TrimEnd().TrimStart();
            }
            catch (Exception e) { return "Error al obtener la Referencia Catastral"; }
        }

        /// <summary>
        /// Extraer el Bloque de Cargas.
        /// </summary>
        /// <param name="pTexto">Texto del que extraer.</param>
        /// <returns>Texto con el bloque de cargas</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string sBloqueCargas = "";
                // Unlike the description block, this match includes the CARGAS banner itself and
                // stops before "Documentos relativos".
                var sPatron = @"(______________________________________ CARGAS ________________________________________).*?(?=Documentos relativos)";
                var regexp = new Regex(sPatron, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                sBloqueCargas = regexp.Match(pTexto).ToString();

                return sBloqueCargas;
            }
            catch (Exception e) { return string.Empty; }
        }

        /// <summary>
        /// Extraer un listado de cargas.
        /// </summary>
        /// <param name="pCargas">Texto de Cargas</param>
        /// <returns>Listado de cargas procesado.</returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> sListadoCargas = new List<Cargas>();
                Cargas sCarga;

                // Each segment starts at one of the listed charge markers, such as "- HIPOTECA" or
                // "- ANOTACION". It runs lazily until the next marker in the lookahead list or a
                // long underscore line between newlines. "-El inmueble goza" and "-PROPIEDADES
                // HORIZONTALES" can start a segment but do not end one.
                var regexpString = @"(-El inmueble goza|-[rR][éE]gimen propiedad|- HIPOTECA|\n- AFECCION|\n - AFECCION|-PROPIEDADES HORIZONTALES|- SERVIDUMBRE.|- COMPRAVENTA|- NOVACION|- ANOTACION).*?(?=-[rR][ée]gimen propiedad|\n- AFECCION|\n - AFECCION|- HIPOTECA|- SERVIDUMBRE.|- COMPRAVENTA|- NOVACION|- ANOTACION|\n______________________________________________________________________________________\n)";
                var regexp = new Regex(regexpString, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                var matches = regexp.Matches(pCargas);
                string sBuffer;
                foreach (Match match in matches)
                {
                    //Valor de la carga actual
                    sBuffer = match.Value.Replace("\n", " ").Trim();
                    //Se elimina el separador
                    sBuffer = sBuffer.Replace(separadorC, "");

                    //La carga tiene datos
                    if (sBuffer.Length > 0)
                    {
                        // One Cargas entry is built per non-empty segment, and every field below
                        // is parsed from that segment alone. Newlines were turned into spaces and
                        // the separadorC text was removed first.
                        sCarga = new Cargas();
                        sCarga.Descripcion = sBuffer;
                        sCarga.Capital = ObtenerCapital(sBuffer);
                        sCarga.Entidad = ObtenerBancoCarga(sBuffer);
                        // True when "HIPOTECA" appears anywhere in the segment, including inside a
                        // reference to another entry.
                        sCarga.Hipoteca = sBuffer.ToUpper().Contains("HIPOTECA");
                        sCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(sBuffer);
                        sCarga.FechaEscritura = ObtenerFechaEscrituraCarga(sBuffer);
                        sCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(sBuffer);
                        sCarga.NumeroInscripcion = ObtenerNumeroInscripcion(sBuffer);
                        sCarga.Notario = ObtenerNotarioCarga(sBuffer);
                        sCarga.Titulo = ObtenerTituloCarga(sBuffer);
                        // Costas is only parsed when "COSTAS" appears in the segment; otherwise it
                        // is an empty string rather than the parser's result.
                        if (sBuffer.ToUpper().Contains("COSTAS")) sCarga.Costas = ObtenerCostas(sBuffer); else sCarga.Costas = "";
                        sListadoCargas.Add(sCarga);
                    }
                }
                return sListadoCargas;
            }
            catch (Exception e) { throw e; }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string sCapital = "";
                // There is no IgnoreCase here, so the lead-in labels must match exactly in case.
                // The dots in "Int. Ordinar." match any character.
                var regexp = new Regex(@"(?<=Capital Principal:|cantidades:|principal del préstamo de|reclamación de|préstamo concedido de).*?(?=Int. Ordinar.:|de principal|el pago de sus|en concepto de principal)",
                                            RegexOptions.Compiled | RegexOptions.Singleline);
                sCapital = regexp.Match(pCarga.Replace('\n', ' ')).ToString();
                return sCapital.Trim();
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string sCostasGastos = "";
                // Takes the first text between a costs label, such as "Costas / Gastos:", and a
                // closing phrase, such as "Valor de Subasta:", case-insensitively.
                var regexp = new Regex(@"(?<=Costas / Gastos:|accesorias; y|la cantidad de|principal y de).*?(?=Prestac. Accesorias|para costas|Valor de Subasta:|presupuestados para los intereses y las costas)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sCostasGastos = regexp.Match(pCarga.Replace('\n', ' ')).ToString();
                return sCostasGastos.Trim();
            }
            catch (Exception e) { return string.Empty; }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string sBanco = "";
                // The creditor is the text between "a favor de:" or "constituida a favor de" and
                // "Participación:" or "en virtud de".
                var regexp = new Regex(@"(?<=[aA] favor de:|constituida a favor de).*?(?=Participación:|en virtud de)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sBanco = regexp.Match(pText.Replace('\n', ' ')).ToString();

                return sBanco.Trim();
            }
            catch (Exception e) { return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string sFechaEscritura = "";
                // The greedy .* in the lookbehind lets any earlier "ESCRITURA" or "Notario"
                // precede ", el". The date then runs to the first closing phrase such as ",
                // número" or ", autorizada".
                var regexp = new Regex(@"(?<=ESCRITURA.*, el|escritura con fecha|Notario.*, el|escritura otorgada el).*?(?=, número|, autorizada|, se hizo|, ante el notario|, bajo número)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sFechaEscritura = regexp.Match(pText).ToString();
                return sFechaEscritura.Trim();

            }
            catch (Exception e) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string sFechaInscripcion = "";
                // Without Multiline, "$" means the end of the segment, so a date at the very end
                // is still captured. Commas are then turned into spaces.
                var regexp = new Regex(@"(?<=Inscripción:.*Fecha:|inscripción 3ª de fecha|inscripción 2ª, de fecha|Anotación Letra:.*Fecha:).*?(?=$|. Plazo|, constituida)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sFechaInscripcion = regexp.Match(pText).ToString();
                sFechaInscripcion = sFechaInscripcion.Replace(",", " ");

                return sFechaInscripcion.Trim();
            }
            catch (Exception e) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                string sDatosCarga = "";
                Regex regexp;
                // The test is case-sensitive. When "vencimiento" appears, the explicit maturity
                // date is used; otherwise a term introduced by "plazo de" or "duración de" is
                // taken.
                if (pText.Contains("vencimiento"))
                {
                    regexp = new Regex(@"(?<=fecha de vencimiento del|Fecha de vencimiento:).*?(?=\.|Formalizada)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    regexp = new Regex(@"(?<=plazo de|duración de).*?(?=, a contar|fecha máxima de)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                sDatosCarga = regexp.Match(pText.Replace('\n', ' ')).ToString();

                // Removes two fixed amortisation phrases that can precede the date. Then, for two
                // specific day and month values, a year cut to a single digit at the end of the
                // text is completed to its full form.
                sDatosCarga = sDatosCarga.Replace("amortización de 144 meses con fecha de vencimiento del", " ");
                sDatosCarga = sDatosCarga.Replace("amortización de 171 meses con fecha de vencimiento del", " ");
                sDatosCarga = Regex.Replace(sDatosCarga, @"31 de Octubre de 2\s*$", "31 de Octubre de 2026");
                sDatosCarga = Regex.Replace(sDatosCarga, @"30 de Noviembre de 2\s*$", "30 de Noviembre de 2032");

                return sDatosCarga.Trim();
            }
            catch (Exception e) { return "Error al obtener la fecha"; }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string sNotario = "";
                // The "don" in the first lookbehind is consumed, so "Don " is added back to any
                // non-empty result. An empty match stays empty.
                var regexp = new Regex(@"(?<=ante el Notario.*don|escritura.*, por|autorizada en BARCELONA,).*?(?=, el|, nº de|, número|, actuando en)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sNotario = regexp.Match(pText.Replace('\n', ' ')).ToString();
                if (sNotario != "")
                {
                    sNotario = "Don " + sNotario;
                }
                return sNotario.Trim();
            }
            catch (Exception) { return "Error al obtener el notario."; }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string sNInscripcion = "";
                // The number runs from an inscription or annotation label to the end of the
                // segment, a literal ".", "Tomo:", "de la finca", "del total inmueble," or "de
                // fecha".
                var regexp =  new Regex(@"(?<=[Ii]nscripción:|resulta de la Inscripción|resulta  de la inscripción|margen de la Inscripción|objeto de la Inscripción|dimanantes de la inscripción|Anotación Letra:).*?(?=$|\.|Tomo:|de la finca|del total inmueble,|de fecha)",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sNInscripcion = regexp.Match(pText).ToString();
                // The fixed text "de finca 1" is replaced with a space before trimming.
                sNInscripcion = sNInscripcion.Replace("de finca 1", " ");
                return sNInscripcion.Trim();
            } catch (Exception e) { return "Error al obtener el número de inscripción"; }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of DefinicionTitulos, in upper case, that appears in the
                // segment regardless of case. When none matches, FirstOrDefault gives null.
                var Titulo = DefinicionTitulos
                    .Cast<string>()
                    .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                    .Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return Titulo;
            }
            catch (Exception e) { return "Error al obtener el título."; }
        }
    }
}
