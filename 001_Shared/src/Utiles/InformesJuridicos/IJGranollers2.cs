/*
 * Turns the plain text of a registry note held in a NotaSimple into structured fields: ownership,
 * property description, charges and pending diary entries. Procesar runs four extractors that each
 * write into the same NotaSimple, and TextoCompleto is the only input they read, so it must be set
 * first. Each extractor first slices a block out of the text, usually with a regex whose
 * lookbehind and lookahead sit on fixed Spanish headings and underscore rules. Field helpers then
 * search that block with further phrase-anchored regexes or IndexOf scans. Field helpers catch
 * their own exceptions and return empty, a marker value or an error sentence, while the four
 * block-level extractors rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Procesar is the only public member; the markers DatoNoHallado, DatoMultiple,
    /// SinAsientosPendientes, LongitudMaximaDescripcionBanco and DefinicionTitulos used below come
    /// from UtilesProcesarNotas.
    /// </summary>
    public class IJGranollers2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance, so callers may use either. No step
        /// reads a value that another step writes; each works from TextoCompleto alone. An
        /// exception escaping one of the first three steps stops the later ones.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the other steps, this one passes only the text and assigns the returned
            // string here. It cannot throw, because the helper's own catch turns any failure into
            // an error sentence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        #region Extracción de datos

        /// <summary>
        /// Extrae la información sobre las titularidades (título, fecha...)
        /// </summary>
        /// <param name="pNota">Nota simple</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Exceptions are passed on to Procesar. The field helpers catch their own errors, so
            // anything reaching here comes from creating or filling Titularidad.
            try
            {
                // The block keeps its line breaks: ExtraerTitulares splits it by line, while the
                // other helpers flatten their own copy. If the heading is absent the block is
                // empty, every helper then yields empty, and ExtraerTitulares yields
                // DatoNoHallado.
                string sTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                // A fresh Titularidad replaces whatever the note held, so running Procesar twice
                // on the same note does not mix the results.
                pNota.Titularidad = new Titularidad();

                pNota.Titularidad.Bloque = sTitularidad;
                pNota.Titularidad.Fecha = ExtraerFecha(sTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(sTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(sTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(sTitularidad);
                pNota.Titularidad.Titulares = ExtraerTitulares(sTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(sTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(sTitularidad);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extrae la información sobre los datos de la finca (dirección, IDUFIR, referencia catastral...)
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // DatosFinca is rebuilt from scratch. The description is extracted once and shared
                // by the coefficient, address and surface helpers.
                pNota.DatosFinca = new DatosFinca();
                string sDescipcionFinca;

                // The description comes back with every line feed already turned into a space. On
                // this path the searches for "\n" inside ObtenerDireccionFinca therefore find
                // nothing, and comma, dot or phrase markers decide where the address ends.
                sDescipcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                
                pNota.DatosFinca.DescripcionFinca = sDescipcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(sDescipcionFinca);
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(sDescipcionFinca);
                // The finca number and the section are searched in the full note rather than in
                // the description; ObtenerSeccion returns empty for any input.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(sDescipcionFinca);
                // The description is tried first, and the whole note only when that yields an
                // empty string. An error sentence from the catch in ObtenerIdufir is not empty, so
                // it is kept and no second search happens.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same two-step lookup as the IDUFIR: an empty result from the description
                // triggers a search of the full note, but an error sentence does not.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extrae la información sobre las cargas (tipo de préstamo...)
        /// </summary>
        /// <param name="pNota">Nota simple</param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The raw charges block, line breaks included, is stored on the note as well as
                // split into individual Cargas below. An empty block yields an empty list.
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
        /// Extrae la información sobre los asientos pendientes del libro diario
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                // All the work happens in the helper, whose catch turns any failure into an error
                // sentence, so a string comes back for every input.
                return ObtenerBloqueAsientosPendientesDiario(pNota);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Obtiene el bloque titularidades.
        /// </summary>
        /// <param name="pTexto">Nota simple.</param>
        /// <returns>Bloque titularidades.</returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Lazy match: the block runs from the underscore rule after the TITULARIDADES
                // heading to the first following run of underscores, and Singleline lets it span
                // lines. A missing heading gives a failed match, whose text is empty; a null text
                // ends in the catch.
                Regex regex = new Regex(@"(?<=TITULARIDADES _________________________).*?(?=___________)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto).ToString();

                return sResultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la fecha del bloque titularidades.
        /// </summary>
        /// <param name="pTexto">Texto del bloque titularidades.</param>
        /// <returns>Fecha.</returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // The date is the shortest text after " de fecha " or ", en fecha " that ends at
                // ", por el " or ", la inscripción ", so "... de fecha X, por el notario ..."
                // gives "X". Line feeds become spaces first, so phrases broken across lines still
                // match.
                Regex regex = new Regex(@"(?<= de fecha |, en fecha ).*?(?=, por el |, la inscripción )",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el folio del bloque titularidades.
        /// </summary>
        /// <param name="pTexto">Texto del bloque titularidades.</param>
        /// <returns>Folio.</returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Takes the text between ", al folio " and ", del tomo". Dots are then removed, so
                // a thousands separator disappears: ", al folio 1.205, del tomo" gives "1205".
                Regex regex = new Regex(@"(?<=, al folio ).*?(?=, del tomo)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim().Replace(".", "");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el libro del bloque titularidades.
        /// </summary>
        /// <param name="pTexto">Texto del bloque titularidades.</param>
        /// <returns>Libro.</returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // The book number runs to the first dot followed by a space. Because line feeds
                // become spaces first, a dot at the end of a line also closes it: ", libro 312.
                // Inscripción" gives "312".
                Regex regex = new Regex(@"(?<=, libro ).*?(?=\. )",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim().Replace(".", "");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el notario del texto de titularidades.
        /// </summary>
        /// <param name="pTexto">Titularidades.</param>
        /// <returns>Notario.</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Two forms are accepted. The first is " por el notario de <place>, DON " (or
                // DOÑA), where the place may be any text; the second is " ante el Notario Don "
                // (or Doña). The name is the text from there to the next comma. IgnoreCase makes
                // capitalisation irrelevant in every form.
                Regex regex = new Regex(@"(?<=( por el notario de (.*), (DON |DOÑA ))|( ante el Notario (Don |Doña ))).*?(?=,)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el nombre del titular a partir de las titularidades.
        /// </summary>
        /// <param name="pTitularidad">Titularidades.</param>
        /// <returns>Titulares.</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // The result is built as "name, " pieces, and the final separator is cut off
                // below.
                string sResultado = "";

                // Works line by line on the unflattened block, so one holder per line is expected.
                List<string> sTexto = pTitularidad.Split('\n').ToList();

                foreach (string sT in sTexto)
                {
                    // A line counts as a holder line when it contains ", titular " (any case). The
                    // name is everything before the first such phrase.
                    Regex regex = new Regex(@".*?(?=, titular )", RegexOptions.IgnoreCase | RegexOptions.Compiled |
                                                                  RegexOptions.Singleline);

                    string sValorPatron = regex.Match(sT).ToString();

                    // A line without that phrase is tried as a married couple, with a
                    // case-sensitive check. "A y B, casados" adds "A ; B, ": the capture stops at
                    // "casados" and so keeps the comma and space before it, and the trimming below
                    // relies on that trailing separator.
                    if (sValorPatron.Length > 0)
                        sResultado = string.Format("{0}{1}, ", sResultado, sValorPatron.ToString());
                    else if (Regex.IsMatch(sT, @".* y .*(?=, casados)"))
                        sResultado += Regex.Match(sT, @".* y .*(?=casados)").Value.Replace(" y ", " ; ");
                }

                // Drops the trailing ", ": a single holder "A, " (3 characters) becomes "A". Two
                // characters or fewer means nothing was found, and DatoNoHallado is returned
                // instead.
                if (sResultado.Length > 2)
                    sResultado = sResultado.Substring(0, sResultado.Length - 2);
                else
                    sResultado = DatoNoHallado;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el título del texto de titularidades.
        /// </summary>
        /// <param name="pTexto">Titularidades.</param>
        /// <returns>Título.</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The title is the text after " por título de " up to the first comma followed by
                // a space, so "por título de compraventa, en virtud" gives "compraventa".
                Regex regex = new Regex(@"(?<= por título de ).*?(?=, )",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el tomo del bloque titularidades.
        /// </summary>
        /// <param name="pTexto">Texto de titularidades.</param>
        /// <returns>Tomo.</returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // The volume lies between "del tomo " and " del Archivo". As with folio and book,
                // dots are removed from the result, so "2.410" becomes "2410".
                Regex regex = new Regex(@"(?<=del tomo ).*?(?= del Archivo)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto.Replace('\n', ' ')).ToString();

                return sResultado.Trim().Replace(".", "");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el texto de descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Datos de la finca.</param>
        /// <returns>Texto descriptivo de la finca.</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Runs on the flattened note: the description starts after the underscore rule
                // that follows the heading and stops at the next run of underscores. Its line
                // feeds are already spaces, which shapes how the address, coefficient and surface
                // helpers end their matches.
                Regex regex = new Regex(@"(?<=DESCRIPCIÓN DE LA FINCA ___________________).*?(?=______________)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el coeficiente de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Datos de la finca.</param>
        /// <returns>Coeficiente.</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Ends at the first dot, so a comma decimal survives whole: "Se le asigna un
                // coeficiente de 3,25 por ciento." gives "3,25 por ciento".
                Regex regex = new Regex(@"(?<=Se le asigna un coeficiente de |Coeficiente propiedad general:).*?(?=\.)",
                                         RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la dirección de la finca a partir de la descripción de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca.</param>
        /// <returns>Dirección de la finca.</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Stays empty when none of the keyword branches below applies, so an unrecognised
            // description yields an empty address.
            string sResultado = "";
            // Any index error in the branches is caught and turned into a fixed error sentence.
            // The usual cause is a missing end marker that leaves Substring with a negative
            // length.
            try
            {
                int iIndex, iIndexFin, iIndexPunto;

                // The branches form a priority list: the first keyword present decides the method,
                // and later keywords are never looked at. This branch handles descriptions
                // mentioning "sector" and takes the street that follows it.
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndex = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = pText.IndexOf(",", iIndex);
                    iIndexPunto = pText.IndexOf(".", iIndex);

                    // The start jumps to the first "calle" after "sector", or failing that to
                    // "Avenida". With neither, the address starts at "sector" itself.
                    if (pText.IndexOf("calle", iIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                        iIndex = pText.IndexOf("calle", iIndex, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", iIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                        iIndex = pText.IndexOf("Avenida", iIndex, StringComparison.CurrentCultureIgnoreCase);

                    iIndexFin = pText.IndexOf(",", iIndex);
                    iIndexPunto = pText.IndexOf(".", iIndex);

                    // The plural " números" is checked first because " número" is a prefix of it.
                    // With "números 3 y 5, ..." the end moves past the "y" to the next comma, so
                    // both numbers stay. With a singular " número" the end is the comma after the
                    // number: "calle Mayor, número 7, de" gives "calle Mayor, número 7".
                    if (pText.IndexOf(" números", iIndex) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", iIndex) + " números".Length) != -1)
                        {
                            iIndexFin = pText.IndexOf("y", pText.IndexOf(" números", iIndex) + " números".Length);
                            if (pText.IndexOf(",", iIndexFin) != -1)
                                iIndexFin = pText.IndexOf(",", iIndexFin);
                        }
                    }
                    else if (pText.IndexOf(" número", iIndex) != -1)
                        iIndexFin = pText.IndexOf(",", pText.IndexOf(" número", iIndex) + " número".Length);
                    
                    // A dot before the chosen comma ends the address there. Without a comma end
                    // the result stays empty, even when a dot follows.
                    if (iIndexPunto < iIndexFin && iIndexPunto != -1)
                        sResultado = pText.Substring(iIndex, iIndexPunto - iIndex);
                    else if (iIndexFin != -1)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex);

                    // Case-sensitive: only an upper-case SUPERFICIE heading caught inside the
                    // address is cut off.
                    if (sResultado.IndexOf("SUPERFICIE") != -1)
                        sResultado = sResultado.Substring(0, sResultado.IndexOf("SUPERFICIE"));
                    sResultado = sResultado.Replace("\r\n", " ");

                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                         (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                         pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                         pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
                {
                    iIndex = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    iIndex = iIndex + "Vivienda situada ".Length;
                    // The end is ".-", else the first dot, pulled back to "Tiene una superficie "
                    // when that comes first. If no end is found, the Substring fails and the catch
                    // returns the error sentence.
                    iIndexFin = pText.IndexOf(".-", iIndex);

                    if (iIndexFin == -1 && pText.IndexOf(".", iIndex) != -1)
                        iIndexFin = pText.IndexOf(".", iIndex);

                    if (iIndexFin != -1 && pText.IndexOf("Tiene una superficie ", iIndex) != -1 &&
                        iIndexFin > pText.IndexOf("Tiene una superficie ", iIndex))
                        iIndexFin = pText.IndexOf("Tiene una superficie ", iIndex);

                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                         pText.IndexOf("situada en la planta") == -1)
                {
                    iIndex = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    iIndex = iIndex + "Situada en ".Length;

                    iIndexFin = pText.IndexOf(".", iIndex);

                    // A first dot that belongs to the abbreviation "AV." is not taken as the end;
                    // the end then falls to the surface phrases below.
                    if (pText.IndexOf("AV.", iIndex) != -1 && pText.IndexOf("AV.", iIndex) + "AV".Length == iIndexFin)
                        iIndexFin = -1;

                    // Either surface phrase replaces the end when it comes earlier or when no end
                    // was found. Example: "Situada en el Carrer Nou, 5, de superficie 80 m2." ends
                    // at " de superficie", giving "el Carrer Nou, 5,". The lines below drop the
                    // trailing comma and the leading "el ", leaving "Carrer Nou, 5".
                    if (iIndexFin == -1 || iIndexFin != -1 && pText.IndexOf(" una superficie", iIndex) != -1 &&
                        iIndexFin > pText.IndexOf(" una superficie", iIndex))
                        iIndexFin = pText.IndexOf(" una superficie", iIndex);

                    if (iIndexFin == -1 || iIndexFin != -1 && pText.IndexOf(" de superficie", iIndex) != -1 &&
                        iIndexFin > pText.IndexOf(" de superficie", iIndex))
                        iIndexFin = pText.IndexOf(" de superficie", iIndex);

                    // When "Avenida" follows, the address starts there instead of right after
                    // "Situada en ".
                    if (pText.IndexOf("Avenida", iIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                        iIndex = pText.IndexOf("Avenida", iIndex, StringComparison.CurrentCultureIgnoreCase);

                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Replace("\r\n", " ");
                    sResultado = sResultado.Replace(" y", "");
                    sResultado = sResultado.Replace(" con ", "");

                    if (sResultado.EndsWith(","))
                        sResultado = sResultado.Remove(sResultado.LastIndexOf(","));

                    if (sResultado.StartsWith("el "))
                        sResultado = sResultado.Remove(0, sResultado.IndexOf("el ") + "el ".Length);
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                         pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && 
                         (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                         pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                         pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                {
                    iIndex = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    iIndex = iIndex + "señalada con ".Length;
                    iIndexFin = pText.IndexOf(".-", iIndex);

                    // The end is ".-" unless a plain dot comes earlier; because ".-" itself starts
                    // with a dot, the two coincide when no other dot comes before it. "señalada
                    // con el número 4.- Tiene" gives "el número 4". Without any dot the address
                    // stays empty.
                    if (iIndexFin == -1 || iIndexFin != -1 && pText.IndexOf(".", iIndex) != -1 && pText.IndexOf(".", iIndex) < iIndexFin)
                        iIndexFin = pText.IndexOf(".", iIndex);

                    if (iIndexFin != -1)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }
                else if ((pText.IndexOf("sita en") != -1 || pText.IndexOf("sito en") != -1) &&
                         (pText.IndexOf("sita en la planta") == -1 || pText.IndexOf("sita en la planta") != pText.IndexOf("sita en")))
                {
                    iIndex = pText.IndexOf("sita en");

                    if (iIndex != -1)
                        iIndex += "sita en".Length;
                    else
                    {
                        iIndex = pText.IndexOf("sito en");
                        iIndex += "sito en".Length;
                    }

                    // Ends at the first dot, or earlier at ", que consta de" or ", que tiene". If
                    // none of them follows, the Substring fails and the catch returns the error
                    // sentence.
                    iIndexFin = pText.IndexOf(".", iIndex);

                    if (iIndexFin == -1 || (pText.IndexOf(", que consta de", iIndex) != -1 && iIndexFin > pText.IndexOf(", que consta de", iIndex)))
                        iIndexFin = pText.IndexOf(", que consta de", iIndex);

                    if (iIndexFin == -1 || (pText.IndexOf(", que tiene", iIndex) != -1 && iIndexFin > pText.IndexOf(", que tiene", iIndex)))
                        iIndexFin = pText.IndexOf(", que tiene", iIndex);

                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Trim();
                }
                //Vial típico:  Planta primera
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Street keywords are probed in a fixed order: calle, carretera, polígono,
                    // avinguda, avenida, RONDA, PLAZA. Each search covers the whole text, and iAux
                    // keeps the last keyword position stored in it, or -1.
                    iIndex = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = -1;
                    iIndexPunto = -1;
                    int iAux;

                    //Busca si hay una calle
                    iAux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "calle" is used unless "carretera" appears before it. The end is its first
                    // comma, widened for house numbers as in the sector branch. ", números 3 y 5,"
                    // keeps both numbers, and a comma that opens ", número" (or the plural without
                    // " y ") is skipped in favour of the comma after the number.
                    if (iAux != -1 && (iAux < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        iIndexFin = pText.IndexOf(",", iAux);
                        iIndexPunto = pText.IndexOf(".", iAux);
                        if (pText.IndexOf(", números", iAux) != -1 && iIndexFin == pText.IndexOf(", números", iAux))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", iAux) + ", números".Length) != -1)
                            {
                                iIndexFin = pText.IndexOf("y", pText.IndexOf(", números", iAux) + ", números".Length);
                                if (pText.IndexOf(",", iIndexFin) != -1)
                                    iIndexFin = pText.IndexOf(",", iIndexFin);
                            }
                        }
                        if (pText.IndexOf(", número", iAux) != -1 && iIndexFin == pText.IndexOf(", número", iAux))
                            iIndexFin = pText.IndexOf(",", pText.IndexOf(", número", iAux) + ", número".Length);

                        // When ", que tiene" appears before the street, the end becomes the first
                        // ", que tiene" after the street, which is -1 if there is none.
                        if (pText.IndexOf(", que tiene") != -1 && pText.IndexOf(", que tiene") < iAux)
                            iIndexFin = pText.IndexOf(", que tiene", iAux);
                    }
                    else
                    {
                        //Busca si hay una carretera
                        iAux = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        // "carretera" is used unless "polígono" comes first. Both end at their
                        // first comma, and a dot earlier than that comma wins in the final choice
                        // below.
                        if (iAux != -1 && (iAux < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            iIndexFin = pText.IndexOf(",", iAux);
                            iIndexPunto = pText.IndexOf(".", iAux);
                        }
                        else
                        {
                            //Busca si hoy un poligono
                            iAux = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (iAux != -1)
                            {
                                iIndexFin = pText.IndexOf(",", iAux);
                                iIndexPunto = pText.IndexOf(".", iAux);
                            }
                            else
                            {
                                //Busca si hay una avinguda
                                iAux = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                // "avinguda" counts only when it comes after "planta"; otherwise
                                // the search moves on to "avenida".
                                if (iAux > iIndex && iAux != -1)
                                {
                                    iIndexFin = pText.IndexOf(",", iAux);
                                    iIndexPunto = pText.IndexOf(".", iAux);
                                }
                                else
                                {
                                    //Busca si hay una avenida
                                    if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        iAux = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (iAux != -1)
                                        {
                                            iIndexFin = pText.IndexOf(",", iAux);
                                            iIndexPunto = pText.IndexOf(".", iAux);
                                            if (pText.IndexOf(", número", iAux) != -1 && iIndexFin == pText.IndexOf(", número", iAux))
                                                iIndexFin = pText.IndexOf(",", pText.IndexOf(", número", iAux) + ", número".Length);
                                        }
                                    }
                                    else
                                    {
                                        //Busca si hay una RONDA
                                        if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            iAux = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (iAux != -1)
                                            {
                                                // With "Planta" after RONDA, the end is that word.
                                                // When "Puerta" follows it, the end moves to the
                                                // line break after "Puerta", or stays at "Puerta" if
                                                // there is none. Without "Planta" the end is the
                                                // next line break; on flattened text that is -1 and
                                                // leads to DatoNoHallado.
                                                if (pText.IndexOf("Planta", iAux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    iIndexFin = pText.IndexOf("Planta", iAux, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("Puerta", iAux, StringComparison.CurrentCultureIgnoreCase) != -1 && iIndexFin != -1 &&
                                                        pText.IndexOf("Puerta", iAux, StringComparison.CurrentCultureIgnoreCase) > iIndexFin)
                                                    {
                                                        iIndexFin = pText.IndexOf("Puerta", iAux, StringComparison.CurrentCultureIgnoreCase);
                                                        
                                                        if (pText.IndexOf("\n", iIndexFin) != -1)
                                                            iIndexFin = pText.IndexOf("\n", iIndexFin);
                                                    }
                                                }
                                                else
                                                    iIndexFin = pText.IndexOf("\n", iAux, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else
                                        {
                                            //Busca si hay una PLAZA
                                            if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                // "PLAZA" ends at the next dot.
                                                iAux = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                if (iAux != -1)
                                                    iIndexFin = pText.IndexOf(".", iAux, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // With no keyword at all, the address is the text from "planta" to the next
                    // dot. A keyword before "planta" moves the start back to it; one after it
                    // leaves the start at "planta", so the floor wording is kept.
                    if (iAux == -1)
                        iIndexFin = pText.IndexOf(".", iIndex);
                    else if (iAux < iIndex)
                        iIndex = iAux;

                    // Example: "Planta primera, puerta 2, en calle Mayor, número 10, de
                    // superficie" has calle after planta, so the start stays at "Planta" and the
                    // end is the comma after "10". The address is "Planta primera, puerta 2, en
                    // calle Mayor, número 10". If neither end exists, DatoNoHallado is returned.
                    if (iIndexPunto < iIndexFin && iIndexPunto != -1)
                        sResultado = pText.Substring(iIndex, iIndexPunto - iIndex).Replace("\r\n", " ");
                    else if (iIndexFin != -1)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Replace("\r\n", " ");
                    else
                        sResultado = DatoNoHallado;
                }
                //The "C/" type:
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndex = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = pText.IndexOf(".", iIndex);
                    iIndexPunto = pText.IndexOf(",", iIndex);

                    // With no dot after the street, the end falls back to the first space after
                    // the number that follows "número ".
                    if (iIndexFin == -1 && pText.IndexOf("número ", iIndex) != -1)
                    {
                        iIndexFin = pText.IndexOf("número ", iIndex);
                        if (pText.IndexOf(" ", iIndexFin + "número ".Length) != -1)
                            iIndexFin = pText.IndexOf(" ", iIndexFin + "número ".Length);
                    }

                    // A first comma that opens ", número" is skipped so the number is kept: in
                    // "calle Nou, número 5, de" the comma end moves to the one after "5".
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == iIndexPunto)
                        iIndexPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    // When the comma does not come first, the dot end is used. If that is -1, the
                    // Substring fails and the catch returns the error sentence.
                    if (iIndexPunto < iIndexFin && iIndexPunto != -1)
                        sResultado = pText.Substring(iIndex, iIndexPunto - iIndex).Replace("\r\n", " ");
                    else
                    {
                        if (pText.Substring(iIndex, iIndexFin - iIndex).Contains("\n"))
                            iIndexFin = pText.IndexOf("\n", iIndex);
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex);

                        // The address is discarded when "domicilio profesional" appears after
                        // "CARGAS DE LA FINCA" in the same text; both searches are case-sensitive.
                        if (pText.IndexOf("domicilio profesional") != -1 && 
                            pText.IndexOf("CARGAS DE LA FINCA") != -1 && 
                            pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            sResultado = "";
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    iIndex = pText.IndexOf("Vía Pública:");
                    iIndex = iIndex + "Vía Pública:".Length;
                    iIndexFin = pText.IndexOf("\n", iIndex);
                    if (iIndexFin == -1)
                        iIndexFin = pText.IndexOf(".", iIndex) != -1 ? pText.IndexOf(".", iIndex) : pText.Length;
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndex = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = pText.IndexOf(",", iIndex);

                    if (pText.Substring(iIndex, iIndexFin - iIndex).Contains("\n"))
                        iIndexFin = pText.IndexOf("\n", iIndex);
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    iIndex = pText.IndexOf("acceso por el ");
                    iIndex = iIndex + "acesso por el ".Length;
                    iIndexFin = pText.IndexOf(",", iIndex);

                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndex = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = pText.IndexOf(".", iIndex);
                    iIndexPunto = pText.IndexOf(",", iIndex);

                    if (iIndexFin != -1 && iIndexFin < iIndexPunto)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Replace("\r\n", " ");
                    else
                        sResultado = pText.Substring(iIndex, iIndexPunto - iIndex).Replace("\r\n", " ");
                }
                //Vial típico:  Local cuya superficie...
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndex = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    iIndexFin = pText.IndexOf(".", iIndex);
                    iIndexPunto = pText.IndexOf(",", iIndex);

                    if (iIndexFin != -1 && iIndexFin < iIndexPunto)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex).Replace("\r\n", " ");
                    else
                        sResultado = pText.Substring(iIndex, iIndexPunto - iIndex).Replace("\r\n", " ");
                }


                // Applies to every branch. A SUPERFICIE heading (any case) that starts a new line
                // is cut off, then every line-break form becomes a space and both ends are
                // trimmed.
                if (sResultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndexFin = sResultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);

                    if (iIndexFin != -1)
                        sResultado = sResultado.Substring(0, iIndexFin);
                }

                sResultado = sResultado.Replace("\r\n", " ");
                sResultado = sResultado.Replace("\n", " ");
                sResultado = sResultado.Replace("\r", " ");

                return sResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // ExtraerDatosFinca stores this sentence as the address, so callers see it rather
                // than an empty value.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Extrae el número de finca de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Datos de la finca.</param>
        /// <returns>Número de finca.</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The finca number is the shortest text between " Nº: " and "IDUFIR", so " Nº:
                // 4521 IDUFIR: ..." gives "4521" after trimming.
                Regex regex = new Regex(@"(?<= Nº: ).*?(?=IDUFIR)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la superficie de finca de la descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca.</param>
        /// <returns>Superficie.</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string sResultado = "";
                // Three strategies, tried in priority order. The first is greedy, so with several
                // "cuadrados, de los cuales" the capture runs to the last one. "superficie total
                // construida de 90 metros cuadrados, de los cuales" gives "90 metros".
                if (Regex.IsMatch(pDatosFinca, @"(?<=superficie total construida de ).*(?=cuadrados, de los cuales)",
                                               RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Match match = Regex.Match(pDatosFinca, @"(?<=superficie total construida de ).*(?=cuadrados, de los cuales)",
                                              RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    sResultado = match.Value;
                }
                else if (pDatosFinca.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iIndex;
                    iIndex = pDatosFinca.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (iIndex == pDatosFinca.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        int iFin;
                        iIndex = iIndex + "superficie construida de".Length;
                        // Without "cuadrados" after the phrase, iFin becomes -1 plus 9, which is
                        // below the start. Substring then throws and the catch returns empty.
                        iFin = pDatosFinca.IndexOf("cuadrados", iIndex, StringComparison.CurrentCultureIgnoreCase);
                        iFin = iFin + "cuadrados".Length;
                        sResultado = pDatosFinca.Substring(iIndex, iFin - iIndex);
                    }
                    else
                        sResultado = DatoMultiple;
                }
                else
                {
                    // Fallback: the shortest text after one of several surface phrases, up to an
                    // end phrase such as "aproximadamente" or ". LINDA". "superficie de 120 m2
                    // aproximadamente" gives "120 m2".
                    Regex regex = new Regex(@"(?<=superficie de | de superficie | superficie útil interior |extensión superficial |una extensión de).*?(?=aproximadamente|y superficie útil |\. LINDA|\. Consta |, equivalentes a |, de los cuales)",
                                             RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    sResultado = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                }

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la sección de la finca, no aparece en estas notas.
        /// </summary>
        /// <param name="pText">Descripción de la finca.</param>
        /// <returns>Sección de la finca.</returns>
        private string ObtenerSeccion(string pText)
        {
            // Always empty, so DatosFinca.Seccion is empty for every note handled here.
            return string.Empty;
        }

        /// <summary>
        /// Obtiene el código Idufir de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca.</param>
        /// <returns>Código Idufir de la finca.</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string sResultado = "";

            try
            {
                // The lookbehind accepts the IDUFIR label, with optional dashes and spaces around
                // it, or several variants of the spelled-out "Identificador Único" labels. These
                // may be followed by an optional colon, line break and opening parenthesis; groups
                // of the form (x|(?!x)) just make x optional. Only the digits are captured, and
                // they must be followed by whitespace, a line break or ")". "IDUFIR: 123 " gives
                // "123", while digits at the very end of the text are not matched.
                Match matchIdufir = Regex.Match(pDatosFinca,
                                 @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))",
                                 RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matchIdufir != null && matchIdufir.Value.Length > 0)
                    sResultado = matchIdufir.Value;

                return sResultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca.</param>
        /// <returns>Referencia catastral de la finca.</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string sResultado = "";

            try
            {
                // The inline (?i) makes only the label case-insensitive. The label allows
                // Ref./Referencia/Referència and cat./cad./catastral, with optional spaces, middle
                // dots, line breaks, "la", a number word and a colon. The value is 14 to 50
                // digits, upper-case letters, slashes or dashes. It must be followed by
                // punctuation, a line break, a capitalised word, up to five numbers, middle dots,
                // " y" or the end of the text. "Ref. cat.: ABCD1234EFGH56, " gives
                // "ABCD1234EFGH56".
                Match regexuuid = Regex.Match(pDatosFinca,                
                                                @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                                RegexOptions.Singleline);
                if (regexuuid != null && regexuuid.Value.Length > 0)
                    sResultado = regexuuid.Value;

                return sResultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Datos Carga
        /// <summary>
        /// Extrae el bloque carga de la nota simple entera
        /// </summary>
        /// <param name="pTexto">Nota simple completa</param>
        /// <returns>Bloque carga</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Greedy, unlike the ownership block: the match runs from the rule after the
                // CARGAS heading to the last position followed by the long underscore rule. Any
                // sections in between are included, and ExtraerCargas splits them further.
                Regex regex = new Regex(@"(?<=CARGAS _____________________________).*(?=______________________________________)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string sResultado = regex.Match(pTexto).ToString();

                return sResultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae los datos de carga del bloque de cargas extraido de la nota
        /// </summary>
        /// <param name="pCargas">Bloque cargas extraido de la nota simple completa</param>
        /// <returns>List de Cargas con sus datos pertinentes rellenados</returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> lResultado = new List<Cargas>();
                Cargas cItem = new Cargas();
                // Each charge is the text between two consecutive markers: "CARGAS DE
                // PROCEDENCIA", "CARGAS PROPIAS" or "---". Lookarounds match the markers without
                // consuming them, so one marker can close a charge and open the next. Text before
                // the first marker or after the last one is ignored.
                Regex regex = new Regex(@"(?<=CARGAS DE PROCEDENCIA|CARGAS PROPIAS|---).*?(?=CARGAS DE PROCEDENCIA|CARGAS PROPIAS|---)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection mc = regex.Matches(pCargas);

                // Example: "CARGAS PROPIAS\n--- X ---" yields two candidates, the bare line break
                // and " X ". The first is dropped by the blank check, and only X becomes a Cargas.
                foreach (Match m in mc)
                {
                    // A new Cargas is created for every match, so list entries never share an
                    // instance.
                    cItem = new Cargas();
                    // The "NO hay cargas registradas" check is case-sensitive. Such segments and
                    // blank ones add nothing, so a block holding only them gives an empty list.
                    if (!m.ToString().Contains("NO hay cargas registradas")
                        && m.ToString().Replace('\n', ' ').Trim().Length != 0)
                    {
                        // All fields are read from the flattened description. Titulo must be set
                        // before Hipoteca, because EsHipoteca looks only at the title.
                        cItem.Descripcion = m.ToString().Replace("\n", " ").Trim();
                        cItem.Capital = ObtenerCapital(cItem.Descripcion);
                        cItem.Costas = ObtenerCostas(cItem.Descripcion);
                        cItem.Entidad = ObtenerBancoCarga(cItem.Descripcion);
                        cItem.FechaEscritura = ObtenerFechaEscritura(cItem.Descripcion);
                        cItem.FechaInscripcion = ObtenerFechaInscripcion(cItem.Descripcion);
                        cItem.FechaVencimiento = ObtenerFechaVencimiento(cItem.Descripcion);
                        cItem.Titulo = ObtenerTituloCarga(cItem.Descripcion);
                        cItem.Hipoteca = EsHipoteca(cItem.Titulo);
                        cItem.Notario = ObtenerNotario(cItem.Descripcion);
                        cItem.NumeroInscripcion = ObtenerNumeroInscripcion(cItem.Descripcion);
                        lResultado.Add(cItem);
                    }
                }

                return lResultado;
            }
            catch (Exception ex)
            {
                // Failures here propagate through ExtraerDatosCarga to Procesar.
                throw ex;
            }
        }
        /// <summary>
        /// Extrae el capital que la carga mueve
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Capital de la carga</returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string sResultado = "";
                // Capital is the shortest text after one of the opening phrases, up to " de
                // principal", " del principal" or " en concepto de". Colons and "a)" labels are
                // then removed, so "préstamo de 100.000 euros de principal" gives "100.000 euros".
                Regex regex = new Regex(@"(?<=préstamo de|la cantidad de|que nos ocupa de|para responder de).*?(?= de(l)? principal| en concepto de)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline); 
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Replace(":", "").Replace("a)", "").Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el campo Costas del la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Costas de la carga</returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string sResultado = "";
                // Costs are the shortest text after "y la cantidad de", "y de la cantidad de", or
                // a bare "y de" not followed by " interés" or " la cantidad", up to a costs
                // phrase. "y de 5.000 euros para costas" gives "5.000 euros".
                Regex regex = new Regex(@"(?<=y( de)? la cantidad de|y de(?! interés)(?! la cantidad)).*?(?=para costas|que se fijan para( |) costas|en concepto de costas y gastos|que se fijan para costas)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                
                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extrae el campo Entidad de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Entidad de la carga</returns>
        private string ObtenerEntidad(string pCarga)
        {
            try
            {
                string sResultado = "";
                // Unlike most charge helpers, a missing entity gives DatoNoHallado rather than
                // empty. The entity is the text after "a favor de la entidad" or "los importes que
                // el", up to "en garantía de" (optionally preceded by a comma) or "acredite por el
                // concepto".
                Regex regex = new Regex(@"(?<=a favor de la entidad|los importes que el).*?(?=(,)? en garantía de|acredite por el concepto)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = DatoNoHallado;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el campo Entidad de la carga
        /// </summary>
        /// <param name="pText">Carga a extraer el dato</param>
        /// <returns>Entidad de la carga</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string sResultado = "";

            try
            {
                // All searches below run on this flattened copy.
                pText = pText.Replace("\n", " ");
                int iIndex, iIndexFin;
                // The generic keywords are tested first. The later literal names are tried only
                // when none of these keywords occurs anywhere in the text.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                   pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                   pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The name starts at BANCO, and failing that at GARRILIX, then CAJA. The first
                    // keyword found in that order wins, even if another one appears earlier in the
                    // text.
                    iIndex = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);

                    if (iIndex == -1)
                        iIndex = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);

                    if (iIndex == -1)
                        iIndex = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    // The name ends at the next comma. With no comma after it, Substring gets a
                    // negative length and the catch returns the error sentence.
                    iIndexFin = pText.IndexOf(",", iIndex);
                    
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
            
                    // A name longer than LongitudMaximaDescripcionBanco is cut at a following line
                    // break if there is one. Otherwise it is replaced by a fixed name when one of
                    // three spellings of that lender's name appears in the text, and if neither
                    // applies the long text is kept.
                    if (sResultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        iIndexFin = pText.IndexOf("\n", iIndex);
                        if (iIndexFin != -1)
                            sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            sResultado = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    sResultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    sResultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    iIndex = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    iIndexFin = pText.IndexOf(",", iIndex);
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    sResultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    iIndex = pText.IndexOf("AGENCIA");
                    iIndexFin = pText.IndexOf(",", iIndex);
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // Last resort: the text after "a favor de la entidad" up to the next comma. It
                    // keeps its leading space until the final trim.
                    iIndex = pText.IndexOf("a favor de la entidad");
                    iIndex += "a favor de la entidad".Length;
                    iIndexFin = pText.IndexOf(",", iIndex);
                    sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }

                // A result of more than six space-separated words is cut to its leading run of
                // words that equal their own upper-case form, stopping at the first word with a
                // lower-case letter. "CAJA A B C D de la que" becomes "CAJA A B C D"; numbers and
                // punctuation count as upper case.
                string[] arrEntidades = sResultado.Split(' ');
                if (arrEntidades.Length > 6)
                {
                    sResultado = string.Empty;
                    for (int i = 0; i < arrEntidades.Length; i++)
                    {
                        if (arrEntidades[i] == arrEntidades[i].ToUpper())
                            sResultado = sResultado + " " + arrEntidades[i];
                        else
                            break;
                    }
                }
                sResultado = sResultado.Replace("\n", " ");
                if (sResultado.EndsWith(";"))
                    sResultado = sResultado.Remove(sResultado.LastIndexOf(";"));
                return sResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This sentence ends up in Cargas.Entidad.
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Extrae el campo Fecha Escritura de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Fecha Escritura de la carga</returns>
        private string ObtenerFechaEscritura(string pCarga)
        {
            try
            {
                string sResultado = "";
                // The deed date is the shortest text after a phrase such as "en escritura con
                // fecha " or "escritura autorizada ... el día ", up to a marker such as ",
                // autorizada en " or " por el Notario ". Commas are then removed, so "en escritura
                // con fecha X, autorizada en Y" gives "X".
                Regex regex = new Regex(@"(?<=en escritura con fecha |escritura autorizada(.*)? el día |, el día|diligencia extendida en la escritura que la motivó, por (.*) el día).*?(?=, autorizada en |, con el número [0-9]{4}\.[0-9]{2} de Protocolo| por (el|la) Notario | que motivó|, en virtud de la cual se han inscrito )",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Replace(",","").Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el campo Fecha Inscripción de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Fecha Inscripción de la carga</returns>
        private string ObtenerFechaInscripcion(string pCarga)
        {
            try
            {
                string sResultado = "";
                // The lookahead \.( )?$ ends the date at a dot, with an optional space, that
                // closes the whole description; without Multiline, "$" means the end of the text.
                // The other ends are ", la inscripción" and ", en cuanto al predio".
                Regex regex = new Regex(@"(?<=, folio(.*) con fecha|al margen del asiento(.*) con fecha|, que motivó, en fecha).*?(?=\.( )?$|, la inscripción|, en cuanto al predio)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el campo Fecha Vencimiento de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Fecha Vencimiento de la carga</returns>
        private string ObtenerFechaVencimiento(string pCarga)
        {
            try
            {
                string sResultado = "";
                // The capture stops at the first dot or at ", estando tasada", whichever comes
                // first, so "que finaliza el día X, estando tasada" gives "X".
                Regex regex = new Regex(@"(?<=que finaliza el día|la última cuota vencerá el).*?(?=, estando tasada|\.)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        
        /// <summary>
        /// Extrae el campo Notario de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Notario de la carga</returns>
        private string ObtenerNotario(string pCarga)
        {
            try
            {
                string sResultado = "";
                // The notary is the text after "por DON" or "por DOÑA", or after "por el Notario
                // de <place> don" or "doña". It runs up to the first of several markers such as ",
                // Inscripción", "con el número" or "el día". "autorizada por DON X, el día Y"
                // gives "X".
                Regex regex = new Regex(@"(?<=por( DON| DOÑA)|por el Notario de (.*) (don|doña)).*?(?=, Inscripción|, nº de protocolo|, número de protocolo|con el número|(,)? el día|, que motivó, en fecha|, que motivó|con el número|, el día)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el campo Número Inscripción de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Número Inscripción de la carga</returns>
        private string ObtenerNumeroInscripcion(string pCarga)
        {
            try
            {
                string sResultado = "";
                // Case-sensitive. "Inscripción " with a capital must follow a dot or a comma (with
                // an optional space), while the lower-case form is accepted only in ", la
                // inscripción". ". Inscripción 3ª, del tomo" gives "3ª".
                Regex regex = new Regex(@"(?<=(\.( )?|,( )?)Inscripción |, la inscripción).*?(?=, del tomo| está afecta|de (dicha|esta|la) finca|con fecha)",
                                        RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = string.Empty;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el campo Título de la carga
        /// </summary>
        /// <param name="pCarga">Carga a extraer el dato</param>
        /// <returns>Título de la carga</returns>
        private string ObtenerTitulo(string pCarga)
        {
            try
            {
                string sResultado = "";
                // A missing match gives DatoNoHallado, unlike the empty string most neighbouring
                // helpers return.
                Regex regex = new Regex(@"(?<=Está(afecta a la)).*?(?=(constituida )?a favor de |de la inscripción)",
                                        RegexOptions.Compiled | RegexOptions.Singleline);
                sResultado = regex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (sResultado.Length == 0)
                    sResultado = DatoNoHallado;

                return sResultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la palabra del titulo de la carga en cuestión
        /// </summary>
        /// <param name="pText">Carga hipotecaria</param>
        /// <returns>Palabra hipoteca extraida de la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string sResultado = "";

            try
            {
                int iIndex, iIndexFin;
                // A description starting with a dash (at position 0 or 1) takes the text after it.
                // The title ends at the first dot within 50 characters, else at a comma within 50,
                // else at a line feed. "-Anotación de embargo. Por" gives "Anotación de embargo".
                // Any such text containing "hipoteca a favor" becomes HIPOTECA.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    iIndex = pText.IndexOf("-");
                    iIndex += "-".Length;
                    iIndexFin = pText.IndexOf(".", iIndex);

                    if (iIndexFin == -1 || (iIndexFin - iIndex) > 50)
                        iIndexFin = pText.IndexOf(",", iIndex);

                    if (iIndexFin == -1 || (iIndexFin - iIndex) > 50)
                        iIndexFin = pText.IndexOf("\n", iIndex);

                    if (iIndexFin != -1)
                    {
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex);

                        if (sResultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            sResultado = "HIPOTECA";
                    }
                    else
                    {
                        // With no end found, the title falls back to everything before the first
                        // comma, dash included, or to DatoNoHallado when there is no comma.
                        iIndex = 0;
                        iIndexFin = pText.IndexOf(",", iIndex);
                        if (iIndexFin != -1)
                            sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                        else
                            sResultado = DatoNoHallado;
                    }
                }
                else if (pText.IndexOf("Está afecta a la") != -1)
                {
                    iIndex = pText.IndexOf("Está afecta a la");
                    iIndex = iIndex + "Está afecta a la".Length;
                    iIndexFin = pText.IndexOf("constituida", iIndex);

                    if (iIndexFin == -1 || pText.IndexOf("consistente", iIndex) != -1 && pText.IndexOf("consistente", iIndex) < iIndexFin)
                        iIndexFin = pText.IndexOf("consistente", iIndex);

                    if (iIndexFin != -1)
                        sResultado = pText.Substring(iIndex, iIndexFin - iIndex);
                }
                else
                {
                    // Scans DefinicionTitulos in order. A title found within the first four
                    // characters wins at once. Otherwise the title occurring earliest in the text
                    // is kept, with ties going to the one earlier in the array. Results are
                    // upper-cased.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && 
                            pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            sResultado = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (sResultado == string.Empty)
                                sResultado = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int num1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int num2 = pText.IndexOf(sResultado, StringComparison.CurrentCultureIgnoreCase);
                                if (num1 < num2)
                                    sResultado = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // Applied last, so it overrides any title found above: an upper-case "AFECTA"
                    // at positions 1 to 14 makes the title AFECCION.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        sResultado = "AFECCION";
                }

                return sResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Extrae si la carga es de tipo hipoteca o no
        /// </summary>
        /// <param name="pTitulo">Texto a comparar para la busqueda de hipoteca en la carga</param>
        /// <returns>Resultado booleano de la busqueda sobre la palabra Hipoteca</returns>
        private bool EsHipoteca(string pTitulo)
        {
            try
            {
                // Case-insensitive test on the title. Any title containing HIPOTECA marks a
                // mortgage, including the fixed HIPOTECA set by ObtenerTituloCarga. A null title
                // ends in the catch and gives false.
                if (pTitulo.ToUpper().Trim().Contains("HIPOTECA"))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Datos AsientosPendientesDiario
        /// <summary>
        /// Extrae los asientos pendientes del libro diario del texto de la nota
        /// </summary>
        /// <param name="pText">Texto completo de la nota</param>
        /// <returns>Texto de los asientos pendientes del libro diario</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string sAsientos = "";

            try
            {
                // Checks run in priority order on the raw note, line feeds included. First comes
                // an explicit "nothing pending" sentence, then the "No existe documento
                // presentado..." sentence, then the diary heading, and finally a "Sin asientos
                // pendientes" line.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    sAsientos = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int ind;
                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // The sentence is copied up to, but not including, its first dot. With no
                        // dot after it, Substring gets a negative length and the catch returns the
                        // error sentence.
                        ind = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        int final = pText.IndexOf(".", ind);
                        sAsientos = pText.Substring(ind, final - ind);
                    }
                    else
                    {
                        if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                        {
                            ind = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                            // A "SIN PENDES" anywhere after the heading means no pending entries.
                            // Otherwise the entries are the text after the heading up to the first
                            // of these markers that exists, checked in this order: the end-of-note
                            // line, "ADVERTENCIA:", "AVISO:".
                            ind += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                            
                            if (pText.IndexOf("SIN PENDES", ind) != -1)
                                sAsientos = SinAsientosPendientes;
                            else if (pText.IndexOf("--- FIN DE LA NOTA SIMPLE ---", ind) != -1)
                                sAsientos = pText.Substring(ind, pText.IndexOf("--- FIN DE LA NOTA SIMPLE ---", ind) - ind);
                            else if (pText.IndexOf("ADVERTENCIA:", ind) != -1)
                                sAsientos = pText.Substring(ind, pText.IndexOf("ADVERTENCIA:", ind) - ind);
                            else if (pText.IndexOf("AVISO:", ind) != -1)
                                sAsientos = pText.Substring(ind, pText.IndexOf("AVISO:", ind) - ind);

                            // No marker found, or only whitespace between the heading and the
                            // marker, both count as no pending entries.
                            if (sAsientos.Trim().Length == 0)
                                sAsientos = SinAsientosPendientes;

                            // Line feeds inside the copied entries become spaces.
                            sAsientos = sAsientos.Replace("\n", " ");

                        }
                        else
                        {
                            // Both spellings must be followed by a line feed, so the phrase at the
                            // very end of the text without one is not recognised.
                            if (pText.IndexOf("Sin asientos pendientes\n") != -1 ||
                                pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                                sAsientos = SinAsientosPendientes;
                        }
                    }
                }
                // Any path that found nothing ends with DatoNoHallado.
                if (sAsientos.Length == 0)
                    sAsientos = DatoNoHallado;
            
                return sAsientos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
