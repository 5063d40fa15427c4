/*
 * Turns the plain text of a land-registry note (NotaSimple) into structured fields. Procesar first
 * strips the portal's page headers from TextoCompleto, then fills four parts of the note in turn:
 * ownership, property data, charges and pending diary entries. Each part is found by regex matches
 * on the whole text or on a sub-block cut from it. The finca description is cut out first, and
 * later property fields search inside it. Charges are split into entries by leading dashes and
 * again by modification phrases, and each entry is then parsed field by field. Most helpers catch
 * their own exceptions and return an empty string or a fixed Spanish error text, while the four
 * top-level Extraer steps rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJSantBoiDeLlobregat : UtilesProcesarNotas
    {
        /// <summary>
        /// Modifies the note passed in and returns the same instance. The header text is removed
        /// before any extraction so it cannot fall inside a captured block or value.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Eliminación de cabeceras y pies de página que corresponden al portal.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org Pág. \\d", "");
            // Procesadores de datos.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Reads the text after header removal, so pending entries are cut from the same
            // cleaned text as the other parts.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad and overwrites any previous one. Holders, date, notary and
        /// title are read only inside the ownership block. Folio, Libro and Tomo are read from the
        /// whole note, so each takes its first occurrence anywhere in the text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloque    = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloque;
                
                pNota.Titularidad.Titulares = ExtraerTitulares(bloque);
                pNota.Titularidad.Fecha     = ExtraerFecha(bloque);
                pNota.Titularidad.Folio     = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro     = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo      = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario   = ExtraerNotario(bloque);
                pNota.Titularidad.Titulo    = ExtraerTitulo(bloque);
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// The description must be extracted first because coefficient, address and surface are
        /// searched only inside it. If the description is empty, those three come back empty, and
        /// IDUFIR and cadastral reference then fall back to the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion   = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca      = ExtraerNumeroFinca(pNota.TextoCompleto);

                // Seccion is always set to an empty string; no pattern fills it.
                pNota.DatosFinca.Seccion        = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                // The fallback only runs when the first search returns an empty string. An
                // exception inside ObtenerIdufir returns a non-empty error text, so it does not
                // trigger the fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            { throw ex; }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string bloque          = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = bloque;
                // The literal must match exactly the text ExtraerBloqueCargas returns when it
                // finds no block. If the block call failed and returned an empty string,
                // ExtraerCargas receives "" and produces an empty list.
                if (bloque != "Sin cargas registradas.")
                    pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
                else
                    pNota.Cargas = new List<Cargas>();
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Any occurrence of "sin asientos pendientes", in any case, wins and yields the fixed
        /// text. Otherwise it takes the text between "Documentos Pendientes de Despacho" and "FIN
        /// DE LA NOTA" or "MUY IMPORTANTE". Without such a match it returns an empty string, and
        /// any exception returns an error text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientos = "";
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                    asientos = "Sin asientos pendientes";
                else
                {
                    Regex rgx   = new Regex("(?<=Documentos Pendientes de Despacho).*?(?=FIN DE LA NOTA|MUY IMPORTANTE)",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // This regex has no Singleline flag, so newlines are turned into spaces first
                    // to let the dot cross line breaks. The leading and trailing dashes, spaces
                    // and asterisks that decorate the section are trimmed away.
                    asientos    = rgx.Match(pNota.Replace('\n', ' ')).ToString().Trim(new char[] { '-', ' ', '*' });
                }

                return asientos.Trim();
            }
            catch (Exception)
            { return "Error al obtener los asientos pendientes."; }
        }


        /////////////////////// TITULARIDAD ///////////////////////
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            // The lazy match ends at the first "cargas" in any case after the ownership heading,
            // because IgnoreCase also applies to the end marker. If no heading is found, the block
            // is an empty string and every ownership field extracted from it is empty too.
            try
            {
                //Se recupera todo el bloque de texto que contiene la información relativa a los titulares de la finca.
                Regex rgx = new Regex("(?<=TITULARES ACTUALES|TITULAR ACTUAL).*?(?=CARGAS)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloque = rgx.Match(pTexto).Value;
                return bloque.Trim(new char[] { '-', '_', ' ' });
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Only the first match is used. For example, "a favor de DOÑA A B, por compra"
                // gives "DOÑA A B". A "compañía mercantil" prefix is also accepted, and the match
                // ends before ", por", ", en la proporción", "es titular" or "a saber".
                Regex rgx = new Regex(@"(?<=a favor de |compañ[ií]a mercantil).*?(?=, por|, en la proporci[oó]n|es titular|a saber)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulares = rgx.Match(pTitularidad.Replace('\n', ' ')).Value;
                return titulares.Trim(new char[] { ',', ' ' });
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Takes the text after the first "fecha" in the block, up to the next period, and
                // returns it as free text without parsing it.
                Regex rgx = new Regex(@"(?<=fecha).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rgx.Match(pTexto.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Folio accepts a space or a newline after the number, while Libro and Tomo below
                // accept only a space. A number that ends a line therefore matches for Folio only.
                Regex rgx = new Regex(@"(?<=Folio )[0-9\.]*(?= |\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = rgx.Match(pTexto).Value;
                return folio.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                Regex rgx = new Regex(@"(?<=Libro )[0-9\.]*(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = rgx.Match(pTexto).Value;
                return libro.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex rgx = new Regex(@"(?<=Tomo )[0-9\.]*(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = rgx.Match(pTexto).Value;
                return tomo.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                string notario = "";
                // The lookbehind allows an optional " de PLACE," between "notario" and " don" or "
                // doña"; .NET supports this variable-length lookbehind. Every match is collected,
                // not just the first one.
                Regex rgx = new Regex(@"(?<=notario( de .*?,){0,1}) do(n|ña).*?(?=\.|,|;)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = rgx.Matches(pTitularidad.Replace('\n', ' '));

                // A match is skipped when its space-free text already appears in the accumulated
                // list. Each kept match is appended with "; ".
                foreach (Match m in coincidencias)
                {
                    if (m.Value.Length > 0)
                        if (!notario.Replace(" ", "").Contains(m.Value.Replace(" ", "")))
                            notario = string.Format("{0}{1}; ", notario, m.Value);
                }
                // Removes the final "; " added by the loop. The length check keeps Substring from
                // running on an empty string.
                if (notario.Length > 0)
                    notario = notario.Substring(0, notario.Length - 2);
                return notario.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // With Singleline and no Multiline, $ means the end of the whole block. The title
                // therefore runs to the first comma, period or " en", or to the end of the block.
                Regex rgx = new Regex(@"(?<=T[íi]tulo de).*?(?=,|\.| en|$)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = rgx.Match(pTexto).Value;
                return titulo.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }


        /////////////////////// DATOS FINCA ///////////////////////
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Takes everything between the first "DESCRIPCION" or "DESCRIPCIÓN" and the first
                // "TITULAR", in any case, as the property description.
                Regex rgx = new Regex(@"(?<=DESCRIPCI[OÓ]N).*?(?=TITULAR)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcion = rgx.Match(pDatosFinca).Value;
                return descripcion.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Three patterns are tried in order, and the first non-empty result is used. Each
                // result keeps its "por ciento" or "Per cent" suffix because that suffix is part
                // of the match, not a lookahead. The dot after "Coeficiente" consumes one
                // separator character such as a colon.
                Regex rgx = new Regex(@"(?<=Coeficiente.|cuota general.).*?por ciento",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                if (coeficiente.Length == 0)
                {
                    // This fallback uses a greedy .* rather than .*?, so it runs to the last "POR
                    // CIENTO" in the description.
                    rgx         = new Regex(@"(?<=cuota.).*POR CIENTO",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    coeficiente = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                if (coeficiente.Length == 0)
                {
                    rgx = new Regex(@"(?<=quota general:).*?Per cent",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    coeficiente = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                coeficiente = coeficiente.Trim();
                // Removes a leading "de". For example, "Coeficiente: de 2,5 por ciento" matches "
                // de 2,5 por ciento", is trimmed to "de 2,5 por ciento" and then gives "2,5 por
                // ciento".
                if (coeficiente.StartsWith("de"))
                    coeficiente = coeficiente.Substring(2);

                return coeficiente.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {   
                // The match includes the leading "calle" or "rambla" and ends at the first period,
                // comma or semicolon after "número".
                Regex rgx = new Regex(@"(calle|rambla).*?n[uú]mero.*?(?=\.|,|;)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string direccion = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                
                // Comprobación de que el resultado es el correcto (no supera la mitad del tamaño), mayormente por una falsa detección
                // del punto debido a abreviaturas como C/., etc..
                if(direccion.Length > (pDatosFinca.Length/2))
                {
                    // Example: if the description is 200 characters long, a first match of 120
                    // characters exceeds 100 and this reversed order, "número" then "calle", is
                    // tried instead. Replacing newlines with spaces keeps the length unchanged, so
                    // the comparison uses the same length as the searched text.
                    rgx       = new Regex(@"n[uú]mero.*?calle.*?(?=\.|,|;)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    direccion = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                    // Eliminación de código erroneo (caso 29-Barcelona).
                    if (direccion.ToUpper().Contains("VIVIENDA"))
                        direccion = direccion.Substring(direccion.ToUpper().IndexOf("VIVIENDA") + 8);
                }

                return direccion.Trim(new char[] { '.', ' ', ',' });
            }
            catch (Exception)
            { return string.Empty; }
        }
        private string ExtraerNumeroFinca(string pTextNota)
        {
            try
            {
                // Reads digits only after "FINCA: " and before " de". For example, "FINCA: 1234 de
                // ..." gives "1234", and a number without " de" after it is not read.
                Regex rgx = new Regex(@"(?<=FINCA: )[0-9]*(?= de)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string nfinca = rgx.Match(pTextNota).Value;
                return nfinca.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // The first pattern needs "útil" after "superficie", and the (s) groups are not
                // optional, so it ends only at "cuadrados" or "quadrats". The fallback drops the
                // "útil" requirement.
                Regex rgx = new Regex(@"(?<=superf[íi]cie.*?[uú]til)(.*?cuadrado(s)|.*?quadrat(s))",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string superficie = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                if (superficie.Length == 0)
                {
                    rgx         = new Regex("(?<=superf[íi]cie).*?cuadrados",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    superficie  = rgx.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }

                // Removes qualifier words. For example, the match " de 60,5 metros cuadrados"
                // after "superficie útil" loses " de " and is trimmed to "60,5 metros cuadrados".
                superficie = Regex.Replace(superficie, "APROXIMADA| DE |CONSTRU[íI]DA|PLANTA|BAJA| EN ", "", RegexOptions.IgnoreCase);
                return superficie.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        /// <summary>
        /// Returns only the digits that follow an IDUFIR label, or an empty string if none is
        /// found.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";

            try
            {
                // Each "(x|(?!x))" construction makes x optional. The lookbehind accepts "IDUFIR"
                // with optional dashes and spaces, "Identificador Único de Finca Registral" with
                // optional "de" and plural endings, or "Identificador Único" with optional "de la
                // finca" and a parenthesised "Floti". After the label it allows an optional colon,
                // newline and opening parenthesis. For example, "IDUFIR: 12345." gives "12345".
                Match tmp = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (tmp != null && tmp.Value.Length > 0)
                    idufir = tmp.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            { return "Error al obtener el Idufir"; }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";

            try
            {
                // The inline (?i) makes only the label lookbehind case-insensitive. The value must
                // be 14 to 50 digits, uppercase letters, slashes or hyphens. The lookahead is
                // case-sensitive, so a following capitalised word ends the value. For example,
                // "Referencia catastral: 1234567AB1234C0001XY." gives the 20-character code.
                Match tmp = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                                                    RegexOptions.Singleline);

                if (tmp != null && tmp.Value.Length > 0)
                    refCatastral = tmp.Value;

                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            { return "Error al obtener la Referencia Catastral"; }
        }


        /////////////////////// CARGAS ///////////////////////
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The block starts after "esta se halla afecta a:" or after "Cargas", one
                // character and a newline. It ends before the pending-documents heading or "SIN
                // ASIENTOS PENDIENTES". With no match it returns the sentinel text that
                // ExtraerDatosCarga compares against.
                Regex rgx = new Regex("(?<=esta se halla afecta a:|Cargas.\\n).*?(?=DOCUMENTOS PENDIENTES DE DESPACHO|SIN ASIENTOS PENDIENTES)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string cargas = rgx.Match(pTexto).Value;
                if (cargas.Length == 0)
                    return "Sin cargas registradas.";
                return cargas.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<string> Cs = new List<string>();
                // Each newline followed by a dash, with at most one space between them, starts a
                // new charge. Every piece runs from the previous split point up to the next one,
                // so each piece begins with its own newline and dash.
                Regex rgx = new Regex("\\n {0,1}-", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection CA = rgx.Matches(pCargas);
                int indice = 0;
                foreach (Match m in CA)
                {
                    string cs = pCargas.Substring(indice, m.Index - indice);
                    // A piece is kept only if it contains at least one ASCII letter. Removing
                    // [a-z] leaves the length unchanged only for pieces with no letters, such as
                    // stray dashes or numbers. Text before the first dash also becomes a piece if
                    // it has letters.
                    if(!(Regex.Replace(cs, "[a-z]*", "", RegexOptions.IgnoreCase).Length == cs.Length))
                        Cs.Add(cs);
                    indice    = m.Index;
                }
                // Adds the last piece, the text after the final separator, which the loop never
                // reaches.
                if (indice < pCargas.Length)
                {
                    string cs = pCargas.Substring(indice, pCargas.Length - indice);
                    if (!(Regex.Replace(cs, "[a-z]*", "", RegexOptions.IgnoreCase).Length == cs.Length))
                        Cs.Add(cs);
                }

                List<Cargas> CrC = new List<Cargas>();
                // These phrases are case-sensitive apart from the [Yy], and each one starts a new
                // charge. An example is a mortgage followed by "MODIFICADA por ..." in the same
                // dash entry. The resulting pieces begin with "MODIFICADA" or "AMPLIADA", which
                // the mortgage test below relies on.
                rgx = new Regex("(AMPLIADA [Yy] ){0,1}MODIFICADA( [yY] AMPLIADA){0,1} por|AMPLIAD[AO] nuevamente|MODIFICADA nuevamente",
                                RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (string sC in Cs)
                {
                    Cargas carga = new Cargas();
                    // Replace(char, char) keeps the length, so match indexes found on the
                    // space-replaced copy can be used directly to cut the original sC.
                    CA           = rgx.Matches(sC.Replace('\n', ' '));
                    indice       = 0;
                    // With no modification phrase, the whole dash entry becomes one charge, even
                    // if it has no letters.
                    if (CA.Count < 1)
                    {
                        carga.Descripcion = sC;
                        CrC.Add(carga);
                    }
                    else
                    {
                        foreach (Match m in CA)
                        {
                            // The first sub-piece is the text before the first phrase, and each
                            // later one starts at a phrase. Pieces without letters are skipped, as
                            // in the first split.
                            string sC2 = sC.Substring(indice, m.Index - indice);
                            if (!(Regex.Replace(sC2, "[a-z]*", "", RegexOptions.IgnoreCase).Length == sC2.Length))
                            {
                                carga = new Cargas();
                                carga.Descripcion = sC2;
                                CrC.Add(carga);
                            }
                            indice = m.Index;
                        }
                        if (indice < sC.Length)
                        {
                            string sC2 = sC.Substring(indice, sC.Length - indice);
                            if (!(Regex.Replace(sC2, "[a-z]*", "", RegexOptions.IgnoreCase).Length == sC2.Length))
                            {
                                carga = new Cargas();
                                carga.Descripcion = sC2;
                                CrC.Add(carga);
                            }
                        }
                    }
                }

                foreach (Cargas cg in CrC)
                {
                    cg.Capital           = ObtenerCapital(cg.Descripcion);
                    cg.Costas            = ObtenerCostas(cg.Descripcion);
                    // Newlines, spaces and hyphens are removed so that the leading "\n- " does not
                    // block the prefix test. For example, "AMPLIADA Y MODIFICADA" becomes
                    // "AMPLIADAYMODIFICADA".
                    string strTMP        = cg.Descripcion.ToUpper().Replace("\n", "").Replace(" ", "").Replace("-", "");
                    // Only these four prefixes mark a charge as a mortgage. A piece starting with
                    // "AMPLIADA nuevamente" or "MODIFICADA Y AMPLIADA" is not marked.
                    cg.Hipoteca          = strTMP.StartsWith("HIPOTECA") || 
                                            strTMP.StartsWith("MODIFICADA") ||
                                            strTMP.StartsWith("AMPLIADAYMODIFICADA") ||
                                            strTMP.StartsWith("DISTRIBUIDALARESPONSABILIDADHIPOTECARIA") ? true : false;
                    cg.Entidad           = ObtenerBancoCarga(cg.Descripcion);
                    cg.Notario           = ObtenerNotarioCarga(cg.Descripcion);
                    cg.NumeroInscripcion = ObtenerNumeroInscripcion(cg.Descripcion);
                    cg.Titulo            = ObtenerTituloCarga(cg.Descripcion);
                    cg.FechaEscritura    = ObtenerFechaEscrituraCarga(cg.Descripcion);
                    cg.FechaInscripcion  = ObtenerFechaInscripcionCarga(cg.Descripcion);
                    cg.FechaVencimiento  = ObtenerFechaVencimientoCarga(cg.Descripcion);
                }

                return CrC;
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// RightToLeft returns the last amount followed by "de principal" or a colon. The lazy part
        /// extends left only to the nearest "de " or "a ". For example, "responde de 100.000 euros
        /// de principal" gives "100.000 euros".
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital  = "";
                Regex rgx       = new Regex(@"(?<=de |a ).*?euros(.*?c[eé]ntimos){0,1}(?=[, ]{1,2}de principal|:)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                capital   = rgx.Match(pCarga.Replace('\n', ' '))
                                    .Value;
                // Removes this phrase in case it falls inside the captured amount.
                capital   = Regex.Replace(capital, @"las siguientes garant[íi]as:", "", RegexOptions.IgnoreCase);
                return capital.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                // The first pattern searches right to left, needs at least five characters before
                // "euros" and requires "para costas" or "por costas" after it. It is followed by
                // two left-to-right fallbacks. For example, "de 5.000 euros para costas" gives
                // "5.000 euros".
                Regex rgx   = new Regex(@"(?<=de | a ).{5,}?euros(.*?c[eé]ntimos){0,1}(?=[, ]{1,2}para costas|[, ]{1,2}por costas)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                string strTMP    = rgx.Match(pCarga.Replace('\n', ' ')).Value;
                if (strTMP.Length == 0)
                {
                    rgx     = new Regex("(?<=y de).*?euros(?=.*?que se fijan.*?para costas)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strTMP  = rgx.Match(pCarga.Replace('\n', ' ')).Value;
                }
                if (strTMP.Length == 0)
                {
                    rgx     = new Regex("(?<=por costas de).*?euros",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strTMP  = rgx.Match(pCarga.Replace('\n', ' ')).Value;
                }
                return strTMP.Trim();
            }
            catch (Exception)
            { return string.Empty; }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Takes the first "a favor de" or "a favor del" up to the next comma, drops a
                // leading "la " and trims quotes and '#'. The result is whoever the charge
                // favours, which need not be a bank.
                Regex rgx = new Regex(@"(?<=a favor de(l){0,1} ).*?(?=,)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string banco  = rgx.Match(pText.Replace('\n', ' ')).Value;
                banco = Regex.Replace(banco, @"^la ", "", RegexOptions.IgnoreCase);
                return banco.Trim(new char[] { '"', ' ', ',', '#' });
            }
            catch (Exception)
            { return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // Expects the text after "escritura" and a comma to have the form " el X de Y de
                // Z,". The leading " el" is stripped, so " el D de M de A," becomes "D de M de A".
                Regex rgx    = new Regex(@"(?<=escritura.*?,) el.*? de .*? de .*?(?=,)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rgx.Match(pText.Replace('\n', ' ')).Value;
                fecha        = Regex.Replace(fecha, @"^ el", "", RegexOptions.IgnoreCase);
                return fecha.Trim(new char[] { ',', '.', ' ', ':' });
            }
            catch (Exception)
            { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // Four patterns are tried in order, and the first non-empty result wins. The first
                // needs 1–2 digits, a 4–10 character month word and 4–5 digits or dots, followed
                // by a period. The later ones read free text after "fecha nota:", after
                // "ins...fecha", or after "fecha ins:".
                Regex rgx    = new Regex(@"(?<=, a |, de fecha )[0-9]{1,2} de .{4,10} de [0-9\.]{4,5}(?=\.)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rgx.Match(pText.Replace('\n', ' ')).Value;
                if (fecha.Length == 0)
                {
                    rgx         = new Regex(@"(?<=fecha nota[\.]*?:).*?(?=\.)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    rgx         = new Regex("(?<=ins.*?fecha ).*?(?=mediante|,)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if(fecha.Length == 0)
                {
                    rgx = new Regex(@"(?<=fecha ins[\.]*?:).*?(?=\.)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = rgx.Match(pText.Replace('\n', ' ')).Value;
                }

                return fecha.Trim();
            }
            catch (Exception)
            { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The "hasta el" match is discarded when it reaches 75 characters or more, and the
                // text between "plazo" and "contados" replaces it. That replacement may itself be
                // empty, in which case the remaining fallbacks run in order until one finds text.
                Regex rgx = new Regex(@"(?<=hasta el ).*?[0-9\.]{4,5}(?=[\.,;])",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = rgx.Match(pText.Replace('\n', ' ')).Value;
                if(fecha.Length >= 75)
                {
                    rgx         = new Regex(@"(?<=plazo).*?(?=contados)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    rgx         = new Regex(@"(?<=una carencia de).*?(?=y|a contar)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                // The plain Contains check is case-sensitive, unlike the regex it guards, which
                // needs a "d.ddd" number before punctuation.
                if ((fecha.Length == 0) && (pText.Contains("vencimiento definitivo")))
                {
                    rgx = new Regex(@"(?<=vencimiento definitivo del mismo el).*?\d\.\d\d\d(?=[\.,;])",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    rgx         = new Regex(@"(?<=plazo.*?que ser[aá] de).*?(?=[\.,;])",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    rgx         = new Regex(@"(?<=plazo).*?(?=[\.,;])",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fecha.Length == 0)
                {
                    rgx         = new Regex(@"(?<=hasta transcurridos).*?(?=desde)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha       = rgx.Match(pText.Replace('\n', ' ')).Value;
                }
                // Cleans the result. For example, the "plazo" fallback on "plazo de 30 años."
                // gives " de 30 años", which loses its leading " de" and is trimmed to "30 años".
                fecha = Regex.Replace(fecha, @"amortizaci[óo]n de capital ", "", RegexOptions.IgnoreCase);
                fecha = Regex.Replace(fecha, "^ de", "", RegexOptions.IgnoreCase);

                return fecha.Trim(new char[] { ' ', ',', '.' });
            }
            catch (Exception)
            { return "Error al obtener la fecha"; }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Takes the first "don", "doña" or similar name up to punctuation or the end,
                // wherever it appears in the charge and whatever role that person has.
                Regex rgx     = new Regex(@"do[nña]{1,2} .*?(?=[\.,;]|$)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = rgx.Match(pText.Replace('\n', ' ')).Value;
                return notario.Trim();
            }
            catch (Exception)
            { return "Error al obtener el notario."; }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Reads 1 to 3 digits after "nota ins", "nota inscrip" or "inscripción", where any
                // single character stands in for the accented letter. For example, "inscripción:
                // 12." gives "12".
                Regex rgx          = new Regex(@"(?<=nota ins[\. :]*?|nota inscrip[\. :]*?|inscripci.n[\. :]*?)\d{1,3}",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string nInscripcion     = rgx.Match(pText.Replace('\n', ' ')).Value;
                return nInscripcion.Trim();
            }
            catch (Exception)
            { return "Error al obtener el número de inscripción"; }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, in uppercase, the first entry of DefinicionTitulos contained in the
                // charge text, ignoring case. The list order decides when several entries match,
                // and FirstOrDefault gives null when none does. Cast<string> throws on a
                // non-string entry, which is caught and returned as the error text.
                string descTitulo = DefinicionTitulos
                                        .Cast<string>()
                                        .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                                        .Select(titulo => titulo.ToUpper())
                                        .FirstOrDefault();
                return descTitulo;
            }
            catch (Exception)
            { return "Error al obtener el título."; }
        }
    }
}
