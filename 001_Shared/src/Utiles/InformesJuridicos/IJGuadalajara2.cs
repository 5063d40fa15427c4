/*
 * Parses the plain text of a land-registry simple note into structured fields, cutting the text
 * into sections with regular expressions keyed on the section headers and underscore rules it
 * contains. Procesar runs the steps in a fixed order: ownership block, property description,
 * charges block, then pending diary entries. Each step writes its results onto the same NotaSimple
 * instance it was given. Section extractors return a block string that the field extractors then
 * search, most of them after turning newlines into spaces. Page-footer markers for pages 1 to 9
 * are stripped before the ownership, charges and pending-entry searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no fields: each private extractor depends only on its argument, so they share no
    /// state, and only Procesar's sequence decides which NotaSimple properties are set.
    /// </summary>
    public class IJGuadalajara2 : UtilesProcesarNotas
    {

        /// <summary>
        /// Fills pNota in place and returns the same instance. Exceptions from the ownership,
        /// property and charge steps propagate out of here. The pending-entry step returns a fixed
        /// error text instead, so a failure there never stops the call.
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
                // Footer markers are removed before the block is cut, so a footer that falls
                // inside the ownership section does not end up in the holder, notary or book
                // fields. Only page numbers 1 to 9 are listed.
                string texto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                texto = texto.Replace("http://www.registradores.org Pág. 2", "");
                texto = texto.Replace("http://www.registradores.org Pág. 3", "");
                texto = texto.Replace("http://www.registradores.org Pág. 4", "");
                texto = texto.Replace("http://www.registradores.org Pág. 5", "");
                texto = texto.Replace("http://www.registradores.org Pág. 6", "");
                texto = texto.Replace("http://www.registradores.org Pág. 7", "");
                texto = texto.Replace("http://www.registradores.org Pág. 8", "");
                texto = texto.Replace("http://www.registradores.org Pág. 9", "");

                // Returns an empty string when the headers are missing; every field extractor
                // below then searches an empty string and yields empty.
                string bloqueTitularidad = ObtenerBloqueTitularidades(texto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                // Folio, Libro and Tomo are read from the same row of numbers that follows a
                // holder's identifier; each method picks a different column of that row.
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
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
                // The description is cut from the full text, not from a footer-stripped copy.
                // Coefficient, address and area are searched only inside the description, while
                // the property number is read from the full text.
                string datosFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = datosFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(datosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(datosFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(datosFinca);
                // The identifier is looked up in the description first, and in the whole note only
                // when that yields an empty string. An exception inside ObtenerIdufir returns a
                // non-empty error text, which skips the fallback. The cadastral reference follows
                // the same two-step rule.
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
                // Here the charges block is cut from the raw text first and the footers are
                // removed afterwards, the reverse of the ownership step. The cleaned block is
                // stored whole in BloqueCompletoCargas before it is split.
                string bloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 1", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 2", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 3", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 4", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 5", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 6", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 7", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 8", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 9", "");
                pNota.BloqueCompletoCargas = bloqueCargas;

                pNota.Cargas = new List<Cargas>();

                // Splits the block into one segment per charge. With Singleline and no Multiline,
                // ^ and $ anchor the whole block. A segment starts at the block start or right
                // after a period-newline. It ends lazily before the next period-newline followed
                // by an optional space and two or more capitals (case-sensitive, since IgnoreCase
                // is not set), or at the end. Example: "Hipoteca a favor de X.\nAFECCION fiscal."
                // gives "Hipoteca a favor de X" and "AFECCION fiscal.".
                MatchCollection lista = Regex.Matches(bloqueCargas, @"(?<=^|\.\n).*?(?=\.\n( )?[A-Z]{2,}|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match item in lista)
                {
                    // Fragments of two characters or fewer are dropped rather than turned into
                    // empty charges.
                    if (item.Value.ToString().Length > 2)
                    {
                        Cargas carg = new Cargas();
                        carg.Descripcion = item.Value;
                        carg.Capital = ObtenerCapital(item.Value);
                        carg.Costas = ObtenerCostas(item.Value);
                        // Upper-casing the segment makes the test case-insensitive, so "hipoteca"
                        // and "Hipoteca" both set the flag.
                        carg.Hipoteca = item.Value.ToUpper().Contains("HIPOTECA");
                        carg.Titulo = ObtenerTituloCarga(item.Value);
                        carg.Entidad = ObtenerBancoCarga(item.Value);
                        carg.Notario = ObtenerNotarioCarga(item.Value);
                        carg.NumeroInscripcion = ObtenerNumeroInscripcion(item.Value);
                        carg.FechaEscritura = ObtenerFechaEscrituraCarga(item.Value);
                        carg.FechaInscripcion = ObtenerFechaInscripcionCarga(item.Value);
                        carg.FechaVencimiento = "";
                        pNota.Cargas.Add(carg);
                    }
                }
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
                string info = "";
                string contenido = pNota.Replace("http://www.registradores.org Pág. 1", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 2", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 3", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 4", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 5", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 6", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 7", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 8", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 9", "");
                // Captures from just after "expedición de la presente nota:" (accent optional, any
                // case) up to the first space followed by seven underscores. Newlines are turned
                // into spaces first because, without Singleline, the dot would stop at a line
                // break. No match returns an empty string.
                Regex regexp = new Regex(@"(?<=expedici[óo]n de la presente nota:).*?(?= _______)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                info = regexp.Match(contenido.Replace('\n', ' ')).Value;
                return info.Trim();
            }
            catch (Exception)
            {
                // Any exception yields this fixed text instead of an empty string.
                return "Error al obtener los asientos pendientes.";
            }
        }

        #region Extraer Titularidad

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // The block lies between the ownership header with its underscore rule and the
                // underscore rule before the charges header; Singleline lets the lazy capture span
                // lines. Leftover underscores become spaces and the result is trimmed; no match
                // gives an empty string.
                Regex regexp = new Regex(@"(?<=TITULARIDADES ____________________).*?(?=________________ CARGAS)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pTexto).Value;
                retorno = retorno.Replace('_', ' ');
                return retorno.Trim();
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
                string informacion = "";
                string contenido = pTitularidad.Replace('\n', ' ').Trim();
                // Each holder name starts after " ---- ", after ", el día dd/dd/dd" or after
                // JUZGADO. It runs lazily up to the first identifier-shaped token: a letter plus
                // eight digits or letters, a dd.ddd.ddd- number, or seven to nine digits plus a
                // letter. IgnoreCase also lets those letters be lowercase.
                MatchCollection titulares = Regex.Matches(contenido, @"(?<= ---- |, el d[íi]a [0-9]{2}/[0-9]{2}/[0-9]{2}|JUZGADO).*?(?=([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\.[0-9]{3}\.[0-9]{3}-|[0-9]{7,9}[A-Z] ))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                foreach (Match item in titulares)
                {
                    informacion = string.Format("{0}{1}; ", informacion, item.Value);
                }
                // Names were joined with "; ", and the last separator is cut here: matches A and B
                // give "A; B; " and then "A; B". With no match the string stays empty and the
                // length test skips the cut.
                if (informacion.Length > 2) informacion = informacion.Substring(0, informacion.Length - 2);
                return informacion.Trim();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The title is the text between "Adquirida por" and the first " en virtud de".
                // Newlines are flattened first so that a phrase broken across lines still matches.
                Regex regexp = new Regex(@"(?<=Adquirida por).*?(?= en virtud de)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pTexto.Replace("\n", " ")).Value;
                return retorno.Trim();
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
                // Without Multiline, $ means the end of the block, so the capture runs from the
                // first "el día" to the block's final period, not the first period. A block that
                // does not end in a period gives an empty string.
                Regex regexp = new Regex(@"(?<=el d[íi]a).*?(?=\.$)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pTexto.Replace("\n", " ")).Value;
                return retorno.Trim();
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
                // Accepts "el", "la" or "el/la" before "notario" or "notario/a", then takes the
                // name up to the next " en ".
                Regex regexp = new Regex(@"(?<=por (el/la|el|la) notari(o/a|o) ).*?(?= en )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pTexto.Replace("\n", " ")).Value;
                return retorno.Trim();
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
                string aux = pTexto.Replace("\n", " ");
                // Reads the row of numbers that follows a holder's identifier. With "B12345678
                // 1234 56 78 9 ", the lookbehind matches " 1234 56 " (a four-digit group, then one
                // to three digits). The lazy capture stops before " 9 ", a single digit between
                // spaces, giving "78".
                Regex regexp = new Regex(@"(?<= [0-9]{4} [0-9]{1,3} ).*?(?= [0-9]{1} )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(aux).Value;
                return retorno.Trim();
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
                string aux = pTexto.Replace("\n", " ");
                // Reads the same row, one column earlier. The lookbehind needs the identifier, a
                // space, a four-digit group and a space, so "B12345678 1234 56 78 9 " gives "56",
                // ending before " 78 ".
                Regex regexp = new Regex(@"(?<=([A-Z]{1}[0-9]{7}([A-Z]|[0-9])|[0-9]{2}\.[0-9]{3}\.[0-9]{3}-|[0-9]{7,9}[A-Z]) [0-9]{4} ).*?(?= [0-9]{1,3} )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(aux).Value;
                return retorno.Trim();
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
                string aux = pTexto.Replace("\n", " ");
                // With the same row, the identifier and its trailing space form the lookbehind,
                // and the lazy capture stops before " 56 ", giving "1234".
                Regex regexp = new Regex(@"(?<=[A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\.[0-9]{3}\.[0-9]{3}-|[0-9]{7,9}[A-Z] ).*?(?= [0-9]{1,3} )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(aux).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion Extraer Titularidad

        #region Extraer Información Finca

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description sits between the description header with its underscore rule and
                // the rule before the ownership header. The accent on the Ó is optional, and
                // underscores left inside become spaces.
                Regex regexp = new Regex(@"(?<=DESCRIPCI[ÓO]N DE LA FINCA ___________).*?(?=___________ TITULARIDADES)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pDatosFinca).ToString();
                retorno = retorno.Replace('_', ' ');
                return retorno.Trim();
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
                // The quota follows one of three lead-ins. Because the capture is lazy, it ends at
                // the earliest "en los gastos" or period. The third lead-in allows any text
                // between "participación" and "elementos comunes y gastos de".
                Regex regexp = new Regex(@"(?<=CUOTA(:|\.) Se le asigna |CUOTA en el Conjunto de|Se le asign[óo] una cuota de participaci[óo]n (.)* elementos comunes y gastos de ).*?(?=en los gastos|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return retorno.Trim();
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
                // The address starts after ". VIVIENDA" or ". Del Conjunto " and ends before
                // "Tiene una superficie", so a description without that area phrase yields an
                // empty string.
                Regex regexp = new Regex(@"(?<=\. VIVIENDA|\. Del Conjunto ).*?(?=Tiene una superficie)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception ex)
            {
                // Unlike most extractors here, this one rethrows, so an exception stops
                // ExtraerDatosFinca and then Procesar.
                throw ex;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Takes what lies between "FINCA DE <any text> Nº:" and "IDUFIR"; .NET allows this
                // variable-length lookbehind.
                Regex regexp = new Regex(@"(?<=FINCA DE (.)* Nº:).*?(?=IDUFIR)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return retorno.Trim();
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
                string superficie = "";
                // The area text ends at the first of several phrases: "y LINDA:" or ". LINDA:", ",
                // siendo la útil", ". Distribuída", or "y construída con zonas", with accents
                // optional.
                Regex regexp = new Regex(@"(?<=Tiene una superficie ).*?(?=(y|\.) LINDA:|, siendo la [úu]til|\. Distribu[íi]da|y constru[íi]da con zonas)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                superficie = regexp.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return superficie.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // Finds a run of digits after an IDUFIR label (with or without dashes around it)
                // or after a spelled-out unique-identifier label in several wordings. The label
                // may be followed by a colon, a newline and an opening parenthesis. The digits
                // must be followed by whitespace, a closing parenthesis or a period, so digits
                // running into letters are not taken.
                Match coincidencia = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    retorno = coincidencia.Value;
                // No match leaves retorno empty, which is what makes the caller fall back to the
                // whole note.
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // The label part is case-insensitive through the inline (?i), whose scope ends
                // with its group. The reference itself must therefore be 14 to 50 uppercase
                // letters, digits, slashes or hyphens. It ends at a period, comma, semicolon or
                // newline, a capitalised word, one to five space-separated numbers, middle dots, "
                // y", or the end of the text.
                Match coincidencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    retorno = coincidencia.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Extraer Información Finca

        #region Extraer Cargas
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The charges block begins after the charges header with its underscore rule and
                // ends at the next line that starts with a long underscore rule; Singleline lets
                // it span lines.
                Regex regexp = new Regex(@"(?<=CARGAS ___________).*?(?=\n___________________)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pTexto).Value;
                retorno = retorno.Replace('_', ' ');
                return retorno.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string retorno = "";
                // IgnoreCase is not set, so both spellings of the ending, " de principal;" and "
                // DE PRINCIPAL,", are listed. The amount follows either the loan-guarantee phrase
                // or "para responder de".
                Regex regexp = new Regex(@"(?<=en garant[íi]a de un pr[ée]stamo por |para responder de ).*?(?= de principal;| DE PRINCIPAL,)", RegexOptions.Compiled | RegexOptions.Singleline);
                retorno = regexp.Match(pCarga.Replace('\n', ' ')).ToString();
                return retorno.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                pCarga = pCarga.Replace('\n', ' ');
                string retorno = "";
                // Takes the costs text after one of three lead-ins, up to a term phrase or the
                // next dashed item for accessory payments or costs. Newlines are flattened first
                // so those phrases match across line breaks.
                Regex regexp = new Regex(@"(?<=unas costas y gastos judiciales del|de intereses de demora y|, de la cantidad de ).*?(?=con un plazo de |- para prestaciones accesorias|- para costas y gasto)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                retorno = regexp.Match(pCarga).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, upper-cased, the first entry of DefinicionTitulos (in its enumeration
                // order) whose upper-cased text occurs in the upper-cased charge. That order
                // therefore decides which title wins when several appear. No hit gives an empty
                // string.
                string retorno = DefinicionTitulos.Cast<string>()
                    .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                    .Select(titulo => titulo.ToUpper())
                    .FirstOrDefault();
                return retorno ?? "";
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The alternation consumes either " la entidad" or a single space not followed by
                // it, so the bank name never includes that prefix. The name ends before an
                // optional comma and " en garantía de ", or before ", para responder de".
                Regex regexp = new Regex(@"(?<=a favor de( la entidad| (?!la entidad))).*?(?=(,)? en garant[íi]a de |, para responder de)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Accepts an optional "de <place>, " after "Notario" and requires "Don" or "Doña"
                // before the name, which ends before an optional comma and " el día ". The value
                // is returned without trimming.
                Regex regexp = new Regex(@"(?<=escritura autorizada por (el|la) [Nn]otario (de (.)*, )?([Dd]on|[Dd]oña) ).*?(?=(,)? el d[íi]a )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pText.Replace('\n', ' ')).Value;
                return retorno;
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
                // Several lead-ins mark where the registration number starts. It ends at "de la
                // finca matriz", at " de fecha" or at the end of the segment, and a final period
                // is left out of the capture.
                Regex regexp = new Regex(@"(?<=se constituy[óo] por la inscripci[óo]n|margen de la(s inscripciones| insc/anot:) |[cC]onstitu[íi]da en la inscripci[óo]n|en los t[ée]rminos que constan en (su|la) inscripci[óo]n|margen de sus inscripciones).*?(?=de la finca matriz|(\.)?$| de fecha)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The date follows "el día" after one of two deed phrases that allow any notary
                // text in between. It ends at the next ", " or at ". Constituída en".
                Regex regexp = new Regex(@"(?<=en virtud de escritura autorizada por (.)*, el d[íi]a|[Ff]ormalizada en escritura autorizada por (.)* el d[íi]a).*?(?=, |\. Constitu[íi]da en)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // The date starts after "de fecha " following an inscription phrase, or after "a
                // partir del ". It ends at ", motivada por la escritura", at a period followed by
                // a space, or at the end of the segment.
                Regex regexp = new Regex(@"(?<=(en los t[ée]rminos que constan|[Cc]onstitu[íi]da) en (la|su) inscripci[óo]n (.)* de fecha |a partir del ).*?(?=, motivada por la escritura|\. |$)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string retorno = regexp.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        #endregion
    }
}
