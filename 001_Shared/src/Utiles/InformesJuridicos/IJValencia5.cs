/*
 * Turns the plain text of a land-registry note (NotaSimple.TextoCompleto) into structured fields,
 * using regular expressions that capture text between a lookbehind label and a lookahead
 * terminator. Procesar runs four passes on the same NotaSimple: ownership, property data, charges
 * and pending diary entries. The text is cut into sections by headings: DATOS DE LA FINCA up to
 * TITULARIDAD, TITULARIDAD up to CARGAS DE LA FINCA, and CARGAS DE LA FINCA up to ASIENTOS LIBRO
 * DIARIO. Field extractors then search their section or the full text. Most helpers catch
 * exceptions and return an empty string or a Spanish error message, and an unmatched pattern
 * yields an empty string. Line breaks are usually replaced with spaces first, so phrases split
 * across lines still match.
 */
using Generic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJValencia5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the passed note in place and returns that same instance. Each pass only reads
        /// TextoCompleto and writes its own properties, so the order of the four calls does not
        /// change the result.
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
                // Singleline lets the lazy match cross line breaks. If either heading is missing
                // the block is empty, and every field below then comes out empty.
                string strBloqueTitular = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = strBloqueTitular;
                pNota.Titularidad.Titulares = ExtraerTitulares(strBloqueTitular);
                pNota.Titularidad.Titulo = ExtraerTitulo(strBloqueTitular);
                pNota.Titularidad.Fecha = ExtraerFecha(strBloqueTitular);
                pNota.Titularidad.Notario = ExtraerNotario(strBloqueTitular);

                // Folio, libro and tomo are searched in the full text, not the ownership block.
                // Each pattern ends at the next label, so "el Tomo 1234, libro 56, folio 78.
                // Idufir:" gives Tomo "1234", Libro "56" and Folio "78".
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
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
                string strDescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                pNota.DatosFinca.DescripcionFinca = strDescripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(strDescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(strDescripcionFinca);
                // The number runs from "FINCA Nº:" to the first " En " after it, and is searched
                // in the full text.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // This parser never extracts a section, so it is always set to an empty string.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(strDescripcionFinca);
                // The Idufir is looked for first in the property description, and the whole text
                // is searched only if that returns an empty string.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same fallback as the Idufir: description first, full text only when nothing was
                // found.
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
                string strBloqueCarga = ExtraerBloqueCargas(pNota.TextoCompleto);

                // Removes the fixed page-footer strings for pages 1 to 9, so footer text does not
                // get into any charge description or into BloqueCompletoCargas.
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 1", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 2", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 3", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 4", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 5", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 6", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 7", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 8", "");
                strBloqueCarga = strBloqueCarga.Replace("http://www.registradores.org Pág. 9", "");

                pNota.BloqueCompletoCargas = strBloqueCarga;
                pNota.Cargas = new List<Cargas>();
                // Each charge starts just after a one- or two-digit number followed by ")", and
                // runs lazily up to the next such marker or the end of the block. For "1) Hipoteca
                // ... 2) Embargo ..." this gives " Hipoteca ... " and " Embargo ...". Any text
                // before the first marker belongs to no charge.
                MatchCollection lstCargas = Regex.Matches(strBloqueCarga, @"(?<=[0-9]{1,2}\)).*?(?=([0-9]{1,2}\)|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Cargas carga;
                foreach (Match match in lstCargas)
                {
                    carga = new Cargas();
                    carga.Descripcion = match.Value;
                    carga.Capital = ObtenerCapital(match.Value);
                    carga.Costas = ObtenerCostas(match.Value);
                    // The mortgage flag is a case-insensitive substring test on the whole charge
                    // text.
                    carga.Hipoteca = match.Value.ToUpper().Contains("HIPOTECA");
                    carga.Titulo = ObtenerTituloCarga(match.Value);
                    carga.Entidad = ObtenerBancoCarga(match.Value);
                    carga.Notario = ObtenerNotarioCarga(match.Value);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(match.Value);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(match.Value);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(match.Value);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(match.Value);

                    pNota.Cargas.Add(carga);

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
                string value = "";
                // The pattern has no Singleline option, so the next line replaces line breaks with
                // spaces first. The capture ends before the closing "Valencia, a" line.
                Regex regex = new Regex(@"(?<=ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO).*?(?=Valencia, a)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                value = regex.Match(pNota.Replace('\n', ' ')).Value;
                return value.Trim();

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
                Regex regex = new Regex(@"(?<=TITULARIDAD).*?(?=CARGAS DE LA FINCA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pTexto).Value;
                return value;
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
                string strTitulares = "";
                string strBloqueTitular = pTitularidad.Replace('\n', ' ').Trim();
                int i = 0;
                // A leading digit in the trimmed block marks a numbered list of owners. Anything
                // else is treated as a single owner.
                if (int.TryParse(strBloqueTitular.First().ToString(), out i))
                {
                    //Varios titulares
                    MatchCollection lstTitulares = Regex.Matches(strBloqueTitular, @"(?<=[0-9]{1,2}\)).*?(?=, en cuanto a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Each owner is the text between "N)" and ", en cuanto a", joined with "; ".
                    // For "1) ANA, en cuanto a ... 2) LUIS, en cuanto a ..." the loop builds "
                    // ANA;  LUIS; ", and the final trim gives "ANA;  LUIS".
                    foreach (Match match in lstTitulares)
                    {
                        strTitulares = string.Format("{0}{1}; ", strTitulares, match.Value);
                    }
                    // Drops the trailing "; " separator. When nothing matched, the string is empty
                    // and is left unchanged.
                    if (strTitulares.Length > 2) strTitulares = strTitulares.Substring(0, strTitulares.Length - 2);
                }
                else
                {
                    //Solo 1 titular
                    Regex reTitular = new Regex(@"(?<=^).*?(?=, en cuanto a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // A single owner is everything from the start of the block to the first ", en
                    // cuanto a". Leading whitespace left after the heading is removed by the Trim
                    // below.
                    strTitulares = reTitular.Match(pTitularidad.Replace('\n', ' ')).Value;
                }

                return strTitulares.Trim();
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
                // The acquisition title is the text between "Adquirida por" and ", en escritura
                // autorizada".
                Regex regex = new Regex(@"(?<=Adquirida por).*?(?=, en escritura autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pTexto.Replace("\n", " ")).Value;
                return value.Trim();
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
                string strBloque = pTexto.Replace("\n", " ");
                // The lookbehind has variable length, so the leftmost start is right after the
                // first " el " that follows ", en escritura autorizada en <lugar>". The date is
                // then the text up to "por el notario".
                Regex regex = new Regex(@"(?<=, en escritura autorizada en (.)* el ).*?(?=por el notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(strBloque).Value;
                value = value.Trim();
                return value;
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
                // The optional period in the lookahead lets the lazy match stop before a period
                // that comes just before " - Inscripción", so the notary name does not end with
                // that period.
                Regex regex = new Regex(@"(?<=por el notario ).*?(?=(\.)? - Inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pTexto.Replace("\n", " ")).Value;
                return value.Trim();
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
                string strBloque = pTexto.Replace("\n", " ");
                Regex regex = new Regex(@"(?<=, folio).*?(?=\. Idufir:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(strBloque).Value;
                return value.Trim();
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
                string strBloque = pTexto.Replace("\n", " ");
                Regex regex = new Regex(@"(?<=, libro ).*?(?=, folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(strBloque).Value;
                return value.Trim();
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
                string strBloque = pTexto.Replace("\n", " ");
                Regex regex = new Regex(@"(?<=el Tomo ).*?(?=, libro )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(strBloque).Value;
                return value.Trim();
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
                // Takes everything between the first DATOS DE LA FINCA heading and the next
                // TITULARIDAD, case-insensitively. This block also feeds the coefficient, address,
                // surface, Idufir and cadastral lookups.
                Regex reDatosFinca = new Regex(@"(?<=DATOS DE LA FINCA).*?(?=TITULARIDAD)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strDatosFinca = reDatosFinca.Match(pDatosFinca).ToString();
                return strDatosFinca.Trim();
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
                // The labels here are case-sensitive, since IgnoreCase is not set. The value ends
                // at the first period or " por ciento", so "Cuota de Participación: 2,50 por
                // ciento" gives "2,50".
                Regex regex = new Regex(@"(?<=Cuota de Participaci[óo]n:|al (valor total|total valor) del edificio de|de la que forma parte del).*?(?=\.| por ciento)", RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return value.Trim();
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
                // The address starts after "URBANA.-<texto>.-" or "URBANA En". It ends at
                // whichever of the four listed phrases comes first.
                Regex regex = new Regex(@"(?<=URBANA\.-(.)*\.-|URBANA En).*?(?=, que tiene las siguientes|\. Ocupa una superficie total|, siendo los accesos|Número de orden)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return value.Trim();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // This pattern is not given the property description. ExtraerDatosFinca passes the
                // full note text.
                Regex reDatosFinca = new Regex(@"(?<=FINCA Nº:).*?(?= En )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strDatosFinca = reDatosFinca.Match(pDatosFinca).Value;
                return strDatosFinca.Trim();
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
                string value = "";
                // The surface can follow any of four label wordings. It ends at the first period,
                // "y a la que se le asigna" or ", aproximadamente", so "SUPERFICIE construida:
                // 85,20 metros cuadrados." gives "85,20 metros cuadrados".
                Regex regex = new Regex(@"(?<=SUPERFICIE constru[íi]da:|constru[íi]da total de|superficie [úu]til aproximada de|superficie total constru[íi]da, (.)*, de).*?(?=\.|y a la que se le asigna|, aproximadamente)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                value = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return value.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string value = "";
            try
            {
                // Captures a run of digits preceded by one of several label forms. These are
                // "IDUFIR", optionally wrapped in dashes or parentheses, or the long
                // "Identificador Único de Finca Registral" or "Identificador Único de la finca
                // (Floti)" wordings. Each label may be followed by an optional colon, spaces and
                // an opening parenthesis. For example, "Idufir: 12345678901234." yields
                // "12345678901234".
                Match mtch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The value is kept only when the match is non-empty, so a miss returns an empty
                // string. That empty string is what triggers the full-text fallback in
                // ExtraerDatosFinca.
                if (mtch != null && mtch.Value.Length > 0) value = mtch.Value;
                return value.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string value = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive, so the reference itself
                // must be 14 to 50 uppercase letters, digits, "/" or "-". The label accepts forms
                // such as "Referencia catastral", "Ref. cat." or "Referencias catastrales
                // número:". For example, "Referencia catastral: 1234567AB1234C0001XY, ..." yields
                // "1234567AB1234C0001XY". The lookahead ends the reference at punctuation, a line
                // break, a capitalised word, numbers, middle dots, " y" or the end of the text.
                Match mtch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (mtch != null && mtch.Value.Length > 0) value = mtch.Value;
                return value.TrimEnd().TrimStart();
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
                // The charges block ends at the diary-entries heading. If that heading is missing,
                // no charges are extracted.
                Regex regex = new Regex(@"(?<=CARGAS DE LA FINCA).*?(?=ASIENTOS LIBRO DIARIO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pTexto).Value;
                return value;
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
                string value = "";
                // The capital is the text between "por" and "EUROS DE PRINCIPAL". The match starts
                // at the first "por" that has that phrase somewhere after it, so extra words
                // between them stay in the value.
                Regex regex = new Regex(@"(?<=por).*?(?=EUROS DE PRINCIPAL)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                value = regex.Match(pCarga.Replace('\n', ' ')).Value;
                return value.Trim();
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
                string strRes = "";
                // Costs are taken between "euros por" or "% por" (optionally with a double space)
                // and "euros para costas".
                Regex regex = new Regex(@"(?<=(euros|%) ( )?por).*?(?=euros para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strRes = regex.Match(pCarga.Replace('\n', ' ')).Value;
                return strRes.Trim();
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
                // Returns the first DefinicionTitulos entry, in that collection's order, that
                // appears case-insensitively in the charge text. The entry is returned in upper
                // case, or as an empty string when none appears.
                var strTitulo = DefinicionTitulos
                        .Cast<string>()
                        .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                        .Select(titulo => titulo.ToUpper())
                        .FirstOrDefault();

                return strTitulo ?? "";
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
                // The entity is the text between " a favor de" and a later "por ... EUROS DE
                // PRINCIPAL".
                Regex regex = new Regex(@"(?<= a favor de).*?(?=por (.)* EUROS DE PRINCIPAL)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pText.Replace('\n', ' ')).Value;
                return value.Trim();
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
                // The notary name follows "por/ante el Notario de <lugar>", where the place is a
                // single run of unaccented letters, with an optional comma and "Don"/"Doña". It
                // stops at the first period or ", el".
                Regex regex = new Regex(@"(?<=(por|ante) el [Nn]otario de [A-Za-z]*(,)? (Don|Doña)?).*?(?=\.|, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pText.Replace('\n', ' ')).Value;
                return value.Trim();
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
                // The inscription number follows "margen de la inscripción", "en la inscripción"
                // or "- Inscripción ". It ends before "con fecha", ", aparece" or ", de fecha", so
                // "- Inscripción 3ª, de fecha ..." gives "3ª".
                Regex regex = new Regex(@"(?<=(margen de|en) la inscripción|- Inscripción ).*?(?=(, )?con fecha|, aparece|, de fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pText.Replace('\n', ' ')).Value;
                return value.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The deed date ends before the notary clause (", autorizada por el Notario" or ",
                // otorgada ante ") or before ", -".
                Regex regex = new Regex(@"(?<=en escritura de fecha).*?(?=((,)? autorizada por el [Nn]otario|, otorgada ante |, -))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pText.Replace('\n', ' ')).Value;
                return value.Trim();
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
                // Appends a period that the optional "\." before the end anchor consumes, so "con
                // fecha X" yields "X". IgnoreCase is not set here, so the labels must match in
                // lower case.
                string strPrueba = string.Format("{0}.", pText);
                Regex regex = new Regex(@"(?<=nota de fecha|, de fecha|con fecha).*?(?=(, según la cual|(\.)?$))", RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(strPrueba.Replace('\n', ' ')).Value;
                return value.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The due date is the text after "- VENCIMIENTO:" up to the first period, so a
                // date written with periods would be cut short.
                Regex regex = new Regex(@"(?<=- VENCIMIENTO:).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string value = regex.Match(pText.Replace('\n', ' ')).Value;
                return value.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

    }
}
