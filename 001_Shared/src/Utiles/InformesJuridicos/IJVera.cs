/*
 * Turns the text of a NotaSimple into structured fields, using regular expressions keyed on fixed
 * Spanish labels and phrases. Procesar first strips six fixed footer strings from TextoCompleto.
 * It then fills, in order, the ownership block (Titularidad), the property data (DatosFinca), the
 * list of charges (Cargas) and the pending entries, each step reading the cleaned TextoCompleto.
 * Extraction works in two stages: a section is cut out of the full text, and field extractors then
 * search only inside that section. Most extractors catch their own exceptions and return an empty
 * string or a fixed Spanish error text, while the three section builders and ExtraerCargas rethrow
 * to the caller of Procesar.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos {
    /// <summary>
    /// Keeps no per-call state of its own. Each method works only on its arguments, on the
    /// NotaSimple passed in and on the inherited separadorC and DefinicionTitulos, and each Regex
    /// is built inside the call that uses it.
    /// </summary>
    public class IJVera : UtilesProcesarNotas {

        /// <summary>
        /// Changes pNota in place and returns the same instance. The footer strings are removed
        /// before any extraction so that a footer falling between a label and its value is not
        /// captured with the value. TextoCompleto must not be null, because these Replace calls run
        /// outside any try block.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota) {

            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // Each step reads TextoCompleto on its own, but all of them depend on the footer
            // removal above. An exception from any of these three steps is rethrown, and pNota
            // keeps whatever the earlier steps had already assigned.
            ExtraerTitularidades( pNota );
            ExtraerDatosFinca( pNota );
            ExtraerDatosCarga( pNota );

            // Runs last and cannot throw, because the helper turns any failure into a message
            // string.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario( pNota.TextoCompleto );

            return pNota;
        }

        /// <summary>
        /// Cuts the ownership section out once and runs every ownership extractor on that section
        /// only. This way, labels such as FOLIO: or FECHA: that appear later in the charges section
        /// are not picked up. If the section is not found, the block is empty and every field below
        /// comes out as an empty string.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota) {
            try {
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();

                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
            } catch (Exception e) { throw e; }
        }

        /// <summary>
        /// DescripcionFinca must be set first, because the coefficient, address and surface
        /// extractors search only inside it; the finca number is read from the whole text instead.
        /// IDUFIR and the cadastral reference are tried in the description first and fall back to
        /// the full text when that gives an empty string.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {
            try {
                pNota.DatosFinca = new DatosFinca();

                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);

                // Seccion is set to an empty string, and nothing in this class extracts a value
                // for it.
                pNota.DatosFinca.Seccion = string.Empty;

                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The fallback runs only on an empty result. The helper's error text after an
                // exception is not empty, so in that case the full text is not searched.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

            } catch (Exception e) { throw e; }
        }

        /// <summary>
        /// The charges section is kept whole in BloqueCompletoCargas and then split into separate
        /// Cargas entries.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota) {
            try {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Returns a fixed message when the text says no documents are pending; the check is
        /// case-insensitive through ToUpper. Otherwise it takes the text after the first "nota:"
        /// that follows a "Documentos", up to the next "---". No match gives an empty string, and
        /// any exception becomes an error message instead of propagating.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota) {
            try {
                var asientosPendientes = "";
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO")) {
                    asientosPendientes = "No hay asientos pendientes";
                }
                else {
                    // No Singleline option is set here, so line breaks are replaced by spaces in
                    // the input below to let '.' match across them.
                    var reg = new System.Text.RegularExpressions.Regex(@"(?<=Documentos.*nota:).*?(?=---)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
                    asientosPendientes = reg.Match(pNota.Replace('\n', ' ')).Value;
                }

                return asientosPendientes.Trim();
            }
            catch (Exception) {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Takes everything from the first "TITULARIDAD" (kept in the result) up to, but not
        /// including, the next "CARGAS". The match is case-insensitive and crosses line breaks.
        /// Returns an empty string when nothing matches.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto) {
            try {
                var titularidad = "";
                var reg = new System.Text.RegularExpressions.Regex(@"TITULARIDAD.*?(?=CARGAS)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                titularidad = reg.Match(pTexto).ToString();

                // Only dash separator lines with a newline on both sides become a single space.
                // Other line breaks stay, and ExtraerFecha depends on them because its pattern
                // begins with a newline.
                titularidad = titularidad.Replace("\n----------------------------------------------------------------------\n", " ");

                return titularidad;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects every name after SOCIEDAD: or NOMBRE: up to the next identity-number label and
        /// joins the distinct values with ';'. Line breaks become spaces first. This matters
        /// because Regex.Matches below receives only the pattern text from reg.ToString() plus
        /// IgnoreCase, without Singleline. For example, matches " A " and " B " give " A ; B ;",
        /// which is trimmed to "A ; B ;" and cut to "A ; B ".
        /// </summary>
        private string ExtraerTitulares(string pTitularidad) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=SOCIEDAD:|NOMBRE:).*?(?=C.I.F.:|N.I.F.:|num. identif:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var titulo = "";
                var listaTitulos = "";

                pTitularidad = pTitularidad.Replace("\n", " ");

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pTitularidad, reg.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
                    // A value is skipped when its text followed by ';' already appears in the
                    // accumulated string. Repeated owners are therefore listed once, in the order
                    // first seen.
                    if (!titulo.Contains(match.Value.ToString() + ";")) {
                        titulo = titulo + match.ToString() + ";";
                    }
                }

                // Trimming and then removing the last character drops the trailing ';'. The
                // emptiness check avoids calling Remove(-1) when nothing matched.
                var listaTitulos1 = titulo.Trim();
                if (listaTitulos1 != "") {
                    listaTitulos = listaTitulos1.Remove(listaTitulos1.Length - 1);
                }

                // Strips every APELLIDOS: label that was captured inside the values and keeps the
                // text around it.
                listaTitulos = listaTitulos.Replace("APELLIDOS:", "");

                return listaTitulos;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the date that follows "NºPROTOCOLO: ... FECHA:" up to a line that starts with
        /// INSCRIPCIÓN:. Regex.Matches gets only the pattern and IgnoreCase, so '.' does not cross
        /// line breaks here. The protocol label, FECHA: and the date must therefore share one line,
        /// and INSCRIPCIÓN: must start the next line. Distinct dates are joined with ';'.
        /// </summary>
        private string ExtraerFecha(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=\nNºPROTOCOLO:.*FECHA:).*?(?=\nINSCRIPCIÓN:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var titulo = "";
                var listaTitulos = "";

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pTexto, reg.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
                    if (!titulo.Contains(match.Value.ToString() + ";")) {
                        titulo = titulo + match.ToString() + ";";
                    }
                }

                var listaTitulos1 = titulo.Trim();
                if (listaTitulos1 != "") {
                    listaTitulos = listaTitulos1.Remove(listaTitulos1.Length - 1);
                }
                return listaTitulos;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Line breaks become spaces so that a value can span lines. Returns the first text between
        /// FOLIO: and the next FECHA:, trimmed, or an empty string if there is none.
        /// </summary>
        private string ExtraerFolio(string pTexto) {
            try {
                pTexto = pTexto.Replace("\n", " ");
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=FOLIO:).*?(?=FECHA:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var folio = reg.Match(pTexto).ToString();

                return folio.Trim();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first text between LIBRO: and FOLIO:, trimmed, after line breaks are turned
        /// into spaces.
        /// </summary>
        private string ExtraerLibro(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=LIBRO:).*?(?=FOLIO:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var libro = reg.Match(pTexto.Replace('\n', ' ')).ToString();

                return libro.Trim();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Line breaks are removed here, not replaced by spaces as in the folio and book
        /// extractors, so the text on both sides of a break is joined directly. Returns the first
        /// value between TOMO: and LIBRO:, trimmed.
        /// </summary>
        private string ExtraerTomo(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=TOMO:).*?(?=LIBRO:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var tomo = reg.Match(pTexto.Replace("\n", "")).ToString();

                return tomo.Trim();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// The notary text ends at the first of four fixed ", &lt;town&gt;" suffixes, and text
        /// without one of them gives no match. The input keeps its line breaks and Matches runs
        /// without Singleline, so the name and its suffix must be on the same line. When nothing
        /// matches, Remove(-1) on the empty string throws, and the catch returns an empty string.
        /// </summary>
        private string ExtraerNotario(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=AUTORIZANTE:).*?(?=, ALMERÍA|, VERA|, MADRID|, GRANADA)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var notario = "";
                var listaNotario = "";
                var listaNotario1="" ;

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pTexto, reg.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
                    // Values are trimmed before the duplicate check, so entries that differ only
                    // in surrounding spaces count as one.
                    listaNotario1 = match.ToString().Trim();
                    if (!notario.Contains(listaNotario1 + ";")) {
                        notario = notario + listaNotario1 + ";";
                    }
                }

               listaNotario = notario.Remove(notario.Length - 1);

                return listaNotario;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects distinct, trimmed title texts found between TÍTULO: and AUTORIZANTE:. As in
        /// ExtraerNotario, each must sit on one line. With no match, the Remove below throws and an
        /// empty string is returned.
        /// </summary>
        private string ExtraerTitulo(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=TÍTULO:).*?(?=AUTORIZANTE:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var titulo = "";
                var listaTitulos = "";
                var textoAnotacion = "";

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pTexto, reg.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
                    textoAnotacion = match.ToString().Trim();
                    if (!titulo.Contains(textoAnotacion + ";")) {
                        titulo = titulo + textoAnotacion + ";";
                    }
                }
                
                listaTitulos = titulo.Remove(titulo.Length - 1);

                return listaTitulos;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// The description starts at the literal "(VPO: NO", which is included in the result, and
        /// runs to the next TITULARIDAD. Text without that opening gives an empty description, and
        /// then the coefficient, address and surface are all empty as well.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(\(VPO: NO).*?(?=TITULARIDAD)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var descFinca = reg.Match(pDatosFinca).ToString();

                return descFinca;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Each alternative in the lookbehind is a phrase that comes before a share figure, and the
        /// value runs to the next "por ciento". After each addition, colons are stripped from the
        /// whole accumulated list, so later duplicate checks compare against text without colons.
        /// For example, matches " 1,25 " and " 0,80 " give "1,25 ; 0,80 " once the trailing ';' is
        /// removed.
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=CUOTA:.*es de un|CUOTA.-.*pertenece del|en su portal del|propiedad OB-REM el|parte es del|escalera. CUOTA:|aproximadamente. CUOTA:|Cuota:.*participación del|CUOTA:.*de edificación|respecto a su bloque|CUOTA:.*en el conjunto del).*?(?=por ciento)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                var coef = "";
                var listaCoef = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pDatosFinca, reg.ToString(), (System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))) {
                    if (!coef.Contains(match.Value.ToString() + ";")) {
                        coef = coef + match.ToString() + ";";
                        coef = coef.Replace(":", "").Replace("\n", " ");
                    }
                }

                var listaCoef1 = coef.Trim();
                if (listaCoef1 != "") {
                    listaCoef = listaCoef1.Remove(listaCoef1.Length - 1);
                }

                return listaCoef;

            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first text that starts with one of the listed building phrases, keeping the
        /// phrase, and ends before the first of the listed continuation phrases, trimmed. Only one
        /// address is taken even if several would match.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca) {
            try {
                var direccion = "";
                var reg = new System.Text.RegularExpressions.Regex(@"(De un Conjunto|Del Conjunto|Vivienda en planta|DE UN ""POBLADO TURÍSTICO"").*?(?=, con acceso por|. Tiene una|, compuesta de distintas|; con una superficie|, sobre un solar)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                direccion = reg.Match(pDatosFinca).ToString();

                return direccion.Trim();

            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Searches the full text, not the description. The lookbehind needs one more colon after
        /// "NÚMERO DE FINCA:", so the value starts after that second colon and ends before IDUFIR:.
        /// For "NÚMERO DE FINCA: X: 123 IDUFIR:" it returns "123".
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=NÚMERO DE FINCA:.*:).*?(?=IDUFIR:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                var nFinca = reg.Match(pDatosFinca).ToString();

                return nFinca.Trim();

            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gathers every surface text that starts after one of the lookbehind phrases and ends at
        /// one of the listed continuations, removes duplicates and joins the rest with ';'. One
        /// fixed phrase is then replaced by a space in the joined list before the trailing ';' is
        /// removed. The emptiness check avoids calling Remove(-1).
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca) {
            try {
                var listaSuperficie = "";
                var superficie = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=construida propia de|elementos comunes de|con una superficie de|delimitada de|superficie construida de|superficie construida aproximada de|una terraza de|terraza con una superficie de|superficie total construida de).*?(?=, y construida incluida su participación en los elementos comunes de sesenta|. Tiene al fondo,|, a su vez|. LINDA:|, teniendo además|aproximadamente.|, y una superficie útil|, de los que comprenden|, destinándose la|, de los que corresponden|, distribuidos en diferentes)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match match in reg.Matches(pDatosFinca)) {
                    if (!listaSuperficie.Contains(match.Value.ToString() + ";")) {
                        listaSuperficie = listaSuperficie + match.ToString() + ";";
                    }
                }
                listaSuperficie = listaSuperficie.Replace("nueve metros noventa decímetros cuadrados, o sea, dos metros veinte centímetros de frente por cuatro metros cincuenta centímetros de fondo, qu", " ");

                var listaSuperficie1 = listaSuperficie.Trim();
                if (listaSuperficie1 != "") {
                    superficie = listaSuperficie1.Remove(listaSuperficie1.Length - 1);
                    superficie = superficie.Replace("\n", " ");
                }

                return superficie;

            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first run of digits that follows an IDUFIR label in any accepted form. That
        /// includes an optional dash or parentheses, the spelled-out unique-identifier phrases, and
        /// an optional colon and spacing. The digits must be followed by whitespace, ')', '.', '-'
        /// or the end of a line marker. No match leaves the empty string, and an exception returns
        /// a non-empty error text.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca) {
            var idufir = "";
            try {
                var match = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", (System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline));
                if (match != null && match.Value.Length > 0)
                    idufir = match.Value;

                return idufir.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Only the label is case-insensitive, because the inline (?i) applies only inside the
        /// lookbehind group. The code itself must be 14 to 50 uppercase letters, digits, '/' or
        /// '-'. It must be followed by a period, comma, semicolon, line break, dash, a capitalised
        /// word, up to five numbers, middle dots, " y" or the end of the text. Returns the first
        /// such code, or an empty string.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            var referenciaCatastral = "";
            try {
                var match = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", (System.Text.RegularExpressions.RegexOptions.Singleline));

                if (match != null && match.Value.Length > 0)
                    referenciaCatastral = match.Value;

                return referenciaCatastral.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Takes the charges section from the first "CARGAS" (kept) up to the pending-documents
        /// heading, case-insensitive and across lines. If that heading is missing nothing matches,
        /// so the section and the list of charges are both empty.
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(CARGAS).*?(?=\DOCUMENTOS PENDIENTES DE DESPACHO:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                var bloqueCargas = reg.Match(pTexto).ToString();

                return bloqueCargas;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into entries. Each entry starts at one of the listed headings
        /// and runs to the next heading or the end of the section; $ is the end of input because
        /// Multiline is off. Text before the first heading belongs to no entry. Each entry is put
        /// on one line, trimmed and cleared of separadorC; empty results are skipped. Every
        /// remaining entry becomes a Cargas object, and the helpers below fill its fields from that
        /// entry's text only.
        /// </summary>
        private List<Cargas> ExtraerCargas(string pCargas) {
            try {
                List<Cargas> Cargas = new List<Cargas>();

               var reg = new System.Text.RegularExpressions.Regex(@"(- AFECCIÓN:|- SERVIDUMBRE:|- HIPOTECA:|- DISTRIBUCIÓN DE HIPOTECA:|ANOTACIÓN: EMBARGO PREVENTIVO.|CONDICIÓN SUSPENSIVA:|- PARTICIPACIÓN OB REM:|- COMPRAVENTA|-CARGA URBANÍSTICA:|-CONSTITUCION COMPLEJO:|DIVISIÓN HORIZONTAL:).*?(?=$|- AFECCIÓN:|- SERVIDUMBRE:|- HIPOTECA:|- DISTRIBUCIÓN DE HIPOTECA:|ANOTACIÓN: EMBARGO PREVENTIVO.|CONDICIÓN SUSPENSIVA:|- PARTICIPACIÓN OB REM:|- COMPRAVENTA|-CARGA URBANÍSTICA:|-CONSTITUCION COMPLEJO:|DIVISIÓN HORIZONTAL:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                var matches = reg.Matches(pCargas);
                foreach (System.Text.RegularExpressions.Match match in matches) {
                    var carga = match.Value.Replace("\n", " ").Trim();
                    carga = carga.Replace(separadorC, "");

                    if (carga.Length > 0) {
                        var entidad = new Cargas();
                        entidad.Descripcion = carga;
                        entidad.Capital = ObtenerCapital(carga);
                        entidad.Entidad = ObtenerBancoCarga(carga);
                        // Set whenever "HIPOTECA" appears anywhere in the entry, whatever heading
                        // started it.
                        entidad.Hipoteca = carga.ToUpper().Contains("HIPOTECA");
                        entidad.FechaInscripcion = ObtenerFechaInscripcionCarga(carga);
                        entidad.FechaEscritura = ObtenerFechaEscrituraCarga(carga);
                        entidad.FechaVencimiento = ObtenerFechaVencimientoCarga(carga);
                        entidad.NumeroInscripcion = ObtenerNumeroInscripcion(carga);
                        entidad.Notario = ObtenerNotarioCarga(carga);
                        entidad.Titulo = ObtenerTituloCarga(carga);
                        // ObtenerCostas returns an empty string anyway when its label is missing,
                        // so this check only skips running the regex on entries without "COSTAS".
                        if (carga.ToUpper().Contains("COSTAS"))
                            entidad.Costas = ObtenerCostas(carga);
                        else entidad.Costas = "";
                       
                        Cargas.Add(entidad);
                    }
                }

                return Cargas;
            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Case-sensitive, unlike most extractors here, since only Compiled and Singleline are set.
        /// Takes the first amount after one of the listed labels, up to the end of the entry or the
        /// first stop phrase; several fixed ". Vera a &lt;day&gt;" openings are among the stop
        /// phrases. The replacements that follow blank out fixed exemption markers and specific
        /// long annotation texts that can fall inside the captured span. The result is then
        /// trimmed.
        /// </summary>
        private string ObtenerCapital(string pCarga) {
            try {
                string capital = "";
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=una cuantía de|A.J.D. Quedando liberada por|A.J.D., quedando liberada por|Documentados, quedando liberada por|A.J. D. el importe de|CAPITAL PRINCIPAL:|PRINCIPAL:|Cuenta de liquidación provisional:).*?(?=$|, Afección|. Vera a 21|. Vera a 20|. Vera a 6|. Vera a 30|. Vera a 12|. Vera a 24|. Vera a 27|. Vera a 11|. Vera a 5|. Vera a 9|INTER.ORDINAR.ANUAL:|INTER.DEMORA.ANUAL:|TOTAL:|, correspondiente a un|quedando afecta la finca|,con una cuota de participación)", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                capital = reg.Match(pCarga.Replace('\n', ' ')).ToString();

                capital = capital.Replace("EXENTA", " ");
                capital = capital.Replace("-NO SUJETO-", " ");
                capital = capital.Replace("haber alegado NO SUJECIÓN en autoliquidación. Vera a 4 de Noviembre de 2.011.", " ");
                capital = capital.Replace("haber alegado NO SUJECIÓN en autoliquidación. Vera a 3 de Abril de 2.012.", " ");
                capital = capital.Replace("haber alegado NO SUJECIÓN en autoliquidación. Vera a 28 de Noviembre de 2.011. NOTA NÚMERO: 1 AL MARGEN DE INSC/ANOT: 5 TOMO: 1.598 LIBRO: 471 FOLIO: 191 FECHA: 28 de Noviembre de 2011", " ");
                capital = capital.Replace("haber alegado EXENCIÓN en autoliquidación. Vera a 22 de Junio de 2.011. NOTA NÚMERO: 1 AL MARGEN DE INSC/ANOT: C TOMO: 1.598 LIBRO: 471 FOLIO: 191 FECHA: 22 de Junio de 2011", " ");
                capital = capital.Replace(". Vera a 29 de Diciembre de 2.007.", "");
                capital = capital.Replace("OTRO: OTRO: CARGA/AFECCIÓN POR RAZÓN DE PROCEDENCIA DE LA ANOT/INSC O AL MARGEN DE LA ANOT/INSC: 1, TOMO: 1387, LIBRO: 363, FOLIO: 126, DE FECHA: 03/04/2012", " ");
                capital = capital.Replace("haber alegado EXENCIÓN en autoliquidación. Vera a 22 de Junio de 2.011. NOTA NÚMERO: 1 AL MARGEN DE INSC/ANOT: C TOMO: 1.598 LIBRO: 471 FOLIO: 1 FECHA: 22 de Junio de 2011", " ");
                capital = capital.Replace("NO SUJETO. Vera a 22 de Mayo de 2.007.  NOTA NÚMERO: 1 AL MARGEN DE INSC/ANOT: 2 TOMO: 1.510 LIBRO: 419 FOLIO: 54 FECHA: 22 de Mayo de 2007", " ");
                capital = capital.Replace("EXENTO", " ");
                capital = capital.Replace("OTRO: OTRO: CARGA/AFECCIÓN POR RAZÓN DE PROCEDENCIA DE LA ANOT/INSC O AL MARGEN DE LA ANOT/INSC: 1, TOMO: 1387, LIBRO: 363, FOLIO: 122, DE FECHA: 03/04/2012", " ");
                capital = capital.Replace("haber alegado EXENCIÓN en autoliquidación. Vera a 22 de Junio de 2.011. NOTA NÚMERO: 1 AL MARGEN DE INSC/ANOT: C TOMO: 1.597 LIBRO: 470 FOLIO: 222 FECHA: 22 de Junio de 2011", " ");

                return capital.Trim();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first text after "COSTAS / GASTOS:" up to the next of three labels. An entry
        /// where none of those labels follows gives an empty string.
        /// </summary>
        private string ObtenerCostas(string pCarga) {
            try {
                string costas="";
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=COSTAS / GASTOS:).*?(?=PRESTAC. ACCESORIAS:|OTRA CANTIDAD:|VALOR DE SUBASTA:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                costas = reg.Match(pCarga.Replace('\n', ' ')).ToString();

                return costas.Trim();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first text after "HIPOTECA A FAVOR DE:" or "de paso a favor de", up to
        /// "PARTICIPACIÓN:" or ". Esta servidumbre". Returns an empty string when no such span
        /// exists.
        /// </summary>
        private string ObtenerBancoCarga(string pText) {
            try {
                string banco="";
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=HIPOTECA A FAVOR DE:|de paso a favor de).*?(?=PARTICIPACIÓN:|. Esta servidumbre)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                banco = reg.Match(pText.Replace('\n', ' ')).ToString();

                return banco.Trim();
            }
            catch(Exception) {
                return "Error al obtener la Entidad";
            }   
        }

        /// <summary>
        /// Chooses the pattern by charge type. Mortgage-like and suspensive-condition entries take
        /// the text after "NºPROTOCOLO ... FECHA:" up to INSCRIPCIÓN:, starting right after the
        /// first FECHA: that follows the protocol label. Other entries take the text after
        /// "escritura ... el" or ", Fecha de Documento" up to ", ante" or the end, and drop "día".
        /// The "el" in that lookbehind can also be the end of a longer word.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText) {
            try {
                var fecha = "";
                System.Text.RegularExpressions.Regex reg;
                if (pText.ToUpper().Contains("- HIPOTECA:") || pText.ToUpper().Contains("DISTRIBUCIÓN DE HIPOTECA:") || pText.ToUpper().Contains("CONDICIÓN SUSPENSIVA:") || pText.ToUpper().Contains("COMPRAVENTA-SUBROGRACION-MODIFICACION Y AMPLIACION DE HIPOTECA:")){
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=NºPROTOCOLO.*FECHA:).*?(?=INSCRIPCIÓN:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = reg.Match(pText).ToString();
                }
                else {
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=escritura.*el|, Fecha de Documento).*?(?=$|, ante)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = reg.Match(pText).ToString();
                    fecha = fecha.Replace("día", "");
                }

                return fecha.Trim();
            }
            catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Mortgage and mortgage-distribution entries take everything after "INSCRIPCIÓN: ...
        /// FECHA:" to the end of the entry. Other entries accept four label forms and stop at TOMO:
        /// or the end.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText) {
            try {
                var fecha = "";
                System.Text.RegularExpressions.Regex reg;
                if (pText.ToUpper().Contains("- HIPOTECA:") || pText.ToUpper().Contains("DISTRIBUCIÓN DE HIPOTECA:")) {
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=INSCRIPCIÓN:.*FECHA:).*?(?=$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = reg.Match(pText).ToString();
                }
                else {
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=Inscripción.*con Fecha|INSC/ANOT:.*FECHA:|ANOT/INSC:.*FECHA:|INSCRIPCIÓN:.*FECHA:).*?(?=$|TOMO:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                    fecha = reg.Match(pText.Replace(',', ' ')).ToString();
                }

                return fecha.Trim();
            }
            catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Reads the text after "AFECTA por", "VENCIMIENTO:" or "en su caso, transcurran" up to one
        /// of three closing phrases. It then removes one fixed phrase and every comma. For example,
        /// "VENCIMIENTO: 30 años, DURACIÓN:" gives " 30 años, ", which becomes "30 años".
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText) {
            try {
                var reg = new System.Text.RegularExpressions.Regex(@"(?<=AFECTA por|VENCIMIENTO:|en su caso, transcurran).*?(?=al pago de|DURACIÓN:|desde la fecha.-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                var fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                fecha = fecha.Replace(", desde el día de la fecha,", " ");
                fecha = fecha.Replace(",", " ");

                return fecha.Trim();
            }
            catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Handles four cases by charge type. For suspensive-condition entries and "AFECCIÓN:
        /// EXENTA DE TRANSMISIONES." entries, those containing either of two fixed number strings
        /// take the name after AUTORIZANTE: up to the first comma. The others take it after ",
        /// Notario" or "escritura ... Notario" up to a document-date or protocol marker, then blank
        /// out "de Vera" and commas. Mortgage-like entries use AUTORIZANTE: or "Notario de la
        /// misma," up to the first comma. All remaining entries use the narrative form with one
        /// extra stop phrase.
        /// </summary>
        private string ObtenerNotarioCarga(string pText) {
            try {
                var notario = "";
                System.Text.RegularExpressions.Regex reg;
                if (pText.ToUpper().Contains("CONDICIÓN SUSPENSIVA:") || pText.ToUpper().Contains("AFECCIÓN: EXENTA DE TRANSMISIONES.")) {
                    if (pText.ToUpper().Contains("336") || pText.ToUpper().Contains("1.275")) {
                        reg = new System.Text.RegularExpressions.Regex(@"(?<=AUTORIZANTE:).*?(?=,)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                        notario = reg.Match(pText.Replace('\n', ' ')).ToString();
                    }
                    else {
                        reg = new System.Text.RegularExpressions.Regex(@"(?<=, Notario|escritura.*Notario).*?(?=, Fecha de Documento|Nº de Protocolo|, protocolo)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                        notario = reg.Match(pText.Replace('\n', ' ')).ToString();
                        notario = notario.Replace("de Vera", " ");
                        notario = notario.Replace(",", " ");
                    }
                }
                else {
                    if (pText.ToUpper().Contains("- HIPOTECA:") || pText.ToUpper().Contains("DISTRIBUCIÓN DE HIPOTECA:") || pText.ToUpper().Contains("COMPRAVENTA-SUBROGRACION-MODIFICACION Y AMPLIACION DE HIPOTECA:")) {
                        reg = new System.Text.RegularExpressions.Regex(@"(?<=AUTORIZANTE:|Notario de la misma,).*?(?=,)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                        notario = reg.Match(pText.Replace('\n', ' ')).ToString();
                    }
                    else {
                        reg = new System.Text.RegularExpressions.Regex(@"(?<=, Notario|escritura.*Notario).*?(?=, Fecha de Documento|Nº de Protocolo|, protocolo|, numero 847)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                        notario = reg.Match(pText.Replace('\n', ' ')).ToString();
                        notario = notario.Replace("de Vera", " ");
                        notario = notario.Replace(",", " ");
                    }
                }

                return notario.Trim();
            }
            catch (Exception) {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Mortgage entries take the raw text between INSCRIPCIÓN: and TOMO: and keep any line
        /// breaks inside it. Other entries accept several inscription labels and stop at the first
        /// listed phrase. They then turn "de esta finca" into a line break and delete colons; Trim
        /// removes breaks only at the ends.
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText) {
            try {
                var numeroInscripcion = "";
                System.Text.RegularExpressions.Regex reg;
                if (pText.ToUpper().Contains("- HIPOTECA:") || pText.ToUpper().Contains("DISTRIBUCIÓN DE HIPOTECA:")) {
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=INSCRIPCIÓN:).*?(?=TOMO:)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    numeroInscripcion = reg.Match(pText).ToString();
                }
                else {
                    reg = new System.Text.RegularExpressions.Regex(@"(?<=Inscripción|INSC/ANOT:|ANOT/INSC:|INSCRIPCIÓN:.*TOMO:).*?(?=con Fecha|TOMO:|se somete a la|, se amplia el plazo)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    numeroInscripcion = reg.Match(pText.Replace('\n', ' ')).ToString();
                    numeroInscripcion = numeroInscripcion.Replace("de esta finca", "\n");
                    numeroInscripcion = numeroInscripcion.Replace(":", "");
                }

                return numeroInscripcion.Trim();
            }
            catch (Exception) {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the first entry of DefinicionTitulos, in its own order, whose text occurs in the
        /// charge (ignoring case), converted to uppercase. Returns null when none occurs. Because
        /// the first hit wins, a shorter title listed before a longer one that contains it takes
        /// precedence.
        /// </summary>
        private string ObtenerTituloCarga(string pText) {
            try {
                var tituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return tituloCarga;
            }
            catch (Exception) {
                return "Error al obtener el título.";
            }
        }
    }
}
