/*
 * Turns the plain text of a nota simple into structured fields by searching for fixed Spanish
 * markers with IndexOf and Substring, plus a few regular expressions. Procesar fills the
 * NotaSimple it receives in four steps: pending diary entries, property data, ownership, then
 * charges. Ownership must run before charges, because its notary string is the last-resort notary
 * for every charge. Each extractor tries alternative phrasings in a fixed order, the first match
 * winning, and catches any exception to return an error sentence instead of the value. Charges are
 * first cut into one string per charge, then each string is parsed field by field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Utilidades para la extracción de datos a partir de una nota simple de la IJ Lucena
    /// </summary>
    public class IJLucena : UtilesProcesarNotas
    {
        /// <summary>
        /// Procesa una nota simple y extrae sus datos
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Only TextoCompleto is read here; the result is a plain string stored on the note,
            // DatoNoHallado when no known pending-entries phrase is present.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Property data needs nothing from the other steps. It reads TextoCompleto only,
            // preferring the description block for several fields.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Titularidad.Notario is read here after ExtraerTitularidades has set it.
            // ObtenerNotarioCarga splits it on " , " as its fallback when a charge names no notary
            // of its own, so this call has to stay after ExtraerTitularidades.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The same instance that was passed in is returned, now filled in place.
            return pNota;
        }

        /// <summary>
        /// Builds a fresh Titularidad from the block between the TITULARIDADES and CARGAS banners,
        /// so names, dates, notaries and titles are not picked up from other parts of the note.
        /// Folio, Tomo and Libro get a second try on the whole text when the block gives nothing
        /// usable.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when either banner is missing; every extractor below then runs on an empty
            // string and mostly returns an empty value.
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            // Holders come back as one string joined with "; ", and notaries as one string joined
            // with " , " when several are found.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // The retry fires only on DatoNoHallado or an empty string. An "Error" result from a
            // caught exception is neither, so it is kept without a second try.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);

            // Same retry rule as Folio. The whole-text search uses "Tomo: " first and otherwise
            // the last "tomo " or "Tomo" in the note, which can lie in any section.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);

            // Same retry rule for Libro, whose whole-text search also falls back to the last
            // occurrence in the note.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            
        }

        /// <summary>
        /// Fills a new DatosFinca. The description block is extracted first because address,
        /// coefficient, IDUFIR and cadastral reference are looked for in it before falling back to
        /// the whole note. Surface, property number and section are read from the whole note
        /// directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string texto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            /// Obtenemos la descripción de la finca
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto); 
            /// Superficie Construida
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            /// Descripción de la Finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback runs only on an empty string. Error sentences, and DatoNoHallado from
            // the "planta" branch of ObtenerDireccionFinca, are kept as they are.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            /// Número de Finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            /// Coeficiente que tiene la finca respecto a la finca principal
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // A coefficient found in the description wins; the whole-text search runs only when
            // the description gave an empty string.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
            {
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            }

            /// Sección a la que pertenece la Finca
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            /// IDUFIR de la finca
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The IDUFIR regex is tried on the description first. The whole note is scanned only
            // if no digits were captured there.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            /// Referencia Catastral de la finca
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same order for the cadastral reference: description first, then the whole note on an
            // empty result.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Fills BloqueCompletoCargas and the Cargas list from the text between the CARGAS banner
        /// and the documents rule. pNotarioTitular is the ownership notary string, used only when a
        /// charge names no notary itself.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // Both headings are removed everywhere in the block before it is stored and compared,
            // so the tests below see the block without them.
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia","").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCargas;
            // The list is always replaced, so a second call does not add to the charges of the
            // first.
            pNota.Cargas = new List<Cargas>();

            // A block equal to DatoNoHallado yields one placeholder charge with DatoNoHallado in
            // every text field. A block equal to FincaLibreCargas, or to NoHayCargasRegistradas in
            // any casing, leaves the list empty.
            if (bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            }
            else if (bloqueCargas == FincaLibreCargas 
                     || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // Each returned string is one charge. An exception inside the splitter makes it
                // return an empty list, which leaves Cargas empty.
                List<string> listString = SepararBloqueCargas(bloqueCargas);

                foreach (string s in listString)
                {
                    // Every field is extracted on its own from the same charge text s. Each
                    // extractor catches its own errors, so one failed field holds its error
                    // sentence while the others keep their values.
                    pNota.Cargas.Add(new Cargas
                    {
                        Hipoteca = CargaEsHipoteca(s),
                        Titulo = ObtenerTituloCarga(s),
                        Notario = ObtenerNotarioCarga(s, pNotarioTitular),
                        Entidad = ObtenerBancoCarga(s),
                        FechaEscritura = ObtenerFechaEscrituraCarga(s),
                        FechaInscripcion = ObtenerFechaInscripcionCarga(s),
                        FechaVencimiento = ObtenerFechaVencimientoCarga(s),
                        Descripcion = s.Replace("\n", " ").Replace("\r", " "),
                        Capital = ObtenerCapitalCarga(s),
                        Costas = ObtenerCostasCarga(s), 
                        NumeroInscripcion = ObtenerNumInscripcion(s)
                               
                    });
                }
            }
        }

        /// <summary>
        /// Delegates to ObtenerBloqueAsientosPendientesDiario on the full text of the note.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        
        /// <summary>
        /// Devuelve el número de la finca contenida en la nota
        /// </summary>
        /// <param name="pText"> Texto de la nota simple</param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Three label layouts are tried in order: "Finca Nº " up to the next space, "Nº:" up
            // to the end of the line with extra trimming, and "Finca:" as a number or a whole
            // line. When none is present the result is an empty string.
            string NFinca = "";
            try
            {
                int indexInicio, indexFin;
    
                // Example: "Finca Nº 4521 de la" yields "4521". Without a space after the number,
                // IndexOf returns -1, the length goes negative, Substring throws and the catch
                // returns the error sentence.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    indexInicio = pText.IndexOf("Finca Nº ");
                    indexInicio += "Finca Nº ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    NFinca = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if(pText.IndexOf("Nº:") != -1)
                {
                    indexInicio = pText.IndexOf("Nº:");
                    indexInicio += "Nº:".Length;
                    // Takes the rest of the line after "Nº:". That line can also carry the IDUFIR
                    // or the section, which the next block removes.
                    indexFin = pText.IndexOf("\n", indexInicio);
                    NFinca = pText.Substring(indexInicio, indexFin - indexInicio).Trim();

                    // Values over six characters that do not end in "BIS" are cut before the first
                    // of "IDUFIR", "de la sección" or a period. Example: "1234 IDUFIR: 0001"
                    // becomes "1234 ", trimmed on return.
                    if (NFinca.Length > 6 && !NFinca.EndsWith("BIS"))
                    {
                        if (NFinca.IndexOf("IDUFIR") != -1)
                            NFinca = NFinca.Substring(0, NFinca.IndexOf("IDUFIR"));
                        else if (NFinca.IndexOf("de la sección") != -1)
                            NFinca = NFinca.Substring(0, NFinca.IndexOf("de la sección"));
                        else if (NFinca.IndexOf(".") != -1)
                            NFinca = NFinca.Substring(0, NFinca.IndexOf("."));
                        else if (NFinca.IndexOf("\n") != -1)
                            NFinca = NFinca.Substring(0, NFinca.IndexOf("\n"));
                        
                    }
                    // If the value is still longer than LongitudMaximaNumFinca, only its first
                    // space-delimited token is kept.
                    if (NFinca.Length > LongitudMaximaNumFinca)
                    {
                        indexFin = NFinca.IndexOf(" ");
                        if (indexFin != -1)
                            NFinca = NFinca.Substring(0, indexFin);
                    }
                }
                else if(pText.IndexOf("Finca:") != -1)
                {
                    // The token after "Finca: " up to the next space is kept when it parses as a
                    // long integer; otherwise the whole rest of the line is taken.
                    indexInicio = pText.IndexOf("Finca: ");
                    indexInicio += "Finca: ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    long n;
                    // Example: "Finca: 7788 de la" gives "7788"; "Finca: 12/A\n" does not parse as
                    // a number, so the value becomes the line "12/A".
                    if (!long.TryParse(pText.Substring(indexInicio, indexFin - indexInicio), out n))
                    {
                        // indexFin 0 stands for "no end found". When no line break follows, NFinca
                        // stays empty.
                        indexFin = 0;
                        if (pText.IndexOf("\n", indexInicio) != -1)
                        {
                            indexFin = pText.IndexOf("\n", indexInicio);
                        }
                    }

                    if (indexFin != 0)
                        NFinca = pText.Substring(indexInicio, indexFin - indexInicio);
                }

                // TrimEnd followed by TrimStart is the same as Trim; it removes the spaces left by
                // the cuts above.
                return NFinca.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Any out-of-range Substring lands here. Callers then store this sentence in place
                // of a number, and it is a non-empty string like any real value.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Devuelve la dirección de la finca 
        /// </summary>
        /// <param name="pText"> Texto del bloque donde se encuentra la información</param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Keyword chain, first hit wins: "sector", "planta", "calle", "Vía Pública:",
            // "carrer", "acceso por el ", "carretera", "Local". Each branch picks a start word and
            // ends at a comma or period, with care so that "números X y Y" and "número X" stay
            // inside the address. The result is cut before a SUPERFICIE heading and flattened to
            // one line.
            string Direccion = "";
            try
            {
                int indexInicio, indexFin, indexPunto;
                // Most keyword searches here use the current culture and ignore case, so "Sector",
                // "SECTOR" and "sector" all match. Markers such as "Vía Pública:" and "acceso por
                // el " are case-sensitive.
                if (pText.IndexOf("sector", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("sector", System.StringComparison.CurrentCultureIgnoreCase);
                    // The default end is the first comma after "sector". The first period is kept
                    // aside and wins later if it comes earlier.
                    indexFin = pText.IndexOf(",", indexInicio);
                    indexPunto = pText.IndexOf(".", indexInicio);
                    
                    // The start moves on to the first "calle", else "Avenida", after the sector
                    // word, so the address begins at the street name and the sector text is left
                    // out.
                    if (pText.IndexOf("calle", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        indexInicio = pText.IndexOf("calle", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        indexInicio = pText.IndexOf("Avenida", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                    // For plural numbers the end jumps past the "y" to the next comma. Example:
                    // "sector Norte, calle Mayor números 3 y 5, planta baja." gives "calle Mayor
                    // números 3 y 5".
                    if (pText.IndexOf(" números", indexInicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", indexInicio)+" números".Length) != -1)
                        {
                            indexFin =
                                pText.IndexOf("y", pText.IndexOf(" números", indexInicio) + " números".Length);
                            if (pText.IndexOf(",", indexFin) != -1)
                                indexFin = pText.IndexOf(",", indexFin);
                        }
                    }
                    else if (pText.IndexOf(" número", indexInicio) != -1)
                        indexFin = pText.IndexOf(",", pText.IndexOf(" número", indexInicio)+" número".Length);
                    

                    // Whichever comes first of the period and the end wins. If neither exists, the
                    // address stays empty.
                    if (indexPunto < indexFin && indexPunto != -1)
                        Direccion = pText.Substring(indexInicio, indexPunto - indexInicio);
                    else if (indexFin != -1)
                        Direccion = pText.Substring(indexInicio, indexFin - indexInicio);

                    // Case-sensitive cut at "SUPERFICIE", which can follow the address in the same
                    // run of text.
                    if (Direccion.IndexOf("SUPERFICIE") != -1)
                        Direccion = Direccion.Substring(0, Direccion.IndexOf("SUPERFICIE"));

                    Direccion = Direccion.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("planta", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("planta", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = -1;
                    indexPunto = -1;
                    int index;

                    // Street types are ranked by position: calle is chosen only when it precedes
                    // carretera or carretera is absent.
                    if ((index = pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase)) != -1
                        && (index < pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase) || pText
                            .IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        indexFin = pText.IndexOf(",", index);
                        indexPunto = pText.IndexOf(".", index);

                        // When the first comma after calle is the one before ", números", the end
                        // jumps past the "y" to the next comma, so both numbers stay.
                        if (pText.IndexOf(", números", index) != -1 && indexFin == pText.IndexOf(", números", index))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", index) + ", números".Length) != -1)
                            {
                                indexFin =
                                    pText.IndexOf("y", pText.IndexOf(", números", index) + ", números".Length);
                                if (pText.IndexOf(",", indexFin) != -1)
                                    indexFin = pText.IndexOf(",", indexFin);
                            }
                        }
                        // Same for ", número": the comma before the number is skipped and the end
                        // becomes the comma after it.
                        if (pText.IndexOf(", número", index) != -1 && indexFin == pText.IndexOf(", número", index))
                            indexFin = pText.IndexOf(",", pText.IndexOf(", número", index)+", número".Length);
                    }
                    else if ((index = pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase)
                        ) != -1 && (index < pText.IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase)
                                    || pText
                                        .IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase) ==
                                    -1))
                    {
                        indexFin = pText.IndexOf(",", index);
                        indexPunto = pText.IndexOf(".", index);
                    }
                    else if ((index = pText.IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase)) !=
                             -1)
                    {
                        indexFin = pText.IndexOf(",", index);
                        indexPunto = pText.IndexOf(".", index);
                    }
                    else if ((index = pText.IndexOf("avinguda", System.StringComparison.CurrentCultureIgnoreCase)
                            ) != -1 && index > indexInicio)
                    {
                        indexFin = pText.IndexOf(",", index);
                        indexPunto = pText.IndexOf(".", index);
                    }
                    else if (pText.IndexOf("avenida", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        index = pText.IndexOf("avenida", System.StringComparison.CurrentCultureIgnoreCase);
                        indexFin = pText.IndexOf(",", index);
                        indexPunto = pText.IndexOf(".", index);
                        // Same single-number handling for avenida.
                        if (pText.IndexOf(", número", index) != -1 && indexFin == pText.IndexOf(", número", index))
                            indexFin = pText.IndexOf(",", pText.IndexOf(", número", index)+", número".Length);

                    }
                    else if (pText.IndexOf("RONDA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // A ronda address runs to the following "Planta". If a "Puerta" follows
                        // that Planta, the end moves to the line break after it, so the door is
                        // included. Without Planta it runs to the end of the line.
                        index = pText.IndexOf("RONDA", System.StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf("Planta", index, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFin = pText.IndexOf("Planta", index, System.StringComparison.CurrentCultureIgnoreCase);
                            if (pText.IndexOf("Puerta", index, System.StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                indexFin != -1 &&
                                pText.IndexOf("Puerta", index, System.StringComparison.CurrentCultureIgnoreCase) >
                                indexFin)
                            {
                                indexFin = pText.IndexOf("Puerta", index, System.StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf("\n", indexFin) != -1)
                                    indexFin = pText.IndexOf("\n", indexFin);
                            }
                        }
                        else
                            indexFin = pText.IndexOf("\n", index, System.StringComparison.CurrentCultureIgnoreCase);
                            
                    }
                    else if (pText.IndexOf("PLAZA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // A plaza address runs to the next period.
                        index = pText.IndexOf("PLAZA", System.StringComparison.CurrentCultureIgnoreCase);
                        indexFin = pText.IndexOf(".", index, System.StringComparison.CurrentCultureIgnoreCase);
                    }

                    // index is -1 when the last keyword probe found nothing, and the address then
                    // runs from "planta" to the next period. When the chosen keyword stands before
                    // "planta", the start moves back to it so the street comes first.
                    if (index == -1)
                        indexFin = pText.IndexOf(".", indexInicio);
                    else if(index < indexInicio)
                        indexInicio = index;
                    
                    // A period before the end wins. With no end at all the value is DatoNoHallado,
                    // which ExtraerDatosFinca keeps because it is not empty.
                    if (indexPunto < indexFin && indexPunto != -1)
                        Direccion = pText.Substring(indexInicio, indexPunto - indexInicio).Replace("\r\n", " ");
                    else if (indexFin != -1)
                        Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\r\n", " ");
                    else
                        Direccion = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this branch indexFin holds the first period and indexPunto the first
                    // comma after "calle"; the earlier of the two ends the address.
                    indexInicio = pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = pText.IndexOf(".", indexInicio);
                    indexPunto = pText.IndexOf(",", indexInicio);

                    // With no period at all, the end is the space after the word that follows
                    // "número ". Example: "calle Luna número 12 bajo" gives "calle Luna número
                    // 12".
                    if (indexFin == -1 && pText.IndexOf("número ", indexInicio) != -1)
                    {
                        indexFin = pText.IndexOf("número ", indexInicio);
                        if (pText.IndexOf(" ", indexFin+"número ".Length) != -1)
                        indexFin = pText.IndexOf(" ", indexFin + "número ".Length);
                    }
                    // If the first comma in the text is the one in ", número", the comma end moves
                    // to the comma after the number. Example: "calle Real, número 7, bajo." gives
                    // "calle Real, número 7".
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == indexPunto)
                        indexPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    if (indexPunto < indexFin && indexPunto != -1)
                        Direccion = pText.Substring(indexInicio, indexPunto - indexInicio).Replace("\r\n", " ");
                    else
                    {
                        // A chunk that crosses a line break is cut at the first line break after
                        // "calle".
                        if (pText.Substring(indexInicio, indexFin - indexInicio).Contains("\n"))
                            indexFin = pText.IndexOf("\n", indexInicio);

                        Direccion = pText.Substring(indexInicio, indexFin - indexInicio);
                        // The address is blanked whenever "domicilio profesional" appears after
                        // "CARGAS DE LA FINCA" in the text, wherever "calle" was found.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1
                            && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                        {
                            Direccion = "";
                        }
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // Takes the rest of the "Vía Pública:" line, trimmed. A missing line break
                    // throws and gives the error sentence.
                    indexInicio = pText.IndexOf("Vía Pública:");
                    indexInicio += "Vía Pública:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("carrer", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A carrer address runs to the next comma, or to the line break when that
                    // comes first.
                    indexInicio = pText.IndexOf("carrer", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = pText.IndexOf(",", indexInicio);
                    
                    if (pText.Substring(indexInicio, indexFin - indexInicio).Contains("\n"))
                        indexFin = pText.IndexOf("\n", indexInicio);
                    
                    Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // The start skips the label and the address runs to the next comma, with CRLF
                    // pairs turned into spaces.
                    indexInicio = pText.IndexOf("acceso por el ");
                    indexInicio += "acesso por el ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The period ends a carretera address only when it exists and comes before the
                    // comma; otherwise the comma does. With no comma after the word, the negative
                    // length throws and the catch returns the error sentence.
                    indexInicio = pText.IndexOf("Carretera", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = pText.IndexOf(".", indexInicio);
                    indexPunto = pText.IndexOf(",", indexInicio);
                    
                    if (indexFin != -1 && indexFin < indexPunto)
                        Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\r\n", " ");
                    else
                        Direccion = pText.Substring(indexInicio, indexPunto - indexInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same rule for "Local", matched ignoring case; it is the last alternative in
                    // the chain.
                    indexInicio = pText.IndexOf("Local", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = pText.IndexOf(".", indexInicio);
                    indexPunto = pText.IndexOf(",", indexInicio);
                    
                    if (indexFin != -1 && indexFin < indexPunto)
                        Direccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\r\n", " ");
                    else
                        Direccion = pText.Substring(indexInicio, indexPunto - indexInicio).Replace("\r\n", " ");
                }

                // Cut before a surface heading that starts a new line, matched ignoring case. This
                // runs after every branch, unlike the SUPERFICIE cut inside the sector branch.
                if (Direccion.IndexOf("\nSUPERFICIE", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexFin = Direccion.IndexOf("\nSUPERFICIE", System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin != -1)
                        Direccion = Direccion.Substring(0, indexFin);
                }

                // CRLF is replaced before lone LF and CR, so each Windows line break becomes one
                // space rather than two.
                Direccion = Direccion.Replace("\r\n", " ");
                Direccion = Direccion.Replace("\n", " ");
                Direccion = Direccion.Replace("\r", " ");

                return Direccion.TrimEnd().TrimStart();

            }
            catch (System.Exception)
            {
                // Out-of-range Substring calls from any missing end marker land here. The sentence
                // is stored as the address and, being non-empty, stops the whole-text retry in
                // ExtraerDatosFinca.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Devuelve la Superficie Construida de la finca
        /// </summary>
        /// <param name="pText"> Texto del bloque donde se encuentra la información</param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Reads the built surface through a chain of phrasings, first hit wins, and returns
            // the words between the label and the unit, such as "noventa metros cuadrados" from
            // "superficie construida de noventa metros cuadrados". When a key phrase occurs more
            // than once the result is DatoMultiple.
            string SuperficieConstruida = "";

            try
            {
                // Line breaks become spaces before any search, so labels split across lines still
                // match, and all positions below refer to this flattened copy.
                pText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                if (pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase);
                    // The first and last occurrence are the same only when the phrase appears
                    // once; otherwise the value is DatoMultiple.
                    if (indexInicio == pText.LastIndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        indexInicio += "superficie construida de".Length;
                        // The value runs through "cuadrados" inclusive. If "cuadrados" is missing,
                        // -1 plus its length gives a position before the start, Substring throws
                        // and the catch returns the error sentence.
                        indexFin = pText.IndexOf("cuadrados", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        indexFin += "cuadrados".Length;
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else
                        SuperficieConstruida = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented "superfície " form: the value ends after "cuadrados", or after
                    // "quadrats" when the Spanish unit is absent.
                    indexInicio = pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "superfície ".Length;
                    indexFin = pText.IndexOf("cuadrados", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin == -1)
                    {
                        indexFin = pText.IndexOf("quadrats", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        indexFin += "quadrats".Length;
                    }
                    else
                        indexFin += "cuadrados".Length;
                    SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Colon-labelled forms end before "cuadrados", so the unit word is left out,
                    // unlike the phrase forms above.
                    indexInicio = pText.IndexOf("Superficies: Construida:");
                    indexInicio += "Superficies: Construida:".Length;
                    indexFin = pText.IndexOf("cuadrados", indexInicio);
                    SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    indexInicio = pText.IndexOf("Construída:");
                    indexInicio += "Construída:".Length;
                    indexFin = pText.IndexOf("cuadrados", indexInicio);
                    SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // "EXTENSION:" with a useful-surface phrase takes the text between them. The
                    // end is searched from the start of the text, so it is used only when it lies
                    // after the label.
                    indexInicio = pText.IndexOf("EXTENSION:");
                    indexInicio += "EXTENSION:".Length;
                    indexFin = pText.IndexOf(" de superficie útil");
                    if (indexFin > indexInicio)
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value ends at the first "m²" anywhere in the text, else at "cuadrados"
                    // after the label. Nothing is taken unless that end lies after the label.
                    indexInicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "SUPERFICIE CONSTRUIDA:".Length;
                    indexFin = pText.IndexOf("m²");
                    if (indexFin == -1 && pText.IndexOf("cuadrados", indexInicio) != -1)
                        indexFin = pText.IndexOf("cuadrados", indexInicio);

                    if(indexFin > indexInicio)
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lowercase, case-sensitive "construida". The start skips to just after "de"
                    // when "de " comes before the end, and a leading comma left by "construida, 80
                    // metros" is removed below.
                    indexInicio = pText.IndexOf("construida");
                    indexInicio += "construida".Length;
                    indexFin = pText.IndexOf("cuadrados", indexInicio);
                    if (indexFin != -1)
                        indexFin += "cuadrados".Length;

                    if (pText.IndexOf("de ", indexInicio) != -1 && pText.IndexOf("de ", indexInicio) < indexFin)
                        indexInicio = pText.IndexOf("de ", indexInicio) + "de".Length;

                    SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio).Trim();

                    if (SuperficieConstruida.IndexOf(",") == 0)
                        SuperficieConstruida = SuperficieConstruida.Substring(1);
                }
                else if (pText.IndexOf("edificada:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes everything between "edificada:" and the later "TITULARIDAD" heading.
                    indexInicio = pText.IndexOf("edificada:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "edificada:".Length;
                    indexFin = pText.IndexOf("TITULARIDAD");
                    if (indexFin > indexInicio)
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else
                {
                    // Last resort on "superficie ". The word must appear once, checked against
                    // "superficie" without the space, or the result is DatoMultiple. The end is
                    // "CUADRADOS" in any case, or an earlier period; else "m²", "m2" or a comma.
                    // indexFin 0 means none was found and nothing is taken.
                    if (pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase);
                        if (indexInicio == pText.LastIndexOf("superficie", System.StringComparison.CurrentCultureIgnoreCase))
                        {
                            indexInicio += "superficie ".Length;
                            indexFin = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", indexInicio) != -1)
                            {
                                indexFin = pText.ToUpper().IndexOf("CUADRADOS", indexInicio);
                                // A period before CUADRADOS ends the value early, and the start
                                // skips past a "de " that comes before the end. Example:
                                // "superficie de 120 metros cuadrados. Linda" gives "120 metros".
                                if (pText.IndexOf(".", indexInicio) < indexFin)
                                    indexFin = pText.IndexOf(".", indexInicio);
                                if (pText.IndexOf("de ", indexInicio) != -1 && pText.IndexOf("de ", indexInicio) < indexFin)
                                    indexInicio = pText.IndexOf("de ", indexInicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", indexInicio) != -1)
                                indexFin = pText.IndexOf("m²", indexInicio);
                            else if (pText.IndexOf("m2", indexInicio) != -1)
                                indexFin = pText.IndexOf("m2", indexInicio);
                            else if (pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);

                            if (indexFin != 0)
                            {
                                SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio);
                            }
                            // A semicolon ends the value, dropping any clause after it.
                            if (SuperficieConstruida.Contains(";"))
                                SuperficieConstruida = SuperficieConstruida.Substring(0, SuperficieConstruida.IndexOf(";"));
                        }
                        else
                        {
                            SuperficieConstruida = DatoMultiple;
                        }
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // "EXTENSION:" without the useful-surface phrase ends before "cuadrados".
                        indexInicio = pText.IndexOf("EXTENSION:");
                        indexInicio += "EXTENSION:".Length;
                        indexFin = pText.IndexOf("cuadrados", indexInicio);
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // " mide " runs through "cuadrados" when that word is present.
                        indexInicio = pText.IndexOf(" mide ", System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += " mide ".Length;
                        indexFin = pText.IndexOf("cuadrados", indexInicio);
                        if (indexFin != -1)
                            indexFin += "cuadrados".Length;
                        SuperficieConstruida = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                }

                SuperficieConstruida = SuperficieConstruida.Replace("\n", " ");
                // Once the value starts with "aproximada " or "de ", Replace removes every
                // occurrence of that word in the value, not only the leading one.
                if (SuperficieConstruida.StartsWith("aproximada "))
                    SuperficieConstruida = SuperficieConstruida.Replace("aproximada ", string.Empty);
                if (SuperficieConstruida.StartsWith("de "))
                    SuperficieConstruida = SuperficieConstruida.Replace("de ", string.Empty);
                // "útil:" is dropped before the remaining colons, so the word útil goes along with
                // its colon.
                SuperficieConstruida = SuperficieConstruida.Replace("útil:", "");
                SuperficieConstruida = SuperficieConstruida.Replace(":", "");
                return SuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Devuelve la Descripción de la Finca
        /// </summary>
        /// <param name="pText"> Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Returns the text between the DESCRIPCION DE LA FINCA banner and the TITULARIDADES
            // banner, as one line. The opening banner is matched on an upper-cased copy, so its
            // casing does not matter, while the closing banner must match exactly. Without the
            // opening banner the result is empty.
            string DatosFincas = "";

            try
            {
                if (pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n") != -1)
                {
                    int indexInicio = pText.ToUpperInvariant().IndexOf("\n------------- DESCRIPCION DE LA FINCA -------------\n");
                    indexInicio += "\n------------- DESCRIPCION DE LA FINCA -------------\n".Length;
                    // The closing banner is searched in the original text from a position computed
                    // on the upper-cased copy. If it is missing, the negative length throws and
                    // the error sentence is returned. ExtraerDatosFinca then passes that sentence
                    // to the address, coefficient, IDUFIR and cadastral searches.
                    int indexFin = pText.IndexOf("\n------------ TITULARIDADES -------------\n", indexInicio);
                    
                    DatosFincas = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                DatosFincas = DatosFincas.Replace("\n", " ");
                DatosFincas = DatosFincas.Replace("\r", " ");
                DatosFincas = DatosFincas.TrimEnd().TrimStart();
                return DatosFincas;
            }
            catch (System.Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Devuelve el coeficientesde la finca
        /// </summary>
        /// <param name="pText"> Texto del bloque donde se encuentra la información</param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Finds the participation quota. Markers are tried in a fixed order and the first one
            // present decides the branch, so "Coeficiente:" and "cuota de " (both matched ignoring
            // case) take precedence over every later form. Most branches end the value at the next
            // period. At the end, two or more "por ciento" or "%" in the value turn it into
            // DatoMultiple.
            string Coeficiente = "";
            try
            {
                int indexInicio, indexFin;
                
                // Example: "Coeficiente: 3,25%. OBSERVACIONES" gives "3,25%". A value that runs
                // into "OBSERVACIONES" before any period is cut there.
                if (pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Coeficiente:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Coeficiente:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    if (Coeficiente.Contains("OBSERVACIONES"))
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "cuota de ", a directly following "participación" is skipped together
                    // with one more character, and the value runs to the period.
                    indexInicio = pText.IndexOf("cuota de ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "cuota de ".Length;
                    if (pText.IndexOf("participación", indexInicio,
                        System.StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("participación", indexInicio,
                            System.StringComparison.CurrentCultureIgnoreCase) == indexInicio)
                    {
                        indexInicio = pText.IndexOf("participación", indexInicio,
                                          System.StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    }
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();

                    // Only the part after the last "del " is kept, or after the last "de " when
                    // "de otro " is absent. Example: "cuota de participación de 4,10 por ciento."
                    // gives "de 4,10 por ciento" and then "4,10 por ciento".
                    if (Coeficiente.IndexOf("del ") != -1)
                    {
                        indexInicio = Coeficiente.LastIndexOf("del ");
                        indexInicio += "del ".Length;
                        Coeficiente = Coeficiente.Substring(indexInicio);
                    }
                    else if(Coeficiente.LastIndexOf("de ") != -1 && Coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        indexInicio = Coeficiente.LastIndexOf("de ");
                        indexInicio += "de ".Length;
                        Coeficiente = Coeficiente.Substring(indexInicio);
                    }
                }
                else if (pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For "CUOTA:", the period ends the value when it comes before the line break,
                    // when there is no line break, or when the line break is within 15 characters
                    // of the start. A value wrapped onto the next line therefore still reaches its
                    // period.
                    indexInicio = pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Cuota:".Length;
                    int IndexPunto = pText.IndexOf(".", indexInicio);
                    int IndexRetorno = pText.IndexOf("\n", indexInicio);
                    if (IndexPunto != -1 && (IndexPunto < IndexRetorno || IndexRetorno == -1 || IndexRetorno - indexInicio < 15))
                        Coeficiente = pText.Substring(indexInicio, IndexPunto - indexInicio).Trim();
                    else
                    {
                        // Otherwise the line break ends it. With no line break the next comma
                        // does, or "por ciento" when the comma comes before it.
                        if (IndexRetorno != -1)
                            Coeficiente = pText.Substring(indexInicio, IndexRetorno - indexInicio).Trim();
                        else if (pText.IndexOf(",", indexInicio) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 
                                && pText.IndexOf(",", indexInicio) < pText.IndexOf("por ciento"))
                            {
                                Coeficiente =pText.Substring(indexInicio, pText.IndexOf("por ciento", indexInicio) - indexInicio).Trim();
                            }
                            else
                                Coeficiente = pText.Substring(indexInicio, pText.IndexOf(",", indexInicio) - indexInicio).Trim();
                        }
                    }
                    // Anything after "por ciento" is dropped, and a value cut right after " por"
                    // gets " ciento." added back. Example: "CUOTA: 1,75 por ciento.\n" gives "1,75
                    // por ciento".
                    if(Coeficiente.IndexOf("por ciento") != -1)
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf("por ciento")+ "por ciento".Length);
                    if (Coeficiente.EndsWith(" por"))
                        Coeficiente += " ciento.";

                    // A " Nro" suffix, or a REFERENCIA label that runs into the value, is removed
                    // from that point on.
                    if (Coeficiente.IndexOf(" Nro") != -1)
                        Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf(" Nro"));

                    if (Coeficiente.IndexOf("REFERENCIA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        Coeficiente = Coeficiente.Remove(Coeficiente.IndexOf("REFERENCIA"
                            , System.StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    indexInicio = pText.IndexOf("cuota del ");
                    indexInicio += "cuota del ".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes the whole rest of the text, flattened.
                    indexInicio = pText.IndexOf("COEFICIENTES:");
                    indexInicio += "COEFICIENTES:".Length;
                    Coeficiente = pText.Substring(indexInicio).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    indexInicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    indexInicio += "COEFICIENTE GENERAL:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    indexInicio = pText.IndexOf("CUOTA GENERAL:");
                    indexInicio += "CUOTA GENERAL:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    indexInicio = pText.IndexOf("CUOTA GENERAL de");
                    indexInicio += "CUOTA GENERAL de".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // Without a colon the label itself is kept in the value, up to the next
                    // period.
                    indexInicio = pText.IndexOf("COEFICIENTE GENERAL");
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    indexInicio = pText.IndexOf("CUOTAS: General: ");
                    indexInicio += "CUOTAS: General: ".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    indexInicio = pText.IndexOf("QUOTES: General: ");
                    indexInicio += "QUOTES: General: ".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Capitalised "Cuota " (case-sensitive) runs up to the next period.
                    indexInicio = pText.IndexOf("Cuota ");
                    indexInicio += "Cuota ".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTAS:" runs to just after the last "POR CIENTO." in the whole text,
                    // matched ignoring case, else to the next period.
                    indexInicio = pText.IndexOf("CUOTAS:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "CUOTAS:".Length;
                    indexFin = pText.LastIndexOf("POR CIENTO.", System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin != -1)
                        indexFin += "POR CIENTO.".Length;
                    else if (indexFin == -1 && pText.IndexOf(".", indexInicio) != -1)
                        indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    // A period within four characters of the start is kept as part of the number
                    // and the next period is used instead. Example: "CUOTA GENERAL DEL EDIFICIO:
                    // 1.234 por ciento. Resto" gives "1.234 por ciento".
                    indexInicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    indexInicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (indexFin - indexInicio < 4)
                        indexFin = pText.IndexOf(".", indexFin+1);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    indexInicio = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    indexInicio += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A " de " inside the value moves the start past it. Example: "CUOTA.- Una
                    // cuota de 2,5 por ciento." gives "2,5 por ciento".
                    indexInicio = pText.IndexOf("CUOTA.-", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "CUOTA.-".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (pText.IndexOf(" de ", indexInicio, indexFin - indexInicio) != -1
                        && indexInicio < pText.IndexOf(" de ", indexInicio, indexFin - indexInicio))
                        indexInicio = pText.IndexOf(" de ", indexInicio, indexFin - indexInicio) + " de ".Length;
                    Coeficiente = pText.Substring(indexInicio, indexFin - indexInicio);
                }

                // Two or more occurrences of "por ciento" (ignoring case), or of "%", give
                // DatoMultiple. Example: "50% ... 25%" is reported as DatoMultiple, not as either
                // figure.
                if (Coeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != -1
                    && Coeficiente.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase)
                    != Coeficiente.LastIndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase))
                    Coeficiente = DatoMultiple;
                else if(Coeficiente.IndexOf("%") != -1 && Coeficiente.IndexOf("%") != Coeficiente.LastIndexOf("%"))
                    Coeficiente = DatoMultiple;

                Coeficiente = Coeficiente.Replace("\r\n", " ");
                Coeficiente = Coeficiente.Replace("\r", " ");
                Coeficiente = Coeficiente.Replace("\n", " ");
                return Coeficiente.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Devuelve la sección a la que pertenece la finca
        /// </summary>
        /// <param name="pText"> Texto de la nota</param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            // Reads the section from four layouts tried in order: "SECC." up to the next space;
            // "<n>ª Sección ", giving the word before the ordinal mark; "Sección " with a short
            // value; and "de la sección " up to the next "de".
            string Seccion = "";
            try
            {
                int indexInicio, indexFin;

                if (pText.IndexOf("SECC.") != -1)
                {
                    indexInicio = pText.IndexOf("SECC.");
                    indexInicio += "SECC.".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    Seccion = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The text is cut just after the ª, and the last space before it marks the
                    // start. Example: "Finca 1234, 2ª Sección de" gives "2ª".
                    string pTextTrimmed = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    indexInicio = pTextTrimmed.LastIndexOf(" ");
                    Seccion = pTextTrimmed.Substring(indexInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    indexInicio = pText.IndexOf("Sección ");
                    indexInicio += "Sección ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio); //número
                    // The value is accepted only if its end lies at most four characters after the
                    // start, trying the next space, then the next period, then the line break.
                    // Otherwise the section stays empty. Example: "Sección 3 de" gives "3".
                    if(indexFin > indexInicio + 4)
                        indexFin = pText.IndexOf(".", indexInicio); //"Sección 27.", "Sección Primera-C.",
                    if (indexFin > indexInicio + 4)
                        indexFin = pText.IndexOf("\n", indexInicio);
                    if (!(indexFin > indexInicio + 4))
                        Seccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Ends at the next "de" after the label; line breaks inside the value become
                    // CRLF before the trim.
                    indexInicio = pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "de la sección ".Length;
                    indexFin = pText.IndexOf("de", indexInicio);
                    Seccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n");
                }
                return Seccion.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Sección";
            }

        }
        /// <summary>
        /// Devuelve el IDUFIR de la finca
        /// </summary>
        /// <param name="pDatosFinca"> Texto del bloque donde se encuentran los datos de la finca</param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Returns only the digits that follow an IDUFIR label, or an empty string. The
            // lookbehind accepts "IDUFIR" with optional dashes and spaces around it, or the long
            // "Identificador Único ..." labels with their optional words and a parenthesised tag.
            // These may be followed by an optional colon, spaces, a line break and an opening
            // parenthesis.
            string Idufir = "";
            try
            {
                // The captured run of digits must be followed by whitespace, a line break, ')',
                // '.' or '-', so digits glued to letters are not taken. Matching ignores case.
                // Example: "IDUFIR: 14012000123456\n" gives "14012000123456".
                Match iDufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.Singleline|RegexOptions.IgnoreCase);
                // A failed Regex.Match returns a Match whose Value is empty. Idufir then stays
                // empty and ExtraerDatosFinca retries on the whole text.
                if (iDufir != null && iDufir.Value.Length > 0)
                    Idufir = iDufir.Value;

                return Idufir.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Devuelve la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca"> Texto del bloque donde se encuentra la información</param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // Two regular expressions are tried. The first looks for a labelled reference
            // ("Referencia catastral", "Ref. cat." and similar, with an optional "número" or "nº",
            // colon and middle dots). Only if that finds nothing, the second looks for a code
            // after a "Catastro de urbana" phrase. Only the captured code is returned, because the
            // labels sit in lookbehinds.
            string RefCatastral = "";
            try
            {
                // The (?i) flag sits inside the lookbehind group, so only the label ignores case.
                // The code must be 14 to 50 capitals, digits, '/' or '-'. It must be followed by
                // punctuation, a line break, a capitalised word, up to five number groups, middle
                // dots, " y" or the end of the text.
                Match refCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (refCatastral != null && refCatastral.Value.Length > 0)
                    RefCatastral = refCatastral.Value;
                else
                {
                    // Fallback: after the catastro phrase and up to 150 capitals and punctuation,
                    // a 1 to 50 character code plus up to four space-and-digit groups, ending at
                    // punctuation, a line break or the end.
                    refCatastral = Regex.Match(pDatosFinca, @"(?<=(?i)Ca[dt]astr[oe](\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)urbana(\s+|)(\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,;:. \n]{1,150})[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n|$)", RegexOptions.Singleline);
                    if (refCatastral != null && refCatastral.Value.Length > 0)
                        RefCatastral = refCatastral.Value;
                }

                return RefCatastral.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Delimita el área que ocupan las titularidades.
        /// Es importante para que las expresiones regulares que se utilicen, no obtengan datos de
        /// otras partes de la nota (nos los vayan a buscar a otra zona)
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string BloqueTitularidad = "";
            try
            {
                // Needs both banners: the opening one matched exactly, the closing CARGAS banner
                // found in an upper-cased copy. A missing opening banner gives an empty string. A
                // missing closing banner makes the length negative, Substring throws, and the
                // catch also returns an empty string.
                if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    int indexInicio = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    indexInicio += "\n------------ TITULARIDADES -------------\n".Length;
                    int indexFin = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", indexInicio);

                    BloqueTitularidad = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                return BloqueTitularidad.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Devuelve los titulares de la finca
        /// </summary>
        /// <param name="pText"> Texto del bloque donde se encuentra la información</param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Returns the holders' names joined with "; ". Two layouts are handled: a table under
            // a fixed dashed header row, and comma-separated prose where holders are followed by
            // "DNI/NIF" or "DNI/CIF" labels.
            string Titulares = "";
            
            try
            {
                int indexInicio, indexFin;
                
                /// Si posee los datos de las personas en formato:
                /// Nombre_Apellidos_Apellidos %XX/XX/XXXX %-------- |----------|%
                if (pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------") != -1)
                {
                    // Table layout: the text between the header row and "\nTITULO FORMAL" is split
                    // wherever a letter is followed by eight digits, and only the part before the
                    // first such token is kept. Example: "NOMBRE APELLIDO X12345678 ..." gives
                    // "NOMBRE APELLIDO".
                    indexInicio = pText.IndexOf("---------------------------------------- ---------- --------- ---------- ---------");
                    indexInicio += "---------------------------------------- ---------- --------- ---------- ---------".Length;
                    indexFin = pText.IndexOf("\nTITULO FORMAL");
                    string subTexto = pText.Substring(indexInicio, indexFin - indexInicio);
                    Regex Nombres = new Regex("[a-zA-Z]\\d{8}");
                    string[] resultado = Nombres.Split(subTexto);
                    if (resultado.Length > 0)
                        Titulares = resultado[0];
                    Titulares = Titulares.Replace("\n", " ");
                }
                /// Dividimos el texto en partes
                /// separadas por la ","
                /// Si tiene formato XXXXXXXXX-X dejar de buscar
                else if (pText.IndexOf(",") != -1)
                {
                    // Prose layout: each pass takes the text from indexInicio to an end mark,
                    // cleans it and appends it, then moves indexInicio to the next holder. The
                    // loop stops when no end mark is found or no further identity label follows.
                    indexInicio = 0;
                    indexFin = 0;
                    bool seguirBuscando = true;
                    while (seguirBuscando)
                    {
                        // The end is the next comma. When "DNI/NIF" comes later than that comma,
                        // or there is no comma, the label position is used instead.
                        indexFin = pText.IndexOf(",", indexInicio);
                        if(indexFin < pText.IndexOf("DNI/NIF", indexInicio))
                            indexFin = pText.IndexOf("DNI/NIF", indexInicio);
                        if (indexFin != 0 && indexFin != -1)
                        {
                            // Joined holders ("y DON", "y DOÑA") become ";". The substrings "con",
                            // "y" and "-" and the courtesy titles are then removed wherever they
                            // occur in the piece.
                            string titular = pText.Substring(indexInicio, indexFin - indexInicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            titular = titular
                                      .Replace("\r\n", "")
                                      .Replace("\n", " ")
                                      .Replace("con", "")
                                      .Replace("y", "")
                                      .Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");


                            if (titular.EndsWith(","))
                                titular = titular.Substring(0, titular.Length - 1);

                            // A piece already contained in the result is skipped, so a repeated
                            // name appears once.
                            if(!Titulares.Contains(titular))
                                Titulares += titular + "; ";
                            // separadorC, from the base class, marks the next holder when it
                            // follows the current end. Without it, the search jumps past the
                            // current identity label: "DNI/NIF", or "DNI/CIF" when "DNI/NIF" is
                            // absent from the whole text.
                            int indexSepC = pText.IndexOf(separadorC, indexFin);
                            if(indexSepC == -1 )
                            {
                                string idDni = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(idDni) != -1)
                                {
                                    int indexDNI = pText.IndexOf(idDni, indexInicio) + idDni.Length;
                                    // The loop continues only if a further identity label exists.
                                    // The next holder then starts after the next "y " or the next
                                    // ", ", whichever comes first.
                                    if (pText.IndexOf(idDni, indexDNI) != -1)
                                    {
                                        indexInicio = pText.IndexOf("y ", indexDNI);
                                        if (indexInicio > pText.IndexOf(", ", indexDNI)
                                            || indexInicio == -1)
                                            indexInicio = pText.IndexOf(", ", indexDNI) + ", ".Length;
                                        else
                                            indexInicio += "y ".Length;
                                    }
                                    else
                                        seguirBuscando = false;
                                }
                                else
                                    seguirBuscando = false;
                            }
                            else
                                indexInicio = indexSepC + separadorC.Length;
                        }
                        else
                            seguirBuscando = false;

                    }
                }
                
                // Trailing separators are removed, and anything from "en cuanto a" onward
                // (case-sensitive) is dropped.
                Titulares = Titulares.TrimEnd().TrimStart();
                if (Titulares.EndsWith(";"))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                if (Titulares.EndsWith(","))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(","));
                if (Titulares.IndexOf("en cuanto a") != -1)
                    Titulares = Titulares.Substring(0, Titulares.IndexOf("en cuanto a"));
                return Titulares;

            }
            catch (System.Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the ownership dates. The first marker present decides the branch: lowercase
        /// "fecha" (every occurrence), "Fecha " (first only), "Fecha: " ignoring case (every
        /// occurrence), or "el día" (every occurrence). Repeated values are skipped and the rest
        /// are joined with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Fecha = "";

            try
            {
                int indexInicio, indexFin, auxIndexPunto, auxIndexComa;
                string textTemp;
                #region if fecha
                if (pText.IndexOf("fecha") != -1)
                {
                    indexInicio = 0;
                    while (pText.IndexOf("fecha", indexInicio) != -1)
                    {
                        // Each pass starts after the current "fecha" and the next search begins
                        // there, so every occurrence is visited once.
                        indexInicio = pText.IndexOf("fecha", indexInicio);
                        indexInicio += "fecha".Length;
                        indexFin = 0;
                        auxIndexComa = pText.IndexOf(",", indexInicio);
                        auxIndexPunto = pText.IndexOf(".", indexInicio);
                        // When a comma comes before the next period, the date ends at the comma.
                        // Example: "fecha 12 de marzo de 2005, autorizada" gives "12 de marzo de
                        // 2005".
                        if (auxIndexComa != -1 && auxIndexComa < auxIndexPunto)
                        {
                            if (pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);
                        }
                        else
                        {
                            // Otherwise the date ends at the period. If the text before that
                            // period ends in a one-character token, the period is treated as
                            // internal. The end then moves to the next period (or space), and back
                            // to the first comma after the original period if there is one.
                            if (pText.IndexOf(".", indexInicio) != -1)
                                indexFin = pText.IndexOf(".", indexInicio);
                            textTemp = "";
                            if (indexFin > indexInicio)
                            {
                                textTemp = pText.Substring(indexInicio, indexFin - indexInicio);
                                textTemp = textTemp.Replace("\n", " ");
                                if (textTemp.LastIndexOf(" ") != -1
                                    && textTemp.Substring(textTemp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin + 1
                                        && pText.IndexOf(".", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(".", indexFin + 1);
                                    else if (pText.Length >= indexFin + 1
                                             && pText.IndexOf(" ", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(" ", indexFin + 1);

                                    if (indexFin >= pText.IndexOf(".", indexInicio)
                                        && pText.IndexOf(",", pText.IndexOf(".", indexInicio)) != -1)
                                        indexFin = pText.IndexOf(",", pText.IndexOf(".", indexInicio));
                                }
                            }
                        }
                        // indexFin 0 marks "no terminator". Pieces mentioning "a favor de" are
                        // skipped, and so are pieces already in the result.
                        if (indexFin != 0 && !Fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio).Trim())
                            && pText.Substring(indexInicio, indexFin - indexInicio).IndexOf("a favor de") == -1)
                            Fecha += pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";

                    }
                }
                #endregion
                #region if Fecha
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // Capitalised "Fecha " takes only the first occurrence, up to the next comma.
                    indexInicio = pText.IndexOf("Fecha ");
                    indexInicio += "Fecha ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                #endregion
                #region if Fecha:
                else if(pText.IndexOf("Fecha: ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Each "Fecha: " value runs to a period followed by a line break, else to the
                    // line break, else to the last period of the text.
                    indexInicio = 0;
                    while (pText.IndexOf("Fecha: ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf("Fecha: ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += "Fecha: ".Length;
                        indexFin = pText.IndexOf(".\n", indexInicio);
                        if (indexFin == -1 && pText.IndexOf("\n", indexInicio) != -1)
                            indexFin = pText.IndexOf("\n", indexInicio);
                        else if(indexFin == -1 && pText.LastIndexOf(".") != -1)
                            indexFin = pText.LastIndexOf(".");
                        if (!Fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
                            Fecha += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
                    }
                }
                #endregion
                #region if en fecha
                else if (pText.IndexOf("en fecha") != -1)
                {
                    indexInicio = pText.IndexOf("en fecha");
                    indexInicio += "en fecha".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                #endregion
                #region if el dia
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is joined first, so one search finds
                    // both spellings.
                    pText = pText.Replace("el\ndía", "el día");
                    indexInicio = 0;
                    while (pText.IndexOf("el día", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("el día", indexInicio);
                        indexInicio += "el día".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        int punto = pText.IndexOf(".", indexInicio);

                        // When a period comes before the comma, the date ends at the period. It
                        // gets the same one-character-token extension as above, here to the next
                        // period or comma, whichever comes first.
                        if (punto != -1 && punto < indexFin)
                        {
                            if (!Fecha.Contains(pText.Substring(indexInicio, punto - indexInicio)))
                            {
                                textTemp = pText.Substring(indexInicio, punto - indexInicio);
                                textTemp = textTemp.Replace("\n", " ");
                                if (textTemp.LastIndexOf(" ") != -1
                                    && textTemp.Substring(textTemp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= punto + 1
                                        && pText.IndexOf(".", punto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", punto + 1) != -1
                                            && pText.IndexOf(",", punto + 1) != -1
                                            && pText.IndexOf(".", punto + 1) < pText.IndexOf(",", punto + 1))
                                            punto = pText.IndexOf(".", punto + 1);
                                        else if (pText.IndexOf(".", punto + 1) != -1
                                                 && pText.IndexOf(",", punto + 1) != -1
                                                 && pText.IndexOf(".", punto + 1) > pText.IndexOf(",", punto + 1))
                                            punto = pText.IndexOf(",", punto + 1);
                                    }
                                    else if (pText.Length >= punto + 1
                                             && pText.IndexOf(",", punto + 1) != -1)
                                    {
                                        punto = pText.IndexOf(",", punto + 1);
                                    }
                                }
                                Fecha += pText.Trim()
                                    .Substring(indexInicio, punto - indexInicio)
                                    .Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (indexFin != -1)
                        {
                            // When the comma ends the date, a line starting with "-" before that
                            // comma ends it earlier.
                            if (pText.IndexOf("\n-", indexInicio) != -1 && pText.IndexOf("\n-", indexInicio) < indexFin)
                                indexFin = pText.IndexOf("\n-", indexInicio);
                            if (!Fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
                                Fecha += pText.Trim().Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                #endregion
                
                // Removes the " , " separator left at the end by the loops.
                if (Fecha.IndexOf(" , ") != -1)
                    Fecha = Fecha.Substring(0, Fecha.Length - " , ".Length);
                // Two fixed phrases are removed from the joined result before it is flattened.
                Fecha = Fecha.Replace("de inicio de la hipoteca es el ", "");
                Fecha = Fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                Fecha = Fecha.Replace("\n", " ");
                Fecha = Fecha.Replace("\r", " ");
                return Fecha.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        
        /// <summary>
        /// Devuelve el Notario de esa titularidad
        /// </summary>
        /// <param name="pText">Texto del bloque de titularidades</param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            // Finds the notary of the ownership entries. The first marker present decides the
            // branch: "autorizada en " (last occurrence wins), "ante su notario ", "ante el
            // notario ", "DON " (all names), "DOÑA" (all names), "autorizada por " (last wins) or
            // "Notario " (all). Multiple names are joined with " , ", which ObtenerNotarioCarga
            // splits again for its fallback.
            string Notario = "";

            try
            {
                // Line breaks become spaces first, so names wrapped across lines stay whole and
                // all positions refer to the flattened copy.
                pText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                #region if autorizada en
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    indexInicio = 0;
                    while (pText.IndexOf("autorizada en ", indexInicio) != -1)
                    {
                        // The name starts after the next "por", else after "ante su notario", else
                        // after the next comma. It then moves past a following "Don " if there is
                        // one anywhere later.
                        indexInicio = pText.IndexOf("autorizada en ", indexInicio);
                        if (pText.IndexOf("por", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("por", indexInicio);
                            indexInicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", indexInicio,
                            System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexInicio = pText.IndexOf("ante su notario", indexInicio, 
                                System.StringComparison.CurrentCultureIgnoreCase) 
                                          + "ante su notario".Length;
                        else if (pText.IndexOf(",", indexInicio) != -1)
                            indexInicio = pText.IndexOf(",", indexInicio) + 1;
                        if (pText.IndexOf("Don ", indexInicio) != -1)
                            indexInicio = pText.IndexOf("Don ", indexInicio)+"Don ".Length;

                        indexFin = pText.IndexOf(",", indexInicio);
                        // The period replaces the comma as the end when there is no comma, or when
                        // a period lies between the start and the comma. With neither, a dash is
                        // used. An "nº" before the end cuts it shorter.
                        if (indexFin == -1 && pText.IndexOf(".", indexInicio) != -1
                            || (indexFin != -1 && pText.IndexOf(".", indexInicio, indexFin - indexInicio) != -1))
                            indexFin = pText.IndexOf(".", indexInicio);
                        else if (indexFin == -1 && pText.IndexOf("-", indexInicio) != -1)
                            indexFin = pText.IndexOf("-", indexInicio);
                        if (pText.IndexOf("nº", indexInicio) != -1 && pText.IndexOf("nº", indexInicio) < indexFin)
                            indexFin = pText.IndexOf("nº", indexInicio);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf(".", indexInicio);

                        Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                        // Moving indexInicio on by one makes the next search start past this
                        // "autorizada en " even when no marker moved the start. Notario is
                        // overwritten on each pass, so the last occurrence wins.
                        indexInicio++;
                    }
                }
                #endregion
                #region if ante su notario
                else if (pText.IndexOf("ante su notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("ante su notario ",
                        System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "ante su notario ".Length;
                    // The end is the first ". -", or the first ". " when there is no ". -". An
                    // earlier " Tomo:" ends it sooner, and so does an earlier ", " when "Don " or
                    // "Doña " appears anywhere in the text.
                    indexFin = pText.IndexOf(". -", indexInicio);
                    if (indexFin < pText.IndexOf(". ", indexInicio))
                        indexFin = pText.IndexOf(". ", indexInicio);
                    if (pText.IndexOf(" Tomo:", indexInicio) != -1 && pText.IndexOf(" Tomo:", indexInicio) < indexFin)
                        indexFin = pText.IndexOf(" Tomo:", indexInicio);
                    if (pText.IndexOf(", ", indexInicio) != -1 && pText.IndexOf(", ", indexInicio) < indexFin
                        && (pText.IndexOf("Don ", System.StringComparison.CurrentCultureIgnoreCase) != -1
                        || pText.IndexOf("Doña ", System.StringComparison.CurrentCultureIgnoreCase) != -1))
                        indexFin = pText.IndexOf(", ", indexInicio);
                    
                    // Courtesy titles in both casings and a final period are removed.
                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                    Notario = Notario.Replace("DON ", "");
                    Notario = Notario.Replace("DOÑA ", "");
                    Notario = Notario.Replace("Don ", "");
                    Notario = Notario.Replace("Doña ", "");
                    if (Notario.EndsWith("."))
                        Notario = Notario.Remove(Notario.LastIndexOf("."));
                }
                #endregion
                #region if ante el notario
                else if(pText.IndexOf("ante el notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Carriage returns are dropped. The name starts after " DON " or " DOÑA " when
                    // present and ends at the next comma, or at "el dia" when there is no comma.
                    pText = pText.Replace("\r", "");
                    indexInicio = pText.IndexOf("ante el notario",
                        System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf(" DON ", indexInicio,
                            System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += " DON ".Length;
                    }
                    else if(pText.IndexOf(" DOÑA ", indexInicio, 
                        System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf(" DOÑA ", indexInicio,
                            System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += " DOÑA ".Length;
                    }
                    indexFin = pText.IndexOf(",", indexInicio);     
                    if(indexFin == -1)
                        indexFin = pText.IndexOf("el dia", indexInicio);
                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                #endregion
                #region if empieza por Don
                else if (pText.IndexOf("DON ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Every "DON " occurrence (ignoring case) yields one name, appended only when
                    // its end lies after its start and it is not already present.
                    indexInicio = 0;
                    while (pText.IndexOf("DON ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase)!= -1)
                    {
                        indexInicio = pText.IndexOf("DON ", indexInicio, 
                            System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += "DON ".Length;
                        // The end is the next comma, else "el". A period before it wins, otherwise
                        // a " en " before it wins. A "con número" before the end, searched from
                        // the start of the text, cuts it there.
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf("el", indexInicio);
                        if(indexFin == -1 || (pText.IndexOf(".", indexInicio)!=-1
                                              && pText.IndexOf(".", indexInicio) < indexFin))
                            indexFin = pText.IndexOf(".", indexInicio);
                        else if(indexFin != -1 && pText.IndexOf(" en ", indexInicio, 
                                    System.StringComparison.CurrentCultureIgnoreCase) != -1 
                                && pText.IndexOf(" en ", indexInicio, 
                                    System.StringComparison.CurrentCultureIgnoreCase) < indexFin)
                            indexFin = pText.IndexOf(" en ", indexInicio, 
                                System.StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin != -1 && pText.IndexOf("con número") != -1
                            && pText.IndexOf("con número") < indexFin)
                            indexFin = pText.IndexOf("con número");
                        
                        if (indexFin > indexInicio && !Notario.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
                            Notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
                    }
                    // Drops the trailing " , ". If no name was appended, Notario is empty, Length
                    // - 3 is negative and the catch returns the error sentence.
                    Notario = Notario.Substring(0, Notario.Length - 3);
                    // Se ha añadido para que no me coja notas de pie de pagina.
                    if (Notario.IndexOf(" - ") != -1)
                    {
                        indexFin = Notario.IndexOf(" - ");
                        Notario = Notario.Substring(0, indexFin);
                    }
                }
                #endregion
                #region if empieza por Doña
                else if (pText.IndexOf("DOÑA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same scheme for "DOÑA": the end is the comma, or an earlier " en ", or "con
                    // número" when that comes earlier or there is no comma.
                    indexInicio = 0;
                    while (pText.IndexOf("DOÑA", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf("DOÑA", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += "DOÑA".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (pText.IndexOf(" en ", indexInicio) != -1 && pText.IndexOf(" en ", indexInicio) < indexFin)
                            indexFin = pText.IndexOf(" en ", indexInicio);
                        if(pText.IndexOf("con número") != -1 && (indexFin == -1 || 
                            (indexFin != -1 && pText.IndexOf("con número") < indexFin)))
                            indexFin = pText.IndexOf("con número");

                        if (!Notario.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
                            Notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
                    }
                    Notario = Notario.Substring(0, Notario.Length - 3);
                }
                #endregion
                #region if autorizada por
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    indexInicio = 0;
                    while (pText.IndexOf("autorizada por ", indexInicio) != -1)
                    {
                        // The value is the text up to the next comma. When it contains "NOTARIO
                        // DE", the next comma-delimited field is taken instead. Example:
                        // "autorizada por el NOTARIO DE CIUDAD, NOMBRE APELLIDO, el día" gives "
                        // NOMBRE APELLIDO".
                        indexInicio = pText.IndexOf("autorizada por ", indexInicio);
                        indexInicio += "autorizada por ".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                        if (Notario.IndexOf("NOTARIO DE", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFin += 1;
                            int indexFinAux = pText.IndexOf(",", indexFin);
                            Notario = pText.Substring(indexFin, indexFinAux - indexFin);
                        }
                    }
                    // A generic "el/la notario/a" phrase is reduced to the words between it and "
                    // en ".
                    if (Notario.IndexOf("el/la notario/a", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = Notario.IndexOf("el/la notario/a")+"el/la notario/a".Length;
                        indexFin = Notario.IndexOf(" en ", indexInicio);
                        Notario = Notario.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                #endregion
                #region if Notario
                else if (pText.IndexOf("Notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = 0;
                    while (pText.IndexOf("Notario ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase)!= -1)
                    {
                        indexInicio = pText.IndexOf("Notario ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += "Notario ".Length;
                        // If the text after "Notario " begins with "de", the name is the next
                        // comma-delimited field. Example: "Notario de CIUDAD, NOMBRE APELLIDO, el
                        // día" gives " NOMBRE APELLIDO". Otherwise the name runs to the comma or
                        // an earlier period.
                        if (pText.Substring(indexInicio, 2) != "de")
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(".", indexInicio) != -1 
                                                                  && indexFin > pText.IndexOf(".", indexInicio)))
                                indexFin = pText.IndexOf(".", indexInicio);
                            if(Notario.IndexOf(pText.Substring(indexInicio, indexFin - indexInicio)) == -1)
                                Notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";

                        }
                        else if (pText.IndexOf(",", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf(",", indexInicio);
                            indexInicio += ",".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin != -1)
                                Notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";

                        }
                    }
                }
                #endregion
                
                // Carriage returns and a trailing " , " or comma are removed, whichever branch
                // ran.
                Notario = Notario.Replace("\r", "");
                if (Notario.EndsWith(" , "))
                    Notario = Notario.Substring(0, Notario.LastIndexOf(" , "));
                if (Notario.EndsWith(","))
                    Notario = Notario.Substring(0, Notario.LastIndexOf(","));
                return Notario.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the acquisition titles. With "título de" present, every occurrence contributes
        /// the words after it. Otherwise each entry of DefinicionTitulos found in the text
        /// (ignoring case) is listed in upper case, in the order of that array rather than the
        /// order in the text. Results are joined with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Titulo = "";

            try
            {
                int indexInicio, indexFin;
                #region if título de
                if (pText.IndexOf("título de") != -1)
                {
                    indexInicio = 0;
                    while (pText.IndexOf("título de", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("título de", indexInicio);
                        indexInicio += "título de".Length;
                        // The title ends at the period, or at the comma when the period is more
                        // than 50 characters away. Example: "título de compraventa." gives
                        // "compraventa".
                        indexFin = pText.IndexOf(".", indexInicio);
                        if (indexFin - indexInicio > 50)
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                        }

                        // A trimmed piece already contained in the result is not added again.
                        if (!Titulo.Contains(pText.Substring(indexInicio, indexFin - indexInicio).Trim()))
                            Titulo += pText.Substring(indexInicio, indexFin - indexInicio).Trim() + " , ";
                    }
                }
                #endregion
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        indexInicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], indexInicio, 
                            System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexInicio = pText.IndexOf(DefinicionTitulos[i], indexInicio, 
                                System.StringComparison.CurrentCultureIgnoreCase);
                            indexInicio += DefinicionTitulos[i].Length;
                            // A title is added once. The check is a substring test on the
                            // upper-cased list, so a title contained in one already added is
                            // skipped as well.
                            if (!Titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                Titulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Removes the final " , " when at least one separator was added.
                if (Titulo.IndexOf(" , ") != -1)
                    Titulo = Titulo.Substring(0, Titulo.Length - " , ".Length);
                Titulo = Titulo.Replace("\r\n", " ");
                return Titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the folio number from "Folio: ", "FOLIO: " or, failing both, the last lowercase
        /// "folio " in the flattened text. Commas are removed from the result. ExtraerTitularidades
        /// calls it on the ownership block and again on the whole note when the result is empty.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Folio = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    indexInicio = pText.IndexOf("Folio: ");
                    indexInicio += "Folio: ".Length;
                    // Ends at the next space, or at the line break when one comes before that
                    // space; periods are removed.
                    indexFin = pText.IndexOf(" ", indexInicio);
                    if (pText.Substring(indexInicio, indexFin - indexInicio).Contains("\n"))
                        indexFin = pText.IndexOf("\n", indexInicio);
                    Folio = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    indexInicio = pText.IndexOf("FOLIO: ");
                    indexInicio += "FOLIO: ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    // Periods and commas are removed and each '/' becomes '0'. Example: "FOLIO: 1/
                    // " gives "10".
                    Folio = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        // The last lowercase "folio " is used. The value ends at a space within
                        // five characters, else at the period, else at the comma. If the end is
                        // still more than five characters away nothing is taken, and with no end
                        // at all the rest of the text is. Example: "al folio 87 del tomo" gives
                        // "87".
                        indexInicio = pText.LastIndexOf("folio ");
                        indexInicio += "folio ".Length;
                        indexFin = pText.IndexOf(" ", indexInicio);
                        if (indexFin > indexInicio + 5)
                        {
                            indexFin = pText.IndexOf(".", indexInicio);
                            if (indexFin > indexInicio + 5)
                                indexFin = pText.IndexOf(",", indexInicio);
                        }
                        if (indexFin == -1 && pText.IndexOf(".", indexInicio) != -1)
                            indexFin = pText.IndexOf(".", indexInicio);
                        if(indexFin == -1)
                            Folio = pText.Substring(indexInicio);
                        else if (!(indexFin > indexInicio + 5))
                            Folio = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                Folio = Folio.Replace(",", string.Empty);
                return Folio.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the volume number. "Tomo: " and "TOMO: " take the token up to the next space,
        /// without periods and commas. Otherwise the last lowercase "tomo ", or failing that the
        /// last "Tomo", is used, and a value is accepted only if it ends within five characters.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Tomo = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    indexInicio = pText.IndexOf("Tomo: ");
                    indexInicio += "Tomo: ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    Tomo = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "");
                    Tomo = Tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    indexInicio = pText.IndexOf("TOMO: ");
                    indexInicio += "TOMO: ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    Tomo = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        indexInicio = pText.LastIndexOf("tomo ");
                        indexInicio += "tomo ".Length;
                        indexFin = pText.IndexOf(" ", indexInicio);
                        
                        // A space more than five characters away is replaced by the comma, then
                        // the period. The value is taken only if its end lies within five
                        // characters of the start. With no end at all the length is negative,
                        // Substring throws and the catch returns "Error".
                        if (indexFin > indexInicio + 5)
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin > indexInicio + 5)
                                indexFin = pText.IndexOf(".", indexInicio);
                        }
                        if (!(indexFin > indexInicio + 5))
                            Tomo = pText.Substring(indexInicio, indexFin - indexInicio);
                        Tomo = Tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        indexInicio = pText.LastIndexOf("Tomo");
                        indexInicio += "Tomo".Length;
                        indexFin = pText.IndexOf(" ", indexInicio);
                        // When "Tomo" is followed directly by a space, that space is skipped and
                        // the next one is used. Example: "Tomo 1234 libro" gives "1234" after
                        // trimming, while a five-digit number spans six characters and falls to
                        // the comma and period checks.
                        if(indexInicio == indexFin)
                        {
                            indexFin = pText.IndexOf(" ", indexInicio+1);
                        }
                        if (indexFin > indexInicio + 5)
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin > indexInicio + 5)
                                indexFin = pText.IndexOf(".", indexInicio);
                        }
                        if (!(indexFin > indexInicio + 5))
                            Tomo = pText.Substring(indexInicio, indexFin - indexInicio);
                        Tomo = Tomo.Replace(",", string.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {
                        indexInicio = pText.IndexOf("Tomo : ");
                        indexInicio += "Tomo : ".Length;
                        indexFin = 0;
                        if (pText.IndexOf("\n", indexInicio) != -1)
                            indexFin = pText.IndexOf("\n", indexInicio);
                        if (indexFin != 0)
                            Tomo = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "");
                    }
                }
                return Tomo.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the book number from "Libro: ", "LIBRO: ", the last lowercase "libro " or the
        /// last "Libro ". Periods are removed in the labelled forms and commas in the lowercase
        /// form.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Libro = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    indexInicio = pText.IndexOf("Libro: ");
                    indexInicio += "Libro: ".Length;
                    indexFin = 0;
                    long n = 0;
                    if (pText.IndexOf(" ", indexInicio) != -1)
                        indexFin = pText.IndexOf(" ", indexInicio);
                    // The token up to the next space is kept if, without periods, it parses as a
                    // long; otherwise the rest of the line is taken. Example: "Libro: 1.234 Folio"
                    // gives "1234", while "Libro: 2ª Sección" is not numeric and yields the whole
                    // line.
                    if (!long.TryParse(pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", ""), out n))
                    {
                        indexFin = 0;
                        if (pText.IndexOf("\n", indexInicio) != -1)
                            indexFin = pText.IndexOf("\n", indexInicio);
                    }
                    if (indexFin != 0)
                        Libro = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    indexInicio = pText.IndexOf("LIBRO: ");
                    indexInicio += "LIBRO: ".Length;
                    indexFin = pText.IndexOf(" ", indexInicio);
                    Libro = pText.Substring(indexInicio, indexFin - indexInicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        indexInicio = pText.LastIndexOf("libro ");
                        indexInicio += "libro ".Length;
                        indexFin = pText.IndexOf(" ", indexInicio);
                        // A missing or distant space falls back to the comma and then the period.
                        // Nothing is taken unless the end lies within five characters.
                        if (indexFin > indexInicio + 5 || indexFin == -1)
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin > indexInicio + 5 || indexFin == -1)
                                indexFin = pText.IndexOf(".", indexInicio);
                        }
                        if (!(indexFin > indexInicio + 5))
                            Libro = pText.Substring(indexInicio, indexFin - indexInicio);
                        Libro = Libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        indexInicio = pText.LastIndexOf("Libro ");
                        indexInicio += "Libro ".Length;
                        indexFin = pText.IndexOf(" ", indexInicio);
                        // For "Libro " a nearby space does not end the value; the period does. So
                        // "Libro 45." gives "45", while "Libro 45 de la sección." gives nothing
                        // because its period is too far away.
                        if (indexFin > indexInicio + 5)
                        {
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin > indexInicio + 5)
                                indexFin = pText.IndexOf(".", indexInicio);
                        }
                        else
                        {
                            indexFin = pText.IndexOf(".", indexInicio);
                            if (indexFin > indexInicio + 5)
                                indexFin = pText.IndexOf(".", indexInicio);
                        }
                        if (!(indexFin > indexInicio + 5))
                            Libro = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                }
                return Libro.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #region Métodos de Cargas
        /// <summary>
        /// Delimita el área que ocupan las cargas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string Bloque = "";
            try
            {
                // Takes the text between the CARGAS banner and a long dashed rule followed by
                // "Documentos", with underscores removed. Without the banner, "Libre de cargas"
                // followed by a line break gives FincaLibreCargas; otherwise the result is empty.
                // A missing closing rule makes Substring throw, and the catch also returns an
                // empty string.
                if (pText.IndexOf("\n------------- CARGAS -------------\n") != -1)
                {
                    int indexInit = pText.IndexOf("\n------------- CARGAS -------------\n");
                    indexInit += "\n------------- CARGAS -------------\n".Length;
                    int indexFin = pText.IndexOf("----------------------------------------------------------------------\nDocumentos", indexInit);
                    Bloque = pText.Substring(indexInit, indexFin - indexInit).Replace("_", "");
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    Bloque = FincaLibreCargas;
                }
                return Bloque.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Separa la parte del bloque de cargas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Cuts the charges block into one string per charge. The layout is chosen by the first
            // matching test: a dashed rule followed by '-'; inherited-charge sections ("CARGAS
            // POR/DE PROCEDENCIA"); "1).-" numbering; "1)" numbering; then the unnumbered forms.
            // The raw pieces then pass through one clean-up loop that merges continuations into
            // the previous charge and drops boilerplate. Any exception returns an empty list.
            List<string> listaBloquesCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> listaIndexCargas = new List<int>();
            try
            {
                // Layout with a long dashed rule between charges: a plain split on the rule, with
                // empty pieces dropped.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] separador = new string[1] { "----------------------------------------------------------------------\n" };
                    listaBloquesCargas =
                        (pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries)).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 
                         || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string listaPorProcedencia = string.Empty;

                    // Each pass removes one paragraph, from the marker to the end of its "Fecha de
                    // Documento" line. Replace deletes it, so the loop ends. A paragraph without
                    // that label throws, and the result is empty.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int indexInicio2 = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int indexFin2 = pText.IndexOf("Fecha de Documento", indexInicio2);
                        indexFin2 = pText.IndexOf("\n", indexFin2);

                        /// Eliminamos este tipo de documento porque nos complica todas las expresiones regulares
                        /// que tenemos definidas.
                        pText = pText.Replace(pText.Substring(indexInicio2, indexFin2 - indexInicio2), string.Empty);
                    }

                    /// Obtenemos los datos por procedencia (Carga de la finca matriz)
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        listaPorProcedencia =
                            pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), 
                                pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // With "CARGAS DE PROCEDENCIA", the inherited section runs from its
                        // heading up to "CARGAS PROPIAS", and '=' characters are removed.
                        listaPorProcedencia =
                            pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
                                pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        listaPorProcedencia = listaPorProcedencia.Replace("=", "");
                    }
                    
                    string cargasPropias = string.Empty;
                    
                    /// Obtenemos los datos propios
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        // Without the long heading, the own-charges text starts at "CARGAS
                        // PROPIAS". If that is absent too, IndexOf gives -1, Substring throws and
                        // the result is empty.
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropias = cargasPropias.Replace("=", "");
                    }

                    // index is shared. It is not reset between titles or between the inherited and
                    // own sections, so each title search resumes where the previous one stopped.
                    int index = 0;
                    // Inherited charges are cut where upper-cased titles from DefinicionTitulos
                    // occur. Each piece runs to the next recorded position, in the order found
                    // (not sorted), and is trimmed after its last period. The last piece runs to
                    // the end. With no title found, the whole section minus its heading is one
                    // charge.
                    if (!listaPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        List<int> listaIndex = new List<int>();
                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                        {
                            bool MasBlancos = true;
                            while (MasBlancos)
                            {
                                if (listaPorProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), index) != -1)
                                {
                                    index = listaPorProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), index);
                                    listaIndex.Add(index);
                                    index += DefinicionTitulos[j].Length;
                                }
                                else
                                    MasBlancos = false;
                            }
                        }
                        string textTemp = string.Empty;
                        for (int i = 0; i < listaIndex.Count(); i++)
                        {
                            textTemp = string.Empty;
                            if (i + 1 >= listaIndex.Count())
                            {
                                textTemp = listaPorProcedencia.Substring(listaIndex[i]).Replace("\n", "");
                                listaBloquesCargas.Add(textTemp);
                            }
                            else
                            {
                                textTemp = listaPorProcedencia.Substring(listaIndex[i],
                                    listaIndex[i + 1] - listaIndex[i]);
                                // LastIndexOf returns -1 when the piece has no period, so adding 1
                                // gives 0 and the piece becomes empty.
                                textTemp = textTemp.Substring(0, textTemp.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaBloquesCargas.Add(textTemp);
                            }
                        }
                        if (listaIndex.Count() == 0)
                            listaBloquesCargas.Add(listaPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));

                    }

                    // Own charges use one of three layouts, chosen by the heading present: "CARGAS
                    // PROPIAS DE LA FINCA" (title positions as above), "CARGAS PROPIAS DE ESTA
                    // FINCA" (labelled fields), or a bare "CARGAS PROPIAS" (dashed rule).
                    if (!cargasPropias.Contains("NO hay cargas registradas"))
                    {
                        if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            List<int> listaIndex = new List<int>();
                            for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                            {
                                bool MasBlancos = true;
                                while (MasBlancos)
                                {
                                    if (cargasPropias.IndexOf(DefinicionTitulos[j].ToUpper(), index) != -1)
                                    {
                                        index = cargasPropias.IndexOf(DefinicionTitulos[j].ToUpper(), index);
                                        listaIndex.Add(index);
                                        index += DefinicionTitulos[j].Length;
                                    }
                                    else
                                        MasBlancos = false;
                                }
                            }
                            string textTemp = string.Empty;
                            for (int i = 0; i < listaIndex.Count(); i++)
                            {
                                textTemp = string.Empty;
                                if (i + 1 >= listaIndex.Count())
                                {
                                    textTemp = cargasPropias.Substring(listaIndex[i]).Replace("\n", "");
                                    listaBloquesCargas.Add(textTemp);
                                }
                                else
                                {
                                    textTemp = cargasPropias.Substring(listaIndex[i],
                                        listaIndex[i + 1] - listaIndex[i]);
                                    textTemp = textTemp.Substring(0, textTemp.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargas.Add(textTemp);
                                }
                            }
                        }
                            
                        else if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // This layout rebuilds the list from both sections, so the inherited
                            // pieces collected above are discarded first, and the fixed headings
                            // are stripped.
                            listaBloquesCargas.Clear();
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            listaPorProcedencia = listaPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            
                            // Labels are word runs ending in a colon, preceded by any character
                            // other than a line break. The text before the second label (or the
                            // only label) becomes the first charge. A "GRAVADA" inside it splits
                            // it into two entries.
                            Regex titulos = new Regex(@"[^\n]\w+:");
                            string[] text = new string[2] { listaPorProcedencia, cargasPropias };

                            for(int i=0; i<text.Length; i++)
                            {
                                string texto = text[i];
                                if (texto.Length > 0)
                                {
                                    MatchCollection matchT = titulos.Matches(texto);

                                    string titulo = "";
                                    if (matchT != null && matchT.Count > 0)
                                    {
                                        if (matchT.Count > 1)
                                            titulo = texto.Substring(0, matchT[1].Index);
                                        else
                                            titulo = texto.Substring(0, matchT[0].Index);

                                        if (titulo.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            listaBloquesCargas.Add(titulo.Substring(0,
                                                titulo.ToUpperInvariant().IndexOf("GRAVADA")));
                                            titulo = titulo.Remove(0, titulo.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                            
                                        listaBloquesCargas.Add(titulo);
                                        titulo = "";

                                        // Every later label starts a segment that runs to the next
                                        // label. A segment whose label equals a title starts a new
                                        // charge. A "manera:" segment is re-read from its line in
                                        // the full text. A "PLAZO:" segment is added to the last
                                        // charge. Anything else is carried in titulo and joined to
                                        // the next segment.
                                        for (int m = 1; m < matchT.Count; m++)
                                        {
                                            string valor = "";
                                            if (m + 1 < matchT.Count)
                                                valor = texto.Substring(matchT[m].Index,
                                                    matchT[m + 1].Index - matchT[m].Index);
                                            else
                                                valor = texto.Substring(matchT[m].Index);

                                            // Carried text goes after the segment it is attached
                                            // to, separated by a space.
                                            if (titulo.Length > 0) valor = valor + " " + titulo;

                                            // si hay alguna parte que nos haya quedado para el final, la añadimos a la carga anterior.
                                            if (valor.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaBloquesCargas.Add(valor.Substring(0,
                                                    valor.IndexOf("\nPor la inscripción")));
                                                index = valor.IndexOf("\nPor la inscripción");
                                                // After the part before "\nPor la inscripción" is
                                                // stored, valor keeps only that sentence up to its
                                                // period and goes through the checks below.
                                                valor = valor.Substring(index, valor.IndexOf(".", index) - index);
                                            }


                                            if (DefinicionTitulos.Where(
                                                                     strTitulo => strTitulo.ToUpperInvariant() == matchT[m].Value.ToUpperInvariant().Trim().Replace(":", "")
                                                                 ).Count() > 0)
                                            {
                                                // A "\nSE MODIFICA" tail is cut off before the
                                                // charge is stored.
                                                if(valor.Contains("\nSE MODIFICA"))
                                                    valor = valor.Remove(valor.IndexOf("\nSE MODIFICA"));
                                                listaBloquesCargas.Add(valor);
                                                titulo = "";
                                            }
                                            else
                                            {
                                                if (valor.IndexOf("manera:") != -1)
                                                {
                                                    // The position comes from pText, the whole block,
                                                    // and the text is read up to the next label's value.
                                                    // This requires a label after the current one;
                                                    // without it the index throws and the result is
                                                    // empty.
                                                    index = pText.LastIndexOf("\n", pText.IndexOf("manera:", matchT[m].Index-1));
                                                    string txtAux = pText.Substring(index, pText.IndexOf(matchT[m + 1].Value, index) - index);
                                                    listaBloquesCargas.Add(txtAux);
                                                    titulo = "";
                                                }
                                                else if(valor.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] = 
                                                        listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + valor;
                                                else
                                                    titulo = titulo + " " + valor;
                                            }
                                        }
                                    }

                                }
                            }
                           
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS"))
                        {
                            // Bare "CARGAS PROPIAS": the heading line is removed and the rest is
                            // split on a longer dashed rule.
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                            string[] separador = new string[1] { "------------------------------------------------------------------------------------" };
                            listaBloquesCargas =
                                (cargasPropias.Split(separador, System.StringSplitOptions.RemoveEmptyEntries)).ToList();
                        }
                    }
                }
                /// Tercera variante en la que sólo se utilizan los numeros 1), 2), 3)...
                else if (pText.Contains("1).-"))
                {
                    // Numbered "1).-" layout: the text is split on a digit followed by ").-", and
                    // the first piece, the text before the first number, is dropped.
                    Regex plazos = new Regex(@"\d\).-");
                    string[] texto = plazos.Split(pText);

                    if (texto != null)
                    {
                        foreach (var txt in texto)
                        {
                            listaBloquesCargas.Add(txt);
                        }
                        listaBloquesCargas.RemoveAt(0);
                    }
                }
                /// Cuarto formador en el que se utilizan la combinación de numeros 1) y es el más común
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered "n)" layout: for i = 1, 2, … the charge runs from the first "i)" to
                    // the first "(i+1))", or to the FinCargas marker for the last one, or to the
                    // end. Example: "1) Hipoteca … 2) Servidumbre …" gives two pieces. The loop
                    // stops at the first number not found.
                    int i = 1;
                    bool seguirBuscando = true;
                    while (seguirBuscando)
                    {
                        string auxIndex = i + ")";
                        string auxIndex2 = i + 1 + ")";
                        string textAux = string.Empty;

                        if (pText.Contains(auxIndex))
                        {
                            int indexInicio = pText.IndexOf(auxIndex) + auxIndex.Length;
                            int indexFin = 0;
                            if (pText.Contains(auxIndex2))
                            {
                                indexFin = pText.IndexOf(auxIndex2);
                                textAux = pText.Substring(indexInicio, indexFin-indexInicio);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    indexFin = pText.IndexOf(FinCargas);
                                    textAux = pText.Substring(indexInicio, indexFin - indexInicio);
                                }
                                else
                                    textAux = pText.Substring(indexInicio);
                            }

                            // The inherited-charge phrase is removed from every piece, which is
                            // then trimmed.
                            textAux = textAux.Replace("Por razón de su procedencia, la siguiente carga:",
                                    string.Empty).Trim();
                            listaBloquesCargas.Add(textAux);
                        }
                        else
                            seguirBuscando = false;

                        i++;
                    }
                }
                else
                {
                    /// Segunda variante en la que se encuentran los formatos:
                    /// - Arrastra cargas
                    /// -- Además de las citadas anteriormente
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        string[] separador = new string[1] { ".\n" };

                        #region Arreglar formato dinero
                        /// Arreglamos el formato en que se encuentran algunas expresiones numéricas dentro del
                        /// texto de la nota. Ya que se separan por ",". Esto nos posee problemas en la 
                        /// manipulación de los datos.
                        string[] divisas = { " año", " euro", "\neuro", "\naño" };
                        // For each unit word, the token just before it is examined. If it holds a
                        // comma and double.TryParse accepts it under the current culture, every
                        // "token+unit" in the text is rewritten with a period. Example: "1.500,25
                        // euros" becomes "1.500.25 euros".
                        foreach (string divisa in divisas.ToList())
                        {
                            int indexInicio = 0;
                            while (pText.IndexOf(divisa, indexInicio) != -1)
                            {
                                int indexFin = pText.IndexOf(divisa, indexInicio);
                                string numero = pText.Substring(indexInicio, indexFin - indexInicio);
                                int indexEsp = numero.LastIndexOf(' ');
                                if (indexEsp != -1)
                                    numero = numero.Substring(indexEsp);
                                // A token spanning a line break keeps only its second line.
                                if (numero.IndexOf("\n") != -1)
                                    numero = numero.Split('\n')[1];
                                
                                if (numero.Contains(","))
                                {
                                    double auxDouble = 0;
                                    if (double.TryParse(numero, out auxDouble))
                                    {
                                        string auxNumero = numero;
                                        numero = numero.Replace(",",".");
                                        pText = pText.Replace(auxNumero + divisa, numero + divisa);
                                    }
                                }
                                // The search resumes one character after this unit, so each
                                // occurrence is examined once.
                                indexInicio = indexFin + 1;
                            }
                        }
                        #endregion

                        // Pieces end at a period followed by a line break.
                        listaBloquesCargasTmp = pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries)
                            .ToList();
                        foreach (var c in listaBloquesCargasTmp)
                        {
                            string c2 = c;
                            /// Eliminamos los textos que nos dan información extra que está metida entre los inmuebles
                            /// y nos partiría algunas cargas.
                            if (c2.IndexOf("- Arrastra cargas") != -1)
                            {
                                int index = c2.IndexOf("- Arrastra cargas");
                                c2 = c2.Remove(c2.IndexOf("- Arrastra cargas"), c2.IndexOf("\n", index));
                            }

                            if (c2.IndexOf("-- Además") != -1)
                            {
                                int index = c2.IndexOf("-- Además");
                                c2 = c2.Remove(c2.IndexOf("-- Además"), c2.IndexOf("\n", index));
                            }
                            
                            // A piece is kept only if it contains some title (ignoring case);
                            // pieces with no title are dropped. For the first matching title, text
                            // up to "º\n" or "ª\n" is split off as its own entry, or else a
                            // trailing "\nEl derecho objeto" paragraph is. The remainder is then
                            // added, and the title scan stops.
                            foreach (var T in DefinicionTitulos.ToList())
                            {
                                if (c2.ToUpperInvariant().Contains(T.ToUpperInvariant()))
                                {
                                    if (c2.IndexOf("º\n") != -1 || c2.IndexOf("ª\n") != -1)
                                    {
                                        int indexAux = c2.IndexOf("º\n");
                                        if (indexAux == -1)
                                            indexAux = c2.IndexOf("ª\n")+1;
                                        listaBloquesCargas.Add(c2.Substring(0, indexAux));
                                        c2 = c2.Remove(0, indexAux);
                                    }
                                    else if (c2.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        int indexAux = c2.LastIndexOf("\nEl derecho objeto");
                                        listaBloquesCargas.Add(c2.Substring(indexAux));
                                        c2 = c2.Remove(indexAux);
                                    }
                                    listaBloquesCargas.Add(c2);
                                    break;
                                }
                            }
                        }

                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        // Pieces end at a period, closing quote and line break; whatever follows
                        // the last such mark is the final piece.
                        string nP = pText;
                        while (nP.IndexOf(".\"\n") != -1)
                        {
                            string titulo = nP.Substring(0, nP.IndexOf(".\"\n"));
                            nP = nP.Remove(0, nP.IndexOf(".\"\n") + ".\"\n".Length);
                            listaBloquesCargas.Add(titulo);
                        }
                        listaBloquesCargas.Add(nP);
                    }
                    else if (Regex.IsMatch(pText,
                                 @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {
                        string pTextNormalizado = pText.Replace("\n", " ");
                        string[] separador = new string[1] {".\n"};
                        // Layout with "INSCRIPCIÓN: nª / TOMO: / LIBRO: / FOLIO: / FECHA:"
                        // headers. Pieces split at ".\n" start a new charge when a title appears
                        // before their first line break. Other pieces are read line by line: a
                        // line with such a title starts a new charge and the rest is appended to
                        // the current one.
                        string[] bloquesCargas = pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries);
                        string cuerpoCarga = "";
                        foreach (var t in bloquesCargas)
                        {
                            if (DefinicionTitulos.Where(
                                    s => t.IndexOf(s, System.StringComparison.CurrentCultureIgnoreCase) != -1
                                         && t.IndexOf(s, System.StringComparison.CurrentCultureIgnoreCase) < t.IndexOf("\n")
                                ).Count() > 0)
                            {
                                // The first call adds the initial empty cuerpoCarga. Empty pieces
                                // are never added as entries of their own by the clean-up loop.
                                listaBloquesCargas.Add(cuerpoCarga);
                                cuerpoCarga = t;
                            }
                            else
                            {
                                separador = new string[1] {"\n"};
                                string[] carga = t.Split(separador, System.StringSplitOptions.RemoveEmptyEntries);

                                foreach (var strSub in carga)
                                {
                                    if (DefinicionTitulos.Where(
                                            s => strSub.IndexOf(s, System.StringComparison.CurrentCultureIgnoreCase) != -1
                                                 && strSub.IndexOf(s, System.StringComparison.CurrentCultureIgnoreCase) < t.IndexOf("\n")
                                    ).Count() > 0)
                                    {
                                        listaBloquesCargas.Add(cuerpoCarga);
                                        cuerpoCarga = strSub;
                                    }
                                    else
                                        cuerpoCarga = cuerpoCarga + " " + strSub;
                                }
                            }
                        }
                        // The charge still being built when the text ends is added last.
                        listaBloquesCargas.Add(cuerpoCarga);
                    }
                    else
                    {
                        /// Variante normal de separar un bloque de cargas.
                        string[] separador = new string[1] { "-\n" };

                        // Default layout, later split on "-\n". The dash and line break after
                        // CENTIMOS, and the line break after PESETAS-, are removed first, so those
                        // lines are not split points.
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
                                     .Replace("PESETAS-\n", "PESETAS-");
                        // Fixed notices and headings are deleted everywhere in the block before
                        // splitting.
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");

                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");



                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");

                        // Each "- Por razón de la matriz <rest of line>" is removed. A marker with
                        // no line break after it throws, and the result is empty.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            int index = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            string NumFincaMatriz = pText.Substring( index, pText.IndexOf("\n", index) - index);
                            pText = pText.Replace("- Por razón de la matriz " + NumFincaMatriz, "");
                        }

                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");

                        // Inherited paragraphs are removed up to the end of their "Fecha de
                        // Documento" line or, without that label, up to the end of the marker's
                        // line.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            int indexInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            int indexFin = pText.IndexOf("Fecha de Documento", indexInicio);

                            if (indexFin != -1)
                                indexFin = pText.IndexOf("\n", indexFin);
                            else
                                indexFin = pText.IndexOf("\n", indexInicio);

                            /// If es otra finca distina a la del documento, tenerlo en cuenta para no eliminarla
                            if (indexFin == pText.IndexOf("\ny", indexInicio))
                                indexFin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                            pText = pText.Replace(pText.Substring(indexInicio, indexFin - indexInicio), string.Empty);
                        }
                        
                        // With more than one piece, each piece is cut at title positions. With a
                        // single piece, the line-based forms further down are used.
                        listaBloquesCargasTmp = pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries).ToList();

                        if (listaBloquesCargasTmp.Count > 1)
                        {
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                listaIndexCargas = new List<int>();
                                bool ok = false;

                                int index = 0;
                                // Positions are gathered for every title, with index restarting at
                                // 0 for each. They are found from several spellings: the title
                                // before a comma, after a line break with or without a space, or
                                // just after the title when it ends a line.
                                for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                {
                                    index = 0;
                                    bool MasBlancos = true;
                                    while (MasBlancos)
                                    {
                                        if (carga.IndexOf("\n" + DefinicionTitulos[j] + " ", 
                                            index, System.StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (carga.IndexOf(DefinicionTitulos[j] + ",", index,
                                                System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                index = carga.IndexOf(DefinicionTitulos[j] + ",", index,
                                                    System.StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                index = carga.IndexOf("\n " + DefinicionTitulos[j], index,
                                                    System.StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (carga.IndexOf(DefinicionTitulos[j] + "\n", index,
                                            System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            index = carga.IndexOf(DefinicionTitulos[j] + "\n", index,
                                                        System.StringComparison.CurrentCultureIgnoreCase)
                                                    + (DefinicionTitulos[j] + "\n").Length;
                                        else
                                            index = carga.IndexOf("\n" + DefinicionTitulos[j], index,
                                                System.StringComparison.CurrentCultureIgnoreCase);

                                        if (index != -1)
                                        {
                                            listaIndexCargas.Add(index);
                                            ok = true;
                                            index++;
                                        }   
                                        else
                                            MasBlancos = false;
                                    }
                                }
                                // With no title, the piece is one charge. One position, or two
                                // positions less than 50 characters apart, also keep the piece
                                // whole. Otherwise the piece is cut at each sorted position, and
                                // the text before the first position is not kept.
                                if (!ok)
                                    listaBloquesCargas.Add(carga);
                                else
                                {
                                    listaIndexCargas = listaIndexCargas.Cast<int>().OrderBy(i => i).ToList();
                                    if (listaIndexCargas.Count == 1) listaBloquesCargas.Add(carga);
                                    else if (listaIndexCargas.Count == 2 && listaIndexCargas[1] - listaIndexCargas[0] < 50)
                                        listaBloquesCargas.Add(carga);
                                    else
                                    {
                                        for (int i = 0; i <= listaIndexCargas.Count() - 1; i++)
                                        {
                                            index = listaIndexCargas[i];
                                            int indexFin = 0;
                                            if (i < listaIndexCargas.Count() - 1)
                                            {
                                                indexFin = listaIndexCargas[i + 1];
                                            }
                                            else
                                            {
                                                indexFin = carga.Length;
                                            }

                                            listaBloquesCargas.Add(carga.Substring(index, indexFin - index));
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Single-piece layout: the block is read line by line, and lines that
                            // are only "-" are removed.
                            listaBloquesCargasTmp = pText.Split('\n').ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                                .ToList().Where(
                                    carga => carga.Trim() != "-")
                                .ToList();

                            string tituloTmp = string.Empty;
                            // If the first line, without periods, is exactly a title, each line
                            // equal to a title starts a new charge. That test is made after
                            // removing two tax phrases and a final period. Every other line is
                            // appended to the current charge.
                            if (DefinicionTitulos.ToList().Select(titulo => titulo.ToUpper())
                                    .Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "")
                                     .ToUpper()).Count() > 0)
                            {
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    var tituloTmp2 = carga.Replace(": Transmisiones autoliquidada", "")
                                        .Replace(": Transmisiones exenta", "");
                                    if (tituloTmp2.EndsWith("."))
                                        tituloTmp2 = tituloTmp2.Substring(0, tituloTmp2.Length - 1);
                                    List<string> titulos = DefinicionTitulos.Cast<string>().ToList()
                                        .Where(titulo => titulo.ToUpper() == tituloTmp2.ToUpper())
                                        .Select(titulo => titulo.ToUpper()).ToList();
                                    if (titulos.Count() == 0)
                                    {
                                        tituloTmp = tituloTmp + " " + carga;
                                        continue;
                                    }
                                    else
                                    {
                                        if (tituloTmp != string.Empty)
                                            listaBloquesCargas.Add(tituloTmp);
                                        tituloTmp = carga;
                                        
                                    }
                                }
                                listaBloquesCargas.Add(tituloTmp);
                            }
                            else
                            {
                                // Inherited-charge layout: the text is split on "- Carga de
                                // procedencia por", and each piece keeps the text after its first
                                // period. Pieces are then cut where a title starts a line, with or
                                // without a leading space.
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    separador = new string[1] { "- Carga de procedencia por" };
                                    listaBloquesCargasTmp = pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
                                        .Where(carga => carga != "-\n")
                                        .Select(carga => carga.Substring(carga.IndexOf(".")+1).Trim()).ToList();
                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        listaIndexCargas = new List<int>();
                                        bool ok = false;

                                        int index = 0;
                                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                        {
                                            index = 0;
                                            bool MasBlancos = true;
                                            while (MasBlancos)
                                            {
                                                if (carga.IndexOf("\n" + DefinicionTitulos[j] + " ",
                                                    index, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    index = carga.IndexOf("\n" + DefinicionTitulos[j], index, 
                                                        System.StringComparison.CurrentCultureIgnoreCase);
                                                else if(carga.IndexOf("\n " + DefinicionTitulos[j] + " ",
                                                    index, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        index = carga.IndexOf("\n " + DefinicionTitulos[j], index, 
                                                            System.StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    index = 0;

                                                // Index 0 doubles as "not found" here and ends the
                                                // loop. index += 2 moves past the line break before
                                                // the next search.
                                                if (index != -1 && index != 0)
                                                {
                                                    listaIndexCargas.Add(index);
                                                    ok = true;
                                                    index += 2;
                                                }
                                                else
                                                    MasBlancos = false;
                                            }
                                        }
                                        if (!ok)
                                            listaBloquesCargas.Add(carga);
                                        else
                                        {
                                            // Position 0 is always added, so the text before the
                                            // first title line is kept as a segment.
                                            listaIndexCargas.Add(0);
                                            listaIndexCargas = listaIndexCargas.Cast<int>().OrderBy(i => i).ToList();

                                            for (int i = 0; i <= listaIndexCargas.Count() - 1; i++)
                                            {
                                                index = listaIndexCargas[i];
                                                int indexFin = 0;
                                                if (i < listaIndexCargas.Count() - 1)
                                                    indexFin = listaIndexCargas[i + 1];
                                                else
                                                    indexFin = carga.Length;

                                                listaBloquesCargas.Add(carga.Substring(index, indexFin - index));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Last resort: the text is split on a period or comma followed
                                    // by a line break. Pieces containing an upper-cased title are
                                    // cut at title lines; others are joined to the previous charge
                                    // unless they start a new one.
                                    separador = new string[2] { ".\n", ",\n" };
                                    listaBloquesCargasTmp = pText.Split(separador, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        // The test is a case-sensitive Contains against the
                                        // upper-cased title, on the piece with colons turned into
                                        // spaces.
                                        bool esTitulo = DefinicionTitulos.Cast<string>().ToList()
                                                            .Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper()))
                                                            .Select(titulo => titulo.ToUpper()).ToList().Count > 0;

                                        var c = carga.Replace("- Carga de procedencia por .", "").Trim();
                                        c = c + ".";
                                        if (esTitulo)
                                        {
                                            var c2 = c.Replace(":", " ").Replace("Una ", "").Trim();
                                            List<int> indexes = new List<int>();
                                            int index = 0;
                                            foreach (var titulo in DefinicionTitulos.ToList())
                                            {
                                                index = 0;
                                                bool primera = true;
                                                while (primera)
                                                {
                                                    // A position is recorded at each "\n" + TITLE in c2,
                                                    // except where that line break directly follows "DE
                                                    // LA".
                                                    if (c2.IndexOf("\n" + titulo.ToUpper(), index) != -1
                                                        && (c2.IndexOf("DE LA\n", index) == -1
                                                        || (c2.IndexOf("DE LA\n", index) != -1 && c2.IndexOf("DE LA\n", index) + "DE LA".Length != c2.IndexOf("\n" + titulo.ToUpper(), index))))
                                                    {
                                                        index = c2.IndexOf("\n" + titulo.ToUpper(), index);
                                                        indexes.Add(index);
                                                        index++;
                                                    }
                                                    else
                                                        primera = false;
                                                }
                                            }

                                            if (indexes.Count() < 1)
                                            {
                                                if (c.Split(' ').Length > 1)
                                                {
                                                    // A piece opening "X: X …" drops the repeated first
                                                    // word. Example: "HIPOTECA: HIPOTECA a favor de"
                                                    // keeps " HIPOTECA a favor de".
                                                    if(c.Split(' ')[0] == c.Split(' ')[1] + ":")
                                                    {
                                                        c = c.Substring(c.Split(' ')[0].Length);
                                                    }
                                                    else if (c.IndexOf("MODIFICACION DE LA HIPOTECA") > 4
                                                             && c.IndexOf("TERMINOS:") != -1
                                                             && c.IndexOf("MODIFICACION DE LA HIPOTECA") < c.IndexOf("TERMINOS:"))
                                                    {
                                                        int indexModHip = listaBloquesCargas.Count() - 1;
                                                        // A "MODIFICACION DE LA HIPOTECA" that starts after
                                                        // position 4 and before "TERMINOS:" splits the
                                                        // piece. The head is added now and the modification
                                                        // continues as c.
                                                        string restoHipoteca =
                                                            c.Substring(c.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        c = c.Remove(c.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        listaBloquesCargas.Add(c);
                                                        c = restoHipoteca;
                                                    }
                                                    else if (c.StartsWith("-CONSTITUIDA") || c.StartsWith("Constituida"))
                                                    {
                                                        int indexModHip = listaBloquesCargas.Count() - 1;
                                                        // A piece starting "-CONSTITUIDA" or "Constituida"
                                                        // is appended to the previous entry and c is
                                                        // emptied. The empty string added next is not kept
                                                        // as an entry by the clean-up loop.
                                                        listaBloquesCargas[indexModHip] = listaBloquesCargas[indexModHip] + " " + c;
                                                        c = string.Empty;
                                                    }
                                                }
                                                listaBloquesCargas.Add(c);
                                                
                                            }
                                            else
                                            {
                                                // Position 0 is added so the opening text forms the
                                                // first segment, and positions are ordered
                                                // ascending. Segments containing "QUE PROCEDÍA DE LA
                                                // FINCA Nº:", "ASIENTO:" or "TOMO:" are dropped. A
                                                // segment starting "Constituida" is appended to the
                                                // previous entry.
                                                if (!indexes.Contains(0)) indexes.Add(0);
                                                indexes = indexes.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                                for (int i = 0; i <= indexes.Count() - 1; i++)
                                                {
                                                    index = indexes[i];
                                                    int indexFin = 0;
                                                    if (i < indexes.Count() - 1)
                                                        indexFin = indexes[i + 1];
                                                    else
                                                        indexFin = c.Length;

                                                    if (c.Substring(index, indexFin - index).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                        && c.Substring(index, indexFin - index).IndexOf("ASIENTO:") == -1
                                                        && c.Substring(index, indexFin - index).IndexOf("TOMO:") == -1)
                                                    {
                                                        if (c.Substring(index, indexFin - index).StartsWith("Constituida",
                                                            System.StringComparison.CurrentCultureIgnoreCase))
                                                            listaBloquesCargas[listaBloquesCargas.Count()-1] =
                                                                listaBloquesCargas[listaBloquesCargas.Count() - 1] + " "+ c.Substring(index, indexFin - index);
                                                        else
                                                            listaBloquesCargas.Add(c.Substring(index, indexFin - index));
                                                    }
                                                        
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Pieces without a title: the first becomes an entry.
                                            // A later piece starts a new entry if it begins with
                                            // "- " or "Al margen de la inscripción", or starts one
                                            // at "Esta finca queda afecta", dropping what precedes
                                            // that phrase. Otherwise it is appended to the last
                                            // entry after a line break.
                                            if (listaBloquesCargas.Count == 0)
                                                listaBloquesCargas.Add(c);
                                            else
                                            {
                                                if(c.StartsWith("- "))
                                                    listaBloquesCargas.Add(c);
                                                else if(c.StartsWith("Al margen de la inscripción"))
                                                    listaBloquesCargas.Add(c);
                                                else if(c.IndexOf("Esta finca queda afecta") != -1)
                                                    listaBloquesCargas.Add(c.Substring(c.IndexOf("Esta finca queda afecta")));
                                                else
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] += "\n" + c;

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Clean-up pass over the raw pieces, in order. Each piece is trimmed, matched
                // against one chain of openings and headings, then tested for being a continuation
                // of the previous final entry. Only non-empty results are added.
                List<string> listaBloquesCargasfinal = new List<string>();
                for (int i = 0; i < listaBloquesCargas.Count(); i++)
                {
                    // The chain also handles these cases: a phrase found later in the piece keeps
                    // only the text before it; a piece ending in ")" is cut before its last
                    // period; notices about excluded entries and "- cedula." are dropped; dashed
                    // urban-limitation, easement and encumbrance headings are deleted.
                    string bloqueCarga = listaBloquesCargas[i].Trim();
                    int index;
                    
                    if (bloqueCarga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        // The inherited-charge opening is removed, along with a following line
                        // break and a closing parenthesis.
                        index = ("Por razón de su procedencia, la siguiente carga:").Length;
                        bloqueCarga = bloqueCarga.Substring(index);
                        if (bloqueCarga.StartsWith("\n"))
                            bloqueCarga = bloqueCarga.Substring(2).Trim();
                        if (bloqueCarga.StartsWith(")"))
                            bloqueCarga = bloqueCarga.Substring(1).Trim();
                    }
                    else if (bloqueCarga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        bloqueCarga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i]
                            .IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (bloqueCarga.EndsWith(")"))
                        bloqueCarga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
                    else if (bloqueCarga.StartsWith("Según nota al margen") || bloqueCarga.StartsWith("hipoteca fue ") || bloqueCarga.StartsWith("En relación con el préstamo")
                        || bloqueCarga.StartsWith("En relación al préstamo"))
                    {
                        // Pieces opening with these continuation phrases are appended, without a
                        // space, to the previous final entry. With no previous entry the index is
                        // -1, and the exception empties the whole result.
                        index = listaBloquesCargasfinal.Count() - 1;
                        listaBloquesCargasfinal[index] = listaBloquesCargasfinal[index] + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }
                    else if (bloqueCarga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        bloqueCarga = string.Empty;
                    else if (bloqueCarga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        bloqueCarga = bloqueCarga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (bloqueCarga == "- cedula.")
                        bloqueCarga = string.Empty;
                    else if (bloqueCarga.Contains("- LIMITACION URBANISTICA."))
                        bloqueCarga = bloqueCarga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (bloqueCarga.Contains("- SERVIDUMBRE."))
                        bloqueCarga = bloqueCarga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (bloqueCarga.Contains("- AFECCIÓN."))
                        bloqueCarga = bloqueCarga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (bloqueCarga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // For dashed mortgage headings the piece is split on the heading word:
                        // more than two parts removes the dashed heading, otherwise only the dash
                        // goes. Example: "- HIPOTECA. HIPOTECA a favor de …" splits into three and
                        // gives "HIPOTECA a favor de …"; "- HIPOTECA. A favor de …" splits into
                        // two and gives "HIPOTECA. A favor de …".
                        string[] palabraAComprobar =
                        {
                            "DISTRIBUCION HIPOTECA"
                        };
                        if(bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueCarga = bloqueCarga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueCarga = bloqueCarga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.")
                                .Trim();
                    }
                    else if (bloqueCarga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] palabraAComprobar =
                        {
                            "MODIFICACION HIPOTECA"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueCarga = bloqueCarga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueCarga = bloqueCarga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.")
                                .Trim();
                    }
                    else if (bloqueCarga.Contains("- HIPOTECA."))
                    {
                        string[] palabraAComprobar =
                        {
                            "HIPOTECA"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueCarga = bloqueCarga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueCarga = bloqueCarga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (bloqueCarga.Contains("SERVIDUMBRE:"))
                    {
                        // "SERVIDUMBRE:" is removed when splitting on the word gives more than one
                        // part, otherwise only its colon goes. Example: "SERVIDUMBRE: de paso"
                        // gives one part and becomes "SERVIDUMBRE de paso".
                        string[] palabraAComprobar =
                        {
                            "SERVIDUMBRE"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueCarga = bloqueCarga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            bloqueCarga = bloqueCarga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (bloqueCarga.Contains("AFECCION:"))
                    {
                        // "AFECCION:" is removed when splitting gives more than two parts or ":
                        // Afección" is present; otherwise only its colon goes.
                        string[] palabraAComprobar =
                        {
                            "AFECCION:"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueCarga = bloqueCarga.Replace("AFECCION:", string.Empty).Trim();
                        else if (bloqueCarga.Contains(": Afección"))
                            bloqueCarga = bloqueCarga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            bloqueCarga = bloqueCarga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (bloqueCarga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                             bloqueCarga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // A modification of the previous mortgage is appended to the previous
                        // final entry, with the same direct indexing as above.
                        index = listaBloquesCargasfinal.Count() - 1;
                        listaBloquesCargasfinal[index] = listaBloquesCargasfinal[index] + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }
                    else if(bloqueCarga.StartsWith("Afección"))
                    {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // splitting on the word gives more than one part, which requires the word
                        // to appear again later in the piece.
                        string[] palabraAComprobar =
                        {
                            "Afección"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueCarga = bloqueCarga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (bloqueCarga.StartsWith("Hipoteca"))
                    {
                        string[] palabraAComprobar =
                        {
                            "Hipoteca"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueCarga = bloqueCarga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (bloqueCarga.StartsWith("Servidumbre"))
                    {
                        string[] palabraAComprobar =
                        {
                            "Servidumbre"
                        };
                        if (bloqueCarga.Split(palabraAComprobar, System.StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueCarga = bloqueCarga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (!(bloqueCarga.Split(' ').Count() > 1)) //regla básica
                        bloqueCarga = string.Empty;
                    
                    // Continuation tests. The piece is appended to the previous final entry, after
                    // a space, when its first word is shorter than two characters (unless it
                    // mentions "se halla", starts with "- " or starts "A favor de"). The same
                    // happens when the first word has up to two characters and contains a comma,
                    // or the piece opens with "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO".
                    // With no previous entry the piece is dropped.
                    if (bloqueCarga.Length > 0 && bloqueCarga.Split(' ').Length > 0
                        && bloqueCarga.Split(' ')[0].Length < 2 && bloqueCarga.ToLower().IndexOf("se halla") == -1
                        && !bloqueCarga.StartsWith("- ") && !bloqueCarga.StartsWith("A favor de"))
                    {
                        if (listaBloquesCargasfinal.LastOrDefault() != null)
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] = listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }                        
                    else if (bloqueCarga.Length > 0 && bloqueCarga.Split(' ').Length > 0
                             && bloqueCarga.Split(' ')[0].Length < 3 && bloqueCarga.Split(' ')[0].Contains(",")
                             && bloqueCarga.ToLower().IndexOf("se halla") == -1
                             && !bloqueCarga.StartsWith("- "))
                    {
                        if (listaBloquesCargasfinal.LastOrDefault() != null)
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] = listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }
                    else if (bloqueCarga.Length > 0 
                             && (
                                 bloqueCarga.ToUpperInvariant().StartsWith("- FORMALIZADA")
                                 || bloqueCarga.ToUpperInvariant().StartsWith("- CONSTITUIDA")
                                 || bloqueCarga.ToUpperInvariant().StartsWith("- VENCIMIENTO")
                                )
                             )
                    {
                        if (listaBloquesCargasfinal.LastOrDefault() != null)
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] = listaBloquesCargasfinal[listaBloquesCargasfinal.Count() - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }

                    // A previous entry ending in " esta", "sujeta a la" or "de la siguiente
                    // manera:" gets the current piece appended after a space, even when that piece
                    // was emptied above.
                    if (listaBloquesCargasfinal.Count > 0 
                        && listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] =
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }
                    else if (listaBloquesCargasfinal.Count > 0
                             && listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] =
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }
                    else if (listaBloquesCargasfinal.Count > 0
                             && listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1]
                                 .EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] =
                            listaBloquesCargasfinal[listaBloquesCargasfinal.Count - 1] + " " + bloqueCarga;
                        bloqueCarga = string.Empty;
                    }

                    // Dashed rules of three lengths are removed before the emptiness test. The
                    // longest is replaced first, so the shorter pattern cannot leave pieces of it
                    // behind.
                    bloqueCarga = bloqueCarga.Replace("---------------------------------------------------------------------------------", "");
                    bloqueCarga = bloqueCarga.Replace("\n----------------------------------------------------------------------.", "");
                    bloqueCarga = bloqueCarga.Replace("-----------", "");

                    // Only non-empty pieces become entries.
                    if (bloqueCarga.Length > 0)
                        listaBloquesCargasfinal.Add(bloqueCarga);
                }
                
                return listaBloquesCargasfinal;
            }
            catch (System.Exception)
            {
                // Any exception in splitting or clean-up discards all pieces, and ExtraerCargas
                // then records no charges for this note.
                return new List<string>();
            }
        }
        
        /// <summary>
        /// TRUE: El bloque de cargas es de una hipoteca
        /// FALSE: El bloque de cargas no es de una hipoteca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool Hipoteca = false;
            // True when "hipoteca", in any case, is followed by a space, period, comma, colon or
            // line break. "HIPOTECARIA" alone does not count, since a letter follows the word.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                Hipoteca = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                Hipoteca = true;


            return Hipoteca;
        }

        /// <summary>
        /// Devuelve el título de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string Titulo = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int indexInicio = pText.IndexOf("-");
                    indexInicio += "-".Length;
                    int indexFin = pText.IndexOf(".", indexInicio);
                    if (indexFin == -1 || indexFin - indexInicio > 50)
                        indexFin = pText.IndexOf(",", indexInicio);
                    if (indexFin == -1 || indexFin - indexInicio > 50)
                        indexFin = pText.IndexOf("\n", indexInicio);
                    if (indexFin != -1)
                    {
                        Titulo = pText.Substring(indexInicio, indexFin - indexInicio);
                        if (Titulo.IndexOf("hipoteca a favor", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            Titulo = "HIPOTECA";
                    }
                    else
                    {
                        indexInicio = 0;
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin != -1)
                            Titulo = pText.Substring(indexInicio, indexFin - indexInicio);
                        else
                            Titulo = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) >= 0
                            && pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            Titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (Titulo == string.Empty)
                                Titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int indexAnterior = pText.IndexOf(DefinicionTitulos[i], 
                                    System.StringComparison.CurrentCultureIgnoreCase);
                                int indexActual = pText.IndexOf(Titulo, System.StringComparison.CurrentCultureIgnoreCase);
                                if (indexAnterior < indexActual)
                                    Titulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    if (pText.IndexOf("AFECTA") < 15 
                        && pText.IndexOf("AFECTA") > 0)
                        Titulo = "AFECCION";
                }
                return Titulo.TrimEnd().TrimStart();

            }
            catch (System.Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                if (pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Notario don ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    if (indexFin == -1)
                        indexFin = pText.IndexOf(".", indexInicio);
                    if (pText.IndexOf(" de ", indexInicio) < indexFin)
                        indexFin = pText.IndexOf(" de ", indexInicio);
                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "don ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    if (indexFin == -1 || indexFin - indexInicio > LongitudMaximaNotario)
                        indexFin = pText.IndexOf(".", indexInicio);
                    if (indexFin == -1 && pText.Length > LongitudMaximaNotario)
                        indexFin = LongitudMaximaNotario;

                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                    if (Notario.Length > LongitudMaximaNotario)
                    {
                        indexInicio = Notario.LastIndexOf(" el ");
                        Notario = Notario.Substring(0, indexInicio);
                    }

                    if(pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) == -1
                        && pText.IndexOf("mandatario verbal") != -1)
                        Notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "doña ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    if (indexFin == -1)
                        indexFin = pText.IndexOf(".", indexInicio);
                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                    if (Notario.Contains(" de las"))
                        Notario = Notario.Replace(" de las", "");
                    if (indexFin - indexInicio > LongitudMaximaNotario)
                    {
                        string[] notario = Notario.Split(' ');
                        Notario = string.Format("{0} {1} {2}", notario[0], notario[1], notario[2]);
                    }
                }
                else if (pText.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.ToLower().IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "notario de".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    int comaIndex = pText.IndexOf(",", indexInicio);
                    if (comaIndex == -1 || (indexFin < comaIndex && indexFin != -1))
                    {
                        Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else
                    {
                        Notario = pText.Substring(indexInicio, comaIndex - indexInicio).Trim();
                        if (Notario.Length <= 20)
                        {
                            comaIndex += 1;
                            int indexComaSiguiente = pText.IndexOf(",", comaIndex);
                            if (indexComaSiguiente == -1)
                                indexComaSiguiente = pText.IndexOf(".", comaIndex);
                            Notario = pText.Substring(comaIndex, indexComaSiguiente - comaIndex).Trim();
                        }
                    }

                    Notario = Notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    if (Notario.Length > LongitudMaximaNotario)
                    {
                        if (Notario.IndexOf("y") != -1)
                            Notario = Notario.Substring(0, Notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    indexInicio = pText.IndexOf("autorizada por ");
                    indexInicio += "autorizada por ".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    Notario = pText.Substring(indexInicio, indexFin - indexInicio);
                    if (Notario.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFin++;
                        int indexFin2 = pText.IndexOf(",", indexFin);
                        if (indexFin2 != -1)
                            Notario = pText.Substring(indexFin, indexFin2 - indexFin);
                        else
                            Notario = Notario.Substring(Notario.IndexOf("notario de",
                                                            System.StringComparison.CurrentCultureIgnoreCase) +
                                                        "notario de".Length);
                    }
                    else if (Notario.IndexOf("el Notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = Notario.IndexOf("el Notario ");
                        indexInicio += "el Notario ".Length;

                        indexFin = 0;
                        if (Notario.IndexOf(" de ") != -1)
                            indexFin = Notario.IndexOf(" de ");

                        Notario = Notario.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("el/la notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio = pText.IndexOf("el/la notario",
                                          indexInicio, System.StringComparison.CurrentCultureIgnoreCase) +
                                      "el/la notario".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    indexInicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("por", indexInicio);
                        indexInicio += "por".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin == -1 && pText.IndexOf("el día ", indexInicio) != -1)
                            indexFin = pText.IndexOf("el día ", indexInicio);
                        if (pText.IndexOf("Notario", indexInicio, indexFin - indexInicio,
                                System.StringComparison.CurrentCultureIgnoreCase) > indexInicio)
                        {
                            indexInicio = pText.IndexOf("Notario", indexInicio, indexFin - indexInicio,
                                System.StringComparison.CurrentCultureIgnoreCase);
                            indexInicio += "Notario".Length;
                        }
                        Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf(",", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf(",", indexInicio) + 1;
                            if (pText.IndexOf(",", indexInicio) != -1)
                            {
                                indexFin = pText.IndexOf(",", indexInicio);
                                Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                            }
                        }
                    }
                }
                else if (pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio = pText.IndexOf(",", indexInicio) + 1;
                    indexFin = pText.IndexOf(",", indexInicio);

                    Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("Población y notario:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Población y notario:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Población y notario:".Length;
                    indexFin = pText.IndexOf("Fecha", indexInicio);

                    if (indexFin != -1 && pText.IndexOf(",", indexInicio) != -1
                        && pText.IndexOf(",", indexInicio) < indexFin)
                        indexInicio = pText.IndexOf(",", indexInicio)+1;

                    Notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else
                {
                    int indexInicio2, indexFin2;
                    if (pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio2 = pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio2 += "notario ".Length;
                        indexFin2 = pText.IndexOf(",", indexInicio2);
                        int indexFin3 = pText.IndexOf(".", indexInicio2);
                        if (indexFin2 != -1 && indexFin2 < indexFin3)
                            Notario = pText.Substring(indexInicio2, indexFin2 - indexInicio2);
                        else
                            Notario = pText.Substring(indexInicio2, indexFin3 - indexInicio2);
                    }
                    else if (pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio2 = pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio2 += "notario,".Length;
                        var notario = pText.Substring(indexInicio2).Trim().Split(' ');
                        Notario = string.Format("{0} {1} {2}", notario[0], notario[1], notario[2]);
                    }
                    else if (pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexInicio2 = pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase);
                        indexInicio2 += "notari".Length;
                        string[] notario = pText.Substring(indexInicio2).Trim().Split(' ');
                        foreach (string c in notario)
                        {
                            if (c == c.ToUpper())
                                Notario = Notario + " " + c;
                            else break;
                        }
                    }
                    else
                    {
                        string[] separador = new string[] { " , " };
                        List<string> arrNotarios = pNotarioTitularidad.Split(separador, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var str in arrNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(str) != -1)
                                Notario = str;
                        }
                    }
                }
                if (Notario.Contains("el día"))
                    Notario = Notario.Substring(0, Notario.IndexOf("el día"));
                return Notario.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {

                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Principal: ".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);

                    Capital = pText.Substring(indexInicio, indexFin - indexInicio);

                    if (Capital.Contains(";"))
                        Capital = Capital.Substring(0, Capital.IndexOf(";"));
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    indexInicio = pText.IndexOf("Capital:");
                    indexInicio += "Capital:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (pText.IndexOf("Intereses:", indexInicio) !=-1 && indexFin != -1
                        && indexFin > pText.IndexOf("Intereses:", indexInicio))
                        indexFin = pText.IndexOf("Intereses:", indexInicio);
                    if (indexInicio < indexFin)
                        Capital = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    if (Capital.IndexOf("Es de ") == 0)
                        Capital = Capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    indexInicio = pText.IndexOf("principal :");
                    indexInicio += "principal :".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (indexInicio < indexFin)
                        Capital = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    indexInicio = pText.IndexOf("Cantidad afecta:");
                    indexInicio += "Cantidad afecta:".Length;
                    indexFin = pText.IndexOf("euros", indexInicio);
                    indexFin = pText.IndexOf("euros", indexInicio) + "euros".Length;
                    if (indexInicio < indexFin)
                        Capital = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                if (Capital.Length > LongitudMaximaImporte)
                {
                    string[] capital = Capital.Split(' ');
                    string capitalFinal = string.Empty;
                    for (int PoMayus = capital.Length - 1; PoMayus >= 0; PoMayus--)
                    {
                        if (capital[PoMayus] == capital[PoMayus].ToUpper())
                            capitalFinal = string.Format("{0} {1}", capital[PoMayus], capitalFinal);
                        else break;
                    }

                    Capital = capitalFinal.Trim();
                }

                return Capital.Replace("\n", " ");
            }
            catch (System.Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";
            try
            {
                string auxText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                if (pText.IndexOf("Costas / Gastos: ") != -1
                    || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    indexInicio = pText.IndexOf("Costas / Gastos: ");
                    indexInicio += "Costas / Gastos: ".Length;
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 
                        && indexInicio == pText.IndexOf("Prestac. Accesorias:"))
                        indexInicio = pText.IndexOf("Prestac. Accesorias:")+"Prestac. Accesorias:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    Costas = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    indexInicio = pText.IndexOf("Intereses y Costas:");
                    indexInicio += "Intereses y Costas:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    Costas = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (auxText.IndexOf("costas y gastos: ") != -1)
                {
                    indexInicio = auxText.IndexOf("costas y gastos: ");
                    indexInicio += "costas y gastos: ".Length;
                    indexFin = auxText.ToUpper().IndexOf("EUROS", indexInicio);
                    if (indexFin != -1)
                        indexFin += "EUROS".Length;
                    else
                    {
                        indexFin = auxText.ToUpper().IndexOf("PESETAS", indexInicio);
                        indexFin += "PESETAS".Length;
                    }
                    Costas = auxText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (auxText.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    indexInicio = pText.IndexOf("Costas:");
                    indexInicio += "Costas:".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    if (pText.IndexOf("Plazo", indexInicio) != -1 && indexFin != -1 && indexFin > pText.IndexOf("Plazo", indexInicio))
                        indexFin = pText.IndexOf("Plazo", indexInicio);
                    if(indexInicio < indexFin)
                        Costas = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    if (Costas.IndexOf("Son ") == 0)
                        Costas = Costas.Remove(0, "Son ".Length);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    indexInicio = pText.IndexOf("\ncostas :");
                    indexInicio = "\ncostas :".Length + indexInicio;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Costas = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                return Costas.Trim();
            }
            catch (System.Exception)
            {

                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string Banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int indexInicio, indexFin;
                if (pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1)
                        indexInicio = pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1)
                        indexInicio = pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase);
                    indexFin = pText.IndexOf(",", indexInicio);
                    Banco = pText.Substring(indexInicio, indexFin - indexInicio);
                    if (Banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        indexFin = pText.IndexOf("\n", indexInicio);
                        if (indexFin != -1)
                            Banco = pText.Substring(indexInicio, indexFin - indexInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") 
                            || pText.Contains("BANCO DE BRIVETRO SA"))
                            Banco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    Banco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    Banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    indexInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    indexFin = pText.IndexOf(",", indexInicio);
                    Banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    Banco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    indexInicio = pText.IndexOf("AGENCIA");
                    indexFin = pText.IndexOf(",", indexInicio);
                    Banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    indexInicio = pText.IndexOf("a favor de la entidad");
                    indexInicio += "a favor de la entidad".Length;
                    indexFin = pText.IndexOf(",", indexInicio);
                    Banco = pText.Substring(indexInicio, indexFin - indexInicio);
                }
                var entidad = Banco.Split(' ');
                if (entidad.Length > 6)
                {
                    Banco = string.Empty;
                    for(int i=0;i<entidad.Length;i++)
                    {
                        if(entidad[i] == entidad[i].ToUpper())
                            Banco = Banco + " " + entidad[i];
                        else
                            break;

                    }
                }
                Banco = Banco.Replace("\n", " ");
                if (Banco.EndsWith(";"))
                    Banco = Banco.Remove(Banco.LastIndexOf(";"));

                return Banco.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Fecha = "";
            try
            {
                int indexInicio = pText.LastIndexOf("escritura");
                if (indexInicio == pText.LastIndexOf("escritura hasta"))
                    indexInicio = pText.IndexOf("escritura");
                if (indexInicio == -1 && pText.IndexOf("escriptura") != -1)
                    indexInicio = pText.IndexOf("escriptura");
                else if (indexInicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    indexInicio = pText.IndexOf("- FORMALIZADA");
                else if (indexInicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    indexInicio = pText.IndexOf("-FORMALIZADA");
                if (indexInicio != -1)
                {
                    bool Ok = true;
                    int auxInicio = -1;
                    if (pText.IndexOf("día", indexInicio) != -1)
                        auxInicio = pText.IndexOf("día", indexInicio);
                    else if (pText.IndexOf("dia", indexInicio) != -1)
                        auxInicio = pText.IndexOf("dia", indexInicio);
                    if (auxInicio == -1 || (auxInicio - indexInicio > 100))
                        Ok = false;
                    else
                        indexInicio = auxInicio;

                    int indexFin;
                    if (Ok == true)
                    {
                        indexInicio += "día ".Length;
                        indexFin = pText.IndexOf(".", indexInicio);

                        string textTemp = pText.Substring(indexInicio, indexFin - indexInicio);
                        if (textTemp.LastIndexOf(" ") != -1
                            && textTemp.Substring(textTemp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= indexFin+1) 
                                indexFin = pText.IndexOf(".", indexFin + 1);
                        }

                        if (indexFin == -1 || indexFin > pText.IndexOf(",", indexInicio)
                                           && pText.IndexOf(",", indexInicio) != -1)
                            indexFin = pText.IndexOf(",", indexInicio);
                        else if (indexFin == -1 || indexFin > pText.IndexOf(" que", indexInicio) 
                                 && pText.IndexOf(" que", indexInicio) != -1)
                            indexFin = pText.IndexOf(" que", indexInicio);
                        if (indexFin != -1 && pText.IndexOf(" ante", indexInicio) != -1
                            && pText.IndexOf(" ante", indexInicio) < indexFin)
                            indexFin = pText.IndexOf(" ante", indexInicio);

                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        indexInicio = pText.IndexOf("escritura autorizada el");
                        indexInicio += "escritura autorizada el".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin - indexInicio > 100)
                            indexFin = -1;
                        if (indexFin == -1)
                            indexFin = pText.IndexOf("por el notario", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf("por la notaria", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf(".", indexInicio);

                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        indexInicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", indexInicio) != -1
                            && pText.IndexOf("fecha", indexInicio) - indexInicio < 100)
                        {
                            indexInicio = pText.IndexOf("fecha", indexInicio);
                            if (indexInicio != -1)
                            {
                                indexInicio += "fecha".Length;
                                indexFin = pText.IndexOf("que ha motivado", indexInicio);
                                if (indexFin != -1)
                                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", indexInicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", indexInicio) != -1 
                                        && pText.IndexOf("ante el Notario", indexInicio) < pText.IndexOf(".", indexInicio))
                                    {
                                        indexFin = pText.IndexOf("ante el Notario", indexInicio);
                                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", indexInicio) != -1 
                                             && pText.IndexOf(",", indexInicio) < pText.IndexOf(".", indexInicio))
                                    {
                                        indexFin = pText.IndexOf(",", indexInicio);
                                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        indexFin = pText.IndexOf(".", indexInicio);

                                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el",indexInicio) != -1 && pText.IndexOf(", el", indexInicio) - indexInicio < 100)
                        {
                            indexInicio = pText.IndexOf(", el", indexInicio);
                            indexInicio += ", el".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1
                             || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        indexInicio = pText.IndexOf("escritura otorgada el");
                        if (indexInicio == -1)
                            indexInicio = pText.IndexOf("escritura otorgada en");
                        indexInicio += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", indexInicio) != -1
                                && pText.IndexOf("el",indexInicio) > indexInicio
                                && pText.IndexOf("el",indexInicio) < pText.IndexOf(", ante", indexInicio))
                                indexInicio = pText.IndexOf("el", indexInicio) + "el".Length;
                        }
                        indexFin = pText.IndexOf(",", indexInicio);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf("por el notario", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf(".", indexInicio);

                        if (indexFin == -1 || (pText.IndexOf("de fecha ", indexInicio) != -1
                                               && indexFin < pText.IndexOf("de fecha ", indexInicio)))
                        {
                            indexInicio = pText.IndexOf("de fecha ", indexInicio) + "de fecha ".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                        }
                        
                        if (indexFin == -1 || (pText.IndexOf("ante ", indexInicio, indexFin - indexInicio) != -1
                                               && indexFin > pText.IndexOf("ante ", indexInicio, indexFin - indexInicio)))
                            indexFin = pText.IndexOf("ante ", indexInicio, indexFin - indexInicio);

                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        Fecha = Fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        indexInicio = pText.IndexOf(" escritura de");
                        indexInicio += " escritura de".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                    }

                    else if (pText.IndexOf("el ", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("el ", indexInicio);
                        indexInicio += "el ".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", indexInicio) != -1)
                    {
                        indexInicio = pText.IndexOf("fecha", indexInicio);
                        indexInicio += "fecha".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                }
                if (Fecha.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    Fecha = Fecha.Substring(0, Fecha.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (Fecha.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    Fecha = Fecha.Substring(0, Fecha.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (Fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    Fecha = Fecha.Substring(0, Fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));
                if (Fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    Fecha = Fecha.Substring(0, Fecha.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));

                return Fecha.Replace("\n", " ").Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Fecha = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio = pText.IndexOf("Fecha:", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio != -1)
                    {
                        indexInicio += "Fecha:".Length;
                        indexFin = pText.IndexOf("\n", indexInicio);
                        if (indexFin != -1)
                            Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        else if (pText.IndexOf("Población", indexInicio) != -1)
                            Fecha = pText.Substring(indexInicio, pText.IndexOf("Población", indexInicio) - indexInicio);
                        else
                            Fecha = pText.Substring(indexInicio);
                    }
                }
                else
                {
                    indexInicio = pText.LastIndexOf("inscripción", System.StringComparison.CurrentCultureIgnoreCase);
                    if (indexInicio == -1)
                        indexInicio = pText.IndexOf("inscripció");
                    
                    if (indexInicio != -1)
                    {
                        if (pText.IndexOf("fecha", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("fecha", indexInicio);
                            indexInicio += "fecha ".Length;
                            indexFin = pText.IndexOf(".", indexInicio);
                            if (indexFin == -1 || indexFin > pText.IndexOf(",", indexInicio) 
                                && pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);
                            string textTemp;
                            if (indexFin != -1)
                            {
                                textTemp = pText.Substring(indexInicio, indexFin - indexInicio);
                                textTemp = textTemp.Replace("\n", " ");
                                if (textTemp.LastIndexOf(" ") != -1
                                    && textTemp.Substring(textTemp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin + 1)
                                    {
                                        if (pText.IndexOf("\n", indexFin) != -1)
                                            indexFin = pText.IndexOf("\n", indexFin);
                                        else if (pText.IndexOf(" Folio", indexFin) != -1)
                                            indexFin = pText.IndexOf(" Folio", indexFin);
                                        else
                                            indexFin = -1;
                                    }

                                    if (indexFin > pText.IndexOf(",", indexInicio) 
                                        && pText.IndexOf(",", indexInicio) != -1)
                                        indexFin = pText.IndexOf(",", indexInicio);
                                }
                            }
                            if (indexFin == -1)
                                Fecha = pText.Substring(indexInicio);
                            else
                                Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                            if (Fecha.IndexOf("al folio") != -1)
                                Fecha = Fecha.Substring(0, Fecha.IndexOf("al folio"));
                            Fecha = Fecha.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("data", indexInicio);
                            indexInicio += "data ".Length;
                            indexFin = pText.IndexOf(".", indexInicio);
                            if (indexFin == -1 || indexFin > pText.IndexOf(",", indexInicio)
                                && pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin == -1)
                                indexFin = pText.IndexOf("\n", indexInicio);
                            if (indexFin == -1)
                                Fecha = pText.Substring(indexInicio);
                            else
                                Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        }
                        else if (pText.IndexOf("de fecha ", 0, indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("de fecha ", 0, indexInicio);
                            indexInicio += "de fecha ".Length;

                            indexFin = pText.IndexOf(",", indexInicio);

                            if (pText.IndexOf("motivada por", indexInicio) != -1
                                && pText.IndexOf("motivada por", indexInicio) < indexFin)
                                indexFin = pText.IndexOf("motivada por", indexInicio);

                            if(indexFin == -1 && pText.IndexOf(".", indexInicio) != -1)
                                indexFin = pText.IndexOf(".", indexInicio);

                            Fecha = arreglarFecha(pText, indexInicio, indexFin).Trim();
                        }
                        else if (pText.IndexOf("día", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1
                            && (pText.IndexOf("día de hoy", indexInicio) == -1
                                || pText.IndexOf("día de hoy", indexInicio) !=
                                pText.IndexOf("día", indexInicio, System.StringComparison.CurrentCultureIgnoreCase)))
                        {
                            indexInicio = pText.IndexOf("día", indexInicio);
                            indexInicio += "dia ".Length;
                            indexFin = pText.IndexOf(".", indexInicio);
                            if (indexFin == -1 || indexFin > pText.IndexOf(",", indexInicio)
                                && pText.IndexOf(",", indexInicio) != -1)
                                indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin == -1)
                                indexFin = pText.IndexOf("\n", indexInicio);
                            if (indexFin == -1)
                                Fecha = pText.Substring(indexInicio);
                            else
                                Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        }
                        else if (pText.IndexOf("practicada el ", indexInicio) != -1)
                        {
                            indexInicio = pText.IndexOf("practicada el ", indexInicio);
                            indexInicio += "practicada el ".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            if (indexFin == -1 && pText.IndexOf(" en", indexInicio) != -1)
                                indexFin = pText.IndexOf(" en", indexInicio);
                            Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            indexInicio = pText.IndexOf("suscrita en ");
                            indexInicio += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", indexInicio) != -1)
                                indexInicio = pText.IndexOf(" el ", indexInicio) + " el ".Length;
                            indexFin = pText.IndexOf(".", indexInicio);

                            Fecha = arreglarFecha(pText, indexInicio, indexFin);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                var indexInicio2 = pText.LastIndexOf("fecha");
                                if (indexInicio2 < indexInicio)
                                {
                                    indexInicio2 += "fecha".Length;
                                    indexFin = pText.IndexOf(",", indexInicio2);
                                    if (indexFin == -1)
                                        indexFin = pText.IndexOf(".", indexInicio2);
                                    var textTemp = pText.Substring(indexInicio2, indexFin - indexInicio2);
                                    if (textTemp.Substring(textTemp.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= indexFin + 1)
                                            indexFin = pText.IndexOf("\n", indexFin);
                                    }

                                    Fecha = pText.Substring(indexInicio2, indexFin - indexInicio2);
                                    if (Fecha.EndsWith("."))
                                        Fecha = Fecha.Substring(0, Fecha.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                Fecha = Fecha.Replace(".", "");
                return Fecha.Replace("\n", " ");
            }
            catch (System.Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string Fecha = "";
            try
            {
                int indexInicio, indexFin;
                if (pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Vencimiento: El día".Length;
                    indexFin = pText.IndexOf(".", indexInicio);
                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio += "Vencimiento:".Length;
                    indexFin = pText.IndexOf("\n", indexInicio);
                    if (pText.IndexOf("-", indexInicio) != -1 
                        && (indexFin == -1 || (indexFin != -1 
                            && indexFin > pText.IndexOf("-", indexInicio))))
                        indexFin = pText.IndexOf("-", indexInicio);
                    if (pText.IndexOf("PLAZO:", indexInicio) != -1 
                        && indexFin > pText.IndexOf("PLAZO:", indexInicio))
                        indexFin = pText.IndexOf("PLAZO:", indexInicio);
                    
                    Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                }
                else if (pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase);
                    indexInicio = pText.IndexOf("termina el", indexInicio);

                    if (indexInicio != -1)
                    {
                        indexInicio += "termina el".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        indexInicio = pText.IndexOf("hasta el día");
                        indexInicio += "hasta el día".Length;
                        indexFin = pText.IndexOf(".", indexInicio);
                        int indexAux = pText.IndexOf(",", indexInicio);
                        if (indexFin != -1 && (indexFin < indexAux || indexAux == -1))
                            Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                        else
                            Fecha = pText.Substring(indexInicio, indexAux - indexInicio).Trim();
                        Fecha = arreglarFecha(pText, indexInicio, indexFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        indexInicio = pText.IndexOf("finaliza el día");
                        indexInicio += "finaliza el día".Length;
                        indexFin = pText.IndexOf(".", indexInicio);
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        indexInicio = pText.IndexOf("exceder en ningún caso del día");
                        indexInicio += "exceder en ningún caso del día".Length;
                        indexFin = pText.IndexOf(",", indexInicio);
                        Fecha = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
                    }
                }
                else if(pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexInicio = pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase);
                    int indexInicio2 = pText.IndexOf("día", indexInicio);
                    int indexFin2 = pText.IndexOf(",", indexInicio);
                    int indexFin3 = pText.IndexOf(".", indexInicio);
                    if (indexInicio2 != -1 && indexInicio2 - indexInicio < 100)
                    {
                        indexInicio = indexInicio2 + "día".Length;
                        if (indexFin2 != -1 && indexFin2 < indexFin3)
                            Fecha = pText.Substring(indexInicio, indexFin2 - indexInicio).Trim();
                        else if(indexFin3 != -1)
                            Fecha = pText.Substring(indexInicio, indexFin3 - indexInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexInicio = pText.IndexOf("el ", indexInicio, System.StringComparison.CurrentCultureIgnoreCase);
                            indexInicio += "el ".Length;
                            indexFin = pText.IndexOf(",", indexInicio);
                            if(indexFin != -1)
                                Fecha = pText.Substring(indexInicio, indexFin - indexInicio);
                        }
                    }
                }
                if(Fecha == "vencimiento alnevexdo" || Fecha == "vencimiento del préstamo")
                    Fecha = string.Empty;

                if (Fecha.Contains("MENSUALES"))
                    Fecha = string.Empty;

                return Fecha.Replace("\n", " ");
            }
            catch (System.Exception)
            {

                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string NumerodeInscripcion = "";
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, @"(I|i)nscripción: \d+ª"))
                {
                    Match regex = Regex.Match(pText, @"(I|i)nscripción: \d+ª");
                    NumerodeInscripcion = regex.Value.Replace("Inscripción: ", "").Replace("inscripción: ", "");
                }
                else if (Regex.IsMatch(pText, @"inscripción \d+"))
                {
                    Match regex = Regex.Match(pText, @"inscripción \d+");
                    NumerodeInscripcion = regex.Value.Replace("inscripción", "");
                }
                return NumerodeInscripcion.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion
        
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string texto = pText.Substring(p1, p2 - p1);
                texto = texto.Replace("\n", " ");
                int esDia;

                if (int.TryParse(texto.Split(' ').Last(), out esDia))
                {
                    if (texto.LastIndexOf(" ") != -1
                        && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return texto;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Devuelve los bloques presentados en el Libro Diario
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string AsientosPendientes = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    AsientosPendientes = "NO hay documentos pendientes de despacho.";
                else    
                { 
                    int indexInicio, indexFin;
                    if (pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho:") != -1)
                    {
                        indexInicio = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho:");
                        indexInicio += "Documentos relativos a la finca presentados y pendientes de despacho:".Length;
                        indexFin = pText.IndexOf("--------------------------", indexInicio);
                        AsientosPendientes = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        indexInicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        indexInicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        indexFin = pText.IndexOf("\n", indexInicio);
                        AsientosPendientes = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        indexInicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        indexInicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        indexFin = pText.IndexOf("__________", indexInicio);
                        AsientosPendientes = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        indexInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        indexFin = pText.IndexOf(".", indexInicio);
                        AsientosPendientes = pText.Substring(indexInicio, indexFin - indexInicio);
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            AsientosPendientes = SinAsientosPendientes;
                    }
                }
                if (AsientosPendientes.Length == 0) AsientosPendientes = DatoNoHallado;

                return AsientosPendientes.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        
    }
}
