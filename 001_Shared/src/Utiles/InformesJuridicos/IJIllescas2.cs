/*
 * Reads the plain text of a property registry note held in NotaSimple.TextoCompleto and fills its
 * ownership, property, charges and pending-entries fields, using one regular expression per field
 * that captures the text between known Spanish opening and closing phrases. Procesar is the only
 * public entry point and runs four independent steps, each reading TextoCompleto. Ownership fields
 * come from a cut-out owner block. Area, address and share come from a cut-out property
 * description. Each charge is cut from the charges block and parsed separately. Most helpers
 * return an empty string when nothing matches; some return a fixed error text instead when an
 * exception is caught.
 */
using Generic.Pro.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no state of its own; DatoMultiple and DefinicionTitulos are used without being
    /// declared here, so they come from UtilesProcesarNotas.
    /// </summary>
    public class IJIllescas2 : UtilesProcesarNotas
    {

        /// <summary>
        /// Changes the given note in place and returns that same instance. Each step starts again
        /// from TextoCompleto, so reordering the four calls does not change what is extracted.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // The result is the flattened text between the pending-entries heading and the IDUFIR
            // sentence, or an error sentence if extraction throws.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Every ownership field is searched only inside the owner block, so a phrase such as "a
        /// favor de" in a later charge cannot be taken as the owner.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                // A new Titularidad replaces any previous one, so calling Procesar twice does not
                // merge results.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
            }
            catch (Exception ex)
            {
                // Most helpers here catch their own exceptions, so failures reaching this point
                // come mainly from pNota itself, for example a null note.
                throw ex;
            }
        }

        /// <summary>
        /// Coefficient, address and area are searched only in the description block; the property
        /// number, IDUFIR and cadastral fallbacks use the whole note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                string descripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                pNota.DatosFinca.DescripcionFinca = descripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(descripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(descripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(descripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // When the description has no IDUFIR, the whole note is searched. An error text
                // from ObtenerIdufir is not empty, so it skips this retry.
                if (pNota.DatosFinca.Idufir.Length == 0) //Lo busco en toda la nota. 
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same fallback as the IDUFIR: description first, then the whole note.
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
                string texto = ExtraerBloqueCargas(pNota.TextoCompleto);
                // Page-footer lines for pages 1 to 9 are removed before splitting, so a charge
                // crossing a page break reads as one text. A footer with a page number of 10 or
                // more stays in the text.
                texto = texto.Replace("http://www.registradores.org Pág. 1", "");
                texto = texto.Replace("http://www.registradores.org Pág. 2", "");
                texto = texto.Replace("http://www.registradores.org Pág. 3", "");
                texto = texto.Replace("http://www.registradores.org Pág. 4", "");
                texto = texto.Replace("http://www.registradores.org Pág. 5", "");
                texto = texto.Replace("http://www.registradores.org Pág. 6", "");
                texto = texto.Replace("http://www.registradores.org Pág. 7", "");
                texto = texto.Replace("http://www.registradores.org Pág. 8", "");
                texto = texto.Replace("http://www.registradores.org Pág. 9", "");
                pNota.BloqueCompletoCargas = texto;
                pNota.Cargas = new List<Cargas>();
                // A charge starts after the first newline of the text, after AFECCIONES or
                // ESTATUTOS, or after a dash separator followed by "Con la", "La " or "Una". It
                // runs lazily until the next such dash marker, CARGAS, AFECCIONES, "Directamente:"
                // or the end; Singleline lets it cross newlines. The opener lies in a lookbehind,
                // so it is left out: "- Con la hipoteca X - La servidumbre Y" yields " hipoteca X"
                // and " servidumbre Y".
                MatchCollection blocks = Regex.Matches(texto,
                                                        @"(?<=^\n|AFECCIONES|(\n| )-(\n| )( )?Con la|(\n| )-(\n| )( )?La |ESTATUTOS|(\n| )-(\n| )( )?Una).*?(?=(\n| )-(\n| )( )?Con la |(\n| )-(\n| )( )?La |(\n| )-(\n| )( )?Una|CARGAS|AFECCIONES|Directamente:|$)",
                                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match block in blocks)
                {
                    // Fragments of two characters or fewer, such as the whitespace left between
                    // adjacent markers, produce no charge.
                    if (block.Value.ToString().Length > 2)
                    {
                        Cargas pCarga = new Cargas();
                        pCarga.Descripcion = block.Value;
                        pCarga.Capital = ObtenerCapital(block.Value);
                        pCarga.Costas = ObtenerCostas(block.Value);
                        // A charge is marked as a mortgage if the word appears anywhere in its
                        // text, in any letter case.
                        pCarga.Hipoteca = block.Value.ToUpper().Contains("HIPOTECA");
                        pCarga.Titulo = ObtenerTituloCarga(block.Value).Replace('\n', ' ');
                        pCarga.Entidad = ObtenerBancoCarga(block.Value);
                        pCarga.Notario = ObtenerNotarioCarga(block.Value);
                        pCarga.NumeroInscripcion = ObtenerNumeroInscripcion(block.Value);
                        pCarga.FechaEscritura = ObtenerFechaEscrituraCarga(block.Value);
                        pCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(block.Value);
                        pCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(block.Value);
                        pNota.Cargas.Add(pCarga);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Newlines are turned into spaces because this pattern has no Singleline, so "." would not
        /// cross them. The result is empty if either marker is missing, and a fixed error sentence
        /// if an exception is caught.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";
                Regex r = new Regex(@"(?<=ASIENTOS PENDIENTES).*?(?=El n\.º de -IDUFIR-)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                asientosPendientes = r.Match(pNota.Replace('\n', ' ')).Value;
                return asientosPendientes.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Case-sensitive, so only uppercase headings delimit the block. The block starts right
        /// after "TITULAR", so a heading "TITULARIDAD" leaves "IDAD" at its start. The block ends
        /// at whichever of the three closing headings comes first.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                Regex r = new Regex(@"(?<=TITULAR).*?(?=CARGAS|ESTATUTOS|AFECCIONES)", RegexOptions.Compiled | RegexOptions.Singleline);
                string pTitularidad = r.Match(pTexto).Value;
                return pTitularidad;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the text between "a favor de" and the first ", con"; e.g. "a favor de A y B, con
        /// carácter" gives "A y B". On failure it returns the exception message instead of an empty
        /// string.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                Regex r = new Regex(@"(?<=a favor de).*?(?=, con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                titulares = r.Match(pTitularidad.Replace('\n', ' ')).Value;
                return titulares.Trim();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The title runs from "por título de " up to the first of three phrases describing the
        /// source document; the result is empty if none follows.
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex r = new Regex(@"(?<=por título de ).*?(?=en mandamiento judicial|en el proyecto de|de la matriz registral)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string pTitulo = r.Match(pTexto.Replace("\n", " ")).Value;
                return pTitulo.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Three openers are accepted; the third has no trailing space, so the leading space left
        /// in the match is removed by Trim.
        /// </summary>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex r = new Regex(@"(?<=expedido el d[ií]a |de fecha |otorgada el día).*?(?=, por el Juzgado|, expedida por la |, ante el notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = r.Match(pTexto.Replace('\n', ' ')).Value;
                fecha = fecha.Trim();
                return fecha;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The variable-length lookbehind starts the match after the first ", " following "ante el
        /// notario de", so "ante el notario de C, D, bajo el número 5" gives "D".
        /// </summary>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                Regex r = new Regex(@"(?<=ante el notario de(.)*, ).*?(?=, bajo el número )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = r.Match(pTexto.Replace("\n", " ")).Value;
                return notario.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The folio is the text between ", al folio" and ", del libro".
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string textoSinSaltos = pTexto.Replace("\n", " ");
                Regex r = new Regex("(?<=, al folio).*?(?=, del libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = r.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The book is the text between "del libro " and ", tomo".
        /// </summary>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string textoSinSaltos = pTexto.Replace("\n", " ");
                Regex r = new Regex("(?<=del libro ).*?(?=, tomo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = r.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The volume runs from ", tomo " to a period, optionally followed by a space, at the very
        /// end of the block, so it is found only when that period closes the block.
        /// </summary>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string textoSinSaltos = pTexto.Replace("\n", " ");
                Regex r = new Regex(@"(?<=, tomo ).*?(?=\.( )?$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = r.Match(textoSinSaltos).Value;
                return resultado.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IgnoreCase makes a lowercase "dominio" inside the description end the block as well as
        /// the heading does.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex r = new Regex("(?<=DESCRIPCI[ÓO]N DE LA FINCA).*?(?=DOMINIO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string pDatos = r.Match(pDatosFinca).ToString();
                return pDatos.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// With no explicit share phrase, any "por ciento" in the description is taken to mean
        /// several shares, and the inherited DatoMultiple value is returned instead of a number.
        /// Without it the result is empty.
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                Regex r = new Regex(@"(?<=una cuota de participaci[óo]n de).*?(?=\.( )?REFERENCIA CATASTRAL)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = r.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                if (coeficiente.Length == 0)
                {
                    // This fallback searches the original text with its newlines, unlike the
                    // flattened first search.
                    MatchCollection b = Regex.Matches(pDatosFinca, @"(?<=por ciento).*?(?=$|;|\.)", RegexOptions.Compiled | RegexOptions.Singleline);
                    if (b.Count > 0)
                        return DatoMultiple;

                    return "";
                }
                else
                    return coeficiente.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike its siblings, this method rethrows, so an exception here reaches
        /// ExtraerDatosFinca and then the caller of Procesar.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // Five openers, such as "ubicado en" or "Vivienda, ", and five closers, such as ".
                // Acreditada" or ", compuesta de"; the earliest opener with a closer after it
                // wins.
                Regex r = new Regex(@"(?<=ubicado en|de forma poligonal, |construcci[oó]n, señalada con el|[Vv]ivienda, |totalmente constru[íi]d[oa],).*?(?=\. Acreditada|\. (Ocupa|Tiene) una superficie|, compuesta de|, integrante de |\. Est[áa] comunicada con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string pDireccion = r.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return pDireccion.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Takes the text after the first "Finca " in any case up to the next "de ", so "Finca 1234
        /// de C" gives "1234". A "de" inside the following words ends it sooner.
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                Regex r = new Regex("(?<=Finca ).*?(?=de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroFinca = r.Match(pDatosFinca).Value;
                return numeroFinca.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The area runs from "Ocupa una superficie de " or "Tiene una superficie" up to the
        /// useful-area clause or ". Linda".
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficie = "";
                Regex r = new Regex(@"(?<=Ocupa una superficie de |Tiene una superficie).*?(?=, y [uú]til de |y una superficie [uú]til de|\. Linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficie = r.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return superficie.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string when no label matches, and a fixed error sentence only if the
        /// regex throws.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // The lookbehind accepts the label "IDUFIR", with or without dashes, or the
                // spelled-out unique-identifier wording in several forms, each followed by an
                // optional colon, newline or parenthesis. The value is a run of digits that must
                // be followed by whitespace, ")", "." or "-", so "IDUFIR: 12345." gives "12345",
                // while digits ending the text give no match.
                var x = Regex.Match(pDatosFinca
                    , @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)"
                    , RegexOptions.IgnoreCase | RegexOptions.Singleline
                );
                if (x != null && x.Value.Length > 0)
                    idufir = x.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive; the value must be 14 to
                // 50 digits, uppercase letters, "/" or "-". The lookahead lets the greedy run
                // backtrack until it meets punctuation, a newline, a capitalised word, digit
                // groups, middle dots, " y" or the end; "Ref. catastral: 1234567AB1234C0001XY."
                // gives the code without the period.
                Match x = Regex.Match(pDatosFinca
                    , @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)"
                    , RegexOptions.Singleline
                );
                if (x != null && x.Value.Length > 0)
                    referenciaCatastral = x.Value;

                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Case-sensitive start, case-insensitive end: the block begins after whichever of the
        /// three uppercase headings appears first and ends before "ASIENTOS PENDIENTES". The
        /// heading it starts after is left out, but any later ESTATUTOS or AFECCIONES stay in for
        /// the charge splitter.
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                Regex r = new Regex(@"(?<=CARGAS|ESTATUTOS|AFECCIONES).*?(?=(?i:ASIENTOS PENDIENTES))", RegexOptions.Compiled | RegexOptions.Singleline);
                string pCargas = r.Match(pTexto).Value;
                return pCargas;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // Three openers mark the secured principal; the match stops at the first of three
                // closers.
                Regex r = new Regex(@"(?<=devoluci[óo]n del capital del pr[ée]stamo, de|reparcelaci[óo]n de|para responder de:).*?(?=; del pago de|seg[úu]n consta en|de principal;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                capital = r.Match(pCarga.Replace('\n', ' ')).Value;
                // When an earlier opener such as "para responder de:" starts the match, the
                // loan-capital phrase can still lie inside it; this blanks that phrase so only the
                // amount remains.
                if (capital.Contains("la devolución del capital del préstamo, de"))
                    capital = capital.Replace("la devolución del capital del préstamo, de", " ");
                return capital.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";
                // Costs are the text between either opener and the costs-and-expenses wording.
                Regex r = new Regex(@"(?<=; y para responder de |intereses de demora; ).*?(?=para costas, gastos y perjuicios|por costas y gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = r.Match(pCarga.Replace('\n', ' ')).Value;
                return costas.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, in uppercase, the first entry of DefinicionTitulos in its own order
                // that occurs anywhere in the charge text, ignoring case; an entry that is not a
                // string makes Cast throw, which yields the error sentence.
                string res = DefinicionTitulos.Cast<string>()
                      .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                      .Select(titulo =>  titulo.ToUpper())
                      .FirstOrDefault();

                return res != null ? res : "";
            }
            catch (Exception ex)
            {
                return "Error al obtener el título.";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The entity is the text after " favor de" up to ", con c.i.f. " or ", para
                // responder de".
                Regex r = new Regex(@"(?<= favor de).*?(?=(, con c\.i\.f\. |, para responder de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string banco = r.Match(pText.Replace('\n', ' ')).Value;
                return banco.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // As with the ownership notary, the variable-length lookbehind skips any text
                // after "Notario de" up to "Don" or "Doña". The name then runs to ", que, con
                // fecha " or to a period at the end of the charge.
                Regex r = new Regex(@"(?<=(por el|del) [nN]otario de (.)* ([dD]on|[dD]oña)).*?(?=(, que, con fecha |\.( )?$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = r.Match(pText.Replace('\n', ' ')).Value;
                return notario.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string numeroInscripcion = "";
                // Five phrases introduce an inscription; the value stops at the first " de ", "de
                // esta finca", ", de fecha" or period, so "consta en su inscripción 3ª de fecha"
                // gives "3ª".
                Regex r = new Regex(@"(?<=consta en su inscripci[óo]n|caus[óo] la inscripci[óo]n|[;,] por la inscripci[óo]n|seg[úu]n la inscripci[óo]n|al margen de la inscripci[óo]n).*?(?= de |de esta finca|(,)? de fecha|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                numeroInscripcion = r.Match(pText.Replace('\n', ' ')).Value;
                return numeroInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción.";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string textoSinSaltos = pText.Replace('\n', ' ');
                string resultado = "";
                // This pattern is case-sensitive. All matches are collected and the last is kept,
                // so when a charge cites several dated entries the one nearest its end becomes the
                // date.
                MatchCollection r = Regex.Matches(textoSinSaltos, @"(?<=en su inscripci[óo]n (.)* de |, que con fecha|por la inscripci[óo]n (.)* de fecha|, que, con fecha).*?(?=(, motivada en virtud|, causó la inscripci[óo]n|; en virtud de|, practicada a favor|en cuanto al per[íi]odo de ))", RegexOptions.Compiled | RegexOptions.Singleline);
                if (r.Count > 0)
                    resultado = r[r.Count - 1].Value;
                return resultado.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Any of the deadline phrases may open the value, which ends at the first of four
                // closing phrases; the result is empty if none follows.
                Regex r = new Regex(@"(?<=por plazo hasta el d[íi]a|que ha sido fijado hasta el|siendo el plazo de amortizaci[óo]n hasta el d[íi]a|que ser[áa] hasta el d[íi]a|el plazo que es de hasta el|por plazo hasta el d[íi]a|; por plazo hasta el|respecto( )? al( )? plazo( )? que( )? es( )? de( )? el).*?(?=; en instancia,|; (seg[úu]n|por) la inscripci[óo]n|, y en cuanto a|; constitu[íi]da sobre las fincas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaVencimiento = r.Match(pText.Replace('\n', ' ')).Value;
                return fechaVencimiento.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
    }
}
