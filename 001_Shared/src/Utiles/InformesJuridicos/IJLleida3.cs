using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Minute Registry: LL3, provenance and registered in Lleida 3
    /// Use 'Procesar (Note)' method to process a note.
    /// </summary>
    public class IJLleida3 : UtilesProcesarNotas
    {
        /// <summary>
        /// Process the Minute that is passed as a parameter.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Extraction method of Holders. The order is:
        ///     * Owner Block
        ///     * Name of the Holders
        ///     * Type of title
        ///     * Date
        ///     * Notary
        ///     * Folio
        ///     * Book
        ///     * Tomo
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                // Folio, book and volume are read from the whole note, not the owner block.
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Extraction method of Finca. The order is:
        ///     * Description of the House
        ///     * Ratio
        ///     * Address
        ///     * Finca Nº
        ///     * Surface
        ///     * Idufir
        ///     * Reference
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();

                string descripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = descripcionFinca;
                // Share, address and surface are read from the description only, while the
                // property number comes from the full text.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(descripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(descripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(descripcionFinca);
               
                
                // The Idufir is searched in the property description first and then in the full
                // note only when that returns an empty string. An error message from ObtenerIdufir
                // has length above zero, so it stops the fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                // The cadastral reference uses the same description-then-full-text fallback as the
                // Idufir, with the same stop on an error message.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Extraction method of Charges order is:
        ///     * Capital
        ///     * Expenses
        ///     * Mortgage
        ///     * Title
        ///     * Bank
        ///     * Notary
        ///     * Registration number
        ///     * Deed date
        ///     * Date of Registration
        ///     * Expiration date
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string bloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = bloqueCargas;
                pNota.Cargas = new List<Cargas>();
                // Each charge is the text after a period and newline that follows a word of four
                // or more letters or " )", up to the next period and newline followed by
                // AFECCION, VIVIENDA, a word of nine or more capitals, or the end of the block.
                // Singleline lets a charge span several lines, and the lazy match stops at the
                // first such boundary.
                MatchCollection matchCargas = Regex.Matches(bloqueCargas, @"(?<=([A-Z]{4,}| \))\.\n).*?(?=\.\n( )?(AFECCION |VIVIENDA|(?-i:[A-Z]{9,})|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                int i = 0;
                foreach (Match match in matchCargas)
                {
                    Cargas carga = new Cargas();
                    carga.Descripcion = match.Value;
                    // Only the first charge gets the sentence after "con las siguientes cargas:"
                    // put in front of it, since that sentence precedes the first match. The other
                    // fields below still read match.Value, so only the mortgage flag and the title
                    // see this prefix.
                    if (i == 0)
                    {
                        Regex capturarBancoNotario = new Regex(@"(?<=con las siguientes cargas:).*?(?=\.\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        string bancoNotario = capturarBancoNotario.Match(bloqueCargas).Value;
                        carga.Descripcion = String.Format("{0}\n{1}", bancoNotario, carga.Descripcion);
                    }

                    // The capital and costs regexes run only when the charge mentions the keyword,
                    // so a charge without it gets an empty string rather than a stray match.
                    if (match.Value.ToUpper().Contains("CAPITAL"))
                        carga.Capital = ObtenerCapital(match.Value);
                    else
                        carga.Capital = "";

                    if (match.Value.ToUpper().Contains("COSTAS"))
                        carga.Costas = ObtenerCostas(match.Value);
                    else
                        carga.Costas = "";

                    

                    // The trailing space in "HIPOTECA " stops longer words that begin with those
                    // letters from setting the flag. The check runs on Descripcion, so for the
                    // first charge the prepended sentence counts too.
                    carga.Hipoteca = carga.Descripcion.ToUpper().Contains("HIPOTECA ");
                    // Newlines become spaces so that a title phrase broken across two lines still
                    // matches as a substring.
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion.Replace('\n', ' '));
                    carga.Entidad = ObtenerBancoCarga(match.Value);
                    carga.Notario = ObtenerNotarioCarga(match.Value);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(match.Value);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(match.Value);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(match.Value);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(match.Value);
                    pNota.Cargas.Add(carga);
                    i++;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";
                Regex regexAsientos = new Regex(@"(?<=DOCUMENTOS PENDIENTES DE DESPACHO).*?(?=FIN DE LA NOTA INFORMATIVA)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // Newlines are replaced before matching because this regex lacks Singleline, so
                // "." would not cross a newline. Asterisks are blanked out of the result.
                asientosPendientes = regexAsientos.Match(pNota.Replace('\n', ' ')).Value.Replace('*', ' ');
                return asientosPendientes.Trim();
            }
            catch (Exception)
            {
                // A failure here returns this message as the pending-entries text instead of
                // throwing.
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Owner Block of a Nota Simple.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // The greedy ".*" runs to the last "ESTADO DE CARGAS" in the text, not the first.
                Regex expresion = new Regex(@"(?<=TITULARES ACTUALES).*(?=ESTADO DE CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coincidencias = expresion.Match(pTexto).Value;
                // The heading consumed by the lookbehind is put back so that ExtraerTitulares can
                // split on "TITULARES ACTUALES". When nothing matches, the result is just the
                // heading and a space, not an empty string.
                return String.Format("TITULARES ACTUALES {0}", coincidencias);
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for personal extraction of Owners from the Owner Block
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                string titularidad = pTitularidad.Replace('\n', ' ');
                // Each match is the text between one "TITULARES ACTUALES" heading and the next or
                // the end, so every owner section yields one name.
                MatchCollection regexExtTitulares = Regex.Matches(titularidad,
                    @"(?<=TITULARES ACTUALES).*?(?=TITULARES ACTUALES|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match match in regexExtTitulares)
                {
                    // The greedy ".*" takes the name up to the last "DNI" in its section, and the
                    // dots before the colon may repeat any number of times.
                    Regex regexNombre = new Regex(@"(?<=Nombre(\.)* :).*(?=DNI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    titulares = String.Format("{0}{1}; ", titulares, regexNombre.Match(match.Value).Value);
                }
                // This drops the final "; " separator. With names "A" and "B" the string "A; B; "
                // becomes "A; B".
                if (titulares.Length > 2)
                    titulares = titulares.Substring(0, titulares.Length - 2);
                // These replacements are case-sensitive, so "Don" and "DON" stay in the names.
                titulares = titulares.Replace("don ", "").Replace("doña ", "");
                return titulares.Trim();
            }
            catch (Exception e)
            {
                // On failure the exception message is stored as the owners text.
                return e.Message;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Title from the Title Block.
        /// </summary>
        private string ExtraerTitulo(string pTitularidad)
        {
            try
            {
                string bloque = pTitularidad.Replace("\n", " ");
                Regex regexTitulo = new Regex(@"(?<=Título (\.)*:).*?(?=Naturaleza)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = regexTitulo.Match(bloque).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Date from the Title Block.
        /// </summary>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                string bloque = pTexto.Replace("\n", " ");
                Regex regexFecha = new Regex(@"(?<=Fecha del Título \.\.:).*?(?=Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regexFecha.Match(bloque).Value;

                return fecha.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Notary from the Title Block.
        /// </summary>
        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                string bloque = pTitularidad.Replace("\n", " ");
                Regex regexNotario = new Regex(@"(?<=Autoridad (\.)*:).*?(?=Sede Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = regexNotario.Match(bloque).Value;
                return notario.Trim();
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Folio from the note text.
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string bloque = pTexto.Replace("\n", " ");
                // The folio is the text after "Folio " and before "IDUFIR", so its value depends
                // on IDUFIR following it in the note.
                Regex regexFolio = new Regex(@"(?<=Folio ).*?(?=IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = regexFolio.Match(bloque).Value;
                return folio.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Book from the note text.
        /// </summary>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string bloque = pTexto.Replace("\n", " ");
                // The book runs from "Libro " to the next "Folio", and the volume from "Tomo " to
                // the next "Libro". Each takes the first occurrence in the note.
                Regex regexLibro = new Regex(@"(?<=Libro ).*?(?=Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = regexLibro.Match(bloque).Value;
                return libro.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Titularidades.
        /// It is responsible for obtaining the Tomo from the note text.
        /// </summary>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string bloque = pTexto.Replace("\n", " ");
                Regex regexTomo = new Regex(@"(?<=Tomo ).*?(?=Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = regexTomo.Match(bloque).Value;
                return libro.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Finca.
        /// It is responsible for obtaining the description of the Home Block.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description lies between the DESCRIPCIÓN heading, with or without the
                // accent, and the first "TITULARES ACTUALES".
                Regex regexDescripcionFinca = new Regex(@"(?<=DESCRIPCI[ÓO]N).*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcionFinca = regexDescripcionFinca.Match(pDatosFinca).ToString();
                return descripcionFinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Finca.
        /// Obtain the Ratio of the Home Block
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The share is the text after any of three labels, up to "por ciento.", so the
                // percent words are left out of the value.
                Regex regexCoeficienteFinca = new Regex(@"(?<=CUOTA:|COEFICIENTE:|CUOTA DE PARTICIPACION EN BENEFICIOS Y CARGAS:).*?(?=por ciento\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficienteFinca = regexCoeficienteFinca.Match(pDatosFinca.Replace("\n", " ")).ToString();
                return coeficienteFinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Finca.
        /// It is responsible for obtaining the Address of the Home Block.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The address starts after "VIVIENDA " or " de la casa sita en " and ends at the
                // first of several sentence openings that begin the layout or area text.
                Regex regexDireccion = new Regex(@"(?<=VIVIENDA | de la casa sita en ).*?(?=\. Tiene una |\. Consta de |\. Ocupa una|\. Se halla|, compuesto de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string direccionFinca = regexDireccion.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return direccionFinca.Trim();
            }
            catch (Exception e)
            {
                // Unlike most extractors, an address failure is rethrown and aborts the whole
                // property extraction.
                throw e;
            }
        }

        /// <summary>
        /// Extraction method of Finca.
        /// It is responsible for obtaining the Number of the Home Block.
        /// </summary>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The property number is the text after "Finca Nº:" up to the first " de ".
                Regex regexNFinca = new Regex(@"(?<=Finca Nº:).*?(?= de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string nfinca = regexNFinca.Match(pDatosFinca).Value;
                return nfinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Finca.
        /// It is responsible for obtaining the Surface of the Home Block.
        /// </summary>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficieFinca = "";
                // The surface is taken from one of several area phrasings and ends at the
                // boundaries listed here. Only the first match is used, so when the useful and the
                // built area both appear, whichever comes first in the text is returned.
                Regex regexSuperficieFinca = new Regex(@"(?<=total superficie [uú]til de|superficie( total)? constru[íi]da de|y constru[ií]da de |[Tt]iene una superficie ([úu]til )?de).*?(?=\. LINDA| y [úu]til de |, y una superficie|\. Consta de|\. Se compone de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficieFinca = regexSuperficieFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return superficieFinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // The lookbehind accepts "IDUFIR" with optional dashes or spaces, or the long
                // "Identificador Único..." forms with an optional "(Floti)", then an optional
                // colon, newline and opening parenthesis. Only the digit run that follows is
                // captured, and it must be followed by whitespace, a newline or ")".
                Match fragmento = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fragmento != null && fragmento.Value.Length > 0)
                    idufir = fragmento.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";
            try
            {
                // The label allows "Referencia"/"Ref." and "catastral"/"cad.", with optional
                // spaces, middle dots, newlines and a number word. The value is 14 to 50
                // characters of digits, capitals, "/" or "-". This regex has no IgnoreCase flag;
                // the inline (?i) covers only the label group, so the value must be upper case.
                Match fragmento = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (fragmento != null && fragmento.Value.Length > 0)
                    referenciaCatastral = fragmento.Value;
                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Extraction method of Cargas.
        /// Responsible for obtaining the Burden Block of a Note.
        /// </summary>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The charges block runs from "ESTADO DE CARGAS" to "DOCUMENTOS PENDIENTES DE
                // DESPACHO". If that second heading is missing, the block is empty and no charges
                // are produced.
                Regex regexBloqueCargas = new Regex(@"(?<=ESTADO DE CARGAS).*?(?=DOCUMENTOS PENDIENTES DE DESPACHO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloqueCargas = regexBloqueCargas.Match(pTexto).Value;
                return bloqueCargas;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Charges.
        /// Returns the Capital Amount in a Note.
        /// </summary>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // The capital is the text after "GARANTIZARÁ" or one of the "en garantía de ...
                // préstamo de" phrasings, up to "euros de capital;" or "; del pago", so the
                // currency word is not part of the value.
                Regex regexCapital = new Regex(@"(?<=GARANTIZAR[ÁA]|en garant[íi]a de (la restituci[oó]n de un |un |la devoluci[óo]n del capital del )pr[ée]stamo de ).*?(?=(euros de (capital|principal);|; del pago))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regexCapital.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Charges.
        /// Returns the amount of Costas in a Note or Decree
        /// </summary>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string texto = pCarga.Replace('\n', ' ');
                string costas = "";
                // Costs are the amount after the phrase closing the previous amount, up to the
                // "costas y gastos" wording.
                Regex regexCostasDecreto = new Regex(@"(?<=(euros; y de |euro; y | y de la (cantidad|suma) de )).*?(?=(de euro( que se fijan)? para costas y gastos|euros (para|en( )? concepto de) costas y gastos))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = regexCostasDecreto.Match(texto).Value;
                return costas.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extraction method of Cargas.
        /// Returns the title in a Note.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // The first entry in DefinicionTitulos contained in the text, compared
                // case-insensitively, is returned in upper case. Its order therefore decides which
                // title wins when several appear.
                string titulo = DefinicionTitulos.Cast<string>().Where(tit => pText.ToUpper().Contains(tit.ToUpper())).Select(tit => tit.ToUpper()).FirstOrDefault();

                if (titulo != null)
                    return titulo;
                return "";
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        /// <summary>
        /// Extraction method of Cargas.
        /// Returns the bank in a Note.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The creditor is the text after "a favor de" or "a favor del", up to the first
                // phrase that begins the purpose or the effect of the charge.
                Regex regexBanco = new Regex(@"(?<=a favor de(l)? ).*?(?=(, en garant[íi]a de|, a partir de|, en virtud de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string banco = regexBanco.Match(pText.Replace('\n', ' ')).Value;

                return banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Method of extracting Cargas.
        /// Returns the Notary of a Note.
        /// </summary>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The notary's name comes after "Don"/"Doña" following the notary's seat and ends
                // at ", el". The greedy "(.)*" inside the lookbehind lets the seat be any length.
                Regex regexFecha = new Regex(@"(?<=ante (el|la) Notari[oa] de (.)*(,)? (Don|Doña)).*?(?=, el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = regexFecha.Match(pText.Replace('\n', ' ' )).Value;

                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Method of extracting Charges.
        /// Returns the number of the Inscription of a Note.
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                Regex regexInscripcion = new Regex(@"(?<=la (inscripci[óo]n|cancelaci[óo]n) ).*?(?=, de fecha|de la finca|, se ha expedido)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Inscripcion = regexInscripcion.Match(pText.Replace('\n', ' ')).Value;
                // A first match longer than six characters is taken to hold more than the number.
                // The second pass then keeps only what follows the last "la inscripción" or "la
                // cancelación" inside it.
                if (Inscripcion.Length > 6)
                {
                    regexInscripcion = new Regex(@"(?<=la (inscripci[óo]n|cancelaci[óo]n) )(?!.*la (inscripci[óo]n|cancelaci[óo]n) ).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    Match segundaInscripcion = regexInscripcion.Match(Inscripcion);
                    if (segundaInscripcion.Success)
                        Inscripcion = segundaInscripcion.Value;
                }

                return Inscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Method of extracting Cargas.
        /// Returns the Deed Date of a Note.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The deed date follows a warrant or deed phrase and ends at the first of several
                // follow-on clauses. When none of those clauses appears, the result is empty.
                Regex regexFecha = new Regex(@"(?<=(seg[úu]n mandamiento expedido el|se ha expedido con fecha|en (la )?escritura otorgada ante (el|la) Notario de (.)* (Don|Doña) (.)*, el )).*?(?=(, complementada y subsanada|, y motivó con fecha|, por dicha|, la certificaci[óo]n de|, que motivaron|, y motiv[óo]|, rectificada por escritura|, subsanada por otra))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regexFecha.Match(pText.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Method of extracting Cargas.
        /// Returns the Registration Date of a Note.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // This regex has no IgnoreCase flag, unlike the others, so its phrases must match
                // the case exactly as written.
                Regex regexFecha = new Regex(@"(?<=(resulta de la inscripci[óo]n [0-9]{1,2}(ª|º), de fecha|seg[úu]n nota(s)? extendida(s)? con fecha|(y|que) motiv[óo] con fecha|que motivaron con fecha|se ha expedido con fecha)).*?(?=(, de la finca n[úu]mero|, al margen de la (inscripci[óo]n|anotaci[óo]n|cancelaci[óo]n)|la inscripci[óo]n|la anotaci[óo]n preventiva|la certificaci[óo]n ))", RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regexFecha.Match(pText.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Method of extracting Cargas.
        /// Return the Expiration Date of a Note.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The expiry date ends where the valuation clause begins, so charges without a
                // valuation sentence return empty.
                Regex regexFecha = new Regex(@"(?<=(que finalizar[áa] el d[íi]a|no podr[áa] exceder, en ning[úu]n caso, del d[íi]a|; por plazo que finalizar[áa] el|, que finalizar[áa]n el|, con vencimiento la [úu]ltima cuota el d[íi]a)).*?(?=(\. Tasada la finca|; habiendo sido tasada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regexFecha.Match(pText.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

    }
}
