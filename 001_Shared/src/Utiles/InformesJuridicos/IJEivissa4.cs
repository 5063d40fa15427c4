/*
 * Turns the plain text of a nota simple, in the layout this class expects, into the fields of a
 * NotaSimple by running fixed regular expressions over section markers. Procesar runs four steps
 * on the same object: holders, property data, charges, then pending diary entries. Each step reads
 * TextoCompleto and writes only its own fields, so the steps share no other state. Each step
 * removes the page-footer strings for pages one to nine. The holder and property steps then cut a
 * section out between underscore-ruled headings, and the charges step does the cut first and
 * removes the footers afterwards. One small extractor per field then runs over that text, and it
 * gives an empty string when its pattern finds nothing.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own; each extractor builds its Regex inside the call, and
    /// DefinicionTitulos is the only inherited member read here.
    /// </summary>
    public class IJEivissa4: UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance; the first three steps rethrow any
        /// exception, so a failure there stops the later steps, while the diary step turns errors
        /// into a message string.
        /// </summary>
        public  NotaSimple Procesar(NotaSimple pNota)
        {

            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);

            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Drops the footer text for pages one to nine so that a footer falling inside the
                // holders table does not end up inside a holder row.
                string lTexto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 2", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 3", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 4", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 5", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 6", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 7", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 8", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 9", "");


                // The block may be empty if the headings are not found; every extractor below then
                // matches nothing and yields an empty string.
                string lTitularidad = ObtenerBloqueTitularidades(lTexto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = lTitularidad;
                // All the holder fields come from the same cleaned block; Folio, Libro and Tomo
                // read the numeric columns that follow each holder's identifier on a row.
                pNota.Titularidad.Titulares = this.ExtraerTitulares(lTitularidad);
                pNota.Titularidad.Titulo = this.ExtraerTitulo(lTitularidad);
                pNota.Titularidad.Fecha = this.ExtraerFecha(lTitularidad);
                pNota.Titularidad.Notario = this.ExtraerNotario(lTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(lTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(lTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(lTitularidad);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // The new DatosFinca is set before any extraction, so if a later extractor throws,
                // the note keeps a partly filled object when the exception propagates.
                pNota.DatosFinca = new DatosFinca();

                string lTexto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 2", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 3", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 4", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 5", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 6", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 7", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 8", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 9", "");

                // Coefficient, address, number and surface are searched only inside the cut
                // description, never in the full text.
                string lDescripcionFinca = ExtraerDescripcionFinca(lTexto);

                pNota.DatosFinca.DescripcionFinca = lDescripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(lDescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(lDescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(lDescripcionFinca);
                // Section is always left empty for this layout.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(lDescripcionFinca);
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole unstripped text only when the description gave an empty
                // string; an error message returned by ObtenerIdufir is not empty and so is kept.
                if (pNota.DatosFinca.Idufir.Length==0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same fallback rule as for Idufir: the full text is searched only when the
                // description yielded nothing.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {

                // The section is cut from the raw text first and the footers are stripped
                // afterwards, so the end marker is searched with the footers still present.
                string lBloqueCargasIni = this.ExtraerBloqueCargas(pNota.TextoCompleto);

                // Splits the block into charges at each period followed by a line break. With
                // Singleline, one charge may span several lines as long as no line inside it ends
                // in a period. The final period of each charge is left out of the match.
                Regex lRegExCargas = new Regex(@"(?<=^|\.\n).*?(?=\.\n|$)",
                                                            RegexOptions.IgnoreCase |
                                                            RegexOptions.Compiled |
                                                            RegexOptions.Singleline);

                string lBloqueCargas = lBloqueCargasIni.Replace("http://www.registradores.org Pág. 1", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 2", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 3", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 4", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 5", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 6", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 7", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 8", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 9", "");


                // The full cleaned block is kept alongside the split list, so the original wording
                // is still there when a sentence is split badly.
                pNota.BloqueCompletoCargas = lBloqueCargas;

                // The list is recreated on every call, replacing any charges already on the note.
                pNota.Cargas = new List<Cargas>();

                MatchCollection lCoincidenciasCargas = lRegExCargas.Matches(lBloqueCargas);

                foreach (Match lCoincidenciaCarga in lCoincidenciasCargas)
                {
                    // Drops the empty or very short fragments the split can yield, for example the
                    // empty match after a trailing ".\n" in "A.\nB.\n". It also drops a fragment
                    // that reads exactly the no-charges phrase in any case; extra characters such
                    // as a trailing period make it count as a charge.
                    if ((lCoincidenciaCarga.Value.ToString().Length > 2) && (lCoincidenciaCarga.Value.ToUpper() != "NO HAY CARGAS REGISTRADAS"))
                    {
                        Cargas lCarga = new Cargas();
                        lCarga.Descripcion = lCoincidenciaCarga.Value;
                        lCarga.Capital = this.ObtenerCapital(lCoincidenciaCarga.Value);
                        lCarga.Costas = this.ObtenerCostas(lCoincidenciaCarga.Value);
                        // Line breaks are flattened before the title is stored, and the Hipoteca
                        // test on the next line reads this flattened title.
                        lCarga.Titulo = this.ObtenerTituloCarga(lCoincidenciaCarga.Value).Replace('\n', ' ');
                        // The flag is true when the matched title contains the word, so an empty
                        // title or an error text gives false.
                        lCarga.Hipoteca = lCarga.Titulo.ToUpper().Contains("HIPOTECA");
                        lCarga.Entidad = this.ObtenerBancoCarga(lCoincidenciaCarga.Value);
                        lCarga.Notario = this.ObtenerNotarioCarga(lCoincidenciaCarga.Value);
                        lCarga.NumeroInscripcion = this.ObtenerNumeroInscripcion(lCoincidenciaCarga.Value);
                        lCarga.FechaEscritura = this.ObtenerFechaEscrituraCarga(lCoincidenciaCarga.Value);
                        lCarga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(lCoincidenciaCarga.Value);
                        // Maturity date is not extracted for this layout and is always empty.
                        lCarga.FechaVencimiento = "";
                        pNota.Cargas.Add(lCarga);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Unlike the other steps, this one returns a fixed error message on any failure, so the
        /// note still gets a value and processing goes on.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string lResultado = "";
                string lTexto = pNota.Replace("http://www.registradores.org Pág. 1", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 2", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 3", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 4", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 5", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 6", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 7", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 8", "");
                lTexto = lTexto.Replace("http://www.registradores.org Pág. 9", "");
                Regex lRegex = new Regex("(?<=Antes de la apertura del diario).*?(?=\\*\\[PIE)",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled);
                // Line breaks become spaces because this pattern has no Singleline, and its dot
                // would otherwise stop at the first line break. The result is the text after the
                // diary-opening phrase up to the "*[PIE" marker, or empty if either is missing.
                lResultado = lRegex.Match(lTexto.Replace('\n', ' ')).Value;
                return lResultado.Trim();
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
                // Case-sensitive, unlike most patterns here. It takes everything between the
                // titularidades heading rule and the rule before CARGAS, and the underscores left
                // at the edges become spaces before trimming.
                Regex lRegex = new Regex(@"(?<=TITULARIDADES _________).*?(?=_________ CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline);

                string lResultado = lRegex.Match(pTexto).Value;
                lResultado = lResultado.Replace('_', ' ');

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        /// <summary>
        /// Gives the holders as one string separated by "; ". On an exception it gives the
        /// exception message, which is then stored as if it were the holders.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string lTitulares = "";
                string lResultado = "";
                // Takes each line that comes after a line break. The first line of the trimmed
                // block has no line break before it, so it is never read as a holder.
                MatchCollection lCoincidencias = Regex.Matches(pTitularidad,   @"(?<=\n).*?(?=\n|$)",
                                                            RegexOptions.IgnoreCase |
                                                            RegexOptions.Compiled |
                                                            RegexOptions.Singleline);

                foreach (Match lCoincidencia in lCoincidencias)
                {
                    // Without Multiline, ^ is the start of each line's string, so the match is the
                    // line's leading text up to the first identifier-like token or pair of short
                    // numbers. For "GARCIA, ANA 12345678Z 100 20 150 2" this gives "GARCIA, ANA ".
                    Regex lRegex = new Regex(@"(?=^).*?(?=[0-9]{7,9}[A-Z]{0,1}|[0-9]{1,2}\.[0-9]{3}\.[0-9]{3}-[A-Z]{1}|[0-9]{1,4} [0-9]{1,4})",
                                                            RegexOptions.IgnoreCase |
                                                            RegexOptions.Compiled |
                                                            RegexOptions.Singleline);

                    lResultado = lRegex.Match(lCoincidencia.Value).Value;
                    // A line with no such token gives an empty match, and since any string
                    // contains "", it is never added. A name found inside an earlier entry is
                    // skipped too.
                    if (!lTitulares.Contains(lResultado)) lTitulares = String.Format("{0}{1}; ", lTitulares, lResultado);
                }
                // Removes the final "; " added after the last holder; when nothing was added the
                // string stays empty.
                if (lTitulares.Length > 2) lTitulares = lTitulares.Substring(0, lTitulares.Length - 2);
                return lTitulares.Trim();


            }
            catch (Exception exc)
            {
                return exc.Message;
            }

        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                string lResultado = "";

                // Collects every case-insensitive "Título:" or "Titulo:" value up to the next
                // period, not just the first.
                Regex lReg = new Regex(@"(?<=T[íi]tulo:).*?(?=\.)",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                MatchCollection lCoincidencias = lReg.Matches(pTexto);

                foreach (Match lCoincidencia in lCoincidencias)
                {
                    string lValue = lCoincidencia.Value.Replace("\n", " ");
                    // Adds the value only if it is not already inside the result, ignoring case.
                    // Each entry ends in " ,", so " Compraventa" then " Herencia" build "
                    // Compraventa , Herencia ,".
                    if (!lResultado.ToUpper().Contains(lValue.ToUpper())) lResultado = String.Format("{0}{1} ,", lResultado, lValue);
                }
                // Every entry ends with " ,", so cutting the last two characters and trimming
                // turns the example into "Compraventa , Herencia".
                if (lResultado.IndexOf(" ,") != -1) lResultado = lResultado.Substring(0, lResultado.Length - " ,".Length);
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex lReg = new Regex(@"(?<=de la escritura de fecha).*?(?=, autorizada en)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                // Takes the deed date as the text between "de la escritura de fecha" and ",
                // autorizada en" after line breaks are flattened, or empty if either phrase is
                // missing.
                string lResultado = lReg.Match(pTexto.Replace('\n', ' ')).Value;
                lResultado = lResultado.Trim();
                return lResultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The lookbehind accepts any text after "autorizada en " as long as it ends in ",
                // ", so the earliest start is just after the first comma that follows the place.
                // For "autorizada en CIUDAD, por NOMBRE, nº de protocolo 9" the match is "por
                // NOMBRE".
                Regex lReg = new Regex(@"(?<=autorizada en (.)*, ).*?(?=, nº de protocolo)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                string lResultado = lReg.Match(pTexto.Replace("\n", " ")).Value;
                // When the match starts with "por ", every "por " in it is removed, which turns
                // "por NOMBRE" into "NOMBRE".
                if (lResultado.StartsWith("por ")) lResultado = lResultado.Replace("por ", "");
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string lTexto = pTexto.Replace("\n", " ");
                // After flattening, this takes the token after the first pair of space-separated
                // short numbers, up to a lone digit between spaces. On "12345678Z 100 20 150 2 "
                // it gives "150".
                Regex lReg = new Regex(@"(?<= [0-9]{1,4} [0-9]{1,4} ).*?(?= [0-9]{1} )",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                string lResultado = lReg.Match(lTexto).Value;
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string lTexto = pTexto.Replace("\n", " ");
                // Reads the number after the column that follows an identifier, or after a
                // "SURNAME, NAME" form. IgnoreCase lets [A-Z] match lowercase too. On "12345678Z
                // 100 20 150 2" the lookbehind ends at "100 ", so the result is "20".
                Regex lReg = new Regex(@"(?<=(([0-9]{7,9}[A-Z]{0,1}|[0-9]{1,2}\.[0-9]{3}\.[0-9]{3}-[A-Z]{1})|[A-Z]*, [A-Z ]*) [0-9]{1,4} ).*?(?= [0-9]{1,4} )",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                string lResultado = lReg.Match(lTexto).Value;
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Runs on the unflattened text because the end anchor needs a real line break
                // after the last three numbers. On "12345678Z 100 20 150 2\n" the text between the
                // identifier and " 20 150 2\n" is " 100", which trims to "100".
                Regex lReg = new Regex(@"(?<=[0-9]{7,9}[A-Z]{1}|[0-9]{1,2}\.[0-9]{3}\.[0-9]{3}-[A-Z]{1}).*?(?= [0-9]{1,4} [0-9]{1,4} [0-9]{1}\n)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                string lResultado = lReg.Match(pTexto).Value;
                // This first pattern needs an identifier with exactly one trailing letter. When it
                // fails, the two fallbacks start after a "SURNAME, NAME NAME " or a "SURNAME, NAME
                // " form instead, and they are tried in that order.
                if (lResultado.Length == 0)
                {
                    lReg = new Regex(@"(?<=[A-Z ]*, [A-Z]* [A-Z]* ).*?(?= [0-9]{1,4} [0-9]{1,4} [0-9]{1}\n)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);

                    lResultado = lReg.Match(pTexto).Value;
                    if (lResultado.Length == 0)
                    {
                        lReg = new Regex(@"(?<=[A-Z ]*, [A-Z]* ).*?(?= [0-9]{1,4} [0-9]{1,4} [0-9]{1}\n)",
                                                   RegexOptions.IgnoreCase |
                                                   RegexOptions.Compiled |
                                                   RegexOptions.Singleline);

                        lResultado = lReg.Match(pTexto).Value;
                    }
                }

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Case-sensitive: takes the text between the property-data rule and the rule
                // before TITULARIDADES, and turns the leftover underscores into spaces.
                Regex lReg = new Regex(@"(?<=DATOS DE LA FINCA _________).*?(?=_________ TITULARIDADES)",
                                                            RegexOptions.Compiled |
                                                            RegexOptions.Singleline);
                string lResultado = lReg.Match(pDatosFinca).ToString();
                lResultado = lResultado.Replace('_', ' ');
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Reads a share after either label, stopping at "Orden", at the end of the line,
                // or at the end of the text. The lazy match keeps it on one line even with
                // Singleline set.
                Regex lReg = new Regex("(?<=Cuota de participaci[óo]n:|Cuotas:).*?(?=Orden|\\n|$)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);
                string lResultado = lReg.Match(pDatosFinca).ToString();
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                Regex lReg = new Regex("(?<=LOCALIZACI[ÓO]N).*?(?=Superficie )",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);
                // Takes the text between LOCALIZACIÓN (or LOCALIZACION) and "Superficie " on the
                // flattened text. Unlike its siblings, a failure here is rethrown and aborts
                // Procesar.
                string lResultado = lReg.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return lResultado.Trim();
            }
            catch (Exception exc)
            {
                throw exc;
            }


        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The property number runs from "Nº:" to the next line break, so a number on the
                // very last line of the description, which has no line break after it, is not
                // found.
                Regex lReg = new Regex(@"(?<=FINCA DE (.)* Nº:).*?(?=\n)",
                                                    RegexOptions.IgnoreCase |
                                                    RegexOptions.Compiled |
                                                    RegexOptions.Singleline);
                string lResultado = lReg.Match(pDatosFinca).Value;
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string lResultado = "";
                // Reads the built surface to the end of its line; the character classes also
                // accept "construida" without the accent and a capital C.
                Regex lReg = new Regex("(?<=Superficie [Cc]onstru[íi]da:).*?(?=\\n|$)",
                                                RegexOptions.IgnoreCase |
                                                RegexOptions.Compiled |
                                                RegexOptions.Singleline);
                lResultado = lReg.Match(pDatosFinca).Value;
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string lResultado = "";
            try
            {
                // Accepts several labels for the identifier: IDUFIR with optional dashes or
                // spaces, "Identificador Único de Finca(s) Registral(es)", or "Identificador Único
                // (de la finca)" with an optional "(Floti)". Each may be followed by a colon, line
                // break or opening parenthesis. The digits are then taken up to whitespace, a line
                // break, ")" or ".".
                Match numero_matchs = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (numero_matchs != null)
                {
                    if (numero_matchs.Value.Length > 0)
                        lResultado = numero_matchs.Value;
                }
                // A failed match has an empty Value, so the result stays empty and the caller's
                // fallback to the full text can apply.
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This text is returned as the value, and its length is non-zero.
                return "Error al obtener el Idufir";
            }

        }
        
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lResultado = "";
            try
            {
                // The inline (?i) makes the "Referencia catastral" or "Ref. cat." label
                // case-insensitive, with optional "núm", "número" or "nº", colons, middle dots and
                // line breaks. It then takes 14 to 50 characters of digits, letters, "/" or "-".
                // For "Ref. catastral: 1234567AB1234C0001XY." it gives the 20-character code
                // before the period.
                Match numero_matchs = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (numero_matchs != null)
                {
                    if (numero_matchs.Value.Length > 0)
                        lResultado = numero_matchs.Value;
                }
                return lResultado.TrimEnd().TrimStart();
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
                // The charges run from the "CARGAS" rule to the first "EIVISSA, ", in any case. If
                // that end text is missing, the block and the charge list stay empty.
                Regex lReg = new Regex("(?<=CARGAS _______).*?(?=EIVISSA, )",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                string lResultado = lReg.Match(pTexto).Value;
                lResultado = lResultado.Replace('_', ' ');

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string lResultado = "";
                // Principal is the text between "POR UN PRINCIPAL DE" and "euros;" on the
                // flattened charge; the currency word itself is left out.
                Regex lReg = new Regex("(?<=POR UN PRINCIPAL DE).*?(?=euros;)",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                lResultado = lReg.Match(pCarga.Replace('\n', ' ')).Value;

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string lResultado = "";
                // The costs amount sits between the late-interest clause ending "DE INTERESES DE
                // DEMORA;" and "euros PARA COSTAS Y GASTOS".
                Regex lReg = new Regex("(?<=DE INTERESES DE DEMORA;).*?(?=euros PARA COSTAS Y GASTOS)",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                lResultado = lReg.Match(pCarga.Replace('\n', ' ')).Value;

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }


        private string ObtenerTituloCarga(string pText)
        {
            try
            {

                // Returns the first entry of DefinicionTitulos, in its own order, that appears
                // anywhere in the charge text ignoring case, and returns it uppercased. An
                // earlier, more general entry therefore wins over a later, more specific one.
                string lTitulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                if (lTitulo != null)
                {
                    return lTitulo;
                }
                else
                {
                    return "";
                }
              
            }
            catch (Exception)
            {
                // This error text becomes the charge title, so the Hipoteca flag built from it is
                // false.
                return "Error al obtener el título.";
            }

        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Takes the beneficiary between "A FAVOR DE " and ", POR UN PRINCIPAL DE"; it is
                // empty when the charge has no principal clause.
                Regex lReg = new Regex("(?<=A FAVOR DE ).*?(?=, POR UN PRINCIPAL DE)",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                string lResultado = lReg.Match(pText.Replace('\n', ' ')).Value;

                return lResultado.Trim();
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
                // Skips the notary's place up to a comma and an optional "por". The match then
                // runs to ", EL ", and the space left after "por" is removed by Trim.
                Regex lReg = new Regex("(?<=ESCRITURA AUTORIZADA POR EL/LA NOTARIO DE (.)*, (por)?).*?(?=, EL )",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                string lResultado = lReg.Match(pText.Replace('\n', ' ')).Value;

                return lResultado.Trim();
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
                string lResultado = "";
                // Accepts many lead-ins, from "Inscripción:" to "QUE MOTIVÓ LA INSCRIPCIÓN ", and
                // stops at ". Tomo", at an optional final period, or before a date phrase. For
                // "QUE MOTIVÓ LA INSCRIPCIÓN 4ª, DE FECHA X" the result is "4ª".
                Regex lReg = new Regex("(?<=Inscripci[óo]n:|Inscripci[óo]n/Anotaci[óo]n |QUE MOTIV[ÓO] LA INSCRIPCI[ÓO]N |(QUE SE|SEG[ÚU]N) CITA(N)? (EN )?LA INSCRIPCI[ÓO]N |que se cita en su inscripci[óo]n|que resulta(n)? de su inscripci[óo]n |NOTA AL MARGEN DE LA INSCRIPCI[ÓO]N|nota la margen de la inscripci[óo]n |por raz[óo]n del acto objeto de la inscripci[óo]n ).*?(?=\\. Tomo|(\\.)?$|(, )?(EN|DE) FECHA |de fecha )",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                lResultado = lReg.Match(pText.Replace('\n', ' ')).Value;

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }

        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string lResultado = "";

                // Case-sensitive, so only "Fecha:", "EN FECHA ", "DE FECHA " or "de fecha " count.
                // The earliest one found starts the match, which runs to the end of the charge
                // (dropping a final period) or to ". TASADA". For "DE FECHA X." the result is "X".
                Regex lReg = new Regex("(?<=Fecha:|(, )?(EN|DE) FECHA |de fecha ).*?(?=(\\.)?$|\\. TASADA)",
                                                        RegexOptions.Compiled |
                                                        RegexOptions.Singleline);
                lResultado = lReg.Match(pText.Replace('\n', ' ')).Value;

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }

        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The deed date comes after the notary's place, an optional "por ", the name and
                // ", EL ", and ends at ", PROTOCOLO ". For "POR EL/LA NOTARIO DE CIUDAD, NOMBRE,
                // EL X, PROTOCOLO 5" the result is "X".
                Regex lReg = new Regex("(?<=POR EL/LA NOTARIO DE (.)*, (por )?(.)*, EL ).*?(?=, PROTOCOLO )",
                                RegexOptions.IgnoreCase |
                                RegexOptions.Compiled |
                                RegexOptions.Singleline);

                string lResultado = lReg.Match(pText.Replace('\n', ' ')).Value;

                return lResultado.Trim();
            }
            catch (Exception exc)
            {
                // On failure the exception message is stored as the deed date instead of an empty
                // string.
                return exc.Message;
            }

        }

    }
}
