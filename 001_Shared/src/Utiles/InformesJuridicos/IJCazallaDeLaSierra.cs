/*
 * Parses the plain text of a land-registry note (NotaSimple) into ownership, property and charge
 * fields by running regular expressions against fixed section markers in TextoCompleto. Procesar
 * strips page footers from the text, then fills Titularidad, DatosFinca, the charges block and
 * list, and the pending-entries note, in that order. The charges list is built from the block
 * stored just before it, and several property fields are read from the stored description. Most
 * extractors catch their own exceptions and return an empty string or an error message, so a
 * missing section leaves blank fields; the grouping methods and ExtraerCargas rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJCazallaDeLaSierra : UtilesProcesarNotas
    {
        // A DNI, NIE or CIF: 8 digits and a letter, a letter and 7-8 digits, or the dotted form.
        private const string PatronDocumento = @"(\d{8}-?[A-Z]|[A-Z]-?\d{7,8}[A-Z]?|\d{1,2}\.\d{3}\.\d{3}-?[A-Z])";

        /// <summary>
        /// Mutates and returns the same instance. Footers are removed before any extraction so they
        /// do not end up inside captured blocks such as names or descriptions. Only footers for
        /// pages 1 to 6 are removed; a footer on a later page stays in the text.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // Each of these steps reads the cleaned TextoCompleto independently, but within each
            // step the order of assignments matters.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }
        void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The block runs from "NOMBRE TITULAR" to just before the newline that precedes
                // the CARGAS banner. If either marker is missing, the block is empty and every
                // field below is derived from an empty string.
                string TextoTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = TextoTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(TextoTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(TextoTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(TextoTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(TextoTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(TextoTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(TextoTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(TextoTitularidad);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // Coeficiente is read from the description stored on the line above, so the two
                // lines cannot be swapped.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Seccion is always left empty by this parser.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.TextoCompleto);
                // The IDUFIR is looked for in the description first and the whole text is searched
                // only when that gives an empty string. An error message from ObtenerIdufir is not
                // empty, so it does not trigger the fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same two-stage search as the IDUFIR, with the same behaviour on error.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The block may already be replaced by "Libre de cargas". That text contains no
                // "-OTROS:", so the list built from it is empty.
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
        /// Returns "No hay asientos pendientes" only when the phrase appears in any letter case;
        /// otherwise it returns an empty string. A null text makes ToUpper throw, and the catch
        /// then returns the error message.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string resultado = "";
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    resultado = "No hay asientos pendientes";
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }

        }
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                String TextoExverTitu = "";
                Regex regex_titulares = new Regex(@"(NOMBRE TITULAR).*?(?=\n___________________________________ CARGAS ____________________________________)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                TextoExverTitu = regex_titulares.Match(pTexto).ToString();
                // Removes the dashed separator lines and the inherited separadorC text from the
                // block before the field extractors run.
                TextoExverTitu = TextoExverTitu.Replace(",----------------------------------------------------------------------", "");
                TextoExverTitu = TextoExverTitu.Replace(separadorC, "");
                return TextoExverTitu;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {

            try
            {
                // Each match starts right after a newline and runs lazily until the first comma
                // that has a document number anywhere after it, or until a document number itself,
                // or until one of the literal markers. For example, "\nROW NAME, X 12345678-Z"
                // yields "ROW NAME".
                Regex regex_titulares = new Regex(@"(?<=\n).*?(?=,.*" + PatronDocumento + @"|" + PatronDocumento + @"|497|\n100)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string strAux = "";
                string strTitulares = "";

                // Only the pattern text is reused here, with IgnoreCase alone, so Singleline does
                // not apply: "." stops at newlines and each name stays within a single line.
                foreach (Match titularMatch in Regex.Matches(pTitularidad, regex_titulares.ToString(), RegexOptions.IgnoreCase))
                {
                    // Skips a value whose "value;" form already occurs in the accumulator, which
                    // deduplicates repeated owners.
                    if (!strAux.Contains(titularMatch.Value.ToString() + ";")) strAux += titularMatch.ToString() + ";";

                }

                string resulSep = strAux.Trim();
                if (resulSep != "")
                {
                    // Drops the final separator, so "A;B;" becomes "A;B".
                    strTitulares = resulSep.Remove(resulSep.Length - 1);
                }
                strTitulares = strTitulares.Replace("Casado con", "").Trim();
                strTitulares = strTitulares.Replace("00.000.015-Z", "").Trim();
                // Strips one trailing comma. When no owner was found the string is empty,
                // Substring(-1) throws, and the catch returns an empty string.
                if (strTitulares.Substring(strTitulares.Length - 1) == ",") strTitulares = strTitulares.Substring(0, strTitulares.Length - 1);
                return strTitulares;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex regex_fecha = new Regex(@"(?<=Documento: Fecha).*?(?=,)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string strAux = "";
                string aux = "";
                // Newlines become spaces first, so a date split across lines is still captured
                // between "Documento: Fecha" and the next comma. Distinct dates are joined with
                // ';'.
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match header in Regex.Matches(pTexto, regex_fecha.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!strAux.Contains(header + ";")) strAux += header + ";";

                }
                string resulSep = strAux.Trim();
                if (resulSep != "")
                {
                    aux = resulSep.Remove(resulSep.Length - 1);
                }
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string aux = "";
                // Takes the number after "Folio:", or the third number after a document number.
                // For "12345678Z 1200 300 45" this gives folio "45", and the libro and tomo
                // extractors give "300" and "1200". The leftmost match in the block wins.
                Regex regex_folio = new Regex(@"(?<=Folio:\s*|" + PatronDocumento + @"\s+\d+\s+\d+\s+)\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                aux = regex_folio.Match(pTexto).ToString();
                return aux.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string aux = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the text between "Libro:" and ", Folio:", or the second number after a
                // document number.
                Regex regex_libro = new Regex(@"(?<=Libro:).*?(?=, Folio:)|(?<=" + PatronDocumento + @"\s+\d+\s+)\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                aux = regex_libro.Match(pTexto.Replace('\n', ' ')).ToString();
                return aux.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string aux = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the text between "Tomo:" and ", Libro:", or the first number after a
                // document number.
                Regex regex_tomo = new Regex(@"(?<=Tomo:).*?(?=, Libro:)|(?<=" + PatronDocumento + @"\s+)\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                aux = regex_tomo.Match(pTexto.Replace("\n", "")).ToString();
                return aux.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Captures the text up to the next ", de" after "Documento: ... por", or after one
                // of the literal markers in the pattern. Matches are trimmed, deduplicated and
                // joined with ';'.
                Regex regex_tomo = new Regex(@"(?<=Documento:.*por|01,|84,).*?(?=, de)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string strAux = "";
                string resulSep = "";
                pTexto = pTexto.Replace("\n", " ");
                foreach (Match header in Regex.Matches(pTexto, regex_tomo.ToString(), RegexOptions.IgnoreCase))
                {
                    resulSep = header.ToString().Trim();
                    if (!strAux.Contains(resulSep + ";")) strAux += resulSep + ";";
                }
                // When nothing matched, the accumulator is empty, Remove(-1) throws, and the catch
                // returns an empty string.
                string aux = strAux.Remove(strAux.Length - 1);
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                string aux = "";
                // The title ends at the first period after "Título:", and the leading space is
                // kept because the result is not trimmed.
                Regex regex_titulo = new Regex(@"(?<=Título:).*?(?=\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                aux = regex_titulo.Match(pTexto.Replace("\n", " ")).ToString();
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description is the text after the first long underscore rule that ends a
                // line, up to "NOMBRE TITULAR".
                Regex regex_descFinca = new Regex(@"(?<=________________________________________________________________________________\n).*?(?=NOMBRE TITULAR)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string aux = regex_descFinca.Match(pDatosFinca).ToString();
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text between a phrase such as "valor con respecto ... inmueble de"
                // (the "respeto" spelling is also accepted) and "por ciento". For example, "...
                // inmueble de 2,50 por ciento" yields "2,50" after trimming.
                Regex regex_coeficiente = new Regex(@"(?<=valor con respecto.*inmueble de|valor con respeto.*inmueble de|coeficiente.*inmueble de|valor general.*pertenece de).*?(?=por ciento)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string strAux = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match header in Regex.Matches(pDatosFinca, regex_coeficiente.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!strAux.Contains(header.Value.ToString() + ";"))
                    {
                        strAux += header.ToString() + ";";
                        // Colons are stripped from the whole accumulator after each addition, so
                        // later duplicate checks compare against colon-free text.
                        strAux = strAux.Replace(":", "").Replace("\n", " ");
                    }
                }

                string resulSep = strAux.Trim();
                string aux = "";
                if (resulSep != "")
                {
                    aux = resulSep.Remove(resulSep.Length - 1);
                }
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string aux = "";
                // The starting keyword stays in the result because it is a group, not a
                // lookbehind. For example, "CALLE MAYOR 3, con una superficie" yields "CALLE MAYOR
                // 3". With IgnoreCase, the first "calle" anywhere in the text starts the match.
                Regex regex_direccion = new Regex(@"(CALLE|Término de NAVAS|Término de REAL|Término de CONSTANTINA|Término de CAZALLA|término municipal de).*?(?=, con una|con una|, que mide)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                aux = regex_direccion.Match(pDatosFinca).ToString();
                return aux.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text after "FINCA ... Nº:" up to the next underscore rule, so "FINCA
                // ... Nº: 1234 ____" yields "1234".
                Regex regex_numFinca = new Regex(@"(?<=FINCA.*Nº:).*?(?=________________________________________________________________________________)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string aux = regex_numFinca.Match(pDatosFinca).ToString();
                return aux.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // The start is the first whole-word "de" after "superficie", or "mide
                // aproximadamente". The result is not trimmed, so "superficie construida de 90
                // metros cuadrados, indivisible" yields " 90 metros cuadrados".
                Regex regex_superficie = new Regex(@"(?<=superficie.*\bde\b|mide aproximadamente).*?(?=con una|\. linderos|, indivisible)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string aux = regex_superficie.Match(pDatosFinca).ToString();
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ObtenerIdufir(string pDatosFinca)
        {
            string aux = "";
            try
            {
                // Accepts the IDUFIR label with optional dashes, or spelled-out "Identificador
                // Único ..." variants, each followed by an optional colon, newline and
                // parenthesis. The digits must be followed by whitespace, a newline, ")" or ".",
                // so "IDUFIR: 41012000123456." yields the digits alone, while a number at the very
                // end of the text is not matched.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // An empty Value means no match, and the method then returns an empty string.
                if (m != null && m.Value.Length > 0)
                    aux = m.Value;
                return aux.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string aux = "";
            try
            {
                // The (?i) inline option makes only the label case-insensitive; the code itself
                // must be 14 to 50 uppercase letters, digits, '/' or '-'. For example, "Referencia
                // catastral: 1234567AB1234C0001XY." yields the 20-character code. A capitalised
                // word, trailing numbers, middle dots, " y" or the end of the text also end the
                // code.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (m != null && m.Value.Length > 0)
                    aux = m.Value;
                return aux.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string aux = "";
                // Takes the text from the CARGAS banner to the first "Documentos"; it is empty if
                // either marker is absent. The free-of-charges phrases are checked
                // case-sensitively.
                Regex regex_titulo = new Regex(@"(___________________________________ CARGAS ____________________________________).*?(?=Documentos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                aux = regex_titulo.Match(pTexto).ToString();
                if (aux.Contains("NO hay cargas registradas") || aux.Contains("LIBRE DE CARGAS"))
                {
                    aux = "Libre de cargas";
                }
                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> lista = new List<Cargas>();
                Cargas car;
                // With Singleline and no Multiline, the lazy match runs from the first "-OTROS:"
                // to the end of the text. The list therefore holds at most one charge, whose
                // description is everything from that marker onward.
                string cad = @"(-OTROS:).*?(?=$)";
                Regex regex_cargas = new Regex(cad, RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                MatchCollection mc = regex_cargas.Matches(pCargas);
                foreach (Match m in mc)
                {
                    string cgTexto = m.Value.Replace("\n", " ").Trim();
                    if (cgTexto.Length > 0)
                    {
                        car = new Cargas();
                        // Only Descripcion and Titulo come from the text; every other field is set
                        // to empty and Hipoteca to false.
                        car.Capital = string.Empty;
                        car.Costas = string.Empty;
                        car.Entidad = string.Empty;
                        car.FechaEscritura = string.Empty;
                        car.FechaInscripcion = string.Empty;
                        car.FechaVencimiento = string.Empty;
                        car.Hipoteca = false;
                        car.Notario = string.Empty;
                        car.NumeroInscripcion = string.Empty;
                        car.Descripcion = cgTexto;
                        car.Titulo = ObtenerTituloCarga(cgTexto);
                        lista.Add(car);
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of DefinicionTitulos, in its own order, found in the
                // text in any case, uppercased; it returns null when none occurs. A non-string
                // entry makes Cast throw during enumeration, and the catch then returns the error
                // message.
                return DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

    }
}
