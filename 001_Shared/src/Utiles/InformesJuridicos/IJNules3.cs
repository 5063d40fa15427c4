/*
 * Turns the plain text of a land-registry note into the structured fields of a NotaSimple:
 * ownership, property description, charges and pending diary entries. Procesar first strips page
 * footers from TextoCompleto, then runs four extraction stages in a fixed order, each reading the
 * text and writing its own part of the same NotaSimple instance. Almost every helper cuts a value
 * out with a regex whose lookbehind is a label and whose lookahead is the next expected label.
 * Multi-value helpers deduplicate their matches and join them with ';'. Helpers swallow their own
 * exceptions and return empty or fixed error text, while the three stage methods rethrow.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Net.Mail;
using System.Collections.Generic;
using System.Data;

namespace Shared.Utiles.InformesJuridicos {
    /// <summary>
    /// separadorC and DefinicionTitulos are not declared here, so they come from
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJNules3 : UtilesProcesarNotas {
        /// <summary>
        /// Mutates the note it receives and returns that same instance.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota) {
            // Only the footers for pages 1 to 6 are removed, so a seventh page keeps its footer
            // text in TextoCompleto.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // The stages do not depend on each other's output; each one reads TextoCompleto again,
            // so their order only matters for which exception surfaces first.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the other stages, this one is given the text and assigned its return value
            // instead of filling the note itself.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Every field is cut from the ownership block, not from the full text, so an empty block
        /// leaves all fields empty while Bloque still records what was found.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota) {
            try {
                string blockTitul = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = blockTitul;
                pNota.Titularidad.Titulares = ExtraerTitulares(blockTitul);
                pNota.Titularidad.Fecha = ExtraerFecha(blockTitul);
                pNota.Titularidad.Folio = ExtraerFolio(blockTitul);
                pNota.Titularidad.Libro = ExtraerLibro(blockTitul);
                pNota.Titularidad.Tomo = ExtraerTomo(blockTitul);
                pNota.Titularidad.Notario = ExtraerNotario(blockTitul);
                pNota.Titularidad.Titulo = ExtraerTitulo(blockTitul);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// DescripcionFinca must be set first because coefficient, address, surface, Idufir and
        /// cadastral reference are searched inside it; only NFinca reads the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {
            try {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // This layout carries no section, so Seccion is always set to an empty string.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca); ;
                // When the description holds no Idufir, the whole note is searched instead; the
                // error text returned on an exception is non-empty, so in that case the fallback
                // does not run.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same description-first, full-text-second fallback as for the Idufir.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            } catch (Exception ex) {
                throw ex;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota) {
            try {
                // The raw charge block is kept on the note as well as being split into individual
                // charges below.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <param name="pNota">Texto de la nota simple</param>
        /// <returns>Asientos pendientes independientes del Diario</returns>
        private string ExtraerAsientosPendientesDiario(string pNota) {
            try {
                string asientos = "";
                // The check is upper-cased so the phrase is found in any letter case; the fixed
                // message then replaces any extraction.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO")) {
                    asientos = "No hay asientos pendientes";
                }
                else {
                    // The lookbehind allows anything between "Documentos" and "nota:", and the
                    // value runs lazily to the first underscore run; without Singleline '.' stops
                    // at newlines, which is why newlines become spaces first.
                    Regex rxAsientos = new Regex(@"(?<=Documentos.*nota:).*?(?=____)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    asientos = rxAsientos.Match(pNota.Replace('\n', ' ')).Value;
                }
                return asientos.Trim();
            } catch (Exception) {
                // Any exception is reported as text in AsientosPendientesDiario rather than
                // propagated.
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto) {
            try {
                string titularidades = "";
                // When "PUBLICIDAD INFORMATIVA" is present, the ownership block ends there;
                // otherwise it ends before the CARGAS banner. The match includes the leading
                // newline and the TITULARIDADES banner itself, and is empty when the banner or end
                // marker is missing.
                if (pTexto.ToUpper().Contains("PUBLICIDAD INFORMATIVA")) {
                    Regex rTitularidad = new Regex(@"\n__________________________ TITULARIDADES ___________________________\n.*?(?=PUBLICIDAD INFORMATIVA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    titularidades = rTitularidad.Match(pTexto).ToString();
                }
                else {
                    Regex rTitularidad = new Regex(@"\n__________________________ TITULARIDADES ___________________________\n.*?(?=\n_____________________________ CARGAS _______________________________\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    titularidades = rTitularidad.Match(pTexto).ToString();
                }
                return titularidades;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad) {
            try {
                #region Nombre y Apellidos
                // Each name starts after either the "ALTA" column header with its dash line or a
                // full-width dash line, and runs lazily up to the first of the listed identifier
                // patterns, so the text before an identifier is taken as the holder.
                Regex rTitulares = new Regex(@"(?<=ALTA\n------------------------------------- ----------- ------- ----- ----- ----\n|\n----------------------------------------------------------------------\n).*?(?=B00000000|00000000|00.000.000-A|A00000000|00.000.001-B|00000002C|00000003D|00000004E|00.000.005-F)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                #endregion
                string nombres = "";
                string res = "";

                // Only the pattern text is reused, with IgnoreCase alone, so '.' no longer crosses
                // newlines and each name must sit on the same line as its identifier.
                foreach (Match NextMatch in Regex.Matches(pTitularidad, rTitulares.ToString(), RegexOptions.IgnoreCase)) {
                    // A value already present followed by ';' is skipped, so "ANA;LUIS;" stays
                    // unchanged when ANA matches again.
                    if (!nombres.Contains(NextMatch.Value.ToString() + ";")) nombres = nombres + NextMatch.ToString() + ";"; ;
                }

                // Trim only removes whitespace; the Remove below drops the trailing ';', turning
                // "ANA;LUIS;" into "ANA;LUIS".
                string Total = nombres.Trim();

                if (Total != "") {
                    res = Total.Remove(Total.Length - 1);
                }
                return res;
            } catch (Exception) {
                return string.Empty;

            }
        }

        /// <summary>
        /// Works in two passes: first every "INSCRIPCION:" segment up to a "----" run, then inside
        /// each segment the text after "FECHA:".
        /// </summary>
        private string ExtraerFecha(string pTexto) {
            try {
                Regex rInscripcion = new Regex(@"(?<=INSCRIPCION:).*?(?=----)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechas = "";
                string res = "";

                // Newlines become spaces so a segment can span lines even though the Matches call
                // drops Singleline.
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match NextMatch in Regex.Matches(pTexto, rInscripcion.ToString(), RegexOptions.IgnoreCase)) {
                    // Without Multiline, '$' is the end of the segment, so the date is everything
                    // after "FECHA:" in that segment.
                    Regex rFecha = new Regex(@"(?<=FECHA:).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match NextMatch1 in Regex.Matches(NextMatch.ToString(), rFecha.ToString(), RegexOptions.IgnoreCase)) {
                        if (!fechas.Contains(NextMatch1.Value.ToString() + ";")) fechas = fechas + NextMatch1.ToString() + ";";
                    }
                }

                string Total = fechas.Trim();

                if (Total != "") {
                    res = Total.Remove(Total.Length - 1);
                }

                return res;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto) {
            try {
                pTexto = pTexto.Replace("\n", " ");
                // Folio, libro and tomo are each cut between consecutive labels, so these helpers
                // rely on the order TOMO:, LIBRO:, FOLIO:, FECHA: in the block and return only the
                // first occurrence.
                Regex rFolio = new Regex(@"(?<=FOLIO:).*?(?=FECHA:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string folio = rFolio.Match(pTexto).ToString();

                return folio.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto) {
            try {
                Regex rLibro = new Regex(@"(?<=LIBRO:).*?(?=FOLIO:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string libro = rLibro.Match(pTexto.Replace('\n', ' ')).ToString();

                return libro.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto) {
            try {
                Regex rNombreApellidos = new Regex(@"(?<=TOMO:).*?(?=LIBRO:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Newlines are removed here without inserting a space, so words split across lines
                // are joined.
                string tomo = rNombreApellidos.Match(pTexto.Replace("\n", "")).ToString();

                return tomo.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerNotario(string pTexto) {
            try {
                // The notary name is whatever follows "AUTORIZANTE:" up to the first comma.
                Regex rAutorizante = new Regex(@"(?<=AUTORIZANTE:).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                # region Notario
                string notarios = "";
                string notario = "";
                #endregion
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match NextMatch in Regex.Matches(pTexto, rAutorizante.ToString(), RegexOptions.IgnoreCase)) {
                    notario = NextMatch.ToString().Trim();

                    if (!notarios.Contains(notario + ";")) notarios = notarios + notario + ";";
                }

                // There is no empty check here: with no match, Remove on an empty string throws
                // and the catch returns an empty string.
                string Total = notarios.Remove(notarios.Length - 1);
                return Total;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto) {
            try {
                // The title is the text between "TITULO:" and the next "AUTORIZANTE:", collected
                // and deduplicated like the notaries.
                Regex rTitulo = new Regex(@"(?<=TITULO:).*?(?=AUTORIZANTE:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                # region Título
                string titulos = "";
                string res = "";
                string titulo = "";
                #endregion

                pTexto = pTexto.Replace("\n", " ");
                foreach (Match NextMatch in Regex.Matches(pTexto, rTitulo.ToString(), RegexOptions.IgnoreCase)) {
                    titulo = NextMatch.ToString().Trim();
                    if (!titulos.Contains(titulo + ";")) titulos = titulos + titulo + ";";
                }

                // As in ExtraerNotario, an empty result reaches the catch through Remove and comes
                // back as an empty string.
                res = titulos.Remove(titulos.Length - 1);
                return res;
            } catch (Exception) {
                return string.Empty;

            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca) {
            try {
                #region Datos de la finca
                // The match includes the leading newline and description banner and stops before
                // the TITULARIDADES banner; it is empty if either banner is missing.
                Regex rDatosFinca = new Regex(@"\n____________________ DESCRIPCION DE LA FINCA ________________________\n.*?(?=\n__________________________ TITULARIDADES ___________________________\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                #endregion

                string descFinca = rDatosFinca.Match(pDatosFinca).ToString();
                return descFinca;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca) {
            try {
                // The share is the text between "Cuota:" and "por ciento".
                Regex rCoeficiente = new Regex(@"(?<=Cuota:).*?(?=por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string coeficientes = "";
                string res = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                // Commas become spaces before matching, so "Cuota: 2,35 por ciento" yields the
                // share as "2 35".
                pDatosFinca = pDatosFinca.Replace(",", " ");
                foreach (Match NextMatch in Regex.Matches(pDatosFinca, rCoeficiente.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline)) {
                    if (!coeficientes.Contains(NextMatch.Value.ToString() + ";")) {
                        // After each addition, colons and newlines are stripped from the whole
                        // accumulated string, not only from the new value.
                        coeficientes = coeficientes + NextMatch.ToString() + ";"; coeficientes = coeficientes.Replace(":", "").Replace("\n", " ");
                    }
                }

                string Total = coeficientes.Trim();
                if (Total != "") {
                    res = Total.Remove(Total.Length - 1);
                }

                return res;
            } catch (Exception) {
                return string.Empty;

            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca) {
            try {
                #region Direccion
                string descripcion = "";
                #endregion

                // The address ends at "NºOrden:" when that label exists; otherwise it ends at
                // "Ref.Catastral:". This Contains check is case-sensitive while the regexes ignore
                // case.
                if (pDatosFinca.Contains("NºOrden:")) {
                    Regex rDatosFinca = new Regex(@"(?<=Localización:).*?(?=NºOrden:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    descripcion = rDatosFinca.Match(pDatosFinca).ToString();
                }
                else {
                    Regex rDatosFinca = new Regex(@"(?<=Localización:).*?(?=Ref.Catastral:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    descripcion = rDatosFinca.Match(pDatosFinca).ToString();
                }

                return descripcion.Trim();
            } catch (Exception) {
                return string.Empty;

            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca) {
            try {
                // Accepts only the two municipality labels written in the pattern; the number is
                // the text between the label and "IDUFIR:".
                Regex rNumeroFinca = new Regex(@"(?<=FINCA DE NULES Nº:|FINCA DE MONCOFA Nº:).*?(?=IDUFIR:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string nFinca = rNumeroFinca.Match(pDatosFinca).ToString();

                return nFinca.Trim();
            } catch (Exception) {
                return string.Empty;

            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca) {
            try {
                string supts = "";
                string res = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                // A case-sensitive search for "Construida" chooses between built surface and
                // useful surface.
                int indiceConst = pDatosFinca.IndexOf("Construida");
                Regex rSupCons;
                if (indiceConst != -1) { //--Superficie Construida
                    // Built surface ends at ", Util:" or "Linderos:"; for example "Superficies:
                    // Construida: 90 m2, Util: 75 m2" gives "90 m2".
                    rSupCons = new Regex(@"(?<=Superficies: Construida:).*?(?=, Util:|Linderos:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match NextMatch in rSupCons.Matches(pDatosFinca)) {
                        if (!supts.Contains(NextMatch.Value.ToString() + ";")) { supts = supts + NextMatch.ToString() + ";"; }
                    }
                }
                else { //--Superficie Util
                    // Without a built surface, the useful surface runs from "Util:" to "Linderos:"
                    // or "VIVIENDA".
                    rSupCons = new Regex(@"(?<=Util:).*?(?=Linderos:|VIVIENDA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match NextMatch in rSupCons.Matches(pDatosFinca)) {
                        if (!supts.Contains(NextMatch.Value.ToString() + ";")) { supts = supts + NextMatch.ToString() + ";"; }
                    }

                }
                string Total = supts.Trim();
                if (Total != "") {
                    res = Total.Remove(Total.Length - 1);
                    res = res.Replace("\n", " ");
                }

                return res;
            } catch (Exception) {
                return string.Empty;

            }
        }

        private string ObtenerIdufir(string pDatosFinca) {
            string resultado = "";
            try {
                // Takes the first run of digits after one of three label forms: "IDUFIR" with
                // optional dashes, "Identificador Único de Finca(s) Registral(es)", or
                // "Identificador Único" with optional "de (la) finca" and "(Floti)". Each
                // (x|(?!x)) pair makes x optional. The digits may follow an optional colon,
                // whitespace, newline and opening parenthesis, and must be followed by whitespace,
                // newline, ')', '.' or '-'.
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) resultado = match.Value;
                return resultado.TrimEnd().TrimStart();
            } catch (Exception) {
                // This message is non-empty, so a caller testing Length == 0 treats it as a found
                // value.
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            string resultado = "";
            try {
                // The inline (?i) makes only the label case-insensitive: "Referencia" or "Ref."
                // then "catastral", "cat." or "cad.", with optional "la", "número"/"nº", middle
                // dots, colon and newlines. The code itself must be 14 to 50 uppercase letters,
                // digits, '/' or '-'. It must end at punctuation, a newline, a capitalised word,
                // digit groups, middle dots, " y" or the end of the text.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) resultado = match.Value;
                return resultado.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ExtraerBloqueCargas(string pTexto) {
            try {
                // The block keeps the CARGAS banner, because that part is a capturing group and
                // not a lookbehind, and stops before "Documentos relativos"; it is empty if either
                // marker is missing.
                Regex rBlocCargas = new Regex(@"(\n_____________________________ CARGAS _______________________________\n).*?(?=Documentos relativos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Cargas = rBlocCargas.Match(pTexto).ToString();
                return Cargas;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private List<Cargas> ExtraerCargas(string pCargas) {
            try {
                List<Cargas> listaCargas = new List<Cargas>();
                Cargas carga;

                // Each charge starts at one of the listed type labels and runs lazily to the next
                // stop label or a line of underscores. A charge with neither after it is not
                // matched at all.
                Regex rCarga = new Regex(@"(- HIPOTECA:|- MODIFICACION HIPOTECA:|- AFECCIÓN:|- NOVACI[ÓO]N|- HIPOTECA DE MAXIMO:|-NORMAS COMPLEJO:|-CONDICION LICENCIA OBRAS:).*?(?=- HIPOTECA:|- MODIFICACION HIPOTECA:|- AFECCIÓN:|- NOVACI[ÓO]N|- HIPOTECA DE MAXIMO:|\n_______________________________________________________\n|-CONDICION LICENCIA OBRAS:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection bloquesCargas = rCarga.Matches(pCargas);
                foreach (Match match in bloquesCargas) {
                    // Newlines are flattened here once, so every Obtener helper below receives
                    // single-line text.
                    string textoNota = match.Value.Replace("\n", " ").Trim();
                    textoNota = textoNota.Replace(separadorC, "");
                    // A match left empty after removing separadorC is skipped rather than added as
                    // a blank charge.
                    if (textoNota.Length > 0) {
                        carga = new Cargas();
                        carga.Descripcion = textoNota;
                        carga.Capital = ObtenerCapital(textoNota);
                        carga.Entidad = ObtenerBancoCarga(textoNota);
                        // True whenever "HIPOTECA" appears anywhere in the charge, including a
                        // mortgage modification or a mention in the body of another charge type.
                        carga.Hipoteca = textoNota.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(textoNota);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(textoNota);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(textoNota);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(textoNota);
                        carga.Notario = ObtenerNotarioCarga(textoNota);
                        carga.Titulo = ObtenerTituloCarga(textoNota);
                        // Costs are only looked up when "COSTAS" appears; otherwise the field is
                        // an empty string rather than whatever the extractor returns on no match.
                        if (textoNota.ToUpper().Contains("COSTAS")) carga.Costas = ObtenerCostas(textoNota); else carga.Costas = "";

                        listaCargas.Add(carga);
                    }
                }
                return listaCargas;
            } catch (Exception ex) {
                throw ex;
            }
        }

        private string ObtenerCapital(string pCarga) {
            try {
                string capital = "";
                // This pattern has no IgnoreCase, so labels must match exactly; '.' in
                // "INTER.ORDINAR.ANUAL:" matches any character. For example, "CAPITAL PRINCIPAL:
                // 120.000,00 INTER.ORDINAR.ANUAL: 3%" gives "120.000,00".
                Regex rCapital = new Regex(@"(?<=CAPITAL PRINCIPAL:|concepto de préstamo la cantidad de|préstamos, la cantidad de|afección por la cantidad de).*?(?=INTER.ORDINAR.ANUAL:|, por un plazo|/beuros./b|, satisfechos por autoliquidación|euros. AUTORIZANTE:)", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = rCapital.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga) {
            try {
                string costas = "";

                Regex rCostas;
                // Costs end at "PRESTAC. ACCESORIAS:" when that exact-case text is present;
                // otherwise they end at "VALOR DE SUBASTA:".
                if (pCarga.Contains("PRESTAC. ACCESORIAS:")) {
                    rCostas = new Regex(@"(?<=COSTAS / GASTOS:).*?(?=PRESTAC. ACCESORIAS:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    costas = rCostas.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                else {
                    rCostas = new Regex(@"(?<=COSTAS / GASTOS:).*?(?=VALOR DE SUBASTA:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    costas = rCostas.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                return costas.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ObtenerBancoCarga(string pText) {
            try {
                string entidad = "";
                // The lender is the first text between a creditor phrase ("HIPOTECA A FAVOR DE:",
                // "EL SIGUIENTE:", "Sociedad #") and a closing phrase such as "PARTICIPACION:" or
                // "ha concedido".
                Regex rEntidad = new Regex(@"(?<=HIPOTECA A FAVOR DE:|EL SIGUIENTE:|Sociedad #).*?(?=PARTICIPACION:|ha concedido|#,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                entidad = rEntidad.Match(pText.Replace('\n', ' ')).ToString();
                return entidad.Trim();
            } catch (Exception) {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText) {
            try {
                // The deed date follows "ESCRITURA DE FECHA:" or a "FECHA:" anywhere after
                // "NºPROTOCOLO" and ends at "INSCRIPCION:"; the word "día" is then removed from
                // it.
                Regex rfecha = new Regex(@"(?<=ESCRITURA DE FECHA:|NºPROTOCOLO.*FECHA:).*?(?=INSCRIPCION:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rfecha.Match(pText).ToString();
                fecha = fecha.Replace("día", "");
                return fecha.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText) {
            try {
                string fecha = "";
                // The value starts after the first "FECHA:" that follows an inscription label and
                // runs to the end of the charge text, so anything after the date is kept too.
                Regex rfecha = new Regex(@"(?<=INSCRIPCI[OÓ]N:.*FECHA:|INSC/ANOT:.*FECHA:).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fecha = rfecha.Match(pText.Replace('\n', ' ')).ToString();
                return fecha.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }
               
        private string ObtenerFechaVencimientoCarga(string pText) {
            try {
                // The expiry is cut between the first of several term phrases and the first of
                // several closing phrases, so it may be a duration or a calendar date depending on
                // the wording.
                Regex rfecha = new Regex(@"(?<=PLAZO AMORTIZACION:|durante el plazo de|por plazo de|por un plazo de|vencimiento con fecha|hasta el día|es decir, el día).*?(?=AUTORIZANTE:|a partir del día|, al pago de|contados a partir de|, y para su|, inclusive,|; el diferencial|3. #)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rfecha.Match(pText.Replace('\n', ' ')).ToString();
                // Drops this phrase when it falls inside the captured text, leaving only what
                // follows it.
                fecha = fecha.Replace("disposición de los préstamos, se establece hasta el día", " ");
                return fecha.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText) {
            try {
                string notario = "";
                // Same label-to-comma rule as ExtraerNotario, but only the first notary of the
                // charge is returned.
                Regex rNotario = new Regex(@"(?<=AUTORIZANTE:).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                notario = rNotario.Match(pText.Replace('\n', ' ')).ToString();
                return notario.Trim();
            } catch (Exception) {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText) {
            try {
                // The inscription number is the text between "INSCRIPCION:" or "INSC/ANOT:" and
                // "TOMO:".
                Regex rNumInscripcion = new Regex(@"(?<=INSCRIPCION:|INSC/ANOT:).*?(?=TOMO:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numIncripcion = rNumInscripcion.Match(pText.Replace('\n', ' ')).ToString();
                return numIncripcion.Trim();
            } catch (Exception) {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText) {
            try {
                // Returns, upper-cased, the first entry of DefinicionTitulos that appears in the
                // charge ignoring case, so the list order decides between several matches; with no
                // match FirstOrDefault returns null.
                string tituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return tituloCarga;
            } catch (Exception) {
                return "Error al obtener el título.";
            }
        }
    }
}
