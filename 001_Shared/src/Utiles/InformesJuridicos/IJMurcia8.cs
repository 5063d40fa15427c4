/*
 * Turns the plain text of a property-registry simple note (pNota.TextoCompleto) in one fixed
 * layout into the structured fields of NotaSimple: pending journal entries, the property
 * description and identifiers, the current ownership and a list of charges. Procesar runs four
 * extractors in a set order, and the charge step receives the notary found by the ownership step,
 * so ownership must be filled first. Most extractors try literal phrases or regular expressions
 * case by case, keep the first case that fires, trim the result, and on any exception return a
 * fixed Spanish error message as the field value instead of throwing. Charges take the longest
 * path: a block cut between headers is split into one string per charge by layout-specific
 * branches, a merge pass re-joins stray fragments, and each string is then mined field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Constants and lookup data such as DatoNoHallado,
    /// DatoMultiple, SinAsientosPendientes, FinCargas, DefinicionTitulos and the LongitudMaxima
    /// limits come from UtilesProcesarNotas, so each method's result depends only on its arguments
    /// and those inherited values.
    /// </summary>
    public class IJMurcia8 : UtilesProcesarNotas
    {
        #region Metodos Públicos

        /// <summary>
        /// Fills pNota in place and returns the same instance. ExtraerTitularidades must run before
        /// ExtraerCargas because the charge step is handed pNota.Titularidad.Notario, which the
        /// ownership step sets. Each step replaces its target objects, so running Procesar twice on
        /// one note rebuilds the fields rather than adding to them.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Se extrae el Asiento de Presentacipn
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Se obtiene la descripción de la finca
            ExtraerDatosFinca(pNota);

            // Se obtienen las titularidades
            ExtraerTitularidades(pNota);

            // SE obtienen las cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Builds a fresh Titularidad from the ownership block. Holders, date, notary and title are
        /// read only from that block; when its headers are missing the block is an empty string and
        /// those four fields come back empty. Folio, tomo and libro get a second chance: if the
        /// block gives DatoNoHallado or an empty string, the same extractor runs over the whole
        /// note, where it takes the first "FOLIO: ", "TOMO: " or "LIBRO: " number found anywhere in
        /// the text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Se obtiene el Bloque de Titularidad
            string strBloqueTitularidad = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new object replaces any earlier Titularidad, so nothing from a previous run
            // survives on the note.
            pNota.Titularidad = new Titularidad();
            // The stored block already has its underscores removed and its ends trimmed by
            // ObtenerBloqueTitularidades.
            pNota.Titularidad.Bloque = strBloqueTitularidad;
            // Se obtiene la descripción de los titulares de la vivienda
            pNota.Titularidad.Titulares = this.ObtenerTitulares(strBloqueTitularidad);
            // Se obtiene la fecha de la Titularidad
            pNota.Titularidad.Fecha = this.ObtenerFecha(strBloqueTitularidad);
            // Se obtiene el Notario de la Titularidad
            pNota.Titularidad.Notario = this.ObtenerNotario(strBloqueTitularidad);
            // Se obtiene el título de la Titularidad
            pNota.Titularidad.Titulo = this.ObtenerTitulo(strBloqueTitularidad);
            // Se obtiene el Folio de la Titularidad
            pNota.Titularidad.Folio = ObtenerFolio(strBloqueTitularidad);

            // Si no se ha hallado el folio
            if (pNota.Titularidad.Folio == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                // Se busca en el texto completo de la nota
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Se obtiene el Tomo de la Titularidad
            pNota.Titularidad.Tomo = ObtenerTomo(strBloqueTitularidad);

            // Si no se ha hallado el tomo
            if (pNota.Titularidad.Tomo == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                // Se busca en el texto completo de la nota
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Se obtiene el Libro de la Titularidad
            pNota.Titularidad.Libro = ObtenerLibro(strBloqueTitularidad);

            // Si no se ha hallado el libro
            if (pNota.Titularidad.Libro == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                // Se busca en el texto completo de la nota
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);

        }

        /// <summary>
        /// Builds a fresh DatosFinca. The description is cut first because several fields search it
        /// before the full note: address, participation share, IDUFIR and cadastral reference use
        /// the description and retry on the whole text only when the first result is an empty
        /// string, so an error message or DatoNoHallado from the first search is kept as is.
        /// Surface, finca number and section are read from the whole text directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string strDatosFinca = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();

            // Se obtiene la Descripción de la Finca
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Se obtiene la superficie de la finca
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // Se obtiene la dirección de la finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            // Si no se ha hallado la dirección
            if (pNota.DatosFinca.Direccion.Length == 0)
                // Se intenta hallar en la nota completa
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            // Se obtiene el número de la finca
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);

            // Se obtiene el coeficiente de participación de la finca
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            // Si no se ha hallado el coeficiente
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                // Se busca en la nota completa
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // Se obtiene la sección de la finca
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);

            // Se obtiene el IDUFIR de la finca
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            // Si no se ha hallado el idufir
            if (pNota.DatosFinca.Idufir.Length == 0)
                // Se busca en la nota completa
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Se obtiene la Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            // Same description-then-full-text fallback as the IDUFIR above; the cadastral pattern
            // needs a "Ref..." label in front of the value, so an empty description always leads
            // to the second search.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills BloqueCompletoCargas and a new Cargas list. Three outcomes: no block found gives
        /// one placeholder charge whose text fields are DatoNoHallado; a block exactly equal to
        /// FincaLibreCargas, or equal to NoHayCargasRegistradas ignoring case, leaves the list
        /// empty; anything else is split by SepararBloqueCargas and each piece becomes one Cargas,
        /// with pNotarioTitular passed along to ObtenerNotarioCarga. If SepararBloqueCargas fails
        /// it returns an empty list, so the note then looks the same as one free of charges.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Se obtienen las cargas
            string strCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            // The stored text is exactly what the comparisons and the splitter below see, after
            // the two case-sensitive heading removals.
            pNota.BloqueCompletoCargas = strCargas;
            // Always a new list, so charges from an earlier run on the same note are discarded.
            pNota.Cargas = new List<Cargas>();

            // Si el bloque de cargas contiene DatoNoHallado se introduce
            if (strCargas == UtilesProcesarNotas.DatoNoHallado || strCargas.Length == 0)
            {
                // The placeholder sets only the six text fields; Hipoteca, Capital, Costas,
                // FechaVencimiento and NumeroInscripcion keep whatever defaults Cargas gives them.
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = UtilesProcesarNotas.DatoNoHallado,
                    FechaEscritura = UtilesProcesarNotas.DatoNoHallado,
                    FechaInscripcion = UtilesProcesarNotas.DatoNoHallado,
                    Notario = UtilesProcesarNotas.DatoNoHallado,
                    Titulo = UtilesProcesarNotas.DatoNoHallado,
                    Descripcion = UtilesProcesarNotas.DatoNoHallado
                }); // Se agrega la carga
            }
            else // Si el texto tiene información se procesa el texto
            {
                // Si el texto del cargo es FINCA LIBRE DE CARGAS o su equivalente se devuelve un listado vacío
                if (strCargas == UtilesProcesarNotas.FincaLibreCargas || strCargas.ToUpperInvariant() == UtilesProcesarNotas.NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //No hace nada por que ya está devolviendo el listado vacío que solo contiene la variable de FincaLibreCargas
                }
                else // Se procesan las cargas
                {

                    // Se obtienen los textos clasificados por la carga
                    List<string> lstCargas = SepararBloqueCargas(strCargas);

                    // Para cada bloque de texto se obtiene la información correcta
                    foreach (string item in lstCargas)
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = this.CargaEsHipoteca(item),
                            Titulo = this.ObtenerTituloCarga(item),
                            Notario = this.ObtenerNotarioCarga(item, pNotarioTitular),
                            Entidad = this.ObtenerBancoCarga(item),
                            FechaEscritura = this.ObtenerFechaEscrituraCarga(item),
                            FechaInscripcion = this.ObtenerFechaInscripcionCarga(item),
                            FechaVencimiento = this.ObtenerFechaVencimientoCarga(item),
                            Descripcion = item.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(item),
                            Costas = this.ObtenerCostasCarga(item),
                            NumeroInscripcion = ObtenerNumInscripcion(item)
                        });
                }
            }
        }

        /// <summary>
        /// Extrae los asientos pendientes del diario
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Thin wrapper: the pending-entry text is searched over the whole note, with no block
            // cut first.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Metodos NotaSimple

        /// <summary>
        /// Método para obtener el numero de la finca de la nota simple de Murcia 8
        /// </summary>
        /// <param name="pText">Texto del que se extraera el número de la finca</param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Starts empty, so a note with neither "Finca:" nor "Finca :" gives an empty number
            // rather than an error.
            string result = "";
            try
            {
                // First choice: everything between "Finca:" and the first following "sección" or
                // "seccion" in any case, across lines because of Singleline. For "Finca: 8123
                // Sección: 2ª" this gives " 8123 ", trimmed to "8123" at the end. If the section
                // word appears much later, the whole stretch up to it is taken.
                if (Regex.IsMatch(pText, "(?<=Finca:).*?(?=secci(o|ó)n)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=Finca:).*?(?=secci(o|ó)n)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else
                {
                    // Fallback used only when no section word follows "Finca:": plain index
                    // arithmetic on the literal markers.
                    int start;
                    int end;

                    if (pText.IndexOf("Finca:") != -1)
                    {
                        // start points just past "Finca: " (with its space); the value is expected
                        // to be the next space-delimited word.
                        start = pText.IndexOf("Finca: ");
                        start += "Finca: ".Length;
                        // end is the next space, so only one word is taken at first; if no space
                        // follows, the Substring below throws and the method returns its error
                        // text.
                        end = pText.IndexOf(" ", start);

                        // A numeric word is kept: "Finca: 8123 de Murcia" gives "8123". A
                        // non-numeric word makes the value run to the line end instead: "Finca:
                        // 8123-A de Murcia\n" gives "8123-A de Murcia".
                        long val;
                        // comprobar si los valores despues de "Finca:" es un número o no.
                        if (!long.TryParse(pText.Substring(start, (end - start)), out val))
                        {
                            // 0 serves as "no end found"; with no line feed after the marker the
                            // result stays empty, because the cut below only happens when end is
                            // not 0.
                            end = 0;
                            if (pText.IndexOf("\n", start) != -1)
                            {
                                // continuar leyendo para encontrar el final de la linea o de la cadena
                                end = pText.IndexOf("\n", start);
                            }
                        }

                        if (end != 0) result = pText.Substring(start, end - start);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        // Variant with a space before the colon. Here the value runs to the line
                        // end and is shortened at a " de" inside that line, so "Finca : 552 de
                        // Murcia\n" gives "552".
                        start = pText.IndexOf("Finca :");
                        start += "Finca :".Length;
                        end = pText.IndexOf("\n", start);

                        if (end != -1)
                        {
                            if (pText.IndexOf(" de", start, end - start) != -1)
                                end = pText.IndexOf(" de", start, end - start);
                        }

                        // With no line feed after the marker end is -1, this Substring throws, and
                        // the catch returns the error text.
                        result = pText.Substring(start, end - start);
                    }
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is returned as if it were the number and ends up in NFinca;
                // callers can tell it apart only by its wording.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Metodo para obtener la dirección de la finca
        /// </summary>
        /// <param name="pText">Texto en el que buscar la dirección de la finca</param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Cases 01 to 14 form one else-if chain keyed on trigger words: the first trigger
            // present in the text picks the case, even when that case then extracts nothing. Case
            // 15 sits outside the chain and runs whenever the chain left an empty result or
            // DatoNoHallado. Afterwards a fixed phrase and all line breaks are removed. An index
            // error inside any case, such as a missing terminator, ends in the catch and the fixed
            // error text, which ExtraerDatosFinca does not retry because it only retries on an
            // empty string.
            string result = "";
            try
            {
                // start marks the first character of the address; end and end2 usually hold the
                // next comma and the next period, and most cases keep whichever of the two comes
                // first.
                int start;
                int end;
                int end2;
                #region Casos de las que encontrar la Dirección

                // Caso 01
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 01 fires on "sector" anywhere, in any case. The default cut runs from
                    // "sector" to the first comma (end) or first period (end2) after it.
                    start = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(",", start);
                    end2 = pText.IndexOf(".", start);

                    // If "calle", or else "Avenida", follows "sector", the result starts at that
                    // street word instead; the comma and period found from "sector" still bound
                    // it.
                    if (pText.IndexOf("calle", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        start = pText.IndexOf("calle", start, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        start = pText.IndexOf("Avenida", start, StringComparison.CurrentCultureIgnoreCase);

                    // Plural " números" joins a pair of house numbers: end moves past the first
                    // "y" after it to the next comma, so "calle Mayor números 3 y 5, bajo" keeps
                    // "calle Mayor números 3 y 5". The singular " número" form below moves end to
                    // the comma after the number instead.
                    if (pText.IndexOf(" números", start) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", start) + " números".Length) != -1)
                        {
                            end = pText.IndexOf("y", pText.IndexOf(" números", start) + " números".Length);
                            if (pText.IndexOf(",", end) != -1)
                                end = pText.IndexOf(",", end);
                        }
                    }
                    else if (pText.IndexOf(" número", start) != -1)
                        end = pText.IndexOf(",", pText.IndexOf(" número", start) + " número".Length);

                    // The period is used only when it exists and comes before the comma; otherwise
                    // the comma is used, and with no comma the result stays empty, which lets case
                    // 15 try.
                    if (end2 < end && end2 != -1)
                        result = pText.Substring(start, end2 - start);
                    else if (end != -1)
                        result = pText.Substring(start, end - start);

                    // Si se ha matcheado y se incluye la superficie en la dirección se ha de eliminar
                    if (result.IndexOf("SUPERFICIE") != -1)
                        result = result.Substring(0, result.IndexOf("SUPERFICIE"));

                    // The "SUPERFICIE" cut above is case-sensitive, so only the uppercase word
                    // ends the address early.
                    result = result.Replace("\r\n", " ");
                }
                // Caso 02
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    // Case 02 needs both the "Localización:" label and a "Ref.Catastral:" label;
                    // the address is the text between them.
                    start = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    start += "Localización:".Length;
                    // end is searched only after the first label; if no cadastral label follows
                    // it, end is -1 and the Substring throws into the error text.
                    end = pText.IndexOf("Ref.Catastral:", start);

                    // Si se matchea con el NºOrden se corrije
                    if (pText.IndexOf("NºOrden:") != -1 && end > pText.IndexOf("NºOrden:", start))
                        end = pText.IndexOf("NºOrden:", start);

                    // Before this cut, a "NºOrden:" label lying between the two labels becomes the
                    // end, so an order number placed before the cadastral label is left out.
                    result = pText.Substring(start, end - start);
                }
                // Caso 03
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 03 fires on "- Vivienda identificada como", but start comes from the
                    // first "identificada como" in the text without the prefix. The address runs
                    // to the next ".-"; without one the result stays empty.
                    start = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    start += "identificada como".Length;
                    end = pText.IndexOf(".-", start);
                    if (end != -1)
                        result = pText.Substring(start, end - start);
                }
                // Caso 04
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                    || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Case 04 fires on "Vivienda situada " when "planta" is absent or only appears
                    // after it, so a floor mentioned before the phrase sends the text on to later
                    // cases.
                    start = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    start += "Vivienda situada ".Length;
                    // The preferred end is ".-"; a plain period is used only when no ".-" follows
                    // at all.
                    end = pText.IndexOf(".-", start);

                    // Corregir la posibilidad de haber encontrado el final de la cadena y no la siguiente parte
                    if (end == -1 && pText.IndexOf(".", start) != -1)
                        end = pText.IndexOf(".", start);

                    // Corregir la posibilidad de estar matcheandose hacia delante multiples finales en vez del primero
                    if (end != -1 && pText.IndexOf("Tiene una superficie ", start) != -1 && end > pText.IndexOf("Tiene una superficie ", start))
                        end = pText.IndexOf("Tiene una superficie ", start);

                    // Before cutting, end is pulled back to "Tiene una superficie " when that
                    // phrase comes first. "Vivienda situada en calle Real 4. Tiene una
                    // superficie..." with no ".-" gives "en calle Real 4". With neither ".-" nor a
                    // period, end is -1 and this throws into the error text.
                    result = pText.Substring(start, end - start);
                }
                // Caso 05
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Case 05 fires on "señalada con " only when the text nowhere holds "Plaza de
                    // aparcamiento señalada con", and when "planta" is absent or comes later. The
                    // address runs to ".-", or to the first period when that comes first or ".-"
                    // is missing.
                    start = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    start += "señalada con ".Length;
                    end = pText.IndexOf(".-", start);

                    // Corregir la posibilidad de haber encontrado la par final de la frase y no el inicio
                    if (end == -1 || (end != -1 && pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                        end = pText.IndexOf(".", start);

                    // With neither terminator the result stays empty.
                    if (end != -1)
                        result = pText.Substring(start, end - start);
                }
                // Caso 06
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // Case 06 fires on "Situada en " in any case, unless the lowercase phrase
                    // "situada en la planta" exists (that check is case-sensitive). The cut starts
                    // after the phrase and first ends at the next period.
                    start = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    start += "Situada en ".Length;
                    end = pText.IndexOf(".", start);

                    // A period that closes the abbreviation "AV." is not an end: when "AV." sits
                    // exactly at that period, end is dropped and " una superficie" is used
                    // instead. "Situada en AV. Libertad 3, con una superficie" therefore cuts at "
                    // una superficie".
                    if (pText.IndexOf("AV.", start) != -1 && pText.IndexOf("AV.", start) + "AV".Length == end)
                        end = -1;

                    // Corregir la posibilidad de estar matcheandose hacia delante multiples finales en vez del primero
                    if (end == -1 || (end != -1 && pText.IndexOf(" una superficie", start) != -1 && end > pText.IndexOf(" una superficie", start)))
                        end = pText.IndexOf(" una superficie", start);

                    // If "Avenida" appears anywhere after the phrase, the result starts there,
                    // dropping the words in between.
                    if (pText.IndexOf("Avenida", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        start = pText.IndexOf("Avenida", start, StringComparison.CurrentCultureIgnoreCase);

                    result = pText.Substring(start, end - start).Replace("\r\n", " ");
                    // The removals of " y" and " con" are plain Replace calls, so every occurrence
                    // goes, including the start of longer words that begin with those letters
                    // after a space.
                    result = result.Replace(" y", "");
                    result = result.Replace(" con", "");

                    // The comma left by the removals is dropped: the AV. example above becomes
                    // "AV. Libertad 3, con", then "AV. Libertad 3,", then "AV. Libertad 3".
                    if (result.EndsWith(","))
                        result = result.Remove(result.LastIndexOf(","));
                }
                // Caso 07
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 07 needs "URBANA:" and "Número de Propiedad Horizontal:". start moves
                    // past the first period after "URBANA:" when that period lies before the next
                    // line feed, or when no line feed follows at all.
                    start = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < pText.IndexOf("\n", start) || pText.IndexOf("\n", start) == -1)
                        start = pText.IndexOf(".", start) + 1;

                    // The address is everything up to the horizontal-property label: "URBANA:
                    // Número 12. Vivienda en calle Real\nNúmero de Propiedad Horizontal: 3" gives
                    // " Vivienda en calle Real\n", cleaned to "Vivienda en calle Real".
                    end = pText.IndexOf("Número de Propiedad Horizontal:", start, StringComparison.CurrentCultureIgnoreCase);
                    result = pText.Substring(start, end - start);
                }
                // Caso 08
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 08 fires on "planta". A street marker is looked for anywhere in the
                    // text in this priority: calle (when before any carretera), carretera (when
                    // before any polígono), polígono, avinguda (only after "planta"), avenida,
                    // RONDA, PLAZA; end and end2 become the comma and period after the marker.
                    // Both start at -1 so a branch that sets nothing leaves no cut.
                    start = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    end = -1;
                    end2 = -1;

                    // dirAux keeps the position last assigned in this chain; the assignments
                    // inside the else-if conditions change it even when that branch is not taken.
                    int dirAux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (dirAux != -1 && (dirAux < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        end = pText.IndexOf(",", dirAux);
                        end2 = pText.IndexOf(".", dirAux);

                        // When the first comma is the one before ", números", end skips a "3 y 5"
                        // pair to the comma after it. The singular check below then moves a ",
                        // número" end to the comma after the number, so for "calle Real, número 4,
                        // planta 2ª" end becomes the comma after "4".
                        if (pText.IndexOf(", números", dirAux) != -1 && end == pText.IndexOf(", números", dirAux))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", dirAux) + ", números".Length) != -1)
                            {
                                end = pText.IndexOf("y", pText.IndexOf(", números", dirAux) + ", números".Length);
                                if (pText.IndexOf(",", end) != -1)
                                    end = pText.IndexOf(",", end);
                            }
                        }

                        if (pText.IndexOf(", número", dirAux) != -1 && end == pText.IndexOf(", número", dirAux))
                            end = pText.IndexOf(",", pText.IndexOf(", número", dirAux) + ", número".Length);

                    }
                    else if ((dirAux = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) != -1 && (dirAux < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        end = pText.IndexOf(",", dirAux);
                        end2 = pText.IndexOf(".", dirAux);
                    }
                    else if ((dirAux = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) != -1)
                    {
                        end = pText.IndexOf(",", dirAux);
                        end2 = pText.IndexOf(".", dirAux);
                    }

                    else if ((dirAux = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase)) > start && dirAux != -1)
                    {
                        end = pText.IndexOf(",", dirAux);
                        end2 = pText.IndexOf(".", dirAux);
                    }
                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        dirAux = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                        end = pText.IndexOf(",", dirAux);
                        end2 = pText.IndexOf(".", dirAux);

                        if (pText.IndexOf(", número", dirAux) != -1 && end == pText.IndexOf(", número", dirAux))
                            end = pText.IndexOf(",", pText.IndexOf(", número", dirAux) + ", número".Length);
                    }
                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // RONDA ends at the following "Planta", or at the end of the line holding
                        // a "Puerta" that comes after that "Planta"; without "Planta" it ends at
                        // the line end.
                        dirAux = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf("Planta", dirAux, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            end = pText.IndexOf("Planta", dirAux, StringComparison.CurrentCultureIgnoreCase);
                            if (pText.IndexOf("Puerta", dirAux, StringComparison.CurrentCultureIgnoreCase) != -1 && end != -1 && pText.IndexOf("Puerta", dirAux, StringComparison.CurrentCultureIgnoreCase) > end)
                            {
                                end = pText.IndexOf("Puerta", dirAux, StringComparison.CurrentCultureIgnoreCase);

                                if (pText.IndexOf("\n", end) != -1)
                                    end = pText.IndexOf("\n", end);
                            }
                        }
                        else
                            end = pText.IndexOf("\n", dirAux, StringComparison.CurrentCultureIgnoreCase);
                    }
                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // PLAZA ends at the next period.
                        dirAux = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                        end = pText.IndexOf(".", dirAux, StringComparison.CurrentCultureIgnoreCase);
                    }

                    // With dirAux at -1 the end is the first period after "planta". A marker
                    // before "planta" moves start back to it, so the example above yields "calle
                    // Real, número 4" rather than starting at the floor; a marker after "planta"
                    // leaves start at "planta".
                    if (dirAux == -1)
                        end = pText.IndexOf(".", start);
                    else if (dirAux < start)
                        start = dirAux;

                    // Same period-before-comma rule as case 01. With no usable end the result is
                    // DatoNoHallado, which lets case 15 run.
                    if (end2 < end && end2 != -1)
                        result = pText.Substring(start, end2 - start).Replace("\r\n", " ");
                    else if (end != -1)
                        result = pText.Substring(start, end - start).Replace("\r\n", " ");
                    else
                        result = DatoNoHallado;

                }
                // Caso 09
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 09 fires on "calle" anywhere; end is the first period and end2 the
                    // first comma after it.
                    start = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(".", start);
                    end2 = pText.IndexOf(",", start);

                    // No period after "calle": end becomes the space after the word that follows
                    // "número ", that is, after the house number, so "calle Real número 4 bajo"
                    // keeps "calle Real número 4".
                    if (end == -1)
                    {
                        if (pText.IndexOf("número ", start) != -1)
                        {
                            end = pText.IndexOf("número ", start);
                            if (pText.IndexOf(" ", end + "número ".Length) != -1)
                                end = pText.IndexOf(" ", end + "número ".Length);
                        }
                    }

                    // ", número" is searched from the start of the text, not from "calle"; only
                    // when that first occurrence is the comma found above does end2 move to the
                    // comma after the number. "calle Real, número 4, bajo." gives "calle Real,
                    // número 4".
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == end2)
                    {
                        end2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    }

                    // The comma cut is used when it exists and comes before end; otherwise the
                    // period cut, shortened to the first line feed after start when the span holds
                    // one.
                    if (end2 < end && end2 != -1)
                        result = pText.Substring(start, end2 - start).Replace("\r\n", " ");
                    else
                    {
                        // Si el tramo hallado contiene un salto de línea se corta en él
                        if (pText.Substring(start, end - start).Contains("\n")) {
                            end = pText.IndexOf("\n", start);
                        }
                        result = pText.Substring(start, end - start);

                        // Whatever was cut, the result is cleared when "domicilio profesional"
                        // exists and lies after "CARGAS DE LA FINCA" in the text; the empty result
                        // then lets case 15 try.
                        if ((pText.IndexOf("domicilio profesional") != -1) && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                        {
                            result = "";
                        }
                    }
                }
                // Caso 10
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // Case 10 takes the value of the "Vía Pública:" label up to the line end;
                    // without a line feed after it the Substring throws into the error text.
                    start = pText.IndexOf("Vía Pública:");
                    start += "Vía Pública:".Length;
                    end = pText.IndexOf("\n", start);

                    result = pText.Substring(start, end - start).Trim();
                }
                //Caso 11
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 11 takes "carrer" up to the next comma, or up to the line end when a
                    // line feed comes first.
                    start = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(",", start);
                    if (pText.Substring(start, end - start).Contains("\n")) {
                        end = pText.IndexOf("\n", start);
                    }
                    result = pText.Substring(start, end - start).Trim();
                }
                //Caso 12
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // Case 12 is case-sensitive: the text after "acceso por el " up to the next
                    // comma.
                    start = pText.IndexOf("acceso por el ");
                    start += "acesso por el ".Length;
                    end = pText.IndexOf(",", start);

                    result = pText.Substring(start, end - start).Replace("\r\n", " ");
                }

                // Caso 13
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 13: from "carretera" (any case); the period is used only when it exists
                    // and precedes the comma, otherwise the comma.
                    start = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(".", start);
                    end2 = pText.IndexOf(",", start);

                    if (end != -1 && end < end2)
                        result = pText.Substring(start, end - start).Replace("\r\n", " ");
                    else
                        result = pText.Substring(start, end2 - start).Replace("\r\n", " ");
                }

                // Caso 14
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case 14 applies the same rule from "Local"; being case-insensitive and not
                    // word-bounded, it also fires on words such as "Localización" or "localidad".
                    start = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(".", start);
                    end2 = pText.IndexOf(",", start);

                    if (end != -1 && end < end2)
                        result = pText.Substring(start, end - start).Replace("\r\n", " ");
                    else
                        result = pText.Substring(start, end2 - start).Replace("\r\n", " ");
                }
                // Caso 15
                if ((result.Length == 0 || result == DatoNoHallado) && Regex.IsMatch(pText, "hoy (Calle|Avenida|Paseo)(.)*n(u|ú)mero (\\w+( |)){1,4}\\.", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 15 runs after the chain when nothing usable was found, including
                    // DatoNoHallado from case 08. It takes the street named after "hoy" up to a
                    // "número" followed by one to four words and a period; the greedy (.)* runs to
                    // the last qualifying "número" in the text. ", hoy Calle Mayor número 12."
                    // gives " Calle Mayor número 12", trimmed below.
                    result = Regex.Match(pText, "(?<=hoy) (Calle|Avenida|Paseo)(.)*n(u|ú)mero (\\w+( |)){1,4}(?=\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }

                #endregion

                // Se elimina de la dirección la referencia al conjunto de edificaciones
                if (result.IndexOf(", de un conjunto de edificaciones construidas") != -1)
                    result = result.Replace(", de un conjunto de edificaciones construidas", "");

                // Si la dirección tiene multiples retornos de carro se eliminan
                result = result.Replace("\r\n", " ");
                // CRLF pairs were turned into single spaces first; lone line feeds and carriage
                // returns follow, so no line break survives in the address.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is stored in Direccion; ExtraerDatosFinca retries only on an
                // empty string, so an error from the description is not retried on the whole note.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método para obtener la superficie de la finca
        /// </summary>
        /// <param name="pText">Texto en el que se buscara la superficie</param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            //String limpio y listo para buscar la superficie
            string result = "";
            try
            {
                // Only line feeds become spaces; carriage returns stay. Most cases test and
                // extract from this copy, so a phrase broken across lines still matches.
                String strSinBreakLine = pText.Replace("\n"," ");

                #region Casos Murcia. Se busca la superficie

                // Caso 01
                if (Regex.IsMatch(strSinBreakLine, "(?<=superf(i|í)cie total constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 01: "superficie total construida de" followed lazily by the first unit
                    // word (cuadrados, decímetros, m2 or m²). "superficie total construida de
                    // noventa metros cuadrados" gives " noventa metros cuadrados". When the phrase
                    // occurs more than once the result is DatoMultiple instead of one of the
                    // values; each counted case below follows this one-match-or-DatoMultiple rule.
                    if(Regex.Matches(strSinBreakLine, @"(?<=superf(i|í)cie total constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=superf(i|í)cie total constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 02
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 02 adds Catalan units. Its test runs on the original text while the
                    // count and value use the flattened copy, so a phrase split by a line break
                    // fails this test and falls to later cases.
                    if (Regex.Matches(strSinBreakLine, @"(?<=superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 03
                else if (Regex.IsMatch(pText,@"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 03: labelled form "Superficie construida:", value up to the end of its
                    // line, leaving out a comma right before the break. "Superficie construida:
                    // 85,30 m2\n" gives " 85,30 m2". It uses the original text because the line
                    // feed is the terminator, and takes the first match without a DatoMultiple
                    // check.
                    result = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    result = result.Replace("\n", " ");
                }
                // Caso 04
                else if (Regex.IsMatch(strSinBreakLine, "(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 04 covers the word order "total superficie construida de" and is
                    // reached only when cases 01 to 03 found nothing.
                    if (Regex.Matches(strSinBreakLine, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 05
                else if (Regex.IsMatch(strSinBreakLine, "(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 05 uses the useful surface ("superficie útil de"), so it applies only
                    // when no built-surface phrase matched.
                    if (Regex.Matches(strSinBreakLine, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 06
                else if (Regex.IsMatch(strSinBreakLine, "(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 06: "Mide ... metros" followed by " construidos"; "Mide ochenta metros
                    // construidos" gives " ochenta metros".
                    if (Regex.Matches(strSinBreakLine, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 07
                else if (Regex.IsMatch(strSinBreakLine, "(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 07 uses the land label "Superficie del terreno:".
                    if (Regex.Matches(strSinBreakLine, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                // Caso 08
                else if (Regex.IsMatch(strSinBreakLine, "(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Case 08 is the broadest phrase, "superficie de", so it comes after the more
                    // specific ones.
                    if (Regex.Matches(strSinBreakLine, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(strSinBreakLine, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Last case, on the original text: the amount after "los que" ending at
                    // "metros " directly followed by "se hallan edificados"; a line feed between
                    // those words prevents the match because the pattern needs spaces there.
                    if (Regex.Matches(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        result = Regex.Match(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        result = DatoMultiple;
                }

                #endregion

                // With no phrase matched the result is an empty string.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método para obtener la descrpción de la finca de la nota simple de Murcia 8
        /// </summary>
        /// <param name="pText">Texto del que se extraera la Descripción de la Finca</param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string result = "";
            try
            {

                // The description lies between a "DESCRIPCIÓN DE LA FINCA" header followed by 10
                // to 30 underscores and a line feed, and a run of 10 to 50 underscores before "
                // TITULARIDADES". The lazy match stops where the lookahead first succeeds, which
                // can be inside a longer underscore run, leaving some underscores in the value.
                if (Regex.IsMatch(pText, "(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{10,30}\\n).*?(?=_{10,50} TITULARIDADES)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{10,30}\\n).*?(?=_{10,50} TITULARIDADES)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    // That is why underscores are stripped; this also removes any underscore
                    // inside the description itself.
                    result = result.Replace("_", "");
                }

                // Line breaks become spaces so later single-pattern searches over the description
                // can run across what were separate lines.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                result = result.TrimEnd().TrimStart();

                // An empty string means the headers were not found; ExtraerDatosFinca then falls
                // back to the full note for address, share, IDUFIR and cadastral reference.
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Metodo para obtener el coeficiente de participación de la finca
        /// </summary>
        /// <param name="pText">Texto en el que buscar el coeficiente</param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string result = "";
            try
            {
                // Four patterns in order, first hit wins. The first takes "Cuota:" up to the first
                // period or "-.", so it fires whenever any period follows the label and the "%"
                // form for the same label is used only when none does. "Cuota: 2,35 por ciento."
                // gives "2,35 por ciento"; "cuota de dos enteros por ciento" falls to the second
                // pattern and keeps "por ciento".
                if (Regex.IsMatch(pText, "(?<=Cuota:).*?(?=\\.|\\-\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    result = Regex.Match(pText, "(?<=Cuota:).*?(?=\\.|\\-\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=cuota (de|del)).*?(por ciento)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    result = Regex.Match(pText, "(?<=cuota (de|del)).*?(por ciento)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=Cuota:).*?(%)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    result = Regex.Match(pText, "(?<=Cuota:).*?(%)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, "(?<=cuota (de|del)).*?(%)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    result = Regex.Match(pText, "(?<=cuota (de|del)).*?(%)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;

                // Line breaks of every kind become spaces before the final trim.
                result = result.Replace("\r\n", " ");
                result = result.Replace("\r", " ");
                result = result.Replace("\n", " ");
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método para obtener la sección de la nota simple de Murcia 8
        /// </summary>
        /// <param name="pText">Texto del que se extraera la sección</param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            string result = "";
            try
            {
                // Text between "sección:" or "seccion:" (any case) and the next "IDUFIR", so it
                // depends on the IDUFIR label following the section. "Sección: 3ª IDUFIR: ..."
                // gives "3ª"; with no IDUFIR after it the section is empty.
                if (Regex.IsMatch(pText, "(?<=secci(o|ó)n:).*?(?=IDUFIR)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=secci(o|ó)n:).*?(?=IDUFIR)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método para obtener el Idufir de la nota simple de Murcia 8
        /// </summary>
        /// <param name="pDatosFinca">Texto del que se extraera el Idufir</param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string result = "";
            try
            {
                // The lookbehind accepts the label "IDUFIR", optionally wrapped in dashes and
                // spaces, or the long forms "Identificador Único de Finca(s) Registral(es)" and
                // "Identificador Único [de la finca] [(Floti)]", then an optional colon, spaces,
                // one line feed and "(". Alternations like (\s+|(?!\s+)) mean "spaces or none".
                // Only the digit run is returned, and it must be followed by a space, line feed,
                // ")", "." or "-": "IDUFIR: 30000000000001\n" gives "30000000000001".
                Match m = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.|\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // A failed match has an empty Value, so the length test leaves result empty.
                if (m != null && m.Value.Length > 0)
                    result = m.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Metodo para obtener la referencia catastral de la nota simple de Murcia 8
        /// </summary>
        /// <param name="pDatosFinca">Texto del que se extraera la referencia catastral</param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string result = "";
            try
            {
                // The lookbehind takes labels such as "Referencia catastral", "Ref. cat." or
                // "Ref.cad." with optional spaces, middle dots, line feeds, "la",
                // "número"/"núm"/"nº" and a colon; the inline (?i) makes only that label
                // case-insensitive. The value is 14 to 50 uppercase letters, digits, "/" or "-",
                // and ends at punctuation, a line feed, a capitalised word, one to five numbers,
                // middle dots, " y" or the end. "Referencia catastral: ABCD1234567890XY.\n" gives
                // "ABCD1234567890XY".
                Match m = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                // As with the IDUFIR, a failed match leaves Value empty and the result stays
                // empty.
                if (m != null && m.Value.Length > 0)
                    result = m.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Método para obtener el bloque de titularidades de la finca
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple</param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";
            try
            {
                // The block lies between "TITULARIDADES " plus 20 to 50 underscores and a line
                // feed, and a run of 1 to 50 underscores followed by " CARGAS" or " DOCUMENTOS
                // PENDIENTES", whichever the lazy match reaches first. IgnoreCase lets lowercase
                // headings match too.
                if (Regex.IsMatch(pText, "(?<=TITULARIDADES (_{20,50})\\n).*?(?=_{1,50} CARGAS|_{1,50} DOCUMENTOS PENDIENTES)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=TITULARIDADES (_{20,50})\\n).*?(?=_{1,50} CARGAS|_{1,50} DOCUMENTOS PENDIENTES)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    // Underscores from the closing rule that the lazy match may have included are
                    // removed here.
                    result = result.Replace("_", "");
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other extractors, a failure returns an empty string, so downstream it
                // reads as "block not found" and the holder fields come back empty.
                return string.Empty;
            }
        }

        /// <summary>
        /// Holders are read only from the lines after one specific dashed separator line (a run of
        /// dashes, one space, a shorter run, with line feeds on both sides); without that separator
        /// the result is empty. Each later line adds at most one name, newest first, joined with "
        /// ; ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string tmp = "";

            try
            {
                tmp = tmp.TrimEnd().TrimStart();
                if (pText.IndexOf("\n--------------------------------------------- ------------\n") != -1)
                {
                    int i = 0;
                    i = pText.IndexOf("\n--------------------------------------------- ------------\n");
                    i += "\n--------------------------------------------- ------------\n".Length;

                    var arrlst = new[] { "\n" };
                    // The part after the separator is split into non-empty lines; each line is
                    // judged on its own.
                    string[] lst = pText.Substring(i).Split(arrlst, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string item in lst)
                    {
                        // A line counts as a holder when text precedes an identifier-shaped token:
                        // eight digits with a letter before or after (optionally joined by a
                        // dash), or digit groups each followed by any character and then "-" and
                        // an uppercase letter. The prefix is kept, not the token. A token at
                        // position 0 gives an empty prefix that is skipped, and such a line is not
                        // tried against the uppercase rule either.
                        if (Regex.IsMatch(item, @"^.*?(?=\d{8}[A-Za-z]|[a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|[a-zA-Z]-\d{8}|(\d+.){1,5}\-[A-Z])"))
                        {
                            string str_tmp = Regex.Match(item, @"^.*?(?=\d{8}[A-Za-z]|[a-zA-Z]\d{8}|\d{8}-[a-zA-Z]|[a-zA-Z]-\d{8}|(\d+.){1,5}\-[A-Z])").Value;

                            // Names are prepended, so holders A then B give "B ; A". The Contains
                            // test skips a name already present, including one that is only part
                            // of an earlier name.
                            if (str_tmp.Length > 0)
                                if (!tmp.Contains(str_tmp))
                                    tmp = str_tmp + " ; " + tmp;
                        }
                        else if (item.IndexOf("Tomo", StringComparison.CurrentCultureIgnoreCase) == -1
                            && item.IndexOf("título", StringComparison.CurrentCultureIgnoreCase) == -1
                            && item.IndexOf("notario", StringComparison.CurrentCultureIgnoreCase) == -1
                            && item == item.ToUpper())
                        {
                            // Second rule: a line wholly in upper case that mentions no "Tomo",
                            // "título" or "notario" is taken whole as a name; "TITULAR UNO S.L."
                            // with no identifier would qualify.
                            if (item.Length > 0)
                                if (!tmp.Contains(item))
                                    tmp = item + " ; " + tmp;
                        }
                    }
                }
                // The first name added leaves a trailing " ; " at the end of the string; it is cut
                // at the last ";" and the remaining space trimmed.
                if (tmp.EndsWith(" ; "))
                    tmp = tmp.Substring(0, tmp.LastIndexOf(";"));
                return tmp.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string tmp = "";

            try
            {
                // Cases in order, the first whose phrase exists decides; the regex cases collect
                // every distinct match joined with " , ". This one: the lookbehind holds a greedy
                // .*, so any "de fecha" after an "inscripción" counts, and each value runs to the
                // next comma or period: "inscripción 3ª de fecha <fecha>, ..." gives " <fecha>".
                if (Regex.IsMatch(pText, "(?<=inscripci(o|ó)n .* de( |\\n)fecha).*?(?=\\,|\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=inscripci(o|ó)n .* de( |\\n)fecha).*?(?=\\,|\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        // A value already contained in tmp is skipped, including one that is only
                        // part of an earlier value.
                        if (!tmp.Contains(match.Value))
                            tmp = tmp + match.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=autorizada( |\\n)por( |\\n)(el|la)( |\\n).*?\\,( |\\n)el( |\\n)).*?(?=\\,( |\\n)que( |\\n)motivó)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // Deed form "autorizada por el/la X, el <fecha>, que motivó": the date is the
                    // text between ", el " and ", que motivó".
                    MatchCollection matches = Regex.Matches(pText, "(?<=autorizada( |\\n)por( |\\n)(el|la)( |\\n).*?\\,( |\\n)el( |\\n)).*?(?=\\,( |\\n)que( |\\n)motivó)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        if (!tmp.Contains(match.Value))
                            tmp = tmp + match.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // "inscrita con fecha" up to the next period, comma or semicolon.
                    MatchCollection matches = Regex.Matches(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        if (!tmp.Contains(match.Value))
                            tmp = tmp + match.Value + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    // Literal loop over every lowercase "fecha". The end is the first comma when
                    // it exists and precedes the first period, otherwise the first period; with no
                    // period at all end stays 0 and that occurrence adds nothing. Spans containing
                    // "a favor de" are not added, and line feeds are stored as CRLF, turned into
                    // spaces at the end.
                    int start = 0;
                    while (pText.IndexOf("fecha", start) != -1)
                    {
                        start = pText.IndexOf("fecha", start);
                        // start now points past this "fecha"; the next search begins there, so the
                        // loop always moves forward and ends.
                        start += "fecha".Length;
                        int end = 0;
                        // Determina el final del texto que nos interesa.
                        //Es decir determinar si el final está marcado por la primera coma o por el primer punto que son of los dos únicos dos encontrados
                        int commaIndex = pText.IndexOf(",", start);
                        int dotIndex = pText.IndexOf(".", start);
                        if (commaIndex != -1 && commaIndex < dotIndex)
                        {
                            if (pText.IndexOf(",", start) != -1)
                                end = pText.IndexOf(",", start);
                        }
                        else
                        {
                            if (pText.IndexOf(".", start) != -1)
                                end = pText.IndexOf(".", start);

                            //Se verifica que la frase no sea muy corta (tipo: 01/04/2019.´) y que com mucho acabe en un espacio
                            if (end > start)
                            {
                                string trailingStr = pText.Substring(start, end - start);
                                //Se limpian los "breaklines"
                                trailingStr = trailingStr.Replace("\n", " ");
                                // When the last word before the period is a single character, the
                                // period is taken as part of the date: the end moves to the next
                                // period, or failing that the next space, and then to the first
                                // comma after the original period if one exists. "fecha 3 de mayo
                                // de 2.0XX, inscrita" first cuts at "2", then ends at the comma,
                                // giving " 3 de mayo de 2.0XX".
                                if (trailingStr.LastIndexOf(" ") != -1 && trailingStr.Substring(trailingStr.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= end+1 && pText.IndexOf(".",end+1) != -1)
                                        end = pText.IndexOf(".", end + 1);
                                    else if (pText.Length >= end + 1 && pText.IndexOf(" ",end + 1) != -1)
                                        end = pText.IndexOf(" ", end + 1);

                                    // Verifica de que no se extienda demasiado por culpa del tratamiento de más arriba
                                    if ((end >= pText.IndexOf(".", start)) && pText.IndexOf(",", pText.IndexOf(".", start)) != -1 )
                                        end = pText.IndexOf(",", pText.IndexOf(".", start));
                                }
                            }
                        }

                        // Si la fecha se ha matcheado correctamente añade al string si el texto encontrado no se ha añadido en un caso anterior
                        if ((end != 0 && (!tmp.Contains(pText.Substring(start, end - start).Trim()))) && (!(pText.Substring(start, end - start).IndexOf("a favor de") != -1))) tmp = tmp + pText.Substring(start, end - start).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // "Fecha " with capital F and a space, reached only when no lowercase "fecha"
                    // exists: text to the first comma; with no comma the Substring throws into the
                    // error text.
                    int start = pText.IndexOf("Fecha ");
                    start += "Fecha ".Length;
                    int end = pText.IndexOf(",", start);
                    tmp = pText.Substring(start, end - start);

                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Fecha: " in any case, reached only when the earlier forms are absent. Each
                    // value runs to ".\n", else the line end, else the last period in the whole
                    // text.
                    int start = 0;
                    while (pText.IndexOf("Fecha: ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf("Fecha: ", start, StringComparison.CurrentCultureIgnoreCase);
                        start += "Fecha: ".Length;
                        int end = pText.IndexOf(".\n", start);

                        if (end == -1 && pText.IndexOf("\n", start) != -1)
                            end = pText.IndexOf("\n", start);
                        else if (end == -1 && pText.LastIndexOf(".") != -1)
                            end = pText.LastIndexOf(".");

                        if (!tmp.Contains(pText.Substring(start, end - start)))
                            tmp = tmp + pText.Substring(start, end - start) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    int start = pText.IndexOf("en fecha");
                    start += "en fecha".Length;
                    int end = pText.IndexOf(".", start);
                    tmp = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // "el día" broken by a line feed is joined first so both layouts are handled
                    // by one loop.
                    pText = pText.Replace("el\ndía", "el día");
                    int start = 0;
                    while (pText.IndexOf("el día", start) != -1)
                    {
                        start = pText.IndexOf("el día", start);
                        start += "el día".Length;
                        int end = pText.IndexOf(",", start);
                        int pointEnd = pText.IndexOf(".", start);
                        // Period before the comma: the period ends the value unless the last word
                        // before it is a single character. Then, when a later period and a later
                        // comma both exist, the end moves to whichever comes first; when no later
                        // period exists, it moves to the next comma.
                        if (pointEnd != -1 && pointEnd < end)
                        {
                            if (!tmp.Contains(pText.Substring(start, pointEnd - start)))
                            {
                                //Se limpian los "breaklines"
                                string trailingStr = pText.Substring(start, pointEnd - start);
                                trailingStr = trailingStr.Replace("\n", " ");
                                if (trailingStr.LastIndexOf(" ") != -1 && trailingStr.Substring(trailingStr.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pointEnd + 1 &&  pText.IndexOf(".",pointEnd+1) != -1)
                                    {
                                        if( pText.IndexOf(".", pointEnd + 1) != -1 && pText.IndexOf(",", pointEnd + 1) != -1 && pText.IndexOf(".", pointEnd + 1) < pText.IndexOf(",", pointEnd + 1))
                                        {
                                            pointEnd = pText.IndexOf(".", pointEnd + 1);
                                        }
                                        else if (pText.IndexOf(".", pointEnd + 1) != -1 && pText.IndexOf(",", pointEnd + 1) != -1 && pText.IndexOf(".", pointEnd + 1) > pText.IndexOf(",", pointEnd + 1))
                                        {
                                            pointEnd = pText.IndexOf(",", pointEnd + 1);
                                        }
                                    }
                                    else if (pText.Length >= pointEnd+1 && pText.IndexOf(",", pointEnd + 1) != -1)
                                    {
                                        pointEnd = pText.IndexOf(",", pointEnd + 1);                                        
                                    }
                                }

                                tmp = tmp + pText.Trim().Substring(start, pointEnd - start).Replace("\n", "\r\n") + " , ";
                            }

                        }
                        else if (end != -1)
                        {
                            // si la fecha tiene un breakline a final de frase no la tiene que añadir.
                            if (pText.IndexOf("\n-", start) != -1 && pText.IndexOf("\n-", start) < end)
                                end = pText.IndexOf("\n-", start);

                            // Comma end, pulled back to a line that starts with "-" when that line
                            // begins before the comma.
                            if (!tmp.Contains(pText.Substring(start, end - start)))
                            {
                                tmp = tmp + pText.Trim().Substring(start, end - start).Replace("\n", "\r\n") + " , ";
                            }
                        }
                    }
                }

                // The loops leave a trailing " , "; the last three characters are cut whenever " ,
                // " occurs anywhere in tmp.
                if (tmp.IndexOf(" , ") != -1)
                    tmp = tmp.Substring(0, tmp.Length - " , ".Length);

                // The CRLF pairs written by the loops become spaces here.
                tmp = tmp.Replace("\n", " ");
                tmp = tmp.Replace("\r", " ");
                return tmp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string tmp = "";

            try
            {
                // Line feeds become spaces first, so the "( |\n)" alternatives below only ever see
                // spaces. Ten cases in order, first phrase present decides. The regex cases append
                // every distinct match with no separator between them; the literal loops join
                // names with " , ".
                pText = pText.Replace("\n", " ");
                // "autorizada en <lugar> por Don|Doña|D.": the name runs to the first period,
                // comma or " con". "autorizada en Murcia por Don NOMBRE APELLIDO, el día..." gives
                // " NOMBRE APELLIDO".
                if (Regex.IsMatch(pText, "(?<=autorizada( |\\n)en.*?por( |\\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=autorizada( |\\n)en.*?por( |\\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        if (!tmp.Contains(match.Value))
                            tmp += match.Value;
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=notario (de.*?|)(Don |Doña |D\\. |Don/Doña)).*?(?=\\.|\\,| con|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // "notario [de <lugar>] Don |Doña |D. |Don/Doña": the name runs to a period,
                    // comma, " con" or the end of the text.
                    MatchCollection matches = Regex.Matches(pText, "(?<=notario (de.*?|)(Don |Doña |D\\. |Don/Doña)).*?(?=\\.|\\,| con|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        if (!tmp.Contains(match.Value))
                            tmp += match.Value;
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=notario( |\\n)de.*?( |\\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // "notario de <lugar> Don|Doña|D." with the place between "de" and the
                    // honorific.
                    MatchCollection matches = Regex.Matches(pText, "(?<=notario( |\\n)de.*?( |\\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match match in matches)
                    {
                        if (!tmp.Contains(match.Value))
                            tmp += match.Value;
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int i = 0;

                    // Loop over each "autorizada en ": i jumps past the next "por", or "ante su
                    // notario", or the next comma, then past a later "Don ". tmp is overwritten on
                    // each pass, so the last occurrence decides; i++ restarts the search one
                    // character after the name start.
                    for (; pText.IndexOf("autorizada en ", i) != -1; i++)
                    {
                        i = pText.IndexOf("autorizada en ", i);

                        if (pText.IndexOf("por", i) != -1)
                        {
                            i = pText.IndexOf("por", i);
                            i += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                            i = pText.IndexOf("ante su notario", i, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;

                        else if (pText.IndexOf(",", i) != -1)
                            i = pText.IndexOf(",", i) + 1;


                        if (pText.IndexOf("Don ", i) != -1)
                            i = pText.IndexOf("Don ", i) + "Don ".Length;

                        int end = pText.IndexOf(",", i);

                        // The name ends at the next comma, or at the next period when one lies
                        // before that comma or no comma exists, or at a dash; a "nº" before that
                        // end cuts it shorter.
                        if (end == -1 && pText.IndexOf(".", i) != -1 || (end != -1 && pText.IndexOf(".", i, end - i) != -1))
                            end = pText.IndexOf(".", i);
                        else if (end == -1 && pText.IndexOf("-", i) != -1)
                            end = pText.IndexOf("-", i);

                        if (pText.IndexOf("nº", i) != -1 && pText.IndexOf("nº", i) < end)
                            end = pText.IndexOf("nº", i);

                        if (end == -1)
                            end = pText.IndexOf(".", i);

                        tmp = pText.Substring(i, end - i).Trim();
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    start += "ante su notario ".Length;
                    int end = pText.IndexOf(". -", start);
                    if (end < pText.IndexOf(". ", start))
                        end = pText.IndexOf(". ", start);
                    if (pText.IndexOf(" Tomo:", start) != -1 && pText.IndexOf(" Tomo:", start) < end)
                        end = pText.IndexOf(" Tomo:", start);
                    if (pText.IndexOf(", ", start) != -1 && pText.IndexOf(", ", start) < end && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        end = pText.IndexOf(", ", start);

                    tmp = pText.Substring(start, end - start);
                    tmp = tmp.Replace("DON ", "");
                    tmp = tmp.Replace("DOÑA ", "");
                    tmp = tmp.Replace("Don ", "");
                    tmp = tmp.Replace("Doña ", "");

                    if (tmp.EndsWith("."))
                        tmp = tmp.Remove(tmp.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    int start = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    start += "ante el notario".Length;

                    // buscar el primer nombre y apellido
                    if (pText.IndexOf(" DON ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf(" DON ", start, StringComparison.CurrentCultureIgnoreCase);
                        start += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf(" DOÑA ", start, StringComparison.CurrentCultureIgnoreCase);
                        start += " DOÑA ".Length;
                    }

                    int end = pText.IndexOf(",", start);

                    if (end == -1)
                        end = pText.IndexOf("el dia", start);


                    tmp = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = 0;
                    while (pText.IndexOf("DON ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf("DON ", start, StringComparison.CurrentCultureIgnoreCase);
                        start += "DON ".Length;
                        int end = pText.IndexOf(",", start);
                        if (end == -1)
                            end = pText.IndexOf("el", start);


                        if (end == -1 || (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                            end = pText.IndexOf(".", start);
                        else if (end != -1 && pText.IndexOf(" en ", start,StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", start, StringComparison.CurrentCultureIgnoreCase) < end)
                            end = pText.IndexOf(" en ", start, StringComparison.CurrentCultureIgnoreCase);

                        if (end != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < end)
                            end = pText.IndexOf("con número");


                        if (end > start && !tmp.Contains(pText.Substring(start, end - start)))
                            tmp += pText.Substring(start, end - start) + " , ";
                    }
                    tmp = tmp.Substring(0, tmp.Length - 3);

                    // comprobar que en el caso de haber DON y otra parte no confunda ambas frases
                    if (tmp.IndexOf(" - ") != -1)
                    {
                        int index = tmp.IndexOf(" - ");
                        tmp = tmp.Substring(0, index);
                    }

                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = 0;
                    while (pText.IndexOf("DOÑA", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf("DOÑA", start, StringComparison.CurrentCultureIgnoreCase);
                        start += "DOÑA".Length;
                        int end = pText.IndexOf(",", start);
                        if (pText.IndexOf(" en ", start) != -1 && pText.IndexOf(" en ", start) < end)
                            end = pText.IndexOf(" en ", start);
                        if (pText.IndexOf("con número") != -1 && (end == -1 || (end != -1 && pText.IndexOf("con número") < end)))
                            end = pText.IndexOf("con número");

                        if (!tmp.Contains(pText.Substring(start, end - start)))
                            tmp = tmp + pText.Substring(start, end - start) + " , ";
                    }
                    tmp = tmp.Substring(0, tmp.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int start = 0;
                    while (pText.IndexOf("autorizada por ", start) != -1)
                    {
                        start = pText.IndexOf("autorizada por ", start);
                        start += "autorizada por ".Length;
                        int end = pText.IndexOf(",", start);
                        tmp = pText.Substring(start, end - start);
                        if (tmp.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            end++;
                            int endC = pText.IndexOf(",", end);
                            tmp = pText.Substring(end, endC - end);
                        }
                    }

                    if (tmp.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = tmp.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        int end = tmp.IndexOf(" en ", start);

                        tmp = tmp.Substring(start, end - start);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = 0;
                    while (pText.IndexOf("Notario ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.IndexOf("Notario ", start, StringComparison.CurrentCultureIgnoreCase);
                        start += "Notario ".Length;
                        if (pText.Substring(start, 2) != "de")
                        {
                            int end = pText.IndexOf(",", start);
                            if (end == -1 || (end != -1 && pText.IndexOf(".", start) != -1 && end > pText.IndexOf(".", start)))
                                end = pText.IndexOf(".", start);


                            if (tmp.IndexOf(pText.Substring(start, end - start)) == -1)
                                tmp = tmp + pText.Substring(start, end - start) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", start) != -1)
                            {
                                start = pText.IndexOf(",", start);
                                start += ",".Length;
                                int end = pText.IndexOf(",", start);
                                if (end != -1)
                                    tmp = tmp + pText.Substring(start, end - start) + " , ";
                            }
                        }
                    }
                }
                tmp = tmp.Replace("\r", "");
                if (tmp.EndsWith(" , "))
                    tmp = tmp.Substring(0, tmp.LastIndexOf(" , "));
                if (tmp.EndsWith(","))
                    tmp = tmp.Substring(0, tmp.LastIndexOf(","));

                return tmp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string tmp = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=t(i|í)tulo de).*(?=en r(e|é)gimen)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    MatchCollection m = Regex.Matches(pText, "(?<=t(i|í)tulo de).*(?=en r(e|é)gimen)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match item in m)
                    {
                        string titulo = item.Value.Trim();
                        if (!tmp.Contains(titulo))
                            tmp = tmp + titulo + " , ";
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    int start = 0;
                    while (pText.IndexOf("título de", start) != -1)
                    {
                        start = pText.IndexOf("título de", start);
                        start += "título de".Length;
                        int end = pText.IndexOf(".", start);
                        if (end - start > 50 || end == -1) //comprobar que el punto final no sea demasiado lejano (lo que significa que no es el punto final).
                        {
                            end = pText.IndexOf(",", start);
                        }
                        if (!tmp.Contains(pText.Substring(start, end - start).Trim()))
                            tmp = tmp + pText.Substring(start, end - start).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int start = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            start = pText.IndexOf(DefinicionTitulos[i], start, StringComparison.CurrentCultureIgnoreCase);
                            start += DefinicionTitulos[i].Length;
                            if (!tmp.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                tmp = tmp + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (tmp.IndexOf(" , ") != -1)
                    tmp = tmp.Substring(0, tmp.Length - " , ".Length);

                tmp = tmp.Replace("\r\n", " ");

                return tmp.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string tmp = "";

            try
            {
                if (Regex.IsMatch(pText, "(?<=FOLIO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    tmp = Regex.Match(pText, "(?<=FOLIO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;


                return tmp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string tmp = "";

            try
            {
                if (Regex.IsMatch(pText, "(?<=TOMO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    tmp = Regex.Match(pText, "(?<=TOMO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;


                return tmp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=LIBRO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    result = Regex.Match(pText, "(?<=LIBRO: )\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;


                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private string ObtenerBloqueCargas(string pText)
        {
            string tmp = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=CARGAS _{20,40}\\n).*?(?=_{10,50})", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    tmp = Regex.Match(pText, "(?<=CARGAS _{20,40}\\n).*?(?=_{10,50})", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                return tmp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> lstTokenCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();

            List<int> lst_match = new List<int>();
            
            try
            {
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    var arr = new[] { "----------------------------------------------------------------------\n" };
                    lstTokenCargas = pText.Split(arr, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string aux = string.Empty;

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int initIndex = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int finalIndex = pText.IndexOf("Fecha de Documento", initIndex);
                        finalIndex = pText.IndexOf("\n", finalIndex);
                        pText = pText.Replace(pText.Substring(initIndex, finalIndex - initIndex), string.Empty);
                    }

                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        aux = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        aux = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        aux = aux.Replace("=", "");
                    }

                    string aux2 = string.Empty;

                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        aux2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        aux2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        aux2 = aux2.Replace("=", "");
                    }

                    int start = 0;

                    if (!aux.Contains("NO hay cargas registradas"))
                    {
                        List<int> lst_indexMatch = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool exitFor = true;
                            while (exitFor)
                            {
                                if (aux.IndexOf(DefinicionTitulos[i].ToUpper(), start) != -1)
                                {
                                    start = aux.IndexOf(DefinicionTitulos[i].ToUpper(), start);
                                    lst_indexMatch.Add(start);
                                    start += DefinicionTitulos[i].Length;
                                }
                                else
                                    exitFor = false;
                            }
                        }
                        string tmp_value = string.Empty;
                        for (int i = 0; i < lst_indexMatch.Count(); i++)
                        {
                            tmp_value = string.Empty;
                            if (i + 1 >= lst_indexMatch.Count())
                            {
                                tmp_value = aux.Substring(lst_indexMatch[i]);
                                tmp_value = tmp_value.Replace("\n", "");
                            }
                            else
                            {
                                tmp_value = aux.Substring(lst_indexMatch[i], lst_indexMatch[i + 1] - lst_indexMatch[i]);
                                tmp_value = tmp_value.Substring(0, tmp_value.LastIndexOf('.') + 1);

                                tmp_value = tmp_value.Replace("\n", " ");
                            }
                            lstTokenCargas.Add(tmp_value);

                        }

                        if (lst_indexMatch.Count() == 0)
                            lstTokenCargas.Add(aux.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    if (!aux2.Contains("NO hay cargas registradas"))
                    {
                        if (aux2.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            start = 0;
                            List<int> lst_indexMatch = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool exitFor = true;
                                while (exitFor)
                                {
                                    if (aux2.IndexOf(DefinicionTitulos[i].ToUpper(), start) != -1)
                                    {
                                        start = aux2.IndexOf(DefinicionTitulos[i].ToUpper(), start);
                                        lst_indexMatch.Add(start);
                                        start += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        exitFor = false;
                                }
                            }
                            string tmp_value = string.Empty;
                            for (int i = 0; i < lst_indexMatch.Count(); i++)
                            {
                                tmp_value = string.Empty;
                                if (i + 1 >= lst_indexMatch.Count())
                                {
                                    tmp_value = aux2.Substring(lst_indexMatch[i]);
                                    tmp_value = tmp_value.Replace("\n", "");
                                }
                                else
                                {
                                    tmp_value = aux2.Substring(lst_indexMatch[i], lst_indexMatch[i + 1] - lst_indexMatch[i]);
                                    tmp_value = tmp_value.Substring(0, tmp_value.LastIndexOf('.') + 1);

                                    tmp_value = tmp_value.Replace("\n", " ");
                                }
                                lstTokenCargas.Add(tmp_value);

                            }
                        }
                        else if (aux2.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            lstTokenCargas.Clear();

                            aux2 = aux2.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            aux = aux.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            aux2 = aux2.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:","");
                            Regex regex = new Regex(@"[^\n]\w+:");
                           
                            var txtCargas = new[] { aux, aux2 };

                            foreach (var txtCarga in txtCargas)
                            {
                                var textAProcesar = txtCarga;
                                if (textAProcesar.Length > 0)
                                {

                                    MatchCollection matches  = regex.Matches(textAProcesar);

                                    string txtCargaActual = "";
                                    //se ha de discriminar entre dos tipo de cargas que vendrán delimitadas por formatos y maneras distintas. Cargas del matriz y cargas de esta finca.
                                    if (matches != null && matches.Count > 0)
                                    {
                                        // Text before the second marker (or the whole text when
                                        // there is only one) is the first charge. Its marker is
                                        // kept inside it rather than split off.
                                        if (matches.Count > 1)
                                            txtCargaActual = textAProcesar.Substring(0,matches[1].Index);
                                        else
                                            txtCargaActual = textAProcesar;


                                        //se ha de separar el texto "GRAVADA: Responde de ..."
                                        if (txtCargaActual.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            lstTokenCargas.Add(txtCargaActual.Substring(0, txtCargaActual.ToUpperInvariant().IndexOf("GRAVADA")));
                                            txtCargaActual = txtCargaActual.Remove(0, txtCargaActual.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        lstTokenCargas.Add(txtCargaActual);
                                        txtCargaActual = "";

                                        for (Int32 m = 1; m < matches.Count; m++)
                                        {

                                            String textoSpecificacionCarga = "";


                                            if (m + 1 < matches.Count)
                                                textoSpecificacionCarga = textAProcesar.Substring(matches[m].Index, matches[m + 1].Index - matches[m].Index);
                                            else
                                                textoSpecificacionCarga = textAProcesar.Substring(matches[m].Index);

                                            if (txtCargaActual.Length > 0)
                                                textoSpecificacionCarga = textoSpecificacionCarga + " " + txtCargaActual;

                                            //hay procesitos que contienen una sección común dentro de la carga descrita
                                            if (textoSpecificacionCarga.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                lstTokenCargas.Add(textoSpecificacionCarga.Substring(0, textoSpecificacionCarga.IndexOf("\nPor la inscripción")));

                                                start = textoSpecificacionCarga.IndexOf("\nPor la inscripción");
                                                textoSpecificacionCarga = textoSpecificacionCarga.Substring(start, textoSpecificacionCarga.IndexOf(".", start) - start);
                                            }

                                            // si el tipo de texto procesado no contiene un título de tipo de carga aplica un match generalizado
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == matches[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (textoSpecificacionCarga.Contains("\nSE MODIFICA"))
                                                    textoSpecificacionCarga = textoSpecificacionCarga.Remove(textoSpecificacionCarga.IndexOf("\nSE MODIFICA"));

                                                lstTokenCargas.Add(textoSpecificacionCarga);
                                                txtCargaActual = "";

                                            }
                                            else
                                            {

                                                // caso especial: la carga se describe "de la siguiente manera:"
                                                if (textoSpecificacionCarga.IndexOf("manera:") != -1)
                                                {
                                                    // Searches the current section and runs up to the next
                                                    // marker, or to the end of the section when this is the
                                                    // last marker.
                                                    start = textAProcesar.LastIndexOf("\n", textAProcesar.IndexOf("manera:", matches[m].Index - 1));
                                                    int finCaso = m + 1 < matches.Count ? textAProcesar.IndexOf(matches[m + 1].Value, start) : textAProcesar.Length;
                                                    string caso = textAProcesar.Substring(start, finCaso - start);
                                                    lstTokenCargas.Add(caso);

                                                    txtCargaActual = "";

                                                }
                                                else if (textoSpecificacionCarga.IndexOf("PLAZO:") != -1 && lstTokenCargas.Count > 0)
                                                {
                                                    // es la suma de dos situaciones  distintas que tienen que ir juntas = hipoteca + plazo
                                                    lstTokenCargas[lstTokenCargas.Count - 1] = lstTokenCargas[lstTokenCargas.Count - 1] + " " + textoSpecificacionCarga;
                                                }


                                                else
                                                {
                                                    txtCargaActual = txtCargaActual + " " + textoSpecificacionCarga;

                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if (aux2.Contains("CARGAS PROPIAS"))
                        {
                            aux2 = aux2.Replace("CARGAS PROPIAS \n", "");
                            var arr = new[] { "------------------------------------------------------------------------------------" };
                            lstTokenCargas = aux2.Split(arr, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }


                }
                else if (pText.Contains("1).-"))
                {
                    Regex regex = new Regex(@"\d\).-");
                    var Cargas = regex.Split(pText);
                    if (Cargas != null)
                    {
                        foreach (var txtCarga in Cargas)
                        {
                            lstTokenCargas.Add(txtCarga);
                        }
                        lstTokenCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {

                    int index = 1;
                    bool forBucle = true;
                    while (forBucle)
                    {
                        string match = index + ")";
                        string nextMatch = (index + 1) + ")";

                        string txtCarga = string.Empty;

                        if (pText.Contains(match))
                        {
                            int start = pText.IndexOf(match) + match.Length;
                            int end = 0;

                            if (pText.Contains(nextMatch))
                            {
                                end = pText.IndexOf(nextMatch);
                                txtCarga = pText.Substring(start, end - start);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    end = pText.IndexOf(FinCargas);
                                    txtCarga = pText.Substring(start, end - start);
                                }
                                else
                                    txtCarga = pText.Substring(start);
                            }
                            txtCarga = txtCarga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            lstTokenCargas.Add(txtCarga);

                        }
                        else
                            forBucle = false;

                        index++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {

                    var arr = new String[] { ".\n" };

                    // Los importes con coma decimal situados delante de "año" o "euro" se pasan a punto decimal,
                    // de forma que la separación de bloques por ".\n" no rompa el importe.
                    var arrayCarga = new[] { " año", " euro", "\neuro", "\naño" };
                    foreach (string itemKeyWord in arrayCarga.ToList())
                    {
                        int indexIncrement = 0;
                        while (pText.IndexOf(itemKeyWord, indexIncrement) != -1)
                        {
                            int hitIndex = pText.IndexOf(itemKeyWord, indexIncrement);
                            string txt = pText.Substring(indexIncrement, hitIndex - indexIncrement);
                            int lastSpaceIndex = txt.LastIndexOf(' ');
                            if (lastSpaceIndex != -1)
                                txt = txt.Substring(lastSpaceIndex);

                            // si el último espacio e indice es superior al último indice de string break line o \n, utilizar el valor del string break line en vez del valor de space (esto se verifica
                            // al negar el último space index y utilizar el de salto de línea):
                            if (txt.IndexOf("\n") != -1)
                            {
                                txt = txt.Split('\n')[1];
                            }
                            if (txt.Contains(","))
                            {
                                double val = 0;
                                if(double.TryParse(txt, out val))
                                {
                                    string backupTxt = txt;
                                    txt = txt.Replace(",", ".");
                                    pText = pText.Replace(backupTxt + itemKeyWord, txt + itemKeyWord);
                                }

                            }
                           
                            indexIncrement = hitIndex+1;

                        }
                    }

                    listaBloquesCargasTmp = pText.Split(arr, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (var itemCarga in listaBloquesCargasTmp)
                    {
                        var aux = itemCarga;
                        var auxStr = aux;
                        if (auxStr.IndexOf("- Arrastra cargas") != -1)
                        {
                            int index = auxStr.IndexOf("- Arrastra cargas");
                            auxStr = auxStr.Remove(auxStr.IndexOf("- Arrastra cargas"), auxStr.IndexOf("\n", index) - index);
                        }
                        if (auxStr.IndexOf("-- Además") != -1)
                        {
                            int index = auxStr.IndexOf("-- Además");
                            auxStr = auxStr.Remove(auxStr.IndexOf("-- Además"), auxStr.IndexOf("\n", index) - index);
                        }

                        // comprobar si el token de carga sigue siendo correcto.
                        foreach (string itemKeyWord in DefinicionTitulos.ToList())
                        {
                            var keyWord = itemKeyWord;

                            if (auxStr.ToUpperInvariant().Contains(keyWord.ToUpperInvariant()))
                            {
                                if (auxStr.IndexOf("º\n") != -1 || auxStr.IndexOf("ª\n") != -1)
                                {
                                    int index = auxStr.IndexOf("º\n");

                                    if (index == -1)
                                        index = auxStr.IndexOf("ª\n") + 1;

                                    lstTokenCargas.Add(auxStr.Substring(0, index));
                                    auxStr = auxStr.Remove(0, index);
                                }
                                else if (auxStr.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    int index = auxStr.LastIndexOf("\nEl derecho objeto");
                                    lstTokenCargas.Add(auxStr.Substring(index));
                                    auxStr = auxStr.Remove(index);
                                }

                                lstTokenCargas.Add(auxStr);
                                break;
                            }
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    string backupPtext = pText;

                    while (backupPtext.IndexOf(".\"\n") != -1)
                    {
                        string aux = backupPtext.Substring(0, backupPtext.IndexOf(".\"\n"));
                        backupPtext = backupPtext.Remove(0, backupPtext.IndexOf(".\"\n") + ".\"\n".Length);
                        lstTokenCargas.Add(aux);
                    }
                    lstTokenCargas.Add(backupPtext);


                }
                else if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
                {
                    string backupPText2 = pText.Replace("\n", " ");

                    var arr = new String[] { ".\n" };
                    var arrayStr = pText.Split(arr, StringSplitOptions.RemoveEmptyEntries);

                    // el texto de este tipo de cargas no tiene formato, pero se definen por bloques de separación, de aquí que se transformen las separaciones de línea en espacios simples, para
                    // puntitos separación.
                    string backupStr = "";

                    foreach (var itemStr in arrayStr)
                    {
                        if (DefinicionTitulos.Where(s => itemStr.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && itemStr.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < itemStr.IndexOf("\n")).Count() > 0)
                        {
                            lstTokenCargas.Add(backupStr);
                            backupStr = itemStr;
                        }
                        else
                        {
                            var arrlst2 = new String[] { "\n" };
                            var lst2 = itemStr.Split(arrlst2, StringSplitOptions.RemoveEmptyEntries); //categorización individual de breaklines en vez de separar segun puntitos

                            foreach (var strSub in lst2)
                            {
                                if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < itemStr.IndexOf("\n")).Count() > 0)
                                {
                                    lstTokenCargas.Add(backupStr);
                                    backupStr = strSub;
                                }
                                else
                                    backupStr = backupStr + " " + strSub;
                            }
                        }
                    }
                    lstTokenCargas.Add(backupStr);

                }
                else
                {

                    var arr = new[] { "-\n" };

                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    pText = pText.Replace("POR SU PROCEDENCIA:", "\n");
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        int index = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        string aux = pText.Substring(index, pText.IndexOf("\n", index) - index);
                        pText = pText.Replace("- Por razón de la matriz " + aux, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    if (Regex.IsMatch(pText, "OTRO: CARGA/AFECCIÓN POR RAZÓN DE PROCEDENCIA DE LA ANOT/INSC(.){1,2}O(.){1,2}AL(.){1,2}MARGEN(.){1,2}DE(.){1,2}LA(.){1,2}ANOT/INSC:(.){1,2}(\\w+(.)){1,3} TOMO:(.){1,2}\\d+\\, LIBRO:(.){1,2}\\d+(.){1,2}FOLIO:(.){1,2}\\d+(.){1,2}DE FECHA:(.){1,2}\\d+\\/\\d+\\/\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                        pText = Regex.Replace(pText, "OTRO: CARGA/AFECCIÓN POR RAZÓN DE PROCEDENCIA DE LA ANOT/INSC(.){1,2}O(.){1,2}AL(.){1,2}MARGEN(.){1,2}DE(.){1,2}LA(.){1,2}ANOT/INSC:(.){1,2}(\\w+(.)){1,3} TOMO:(.){1,2}\\d+\\, LIBRO:(.){1,2}\\d+(.){1,2}FOLIO:(.){1,2}\\d+(.){1,2}DE FECHA:(.){1,2}\\d+\\/\\d+\\/\\d+", "", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (Regex.IsMatch(pText, "POR PROCEDENCIA DE LA FINCA Nº: (\\w+(.)){1,3} ASIENTO:(.){1,2}(\\w+){1,3}(.){1,2}TOMO:(.){1,2}\\d+ LIBRO:(.){1,2}\\d+(.){1,2}FOLIO:(.){1,2}\\d+(.){1,2}FECHA:(.){1,2}\\d+\\/\\d+\\/\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                        pText = Regex.Replace(pText, "POR PROCEDENCIA DE LA FINCA Nº: (\\w+(.)){1,3} ASIENTO:(.){1,2}(\\w+){1,3}(.){1,2}TOMO:(.){1,2}\\d+ LIBRO:(.){1,2}\\d+(.){1,2}FOLIO:(.){1,2}\\d+(.){1,2}FECHA:(.){1,2}\\d+\\/\\d+\\/\\d+", "", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);

                    if (Regex.IsMatch(pText, "Por su procedencia de la finca (\\w+(.)){1,3}\\,", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                        pText = Regex.Replace(pText, "Por su procedencia de la finca (\\w+(.)){1,3}\\,", "", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int initIndex = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");

                        int finalIndex = pText.IndexOf("Fecha de Documento", initIndex);

                        if (finalIndex != -1)
                            finalIndex = pText.IndexOf("\n", finalIndex);
                        else
                            finalIndex = pText.IndexOf("\n", initIndex);

                        // When the reference continues on a line starting with "y", the cut
                        // extends to the end of that line. The "\ny" here is searched from
                        // initIndex.
                        if (finalIndex == pText.IndexOf("\ny", initIndex))
                            finalIndex = pText.IndexOf("\n", pText.IndexOf("\ny", initIndex)+"\ny".Length);

                        pText = pText.Replace(pText.Substring(initIndex, finalIndex - initIndex), string.Empty);
                    }

                    listaBloquesCargasTmp = pText.Split(arr, StringSplitOptions.RemoveEmptyEntries).ToList();
                    listaBloquesCargasTmp = pText.Split('\n').ToList();

                    //Limpiar carga o detalle de las notas simples con demasiados problemas
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();


                    string strTmp = string.Empty;

                    //base de datos de carga de token y detección a nivel array de bloque de texto acutal
                    bool blContSpecialTkn = (DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count() > 0);
                    if (blContSpecialTkn)
                    {
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            var cargaTemp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (cargaTemp.EndsWith("."))
                                cargaTemp = cargaTemp.Substring(0, cargaTemp.Length - 1);

                            var titulosDeclarados = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == cargaTemp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();

                            if (titulosDeclarados.Count() == 0)
                                strTmp = strTmp + " " + carga;
                            else
                            {
                                if (strTmp != string.Empty)
                                    lstTokenCargas.Add(strTmp);

                                strTmp = carga;
                            }

                        }

                        lstTokenCargas.Add(strTmp);
                    }
                    else
                    {
                        int start = 0;
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            var arrPuntos = new[] { "- Carga de procedencia por" };

                            listaBloquesCargasTmp = pText.Split(arrPuntos, StringSplitOptions.RemoveEmptyEntries).ToList();


                            listaBloquesCargasTmp = (from txtCarga in listaBloquesCargasTmp where txtCarga != "-\n" select txtCarga.Substring(txtCarga.IndexOf(".") + 1).Trim()).ToList();

                            foreach (var txtCarga in listaBloquesCargasTmp)
                            {

                                var aux = txtCarga;

                                lst_match = new List<int>();
                                bool huboMatch = false;

                                start = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    start = 0;
                                    bool exitFor = true;
                                    while (exitFor)
                                    {
                                        if (aux.IndexOf("\n" + DefinicionTitulos[i] + " ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            start = aux.IndexOf("\n" + DefinicionTitulos[i], start, StringComparison.CurrentCultureIgnoreCase);
                                        else if (aux.IndexOf("\n " + DefinicionTitulos[i] + " ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            start = aux.IndexOf("\n " + DefinicionTitulos[i], start, StringComparison.CurrentCultureIgnoreCase);
                                        else

                                            start = 0;

                                        if (start != -1 && start != 0)
                                        {
                                            lst_match.Add(start);
                                            huboMatch = true;

                                            start += 2;
                                        }
                                        else
                                            exitFor = false;
                                    }
                                }

                                if (!huboMatch)
                                    lstTokenCargas.Add(aux);
                                else
                                {

                                    lst_match.Add(0);
                                    lst_match = lst_match.Cast<int>().OrderBy(i => i).ToList();

                                    for (int i = 0; i <= lst_match.Count - 1; i++)
                                    {
                                        start = lst_match[i];
                                        int end = 0;
                                        if (i < lst_match.Count - 1)
                                            end = lst_match[i + 1];
                                        else
                                            end = aux.Length;

                                        lstTokenCargas.Add(aux.Substring(start, end - start));
                                    }

                                }
                            }
                        }
                        else
                        {
                            //la función del arrayPunto obj es la separación de los segmentos de carga incluidas pero sus partes integradas en los keyword se mantienen, insistiendo el salto de línea la rotura
                            var arrPuntos = new[] { ".\n", ",\n" };

                            listaBloquesCargasTmp = pText.Split(arrPuntos, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (var item in listaBloquesCargasTmp)
                            {
                                // verificar si el token de carga sigue siendo correcto.
                                bool blCargaSiendoSegmentada = DefinicionTitulos.Cast<string>().ToList().Where(titulo => item.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                var txtCarga = item.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                if (blCargaSiendoSegmentada)
                                {
                                    //discrimiación breaklines en txtCarga para procesados lineas dependientes de una lista con tipologia de carga conocida
                                    lst_match = new List<int>();
                                    var txtTemp2 = txtCarga.Replace(":", " ").Replace("Una ", "").Trim();

                                    foreach (var keyWord in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        int index = 0;
                                        bool exitFor = true;
                                        while (exitFor)
                                        {
                                            if (txtTemp2.IndexOf("\n" + keyWord.ToUpper(), index) != -1 && (txtTemp2.IndexOf("DE LA\n", index) == -1 || (txtTemp2.IndexOf("DE LA\n", index) != -1 && txtTemp2.IndexOf("DE LA\n", index) + "DE LA".Length != txtTemp2.IndexOf("\n" + keyWord.ToUpper(), index))))
                                            {
                                                index = txtTemp2.IndexOf("\n" + keyWord.ToUpper(), index);
                                                lst_match.Add(index);
                                                index++;
                                            }
                                            else
                                                exitFor = false;
                                        }

                                    }

                                    // Si la separación de chunks no se realiza con definiciones conocidas de match, probablemente estemos bajo la presencia de una nota simple incompleta o partida,
                                    // de manera que la búsqueda heurística de este código no tenga más remedio que sacrificar los breakline dentrp de chunks.
                                    if (lst_match.Count < 1)
                                    {
                                        if (txtCarga.Split(' ').Length > 1)
                                        {
                                            if (txtCarga.Split(' ')[0] == txtCarga.Split(' ')[1] + ":")
                                            {
                                                txtCarga = txtCarga.Substring(txtCarga.Split(' ')[0].Length);
                                            }
                                            else if (txtCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && txtCarga.IndexOf("TERMINOS:") != -1 && txtCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < txtCarga.IndexOf("TERMINOS:"))
                                            {
                                                // Algunas notas simples utilizan breakline en base de estructura, y como este routine tiende a eliminarlos en base de una lista viciada
                                                // por el token categorizado, el programa no genera una lista de chunk usable, incluso cuando el chunk por su entropía puede generar
                                                // un bloque de información útil

                                                int index2 = lstTokenCargas.Count - 1;

                                                string appendStr = txtCarga.Substring(txtCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                txtCarga = txtCarga.Remove(txtCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                lstTokenCargas.Add(txtCarga);
                                                txtCarga = appendStr;
                                            }
                                            else if (txtCarga.StartsWith("-CONSTITUIDA") || txtCarga.StartsWith("Constituida"))
                                            {
                                                int changeIndex = lstTokenCargas.Count - 1;
                                                lstTokenCargas[changeIndex] = lstTokenCargas[changeIndex] + " " + txtCarga;
                                                txtCarga = string.Empty;
                                            }
                                        }

                                        lstTokenCargas.Add(txtCarga);
                                    }
                                    else
                                    {
                                        if (!lst_match.Contains(0))
                                            lst_match.Add(0);

                                        // desgrupar y agrupar por claves unicas para no ir directos a error de keys duplicadas
                                        lst_match = lst_match.Cast<int>().GroupBy(i => new cg<int>(i))
                                            .OrderBy(agrup => agrup.Key.i)
                                            .Select(agrup => agrup.Key.i).ToList();

                                        for (int i = 0; i <= lst_match.Count - 1; i++)
                                        {
                                            start = lst_match[i];
                                            int end = 0;
                                            if (i < lst_match.Count - 1)
                                                end = lst_match[i + 1];
                                            else
                                                end = txtCarga.Length;

                                            // Se descartan los fragmentos que solo indican procedencia, asiento o tomo
                                            if (txtCarga.Substring(start, end - start).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && txtCarga.Substring(start, end - start).IndexOf("ASIENTO:") == -1 && txtCarga.Substring(start, end - start).IndexOf("TOMO:") == -1)
                                            {
                                                if (txtCarga.Substring(start, end - start).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    lstTokenCargas[lstTokenCargas.Count - 1] = lstTokenCargas[lstTokenCargas.Count - 1] + " " + txtCarga.Substring(start, end - start);
                                                else
                                                    lstTokenCargas.Add(txtCarga.Substring(start, end - start));
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    if (lstTokenCargas.Count == 0)
                                        lstTokenCargas.Add(txtCarga);
                                    else
                                    {
                                        if (txtCarga.StartsWith("- "))
                                            lstTokenCargas.Add(txtCarga);
                                        else if (txtCarga.StartsWith("Al margen de la inscripción"))
                                            lstTokenCargas.Add(txtCarga);
                                        else if (txtCarga.IndexOf("Esta finca queda afecta") != -1)
                                            lstTokenCargas.Add(txtCarga.Substring(txtCarga.IndexOf("Esta finca queda afecta")));
                                        else if (txtCarga.StartsWith("Afecta"))
                                            lstTokenCargas.Add(txtCarga);
                                        else if (txtCarga.Trim().StartsWith("una afección"))
                                            lstTokenCargas.Add(txtCarga);
                                        //Existen casos donde el inicio de una carga no esta separado por un punto sino solamente de un break line
                                        else if (txtCarga.IndexOf("Afecta") >= 0)
                                        {
                                            lstTokenCargas[lstTokenCargas.Count - 1] = lstTokenCargas[lstTokenCargas.Count - 1] + " " + txtCarga.Substring(0, txtCarga.IndexOf("Afecta"));
                                            lstTokenCargas.Add(txtCarga.Substring(txtCarga.IndexOf("Afecta")));
                                        }
                                        else
                                            lstTokenCargas[lstTokenCargas.Count - 1] = lstTokenCargas[lstTokenCargas.Count - 1] + "\n" + txtCarga;
                                    }
                                }

                            }
                        }
                    }
                }

                List<string> listaAuxCargas = new List<string>();
                for (int i = 0; i < lstTokenCargas.Count(); i++)
                {
                    string aux = lstTokenCargas[i].Trim();

                    #region Casos Murcia

                    if (aux.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int index = "Por razón de su procedencia, la siguiente carga:".Length;
                        aux = aux.Substring(index);

                        if (aux.StartsWith("\n"))
                            aux = aux.Substring(2).Trim();


                        if (aux.StartsWith(")"))
                            aux = aux.Substring(1).Trim();
                    }
                    else if (aux.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        aux = lstTokenCargas[i].Substring(0, lstTokenCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (aux.EndsWith(")"))
                        aux = lstTokenCargas[i].Substring(0, lstTokenCargas[i].LastIndexOf("."));
                    else if (aux.StartsWith("Según nota al margen") || aux.StartsWith("hipoteca fue ") || aux.StartsWith("En relación con el préstamo") || aux.StartsWith("En relación al préstamo"))
                    {
                        int index = listaAuxCargas.Count - 1;
                        listaAuxCargas[index] = listaAuxCargas[index] + aux;
                        aux = string.Empty;
                    }

                    else if (aux.StartsWith("OBSERVACIONES"))
                    {
                        if (listaAuxCargas.Count > 1)
                        {
                            listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + "\n" + aux;
                            aux = string.Empty;
                        }
                    }

                    else if (aux.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        aux = string.Empty;

                    else if (aux.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        aux = aux.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (aux == "- cedula.")
                        aux = string.Empty;
                    else if (aux.Contains("- LIMITACION URBANISTICA."))
                        aux = aux.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (aux.Contains("- SERVIDUMBRE."))
                        aux = aux.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (aux.Contains("- AFECCIÓN."))
                        aux = aux.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (aux.Contains("- DISTRIBUCION HIPOTECA."))
                        if (aux.Split(new[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    else if (aux.Contains("- MODIFICACION HIPOTECA."))
                        if (aux.Split(new[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    else if (aux.Contains("- HIPOTECA."))
                        if (aux.Split(new[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            aux = aux.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    else if (aux.Contains("SERVIDUMBRE:"))
                        if (aux.Split(new[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            aux = aux.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();

                    else if (aux.Contains("AFECCION:"))
                        if (aux.Split(new[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            aux = aux.Replace("AFECCION:", string.Empty).Trim();
                        else
                            if (aux.Contains(": Afección"))
                        {
                            aux = aux.Replace("AFECCION:", string.Empty).Trim();
                        }
                        else
                            aux = aux.Replace("AFECCION:", "AFECCION").Trim();

                    else if (aux.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || aux.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // La modificación se une a la hipoteca precedente
                        int index = listaAuxCargas.Count - 1;
                        listaAuxCargas[index] = listaAuxCargas[index] + aux;
                        aux = String.Empty;
                    }

                    else if (aux.StartsWith("Afección"))
                    {
                        if (aux.Split(new[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Afección".Length).Trim();
                    }

                    else if (aux.StartsWith("Hipoteca"))
                    {
                        if (aux.Split(new[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Hipoteca".Length).Trim();
                    }

                    else if (aux.StartsWith("Servidumbre"))
                    {
                        if (aux.Split(new[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            aux = aux.Remove(0, "Servidumbre".Length).Trim();
                    }

                    // si el texto tiene una única palabra se vacía el registro
                    else if (!(aux.Split(' ').Count() > 1))
                        aux = string.Empty;

                    #endregion

                    if ((aux.Length > 0) && (aux.Split(' ').Length > 0) && (aux.Split(' ')[0].Length < 2) && (aux.ToLower().IndexOf("se halla") == -1) && (aux.StartsWith("- ") == false) && (aux.StartsWith("A favor de") == false))
                    {

                        if (listaAuxCargas.LastOrDefault() != null)
                            listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if (((aux.Length > 0) && (aux.Split(' ').Length > 0 && (aux.Split(' ')[0].Length < 3)) && ((aux.Split(' ')[0].Contains(",")) && (aux.ToLower().IndexOf("se halla") == -1)) && (aux.StartsWith("- ") == false)))
                    {

                        if (listaAuxCargas.LastOrDefault() != null)
                            listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }
                    else if ((aux.Length > 0) && ((aux.ToUpperInvariant().StartsWith("- FORMALIZADA")) || (aux.ToUpperInvariant().StartsWith("- CONSTITUIDA")) || (aux.ToUpperInvariant().StartsWith("- VENCIMIENTO"))))
                    {
                        if (listaAuxCargas.LastOrDefault() != null)
                            listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    if (listaAuxCargas.Count > 0 && listaAuxCargas[listaAuxCargas.Count - 1].EndsWith(" esta"))
                    {
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (listaAuxCargas[listaAuxCargas.Count - 1].EndsWith("sujeta a la")))
                    {
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (listaAuxCargas[listaAuxCargas.Count - 1].EndsWith("de la siguiente manera:")))
                    {
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (aux.StartsWith("tiene ")))
                    {
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (aux.StartsWith("por ")))
                    {
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (listaAuxCargas[listaAuxCargas.Count - 1].EndsWith(" una")))
                    {
                        // en este caso segrega el keyword como fragmento sin juntar de carga y en la continuación del match lo vuelve a juntar integrando el keyword de carga al chunk, de aquí que ese
                        // texto se añda junto al anterior chunk y se reinicie en el siguiente bucle.
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (aux.StartsWith("formadas") || aux.StartsWith("formada") || aux.StartsWith("formados") || aux.StartsWith("formado"))
                    {
                        // en este caso segrega el keyword como fragmento sin juntar de carga y en la continuación del match lo vuelve a juntar integrando el keyword de carga al chunk, de aquí que ese
                        // texto se añda junto al anterior chunk y se reinicie en el siguiente bucle.
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    else if (listaAuxCargas.Count > 0 && (listaAuxCargas[listaAuxCargas.Count - 1].EndsWith("que,") || listaAuxCargas[listaAuxCargas.Count - 1].EndsWith("que.")))
                    {
                        // en este caso segrega el keyword como fragmento sin juntar de carga y en la continuación del match lo vuelve a juntar integrando el keyword de carga al chunk, de aquí que ese
                        // texto se añda junto al anterior chunk y se reinicie en el siguiente bucle.
                        listaAuxCargas[listaAuxCargas.Count - 1] = listaAuxCargas[listaAuxCargas.Count - 1] + " " + aux;
                        aux = string.Empty;
                    }

                    // esta claúsula cuida los casos de aux que puedan contener keyword sospechosos, que mediante la claúsula IndexOf sería solventable.
                    else if (aux.StartsWith("DIVISIÓN HORIZONTAL.") || aux.StartsWith("DIVISION HORIZONTAL."))
                        aux = aux.Substring("DIVISIÓN HORIZONTAL.".Length);
                    else if (aux.StartsWith("AGRUPACION.") || aux.StartsWith("AGRUPACIÓN."))
                        aux = aux.Substring("AGRUPACIÓN.".Length);

                    aux = aux.Replace("---------------------------------------------------------------------------------", "");
                    aux = aux.Replace("\n----------------------------------------------------------------------.", "");
                    aux = aux.Replace("-----------", "");
                    aux = aux.Replace("..", ".");

                    if (aux.Length > 0)
                        listaAuxCargas.Add(aux);
                }

                return listaAuxCargas;


            }
            catch (Exception)
            {
                return new List<string>();
            }

        }

        /// <summary>
        /// Metodo para verificar si una carga es una hipoteca
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;

            return result;
        }

        /// <summary>
        /// Método para obtener el título de una carga de la finca concreta
        /// </summary>
        /// <param name="pText">Bloque de texto de la carga</param>
        /// <returns></returns>
        private string ObtenerTituloCarga (string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {

                    int start = pText.IndexOf("-");
                    start += "-".Length;

                    int end = pText.IndexOf(".", start);
                    if (end == -1 || end - start > 50)
                        end = pText.IndexOf(",", start);

                    if (end == -1 || end - start > 50)
                        end = pText.IndexOf("\n", start);
                    if (end != -1)
                    {
                        result = pText.Substring(start, end - start);
                        if (result.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            result = "HIPOTECA";
                    }
                    else
                    {
                        start = 0;
                        end = pText.IndexOf(",", start);
                        if (end != -1)
                            result = pText.Substring(start, end - start);
                        else
                            result = UtilesProcesarNotas.DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            result = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (result == string.Empty)
                                result = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int htnIndex = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int titleIndex = pText.IndexOf(result, StringComparison.CurrentCultureIgnoreCase);
                                if (htnIndex < titleIndex)
                                    result = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        result = "AFECCION";
                }

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Método para obtener el Notario que intervino en una carga de una finca
        /// </summary>
        /// <param name="pText">Texto en el que se buscara el Notario</param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                #region Casos del Murcia

                // Caso 01
                if (Regex.IsMatch(pText, "(?<=autorizada en .*?\\,(.){1,2}por(.){1,2}(D\\.|DON|DOÑA)).*?(?=\\,(.){1,2}nº|\\,|\\.|\\;)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=autorizada en .*?\\,(.){1,2}por(.){1,2}(D\\.|DON|DOÑA)).*?(?=\\,(.){1,2}nº|\\,|\\.|\\;)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else
                {
                    int start;
                    int end;
                    int comma;

                    // Caso 02
                    if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                        start += "notario de".Length;
                        end = pText.IndexOf(".", start);
                        comma = pText.IndexOf(",", start);

                        if (comma == -1 || (end < comma && end != -1))
                        {
                            result = pText.Substring(start, end - start).Trim();
                        }
                        else
                        {
                            result = pText.Substring(start, comma - start).Trim();
                            if (result.Length <= 20)
                            {
                                comma++;
                                int endC = pText.IndexOf(",", comma);
                                if (endC == -1)
                                    endC = pText.IndexOf(".", comma);
                                result = pText.Substring(comma, endC - comma).Trim();
                            }
                        }
                        result = result.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                        if (result.Length > LongitudMaximaNotario)
                        {
                            if (result.IndexOf("y") != -1)
                                result = result.Substring(0, result.IndexOf("y"));
                        }
                    }
                    // Caso 03
                    else if (pText.IndexOf("autorizada por ") != -1)
                    {
                        start = pText.IndexOf("autorizada por ");
                        start += "autorizada por ".Length;
                        end = pText.IndexOf(",", start);
                        result = pText.Substring(start, end - start);
                        if (result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            end++;
                            comma = pText.IndexOf(",", end);
                            if (comma != -1)
                                result = pText.Substring(end, comma - end);
                            else
                                result = result.Substring(result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                        }
                        else if (result.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            start = result.IndexOf("el Notario ");
                            start += "el Notario ".Length;
                            end = 0;
                            if (result.IndexOf(" de ") != -1)
                                end = result.IndexOf(" de ");
                            result = result.Substring(start, end - start);
                        }
                        else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            start = pText.IndexOf("el/la notario", start, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                            end = pText.IndexOf(",", start);
                            result = pText.Substring(start, end - start).Trim();
                        }
                    }
                    // Caso 04
                    else if (pText.IndexOf("autorizada en ") != -1)
                    {
                        start = pText.IndexOf("autorizada en ");
                        if (pText.IndexOf("por", start) != -1)
                        {
                            start = pText.IndexOf("por", start);
                            start += "por".Length;
                            end = pText.IndexOf(",", start);
                            if (end == -1 && pText.IndexOf("el día ", start) != -1)
                                end = pText.IndexOf("el día ", start);
                            if (pText.IndexOf("Notario", start, end - start, StringComparison.CurrentCultureIgnoreCase) > start)
                            {
                                start = pText.IndexOf("Notario", start, end - start, StringComparison.CurrentCultureIgnoreCase);
                                start += "Notario".Length;
                            }

                            result = pText.Substring(start, end - start).Trim();
                        }
                        else if (pText.IndexOf(",", start) != -1)
                        {
                            start = pText.IndexOf(",", start) + 1;
                            if (pText.IndexOf(",", start) != -1)
                            {
                                end = pText.IndexOf(",", start);
                                result = pText.Substring(start, end - start).Trim();
                            }
                        }
                    }
                }

                #endregion

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Metodo para obtener el capital de una carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto en el que buscar el capital</param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string result = "";
            try
            {
                int start;
                int end;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    start += "préstamo de ".Length;
                    end = pText.IndexOf("EUROS", start, StringComparison.CurrentCultureIgnoreCase);
                    if (end != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", end) != -1 && pText.IndexOf("CENTIMOS", end) - start < LongitudMaximaImporte)
                        {
                            end = pText.IndexOf("CENTIMOS", end);
                            end = end + "CENTIMOS".Length;
                        }
                        else
                            end = end + "EUROS".Length;
                    }
                    else
                    {
                        end = pText.ToUpper().IndexOf("PESETAS", start);
                        end = end + "PESETAS".Length;
                    }
                    result = pText.Substring(start, end - start);

                    if (result.Contains("la cantidad de"))
                        result = result.Replace("la cantidad de", "").Trim();
                }

                else if (Regex.IsMatch(pText, "(?<=para( |\\n)responder( |\\n)de).*?(?=(importe |de )principal)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=para( |\\n)responder( |\\n)de).*?(?=(importe |de )principal)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }

                else if (pText.Replace("\n", " ").IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\n", " ");
                    start = pText.IndexOf("cantidad de");
                    end = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (start == -1 || start > end)
                    {
                        start = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (start == -1 || start > end)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            start = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (start == -1)
                            {
                                start = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (start != -1)
                                    start += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "reclamación de".Length;
                                    if (start != -1 && pText.IndexOf("un total de", start) != -1)
                                        start = pText.IndexOf("un total de", start) + "un total de".Length;
                                }
                                else if (pText.IndexOf("respondiendo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("respondiendo de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "respondiendo de".Length;
                                    if (pText.IndexOf("-", start, end - start) != -1)
                                        start = pText.IndexOf("-", start, end - start) + "-".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > start)
                                        start = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    start += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    start += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    start = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    start += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", start, end - start, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        start = pText.IndexOf("esta finca ", start, end - start, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                start += "responder de".Length;
                        }
                        else
                            start += "quantitat de".Length;

                        if (start != -1)
                            result = pText.Substring(start, end - start).Trim();
                    }
                    else if (start != -1 && start < end)
                    {
                        start += "cantidad de".Length;
                        result = pText.Substring(start, end - start);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    start = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    start += "un principal de ".Length;
                    end = 0;
                    if (pText.IndexOf("euros", start) != -1)
                    {
                        end = pText.IndexOf("euros", start);
                        end += "euros".Length;
                    }
                    else if (pText.IndexOf(",", start) != -1)
                        end = pText.IndexOf(",", start);

                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    start = pText.IndexOf("hipotecada por");
                    start += "hipotecada por".Length;
                    end = pText.IndexOf("de capital");
                    result = pText.Substring(start, end - start).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=respondiendo( |\\n)esta( |\\n)finca( |\\n)de(:| )).*?(?=de( |\\n)capital)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=respondiendo( |\\n)esta( |\\n)finca( |\\n)de(:| )).*?(?=de( |\\n)capital)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    start = pText.IndexOf("crédito de");
                    end = pText.IndexOf("de capital");
                    if (start != -1)
                        start += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            start = pText.IndexOf("garantía de");
                            start += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", start, end - start) != -1)
                                start = pText.IndexOf("la cantidad de ", start, end - start) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            start = pText.IndexOf("garantia de");
                            start += "garantia de".Length;
                        }
                    }

                    if (start != -1)
                        result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    end = pText.IndexOf("en concepto de límite del crédito");
                    start = pText.IndexOf("hasta un máximo de");
                    if (start != -1 && start < end)
                    {
                        start += "hasta un máximo de".Length;
                        result = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    start = pText.IndexOf("Capital:");
                    start += "Capital:".Length;
                    end = pText.IndexOf(".", start);
                    if (pText.IndexOf("Intereses:", start) != -1 && end != -1 && end > pText.IndexOf("Intereses:", start))
                        end = pText.IndexOf("Intereses:", start);
                    if (start < end)
                        result = pText.Substring(start, end - start).Trim();
                    if (result.IndexOf("Es de ") == 0)
                        result = result.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    start = pText.IndexOf("precio aplazado de");
                    start += "precio aplazado de".Length;
                    end = pText.IndexOf("euros", start);
                    if (end != -1)
                        end += "euros".Length;
                    if (start < end)
                        result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    start = pText.IndexOf("principal :");
                    start += "principal :".Length;
                    end = pText.IndexOf(".", start);
                    if (start < end)
                        result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    start = pText.IndexOf("Cantidad afecta:");
                    start += "Cantidad afecta:".Length;
                    end = pText.IndexOf("euros", start);
                    end = pText.IndexOf("euros", start) + "euros".Length;
                    if (start < end)
                        result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    start = pText.IndexOf("deuda por la suma de");
                    start += "deuda por la suma de".Length;
                    end = pText.IndexOf("por principal", start);
                    end = pText.IndexOf("por principal", start);
                    if (start < end)
                        result = pText.Substring(start, end - start).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=cantidad( |\\n)de).*?(?=(\\, | )importe( |\\n)del( |\\n)principal)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=cantidad( |\\n)de).*?(?=(\\, | )importe( |\\n)del( |\\n)principal)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }

                else if (Regex.IsMatch(pText, "(?<=garant(í|i)a( |\\n)de).*?(?=por( |\\n)las( |\\n)respectivas( |\\n)deudas)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=garant(í|i)a( |\\n)de).*?(?=por( |\\n)las( |\\n)respectivas( |\\n)deudas)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;

                    // Caso especial del caso anterior, la carga está mal formada y aparece la cantidad total en €, este if la filtra
                    if (Regex.IsMatch(result, @"(?<=\().*?€(?=\))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                        result = Regex.Match(result, @"(?<=\().*?€(?=\))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=saldo deudor de).*(\\,|euros|c(e|é)ntimos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=saldo deudor de).*(\\,|euros|c(e|é)ntimos)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    if (result.EndsWith(","))
                        result = result.Substring(0, result.LastIndexOf(","));
                }

                result = result.Replace("-", "");
                result = result.Replace(":", "");

                if (result.Length > LongitudMaximaImporte)
                {
                    string[] arrSpace = result.Split(' ');
                    string str = string.Empty;
                    for (int x = arrSpace.Length - 1; x >= 0; x--)
                    {
                        if (arrSpace[x] == arrSpace[x].ToUpper())
                            str = string.Format("{0} {1}", arrSpace[x], str);
                        else
                            break;
                    }
                    result = str.Trim();
                }

                return result.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Metodo para obtener las costas de la nota simple
        /// </summary>
        /// <param name="pText">Texto del que buscar</param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            string result = "";
            try
            {
                var strTmp = pText.Replace("\n", " ").Trim();

                if (strTmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexEnd = strTmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (strTmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        indexEnd = strTmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    var start = strTmp.IndexOf("respondiendo de", StringComparison.CurrentCultureIgnoreCase);
                    if (start != -1 && (strTmp.IndexOf("costas", start, StringComparison.CurrentCultureIgnoreCase) != -1 || strTmp.IndexOf("gastos", start, StringComparison.CurrentCultureIgnoreCase) != -1))
                    {
                        start += "respondiendo de".Length;
                        result = this.ObtenerCostasCarga(strTmp.Substring(start));

                        if (result.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase) == -1 && result.IndexOf("peseta", StringComparison.CurrentCultureIgnoreCase) == -1)
                            result = string.Empty;
                    }

                    if (result.Length == 0)
                    {
                        var indexStart = strTmp.Substring(0, indexEnd).LastIndexOf("intereses de demora");
                        if (indexStart != -1 && indexStart < indexEnd)
                        {
                            indexStart += "intereses de demora".Length;
                            result = strTmp.Substring(indexStart, indexEnd - indexStart);

                            if (result.Contains("la cantidad de"))
                                result = result.Substring(result.IndexOf("la cantidad de") + "la cantidad de".Length);
                            else if (result.Contains("y de"))
                                result = result.Substring(result.IndexOf("y de") + "y de".Length);
                            else if (result.Contains("y,"))
                                result = result.Substring(result.IndexOf("y,") + "y,".Length).Trim();
                            else if (result.Contains("que ascienden a"))
                            {
                                result = result.Substring(result.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                if (result.IndexOf(",") != -1)
                                    result = result.Substring(result.IndexOf(",") + 1);
                            }

                            result = result.Replace(",", "").Trim();

                            result = result.Replace(" por ciento", "%");

                            if (result.StartsWith("y"))
                                result = result.Substring(1);

                        }
                        else if (strTmp.IndexOf("intereses ordinarios") != -1)
                        {
                            indexStart = strTmp.IndexOf("intereses ordinarios");
                            indexStart = "intereses ordinarios".Length + indexStart;
                            if (strTmp.IndexOf(";", indexStart) != -1 && strTmp.IndexOf(";", indexStart) + 1 < indexEnd)
                                indexStart = strTmp.IndexOf(";", indexStart) + 1;

                            result = strTmp.Substring(indexStart, indexEnd - indexStart);
                        }
                        else
                        {
                            if (strTmp.Substring(0, indexEnd).LastIndexOf(", y") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf(", y");
                                indexStart += ", y".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf("la cantidad de") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf("la cantidad de");
                                indexStart += "la cantidad de".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf("anual ") != -1 && strTmp.Substring(0, indexEnd).LastIndexOf(";") > strTmp.Substring(0, indexEnd).LastIndexOf("anual "))
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf(";");
                                indexStart += ";".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf("anual ") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf("anual ");
                                indexStart += "anual ".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf(" y de ") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf(" y de ");
                                indexStart += " y de ".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf(" y ") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf(" y ");
                                indexStart += " y ".Length;
                            }
                            else if (strTmp.Substring(0, indexEnd).LastIndexOf("; ") != -1)
                            {
                                indexStart = strTmp.Substring(0, indexEnd).LastIndexOf("; ");
                                indexStart += "; ".Length;
                            }

                            result = strTmp.Substring(indexStart, indexEnd - indexStart).Trim();

                            if (result.EndsWith(","))
                                result = result.Remove(result.LastIndexOf(","));

                            if (result.IndexOf(" que") != -1)
                                result = result.Remove(result.LastIndexOf(" que"));
                        }

                    }
                }
                else if (strTmp.IndexOf("para costas") != -1)
                {
                    int end = strTmp.IndexOf("para costas");
                    int start = strTmp.Substring(0, end).LastIndexOf("intereses de demora");
                    if (start == -1)
                    {
                        start = strTmp.Substring(0, end).LastIndexOf("de ");
                        if (start != -1 && start < end)
                            start += "de ".Length;
                    }
                    else
                    {
                        start += "intereses de demora".Length;
                        if (start < strTmp.IndexOf("la cantidad de", start))
                        {
                            start = strTmp.IndexOf("la cantidad de", start);
                            start += "la cantidad de".Length;
                        }
                        else if (start < strTmp.IndexOf("y de", start))
                        {
                            start = strTmp.IndexOf("y de", start);
                            start += "y de".Length;
                        }

                    }

                    if (start < end)
                    {
                        result = strTmp.Substring(start, end - start).Replace(",", "").Trim();

                        if (result.StartsWith("y"))
                            result = result.Substring(1);
                    }
                }
                else if (strTmp.IndexOf("de costas y gastos") != -1)
                {
                    int end = strTmp.IndexOf("de costas y gastos");
                    int start = strTmp.Substring(0, end).LastIndexOf("de ");
                    if (start != -1 && start < end)
                    {
                        start += "de ".Length;
                        if (strTmp.IndexOf(";", start, end - start) != -1)
                            start = strTmp.IndexOf(";", start, end - start) + 1;

                        result = strTmp.Substring(start, end - start);
                        if (result.ToUpper().Contains("EUROS"))
                            result = result.Substring(0, result.IndexOf("EUROS", StringComparison.CurrentCultureIgnoreCase) + "EUROS".Length);
                    }
                }
                else if (strTmp.IndexOf("de costas") != -1)
                {
                    var arr = new[] { ";" };
                    var singleLines = strTmp.Split(arr, StringSplitOptions.RemoveEmptyEntries);
                    var cost = singleLines.Where(s => s.IndexOf("de costas") != -1).FirstOrDefault();
                    if (cost != null && cost.Length > 0)
                    {
                        if (Regex.IsMatch(cost, "(?<=\\-)(\\d+(.)){1,4} euros(?=\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                            result = Regex.Match(cost, "(?<=\\-)(\\d+(.)){1,4} euros(?=\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                        else
                        {
                            int start = strTmp.IndexOf(cost);
                            int end = 0;
                            if (cost.Substring(0).LastIndexOf(" y de ") != -1)
                            {
                                start += cost.Substring(0).LastIndexOf(" y de ");
                                start += " y de ".Length;
                            }
                            else if (cost.Substring(0).LastIndexOf(" y ") != -1)
                            {
                                start += cost.Substring(0).LastIndexOf(" y ");
                                start += " y ".Length;
                            }

                            int euros = strTmp.IndexOf("euros", start);
                            int peseta = strTmp.IndexOf("pesetas", start);
                            int centimo = strTmp.IndexOf("céntimo", start);

                            if (euros > 0 && (peseta == -1 || (peseta > 0 && euros < peseta)))
                            {
                                if (centimo != -1 && centimo > euros)
                                {
                                    end = centimo + "céntimo".Length;
                                    if (strTmp.IndexOf("céntimos", start) == centimo)
                                        end += "s".Length;
                                }
                                else
                                    end = euros + "euros".Length;
                            }
                            else if (peseta > 0)
                                end = peseta + "pesetas".Length;

                            result = strTmp.Substring(start, end - start);

                        }
                    }
                }
                else if (strTmp.IndexOf("costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int start = strTmp.IndexOf("costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    int end = strTmp.Length;
                    int euros = strTmp.IndexOf("euros", start);
                    int peseta = strTmp.IndexOf("pesetas", start);

                    if (euros > 0 && (peseta == -1 || (peseta > 0 && euros < peseta)))
                        end = euros + "euros".Length;
                    else if (peseta > 0)
                        end = peseta + "pesetas".Length;


                    if (strTmp.IndexOf("importe de", start, end - start, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        start = strTmp.IndexOf("importe de", start, end - start, StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                        int posComa = strTmp.IndexOf(", ", start, end - start);
                        if (posComa != -1 && posComa < end)
                            end = posComa;
                        result = strTmp.Substring(start, end - start);
                    }



                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    strTmp = strTmp.Replace("por\ncostas judiciales", "por costas judiciales");
                    int start = strTmp.IndexOf("por costas judiciales");
                    int end = strTmp.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (strTmp.IndexOf(";", start) != -1 && start + "por costas judiciales".Length == strTmp.IndexOf(";", start))
                    {
                        end = strTmp.IndexOf("por costas judiciales", start);
                        start = strTmp.Substring(0, end).LastIndexOf(";");
                    }
                    result = strTmp.Substring(start, end - start);
                    result = result.Replace("de ", "");
                    result = result.Replace(";", "");
                }

                return result.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Metodo para obtener la entidad bancaria de una carga
        /// </summary>
        /// <param name="pText">Texto del que buscar</param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int start, end;
                if (Regex.IsMatch(pText, "(?<=a favor de).*?(?=\\, para responder)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=a favor de).*?(?=\\, para responder)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    result = result.Replace("BCO BILBAO VIZCAYA", "BANCO BILBAO VIZCAYA");
                    result = result.Replace("BANCO BILBAO VIZCAYA A ", "BANCO BILBAO VIZCAYA ARGENTARIA");
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (start == -1)
                        start = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (start == -1)
                        start = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (start == -1)
                        start = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
                    end = pText.IndexOf(",", start);

                    if (end != -1)
                        result = pText.Substring(start, end - start);

                    if (result.Length > LongitudMaximaDescripcionBanco)
                    {
                        end = pText.IndexOf("\n", start);
                        if (end != -1)
                            result = pText.Substring(start, end - start);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            result = "BANCO BRIVETRO SA";
                        else if (result.IndexOf(" SA") != -1)
                            result = result.Substring(0, result.IndexOf(" SA") + " SA".Length);
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    result = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    result = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    start = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    end = pText.IndexOf(",", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    result = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    start = pText.IndexOf("AGENCIA");
                    end = pText.IndexOf(",", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    start = pText.IndexOf("a favor de la entidad");
                    start += "a favor de la entidad".Length;
                    end = pText.IndexOf(",", start);
                    result = pText.Substring(start, end - start);
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    end = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    end = end + "BANK".Length;
                    start = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (start != -1)
                        start += "a favor de ".Length;
                    result = pText.Substring(start, end - start);
                }
                else if (Regex.IsMatch(pText, "(?<=a favor de \\\").*?(?=\\\")", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=a favor de \\\").*?(?=\\\")", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=a favor (del|de) )([A-ZÑÇ (S\\.A\\.)]+){2,9}(?=\\,|\\.|para)", RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=a favor (del|de) )([A-ZÑÇ (S\\.A\\.)]+){2,9}(?=\\,|\\.|para)", RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                string[] arr = result.Split(' ');
                if (arr.Length > 6)
                {
                    result = string.Empty;
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i] == arr[i].ToUpper())
                            result = result + " " + arr[i];
                        else
                            break;
                    }
                }
                if (result.EndsWith(";"))
                    result = result.Remove(result.LastIndexOf(";"));

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Metodo para obtener la fecha de escritura de una carga
        /// </summary>
        /// <param name="pText">Texto en el que buscar</param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=escritura (con|de) fecha).*?(?=\\,|\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=escritura (con|de) fecha).*?(?=\\,|\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }

                return result.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Metodo para obtener la fecha de inscripción de una carga
        /// </summary>
        /// <param name="pText">Texto en el que buscar</param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string result = "";
            try
            {
                result = result.Replace(".", "");
                if (Regex.IsMatch(pText, "(?<=Constituida por la (inscripci(ó|o)n|anotaci(ó|o)n)).*?$", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    string chunk = Regex.Match(pText, "(?<=Constituida por la (inscripci(ó|o)n|anotaci(ó|o)n)).*?$", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;

                    if (Regex.IsMatch(chunk, "(?<=Fecha:( |\\n))\\d+\\/\\d+\\/\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                        result = Regex.Match(chunk, "(?<=Fecha:( |\\n))\\d+\\/\\d+\\/\\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }

                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Metodo para obtener la fecha de vencimiento de una carga sobre una finca
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga2(string pText)
        {
            string result = "";
            try
            {

                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Metodo para obtener la fecha de vencimineto de una carga sobre una nota simple
        /// </summary>
        /// <param name="pText">Texto del que se obtendrá la Fecha de Vencimiento</param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string result = "";
            int start;
            int end;
            try
            {
                // Maturity phrases are tried in order and only the first found is used. Results
                // that are only "vencimiento alnevexdo", "vencimiento del préstamo" or contain
                // "MENSUALES" are cleared at the end.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    start += "Vencimiento: El día".Length;
                    end = pText.IndexOf(".", start);
                    result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    start = pText.IndexOf("- VENCIMIENTO:");
                    start += "- VENCIMIENTO:".Length;
                    end = pText.IndexOf(".", start);
                    result = arreglarFecha(pText, start, end).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    start += "Vencimiento:".Length;
                    end = pText.IndexOf("\n", start);

                    // comprobar que el final de linea no se termine con el símbolo de resta ("-") ,en el caso de que si que se termine el punto y final de la linea
                    // corresponde a este simbolo
                    if (pText.IndexOf("-", start) != -1 &&  (end == -1 || (end != -1 && end > pText.IndexOf("-", start))))
                        end = pText.IndexOf("-", start);
                    if (pText.IndexOf("PLAZO:", start) != -1 && end > pText.IndexOf("PLAZO:", start))
                        end = pText.IndexOf("PLAZO:", start);
                    result = pText.Substring(start, end - start).Trim();
                }

                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    start += "vencimiento final el día".Length;
                    end = pText.IndexOf(".", start);
                    result = pText.Substring(start, end - start).Trim();
                }
                else if (Regex.IsMatch(pText, "(?<=fecha( |\\n)de( |\\n)vencimiento( |\\n)(del|el)).*?(?=\\, |\\. )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=fecha( |\\n)de( |\\n)vencimiento( |\\n)(del|el)).*?(?=\\, |\\. )", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    start = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    start += "fecha de vencimiento del".Length;
                    end = pText.IndexOf(",", start);
                    if (end == -1 || (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                    {
                        end = pText.IndexOf(".", start);
                        if (end != -1)
                        {

                            string trailingStr = pText.Substring(start, end - start);
                            if (trailingStr.LastIndexOf(" ") != -1 && trailingStr.Substring(trailingStr.LastIndexOf(" ")).Trim().Length < 2)
                            {

                                if (pText.Length >= end + 1)
                                    end = pText.IndexOf(".", end + 1);
                            }
                        }
                    }


                    result = pText.Substring(start, end - start).Trim();
                    result = result.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    start += "vencimiento el".Length;
                    end = pText.IndexOf(".", start);
                    result = arreglarFecha(pText, start, end).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    start = pText.IndexOf("PLAZO:");
                    start += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase) != -1 && start == pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase))
                        start = pText.IndexOf(" Hasta el", start, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    end = pText.IndexOf(".", start);
                    if (pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) < end)
                        start = pText.IndexOf(" el ", start, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    result = arreglarFecha(pText, start, end);
                    result = result.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    start += "plazo de amortización".Length;
                    end = pText.IndexOf(",", start);
                    if (pText.IndexOf("hasta el día", start, end - start) != -1)
                        start = pText.IndexOf("hasta el día", start, end - start) + "hasta el día".Length;

                    result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    start += "vencerá día".Length;
                    end = pText.IndexOf(".", start);
                    result = pText.Substring(start, end - start).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    start = pText.IndexOf("termina el", start);
                    if (start != -1)
                    {
                        start += "termina el".Length;
                        end = pText.IndexOf(",", start);
                        result = pText.Substring(start, end - start).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        start = pText.IndexOf("hasta el día");
                        start += "hasta el día".Length;
                        end = pText.IndexOf(".", start);
                        int phCommaEnd = pText.IndexOf(",", start);



                        if (end != -1 && (end < phCommaEnd || phCommaEnd == -1))
                            result = pText.Substring(start, end - start).Trim();
                        else
                            result = pText.Substring(start, phCommaEnd - start).Trim();


                        // When the full stop was chosen, arreglarFecha refines the cut at it.
                        if (end != -1 && (end < phCommaEnd || phCommaEnd == -1))
                            result = arreglarFecha(pText, start, end);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        start = pText.IndexOf("finaliza el día");
                        start += "finaliza el día".Length;
                        end = pText.IndexOf(".", start);
                        result = pText.Substring(start, end - start).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        start = pText.IndexOf("exceder en ningún caso del día");
                        start += "exceder en ningún caso del día".Length;
                        end = pText.IndexOf(",", start);
                        result = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    start = pText.IndexOf("en el termini de", start);
                    if (start != -1)
                    {
                        start += "en el termini de".Length;
                        end = pText.IndexOf(",", start);
                        result = pText.Substring(start, end - start).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    start = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);

                    int startDay = pText.IndexOf("día", start);
                    int endC = pText.IndexOf(",", start);
                    int endP = pText.IndexOf(".", start);

                    if (startDay != -1 && startDay - start < 100)
                    {
                        start = startDay + "día".Length;
                        if (endC != -1 && endC < endP)
                            result = pText.Substring(start, endC - start).Trim();
                        else if (endP != -1)
                            result = pText.Substring(start, endP - start).Trim();
                    }
                    // si la nota es incompleta no se genera una fecha de vencimiento, de aquí que se use esta claúsula.
                    else
                    {
                        if (pText.IndexOf("el ", start, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            start = pText.IndexOf("el ", start, StringComparison.CurrentCultureIgnoreCase);
                            start += "el ".Length;
                            end = pText.IndexOf(",", start);
                            if (end != -1)
                                result = pText.Substring(start, end - start);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    Match m = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    start = pText.IndexOf(m.Value);
                    start += m.Value.Length;
                    end = pText.IndexOf(";", start);
                    if (end == -1 || (pText.IndexOf(".", start) != -1 && pText.IndexOf(".", start) < end))
                        end = pText.IndexOf(".", start);

                    result = pText.Substring(start, end - start);
                }
                else if (Regex.IsMatch(pText, "(?<=DURACI(Ó|O)N( |\\n)HASTA( |\\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    result = Regex.Match(pText, "(?<=DURACI(Ó|O)N( |\\n)HASTA( |\\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }


                if (result == "vencimiento alnevexdo" || result == "vencimiento del préstamo")
                    result = string.Empty;

                if (result.Contains("MENSUALES"))
                    result = string.Empty;

                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Metodo para obtener el número de inscripción de una carga
        /// </summary>
        /// <param name="pText">Texto en el que buscar</param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string result = "";
                if (Regex.IsMatch(pText, "(?<=(inscripci(ó|o)n|anotaci(ó|o)n):)(.)(\\d+|\\w)", RegexOptions.IgnoreCase))
                    result = Regex.Match(pText, "(?<=(inscripci(ó|o)n|anotaci(ó|o)n):)(.)(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=(inscripci(ó|o)n|anotaci(ó|o)n))(.)(\\d+|\\w)", RegexOptions.IgnoreCase))
                    result = Regex.Match(pText, "(?<=(inscripci(ó|o)n|anotaci(ó|o)n))(.)(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string result = pText.Substring(p1, p2 - p1);
                result = result.Replace("\n", " ");
                int numRes = -1;

                if (int.TryParse(result.Split(' ').Last(), out numRes))
                {
                    if (result.LastIndexOf(" ") != -1 && result.Substring(result.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        result = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #endregion

        #region Metodos Diario

        /// <summary>
        /// Metodo para obtener los asientos pendientes del diario
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple</param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                int start;
                int end;

                if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    start = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    start += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    end = pText.IndexOf("__________", start);
                    result = pText.Substring(start, end - start).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    result = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    start = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    end = pText.IndexOf(".", start);
                    result = pText.Substring(start, end - start);
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        result = SinAsientosPendientes;
                }


                if (result.Length == 0)
                    result = DatoNoHallado;

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }

        }
        #endregion

        #endregion
    }
}
