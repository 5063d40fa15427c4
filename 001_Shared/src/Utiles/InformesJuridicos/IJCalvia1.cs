/*
 * Turns the text of a property-registry note (NotaSimple.TextoCompleto) into structured fields:
 * pending journal entries, property data, current ownership and a list of charges. Procesar runs
 * four extraction steps in a fixed order on one NotaSimple and writes the results straight into
 * it. Charges come last because the notary fallback in ObtenerNotarioCarga reads the ownership
 * notary list. Each Obtener method scans a string for Spanish or Catalan markers with
 * IndexOf/Substring or Regex, and the first layout whose marker is present decides the result.
 * Most of them catch any exception and return a fixed Spanish error text, so a missing end marker
 * that makes Substring fail shows up as that text in the field instead of stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Every constant and helper used below that is not declared here comes from
    /// UtilesProcesarNotas: DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas,
    /// SinAsientosPendientes, FinCargas, separadorA, the LongitudMaxima limits, the title array
    /// DefinicionTitulos and arreglarFecha. The class declares no fields of its own. Everything it
    /// produces is written into the NotaSimple passed to Procesar, and the private methods only
    /// read strings and return values.
    /// </summary>
    public class IJCalvia1 : UtilesProcesarNotas
    {
        #region "Procesar"
        /// <summary>
        /// Fills the given note in place and returns the same instance, so a caller may use either
        /// the argument or the return value. TextoCompleto must already hold the note text, because
        /// every step reads it. The steps share nothing except the NotaSimple, so their order
        /// matters only where one step reads a field that another step writes.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Pending journal entries are read first and on their own. The value is DatoNoHallado,
            // SinAsientosPendientes, a fixed sentence or the raw section text.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // This call has to stay after ExtraerTitularidades. That step creates Titularidad and
            // fills Notario with the ' , '-joined notary list, which ObtenerNotarioCarga splits
            // when a charge names no notary in any recognised form.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #endregion

        #region "Extraer Datos"
        /// <summary>
        /// The ownership section is cut out once, and every ownership parser runs on that slice, so
        /// 'Título' or 'Autoridad' labels elsewhere in the note are not picked up. When the slice
        /// is empty, each parser finds no label and returns an empty string, because each one tests
        /// for its label before reading.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Folio, Tomo and Libro need a 'Tomo n Libro n Folio n' line. When the ownership slice
            // yields an empty value or DatoNoHallado, the whole note is searched instead. The
            // 'Error' text that these readers return on an exception is not empty, so it is kept
            // and no retry happens.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// The description section is extracted first and then used as a narrower search area for
        /// address, coefficient, IDUFIR and cadastral reference. The whole note is searched only
        /// when the narrow search returns ''. The finca number, section and built surface are
        /// always read from the whole note. With no description heading, ObtenerDescripcionFinca
        /// returns '', each narrow search on '' also returns '', and every fallback runs.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var textoCompleto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the retry. The non-empty error text from a failed scan
            // of the description stays as the address, and the same holds for the other three
            // fallbacks below.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two sub-headings 'Cargas de procedencia' and 'Cargas propias' are deleted before
            // the block is stored in BloqueCompletoCargas and compared below. Neither the stored
            // block nor the split charges carry them.
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // There are three outcomes. A block equal to DatoNoHallado gives one placeholder
            // charge, so consumers see a row saying nothing was found. A free-of-charges block
            // gives an empty list. Anything else is split into charges. The free test compares
            // NoHayCargasRegistradas ignoring case, but FincaLibreCargas exactly.
            if (bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(
                    new Cargas { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado }
                );
                return;
            }
            else if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
                return;
            }
            else
            {
                // Each chunk from SepararBloqueCargas becomes one Cargas, and every field is
                // parsed independently from that same chunk, so a chunk on which one parser fails
                // still gets the other fields. An empty list from the splitter, which is also what
                // it returns on any exception, leaves Cargas empty, the same as a finca without
                // charges.
                List<string> cargas = SepararBloqueCargas(bloqueCargas);
                foreach (string carga in cargas)
                {
                    // Notario receives the ownership notary list so that a charge with no notary
                    // wording of its own can still be matched to one of those names. Descripcion
                    // keeps the whole chunk with its line breaks turned into spaces.
                    pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(carga),
                            Titulo = ObtenerTituloCarga(carga),
                            Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(carga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(carga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
                            Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(carga),
                            Costas = ObtenerCostasCarga(carga),
                            NumeroInscripcion = ObtenerNumInscripcion(carga)
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Thin wrapper that lets Procesar treat the journal section like the other Extraer steps.
        /// All the parsing is in ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region "Obtener Datos Finca"
        /// <summary>
        /// Returns the text between the '\nDESCRIPCION\n' and '\nTITULARES ACTUALES\n' headings,
        /// flattened to one line. Both headings must stand alone on their lines, because the
        /// searched strings include the surrounding newlines. With no description heading the
        /// result is ''. If the ownership heading does not follow, IndexOf returns -1, Substring
        /// gets a negative length, and the catch returns the error text.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1)
                {
                    int inicio = pText.IndexOf("\nDESCRIPCION\n");
                    inicio += "\nDESCRIPCION\n".Length;
                    int fin = pText.IndexOf("\nTITULARES ACTUALES\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Reads the value after 'Número de Finca Registral:' up to the next ' de'. For example,
        /// 'Número de Finca Registral: 4567 de ...' gives '4567' after trimming. No label gives ''.
        /// A label with no later ' de' makes Substring fail, and the catch returns the error text.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    int inicio = pText.IndexOf("Número de Finca Registral:");
                    inicio += "Número de Finca Registral:".Length;
                    int fin = pText.IndexOf(" de", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Finds the property address by trying many layouts in a fixed order. The first marker
        /// present decides the branch, even when a later branch would also match. Most branches cut
        /// from a start word to the next period, comma or label. After the branch, text from a
        /// '\nSUPERFICIE' line onward is dropped and line breaks become spaces. ExtraerDatosFinca
        /// calls this method on the description first and on the whole note when that gives ''.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                // Structured layout with a dashed LOCALIZACIÓN banner. Line breaks are replaced
                // first, so the banners and 'Superf' match even when wrapped. The address ends at
                // the DESCRIPCION banner, or at an earlier 'Superf'. The slice is taken only when
                // the chosen end lies after the LOCALIZACIÓN banner; otherwise the result stays
                // ''.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    inicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    inicio += "------------------ LOCALIZACIÓN ------------------".Length;
                    fin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    if (pText.IndexOf("Superf", inicio) < fin) fin = pText.IndexOf("Superf", inicio);
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // Notes with an 'ENTIDAD REGISTRAL N' heading give an empty address. When
                    // ExtraerDatosFinca retries on the whole note and that text contains the
                    // heading as well, the retry also returns ''.
                    resultado = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'Vía Pública: ' label, matched in any case; the value runs to the end of its
                    // line. With no newline after the label, the end is 'Referencia Catastral:',
                    // or 'Situación:' when that comes first. The start skips the label without its
                    // trailing space, which Trim removes. With neither a newline nor 'Referencia
                    // Catastral:' after the label, fin stays -1 and the catch returns the error
                    // text.
                    inicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vía Pública:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 && pText.IndexOf("Referencia Catastral:", inicio) != -1)
                    {
                        fin = pText.IndexOf("Referencia Catastral:", inicio);
                        if (pText.IndexOf("Situación:", inicio) != -1 && fin > pText.IndexOf("Situación:", inicio)) fin = pText.IndexOf("Situación:", inicio);
                    }
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // 'Lindante:' label: the address is the text after the label up to the first
                    // period, trimmed.
                    inicio = pText.IndexOf("Lindante:");
                    inicio += "Lindante:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    // Free-text descriptions: the branches below look for words that begin a
                    // street description. fin and fin2 hold candidate comma and period ends. fin3
                    // holds a street-keyword position in the 'planta' branch. The earlier valid
                    // end usually wins.
                    int fin2;
                    int fin3;

                    // 'sector' form. The start moves from 'sector' to the first later 'calle' or
                    // 'Avenida'. The default end is the first comma after 'sector', and fin2 is
                    // the first period. For a ' números' list joined by ' y ', the end moves past
                    // the second number to the next comma; for a single ' número', to the comma
                    // after the number. 'sector X, calle Mar números 3 y 5, planta' gives 'calle
                    // Mar números 3 y 5'.
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", inicio);
                        fin2 = pText.IndexOf(".", inicio);

                        if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);
                        }

                        if (pText.IndexOf(" números", inicio) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + " números".Length) != -1)
                            {
                                fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + " números".Length);
                                if (pText.IndexOf(",", fin) != -1) fin = pText.IndexOf(",", fin);
                            }
                        }
                        else if (pText.IndexOf(" número", inicio) != -1)
                        {
                            fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + " número".Length);
                        }

                        // The period end is used only when it lies before a found comma. Otherwise
                        // the comma end is used. With no comma found, resultado stays '' even if a
                        // period exists.
                        if (fin2 < fin && fin2 != -1) resultado = pText.Substring(inicio, fin2 - inicio);
                        else if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);

                        // An upper-case 'SUPERFICIE' inside the slice starts the surface data, so
                        // the address is cut there. CRLF pairs then become single spaces.
                        if (resultado.IndexOf("SUPERFICIE") != -1) resultado = resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));
                        resultado = resultado.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        // 'Localización:' together with 'Ref.Catastral:': the address lies between
                        // the two labels, or ends at an earlier 'NºOrden:'.
                        inicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Localización:".Length;
                        fin = pText.IndexOf("Ref.Catastral:", inicio);
                        if (pText.IndexOf("NºOrden:") != -1 && fin > pText.IndexOf("NºOrden:", inicio)) fin = pText.IndexOf("NºOrden:", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // '- Vivienda identificada como' form: the slice starts after
                        // 'identificada como' and ends at the next '.-'. Without '.-' the address
                        // stays ''.
                        inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "identificada como".Length;
                        fin = pText.IndexOf(".-", inicio);
                        if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // 'Vivienda situada ' form, taken only when 'planta' is absent or first
                        // appears after this phrase. The end is the next '.-', else the next
                        // period. It moves back to 'Tiene una superficie ' when that phrase comes
                        // first.
                        inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Vivienda situada ".Length;
                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                        if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1 &&
                            fin > pText.IndexOf("Tiene una superficie ", inicio)) fin = pText.IndexOf("Tiene una superficie ", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);

                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("situada en la planta") == -1)
                    {
                        // 'Situada en ' form, skipped when the text says 'situada en la planta'. A
                        // period directly after 'AV' counts as part of the abbreviation, so fin
                        // falls back to ' una superficie', which also wins whenever it precedes
                        // the period. The slice then loses every ' y' and ' con' and a final
                        // comma: 'Situada en calle Mar, con una superficie de 80 m2.' gives 'calle
                        // Mar'.
                        inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Situada en ".Length;
                        fin = pText.IndexOf(".", inicio);
                        if (pText.IndexOf("AV.", inicio) != -1 && pText.IndexOf("AV.", inicio) + "AV".Length == fin) fin = -1;
                        if (fin == -1 || fin != -1 && pText.IndexOf(" una superficie", inicio) != -1 &&
                            fin > pText.IndexOf(" una superficie", inicio)) fin = pText.IndexOf(" una superficie", inicio);
                        if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        resultado = resultado.Replace(" y", "");
                        resultado = resultado.Replace(" con", "");
                        if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                       pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && 
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // 'señalada con ' form, excluding 'Plaza de aparcamiento señalada con' and
                        // the case where 'planta' comes before it. The end is '.-', or a plain
                        // period when that comes first or '.-' is missing, moved back to an
                        // earlier ';'. With no end found, the address stays ''.
                        inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "señalada con ".Length;
                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (pText.IndexOf(";", inicio) != -1 && fin > pText.IndexOf(";", inicio)) fin = pText.IndexOf(";", inicio);
                        }
                        if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'URBANA:' together with a 'Número de Propiedad Horizontal:' label. When
                        // a period closes the 'URBANA:' line before its newline, or the text has
                        // no newline after it, the start moves past that period, skipping the
                        // opening sentence. The address then runs up to the horizontal-property
                        // label.
                        inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1)
                            inicio = pText.IndexOf(".", inicio) + 1;
                        fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("término", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'término' form: the end is the first period after 'término'. When
                        // 'calle' occurs earlier in the text, the start moves back to it, so the
                        // slice covers from the street to that period.
                        inicio = pText.IndexOf("término", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1 && inicio > pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase))
                        {
                            inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        }
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'calle' form, reached only when 'término' is absent: from 'calle' to the
                        // next period.
                        inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("complejo", pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'Forma Parte' followed later by 'complejo': the slice runs from
                        // 'complejo' to the next period.
                        inicio = pText.IndexOf("complejo", pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("acceso por", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'acceso por' form, matched in any case: the text after the phrase up to
                        // the next period.
                        inicio = pText.IndexOf("acceso por", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "acceso por".Length;
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'planta' form, reached only when none of the earlier words, including
                        // 'calle', occur. fin3 becomes a street keyword found in this order:
                        // 'carretera' (before 'polígono' or without it), 'polígono', 'avinguda'
                        // (only after 'planta'), 'avenida', 'RONDA', 'PLAZA'. The slice starts at
                        // that keyword when it precedes 'planta', and its end is measured from the
                        // keyword.
                        inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        fin = -1;
                        fin2 = -1;
                        fin3 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (fin3 != -1 && (fin3 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            fin = pText.IndexOf(",", fin3);
                            fin2 = pText.IndexOf(".", fin3);
                            if (pText.IndexOf(", números", fin3) != -1 && fin == pText.IndexOf(", números", fin3))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", fin3) + ", números".Length) != -1)
                                {
                                    fin = pText.IndexOf("y", pText.IndexOf(", números", fin3) + ", números".Length);
                                    if (pText.IndexOf(",", fin) != -1) fin = pText.IndexOf(",", fin);
                                }
                            }
                            if (pText.IndexOf(", número", fin3) != -1 && fin == pText.IndexOf(", número", fin3)) fin = pText.IndexOf(",", pText.IndexOf(", número", fin3) + ", número".Length);
                        }
                        else
                        {
                            fin3 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (fin3 != -1 && (fin3 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                fin = pText.IndexOf(",", fin3);
                                fin2 = pText.IndexOf(".", fin3);
                            }
                            else
                            {
                                fin3 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (fin3 != -1)
                                {
                                    fin = pText.IndexOf(",", fin3);
                                    fin2 = pText.IndexOf(".", fin3);
                                }
                                else
                                {
                                    fin3 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (fin3 > inicio && fin3 != -1)
                                    {
                                        fin = pText.IndexOf(",", fin3);
                                        fin2 = pText.IndexOf(".", fin3);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            fin3 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                            if (fin3 != -1)
                                            {
                                                fin = pText.IndexOf(",", fin3);
                                                fin2 = pText.IndexOf(".", fin3);
                                                // For 'avenida', an end comma that belongs to ',
                                                // número' moves on to the comma after the number,
                                                // keeping the street number in the address.
                                                if (pText.IndexOf(", número", fin3) != -1 && fin == pText.IndexOf(", número", fin3)) fin = pText.IndexOf(",", pText.IndexOf(", número", fin3) + ", número".Length);
                                            }
                                        }
                                        else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            fin3 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (fin3 != -1)
                                            {
                                                // RONDA: the end is 'Planta'. When a later 'Puerta'
                                                // follows, the end moves to the end of that line,
                                                // keeping floor and door in the address. Without
                                                // 'Planta', the end of the RONDA line is used.
                                                if (pText.IndexOf("Planta", fin3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    fin = pText.IndexOf("Planta", fin3, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("Puerta", fin3, StringComparison.CurrentCultureIgnoreCase) != -1
                                                        && fin != -1 && pText.IndexOf("Puerta", fin3, StringComparison.CurrentCultureIgnoreCase) > fin)
                                                    {
                                                        fin = pText.IndexOf("Puerta", fin3, StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", fin) != -1) fin = pText.IndexOf("\n", fin);
                                                    }
                                                }
                                                else fin = pText.IndexOf("\n", fin3, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            fin3 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                            if (fin3 != -1) fin = pText.IndexOf(".", fin3, StringComparison.CurrentCultureIgnoreCase);
                                        }

                                    }
                                }
                            }
                        }
                        // With no keyword found, the end is the first period after 'planta'. With
                        // a keyword before 'planta', the start moves back to the keyword.
                        if (fin3 == -1) fin = pText.IndexOf(".", inicio);
                        else if (fin3 < inicio) inicio = fin3;
                        // The period is used when it comes before the comma; otherwise the comma
                        // is used. With neither, DatoNoHallado is returned here rather than ''.
                        if (fin2 < fin && fin2 != -1) resultado = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                        else if (fin != -1) resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else resultado = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin == -1 && pText.IndexOf("número ", inicio) != -1)
                        {
                            fin = pText.IndexOf("número ", inicio);
                            if (pText.IndexOf(" ", fin + "número ".Length) != -1) fin = pText.IndexOf(" ", fin + "número ".Length);
                        }
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == fin2)
                            fin2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        if (fin2 < fin && fin2 != -1) resultado = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                        else
                        {
                            if (pText.Substring(inicio, fin - inicio).Contains("\n")) fin = pText.IndexOf("\n", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                                pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA")) resultado = "";
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        inicio = pText.IndexOf("Vía Pública:");
                        inicio += "Vía Pública:".Length;
                        fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Catalan 'carrer' form: up to the next comma, or to the line end when a
                        // newline lies in between, trimmed.
                        inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", inicio);
                        if (pText.Substring(inicio, fin - inicio).Contains("\n")) fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        inicio = pText.IndexOf("acceso por el ");
                        inicio += "acesso por el ".Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'carretera' form: from the keyword to the period when the period comes
                        // before the comma, otherwise to the comma.
                        inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin != -1 && fin < fin2) resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else resultado = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'Local' form, the last branch, cut the same way as 'carretera'.
                        inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin != -1 && fin < fin2) resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else resultado = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    }
                }

                // Some branches keep multi-line text. Anything from a line starting with
                // 'SUPERFICIE' in any case is dropped here.
                if (resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1) resultado = resultado.Substring(0, fin);
                }

                // '\r\n' is replaced before the single characters, so a CRLF pair becomes one
                // space instead of two.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Extracts the built surface as text; most branches keep the unit words, as in 'noventa
        /// metros cuadrados'. Newlines become spaces first, so phrases split across lines still
        /// match. Branches run in a fixed order, and two of them return DatoMultiple when their
        /// phrase occurs more than once, since one value cannot then be picked. A final pass
        /// removes a leading 'aproximada ' or 'de ', 'útil:' and all colons.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;
                pText = pText.Replace("\n", " ");

                // Structured layout: the value is read only inside the block between the
                // LOCALIZACIÓN and DESCRIPCION banners, from 'Superficie Construida:' up to '
                // metros cuadrados', with the unit excluded. Nothing is taken unless that end lies
                // after the label.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    inicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    inicio += "------------------ LOCALIZACIÓN ------------------".Length;
                    fin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    string bloqueDatosFinca = pText.Substring(inicio, fin - inicio);
                    inicio = bloqueDatosFinca.IndexOf("Superficie Construida:");
                    inicio += "Superficie Construida:".Length;
                    fin = bloqueDatosFinca.IndexOf(" metros cuadrados");
                    if (fin > inicio) resultado = bloqueDatosFinca.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'superficie construida de' must occur exactly once, which is checked by
                    // comparing its first and last positions. The slice then runs through the word
                    // 'cuadrados', so 'superficie construida de noventa metros cuadrados' gives
                    // 'noventa metros cuadrados'. Two or more occurrences give DatoMultiple.
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie construida de".Length;
                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "cuadrados".Length;
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else resultado = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan-accented 'superfície ': the slice ends after 'cuadrados', or after
                    // 'quadrats' when the Spanish word does not follow.
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "superfície ".Length;
                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin == -1)
                    {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "quadrats".Length;
                    }
                    else fin += "cuadrados".Length;
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Labelled forms 'Superficies: Construida:' here and 'Construída:' below: the
                    // number before 'cuadrados', with that word excluded, trimmed.
                    inicio = pText.IndexOf("Superficies: Construida:");
                    inicio += "Superficies: Construida:".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    inicio = pText.IndexOf("Construída:");
                    inicio += "Construída:".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // 'EXTENSION:' followed by ' de superficie útil': the text between the two,
                    // taken only when the phrase lies after the label.
                    inicio = pText.IndexOf("EXTENSION:");
                    inicio += "EXTENSION:".Length;
                    fin = pText.IndexOf(" de superficie útil");
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'SUPERFICIE CONSTRUIDA:' in any case: the end is the first 'm²' in the whole
                    // text, or 'cuadrados' after the label when there is no 'm²'. Nothing is taken
                    // unless that end lies after the label.
                    inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "SUPERFICIE CONSTRUIDA:".Length;
                    fin = pText.IndexOf("m²");
                    if (fin == -1 && pText.IndexOf("cuadrados", inicio) != -1) fin = pText.IndexOf("cuadrados", inicio);
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case 'construida': the slice runs through 'cuadrados'. A 'de ' before
                    // that word moves the start past it, and a leading comma is dropped.
                    inicio = pText.IndexOf("construida");
                    inicio += "construida".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1) fin += "cuadrados".Length;
                    if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin) inicio = pText.IndexOf("de ", inicio) + "de".Length;
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf(",") == 0) resultado = resultado.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'edificada:' label: everything up to the 'TITULARIDAD' heading.
                    inicio = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "edificada:".Length;
                    fin = pText.IndexOf("TITULARIDAD");
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (Regex.IsMatch(pText, @"con (\w+(\s*)){1,5} metros cuadrados"))
                {
                    // Sentence form 'con <one to five words> metros cuadrados'. The match is used
                    // with every 'con' removed, so 'con cien metros cuadrados' gives 'cien metros
                    // cuadrados' after trimming.
                    Match match = Regex.Match(pText, @"con (\w+(\s*)){1,5} metros cuadrados");
                    resultado = match.Value.Replace("con", "").Replace("\n", " ");
                }
                else if (Regex.IsMatch(pText, @"Mide (\w+(\s*)){1,5} METROS CUADRADOS"))
                {
                    // The same pattern for an upper-case 'Mide ... METROS CUADRADOS' sentence.
                    Match match = Regex.Match(pText, @"Mide (\w+(\s*)){1,5} METROS CUADRADOS");
                    resultado = match.Value.Replace("Mide", "").Replace("\n", " ");
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic 'superficie ' form, used only when 'superficie' occurs once in the
                    // whole text; otherwise DatoMultiple. The end is 'CUADRADOS' in any case or an
                    // earlier period, else 'm²', 'm2' or a comma. fin stays 0 when none exists,
                    // and the result stays ''. A 'de ' before 'CUADRADOS' moves the start past it,
                    // and anything from ';' on is cut.
                    inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie ".Length;
                        fin = 0;
                        if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1)
                        {
                            fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                            if (pText.IndexOf(".", inicio) < fin) fin = pText.IndexOf(".", inicio);
                            if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin) inicio = pText.IndexOf("de ", inicio) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", inicio) != -1) fin = pText.IndexOf("m²", inicio);
                        else if (pText.IndexOf("m2", inicio) != -1) fin = pText.IndexOf("m2", inicio);
                        else if (pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                        if (fin != 0) resultado = pText.Substring(inicio, fin - inicio);
                        if (resultado.Contains(";")) resultado = resultado.Substring(0, resultado.IndexOf(";"));
                    }
                    else resultado = DatoMultiple;
                }
                else if (pText.IndexOf("EXTENSION:") != -1)
                {
                    // 'EXTENSION:' without the usable-surface phrase: the text up to 'cuadrados'.
                    inicio = pText.IndexOf("EXTENSION:");
                    inicio += "EXTENSION:".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // ' mide ' form in any case: the text through 'cuadrados', trimmed.
                    inicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += " mide ".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1) fin += "cuadrados".Length;
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }

                // When the value starts with 'de ', every 'de ' inside it is removed as well,
                // because Replace is not limited to the start. 'útil:' is removed before the
                // colons, so that label goes as a whole.
                resultado = resultado.Replace("\n", " ");
                if (resultado.StartsWith("aproximada ")) resultado = resultado.Replace("aproximada ", string.Empty);
                if (resultado.StartsWith("de ")) resultado = resultado.Replace("de ", string.Empty);
                resultado = resultado.Replace("útil:", "");
                resultado = resultado.Replace(":", "");

                return resultado.TrimEnd().TrimStart();

            }
            catch (Exception exc)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Extracts the participation quota as text. Labels are tried in a fixed order, and most
        /// values run to the next period, so a decimal point inside a number would end them early;
        /// the EDIFICIO branch handles that case. After the branch, two 'por ciento' or two '%'
        /// mean several quotas are listed, and DatoMultiple is returned. Line breaks then become
        /// spaces.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                // 'Coeficiente:' label, to the next period, cut before 'OBSERVACIONES' when that
                // heading appears first.
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Coeficiente:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.Contains("OBSERVACIONES")) resultado = resultado.Substring(0, resultado.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "General:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 ||
                    (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    // Spaced-letter headings such as 'L O C A L I Z A C I Ó N': the value after
                    // 'Cuota de participación:' runs to 'Orden', and is taken only when that word
                    // follows.
                    inicio = pText.IndexOf("Cuota de participación:");
                    inicio += "Cuota de participación:".Length;
                    fin = pText.IndexOf("Orden", inicio);
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'Total cuota de participación': the start moves past the next colon when
                    // there is one, and the value ends at the following period.
                    inicio = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Total cuota de participación".Length;
                    if (pText.IndexOf(":", inicio) != -1) inicio = pText.IndexOf(":", inicio) + 1;
                    fin = pText.IndexOf(".", inicio);
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    inicio = pText.IndexOf("Cuota de Participación:");
                    inicio += "Cuota de Participación:".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (fin > inicio) resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Free 'cuota de ' form. A 'participación' directly after it is skipped, plus
                    // one character for the space. The end is a period, or an earlier '-'. Then
                    // only the part after the last 'del ', or else the last 'de ' unless 'de otro
                    // ' appears, is kept. 'cuota de participación en el total del 2,50 por
                    // ciento.' gives '2,50 por ciento'.
                    inicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "cuota de ".Length;
                    if (pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) == inicio) 
                        inicio = pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    fin = pText.IndexOf(".", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf("-", inicio) != -1 && fin > pText.IndexOf("-", inicio))) fin = pText.IndexOf("-", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("del ") != -1)
                    {
                        inicio = resultado.LastIndexOf("del ");
                        inicio += "del ".Length;
                        resultado = resultado.Substring(inicio);
                    }
                    else if (resultado.LastIndexOf("de ") != -1 && resultado.LastIndexOf("de otro ") == -1)
                    {
                        inicio = resultado.LastIndexOf("de ");
                        inicio += "de ".Length;
                        resultado = resultado.Substring(inicio);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'CUOTA:' label in any case. The period ends the value when it precedes the
                    // line break, when there is no line break, or when the break is under 15
                    // characters from the start. Otherwise the line break ends it. With neither,
                    // the end is the comma, or 'por ciento' when the comma comes first. The value
                    // is then cut after 'por ciento' and before ' Nro' or 'REFERENCIA'.
                    inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Cuota:".Length;

                    int finPunto = pText.IndexOf(".", inicio);
                    int finCarro = pText.IndexOf("\n", inicio);

                    if (finPunto != -1 && (finPunto < finCarro || finCarro == -1 || finCarro - inicio < 15))
                        resultado = pText.Substring(inicio, finPunto - inicio).Trim();
                    else
                    {
                        if (finCarro != -1)
                            resultado = pText.Substring(inicio, finCarro - inicio).Trim();
                        else if (pText.IndexOf(",", inicio) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", inicio) < pText.IndexOf("por ciento"))
                                resultado = pText.Substring(inicio, pText.IndexOf("por ciento", inicio) - inicio).Trim();
                            else
                                resultado = pText.Substring(inicio, pText.IndexOf(",", inicio) - inicio).Trim();
                        }
                    }

                    if (resultado.IndexOf("por ciento") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("por ciento") + "por ciento".Length);

                    // A value cut at a line break can end in ' por' with 'ciento' on the next
                    // line. Appending ' ciento.' completes it, so 'cuatro enteros por' becomes
                    // 'cuatro enteros por ciento.'.
                    if (resultado.EndsWith(" por")) resultado = resultado + " ciento.";
                    if (resultado.IndexOf(" Nro") != -1) resultado = resultado.Substring(0, resultado.IndexOf(" Nro"));
                    if (resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Remove(resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    inicio = pText.IndexOf("cuota del ");
                    inicio += "cuota del ".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // 'COEFICIENTES:' takes everything after the label to the end of the given
                    // text, flattened and trimmed.
                    inicio = pText.IndexOf("COEFICIENTES:");
                    inicio += "COEFICIENTES:".Length;
                    resultado = pText.Substring(inicio).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    inicio += "COEFICIENTE GENERAL:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL:");
                    inicio += "CUOTA GENERAL:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL de");
                    inicio += "CUOTA GENERAL de".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // Unlike the neighbouring labels, this slice starts at 'COEFICIENTE GENERAL'
                    // itself, so the label stays in the value.
                    inicio = pText.IndexOf("COEFICIENTE GENERAL");
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    inicio = pText.IndexOf("CUOTAS: General: ");
                    inicio += "CUOTAS: General: ".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    inicio = pText.IndexOf("QUOTES: General: ");
                    inicio += "QUOTES: General: ".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Capital 'Cuota ' only, since the comparison is case-sensitive, up to the
                    // next period. Lower-case 'cuota ' is handled by a later branch.
                    inicio = pText.IndexOf("Cuota ");
                    inicio += "Cuota ".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'CUOTAS:' label: skips to after 'total complejo' when that follows, ends
                    // before 'por ciento', and removes every 'del ' and 'de '.
                    inicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "CUOTAS:".Length;
                    if (pText.IndexOf("total complejo", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("total complejo", inicio, StringComparison.CurrentCultureIgnoreCase) > inicio)
                        inicio = pText.IndexOf("total complejo", inicio, StringComparison.CurrentCultureIgnoreCase) + "total complejo".Length;
                    fin = pText.IndexOf("por ciento", inicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    resultado = resultado.Replace("del ", "");
                    resultado = resultado.Replace("de ", "");
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    inicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    fin = pText.IndexOf(".", inicio);
                    // A period within four characters of the start is read as a decimal point, so
                    // the next period ends the value. 'CUOTA GENERAL DEL EDIFICIO: 3.25 por
                    // ciento.' gives '3.25 por ciento'.
                    if (fin - inicio < 4) fin = pText.IndexOf(".", fin + 1);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    inicio = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    inicio += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    inicio = pText.IndexOf("beneficios y cargas:");
                    inicio += "beneficios y cargas:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    inicio = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    inicio += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'CUOTA.-' form: when ' de ' appears before the period, the value starts
                    // after it.
                    inicio = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "CUOTA.-".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf(" de ", inicio, fin - inicio) != -1 && inicio < pText.IndexOf(" de ", inicio, fin - inicio)) inicio = pText.IndexOf(" de ", inicio, fin - inicio) + " de ".Length;
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("cuota ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Lower-case 'cuota ': skips to after 'total conjunto' when that follows, and
                    // ends before 'por ciento'. An 'el' inside that span moves the start past it.
                    inicio = pText.IndexOf("cuota ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "cuota ".Length;
                    if (pText.IndexOf("total conjunto", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("total conjunto", inicio, StringComparison.CurrentCultureIgnoreCase) > inicio)
                        inicio = pText.IndexOf("total conjunto", inicio, StringComparison.CurrentCultureIgnoreCase) + "total conjunto".Length;
                    fin = pText.IndexOf("por ciento", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("el", inicio, fin - inicio) != -1) inicio = pText.IndexOf("el", inicio, fin - inicio) + "el".Length;
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("cuotas comunitarias:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'cuotas comunitarias:' label: the start moves after 'total inmueble' if
                    // present and past a 'del', and the value ends before 'por ciento'.
                    inicio = pText.IndexOf("cuotas comunitarias:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "cuotas comunitarias:".Length;
                    if (pText.IndexOf("total inmueble", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("total inmueble", inicio, StringComparison.CurrentCultureIgnoreCase) + "total inmueble".Length;
                    fin = pText.IndexOf("por ciento", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("del", inicio, fin - inicio) != -1) inicio = pText.IndexOf("del", inicio, fin - inicio) + "del".Length;
                    resultado = pText.Substring(inicio, fin - inicio);
                }

                // Two quota figures in one value, for example '2% del portal y 1,5% del edificio',
                // make it ambiguous, so DatoMultiple replaces it.
                if (resultado.IndexOf("por ciento") != -1 && resultado.IndexOf("por ciento") != resultado.LastIndexOf("por ciento")) resultado = DatoMultiple;
                else if (resultado.IndexOf("%") != -1 && resultado.IndexOf("%") != resultado.LastIndexOf("%")) resultado = DatoMultiple;

                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");

                return resultado.Trim();

            }
            catch (Exception exc)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Reads the registry section. The forms are tried in order: 'SECC.' to the next space; an
        /// ordinal before 'ª Sección '; 'Sección ' with a short value; and 'de la sección ' up to
        /// the next 'de'. Newlines kept inside a value are turned into '\r\n'.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                if (pText.IndexOf("SECC.") != -1)
                {
                    inicio = pText.IndexOf("SECC.");
                    inicio += "SECC.".Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The ordinal stands before the word, so the text is cut just after 'ª', and
                    // the last space before it marks the start. '... 2ª Sección de ...' gives '2ª'
                    // after trimming.
                    string bloqueauxiliar = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    inicio = bloqueauxiliar.LastIndexOf(" ");
                    resultado = bloqueauxiliar.Substring(inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // 'Sección ' form: the end is the next space. When that lies more than four
                    // characters from the start, the next period is tried, then the next line
                    // break. A value is taken only when its end lies within four characters of the
                    // start, so 'Sección 1 del' gives '1'.
                    inicio = pText.IndexOf("Sección ");
                    inicio += "Sección ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    if (fin > inicio + 4) fin = pText.IndexOf(".", inicio);
                    if (fin > inicio + 4) fin = pText.IndexOf("\n", inicio);
                    if (fin <= inicio + 4) resultado = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'de la sección ' form: the value runs from after the phrase to the next
                    // 'de'.
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "de la sección ".Length;
                    fin = pText.IndexOf("de", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Finds the IDUFIR digits. The lookbehind accepts 'IDUFIR' with optional dashes,
        /// 'Identificador Único de Finca Registral' and its variants, or 'Identificador Único (de
        /// la finca)' with an optional '(Floti)'. After that come an optional colon, spaces, one
        /// line break and '('. Only the digits are captured, and they must be followed by
        /// whitespace, ')' or a period. 'IDUFIR: 12345678901234.' gives '12345678901234'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            
            try
            {
                Match regExResultado = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match rather than null, so an empty Value is
                // the no-match case and leaves ''.
                if (regExResultado != null && regExResultado.Value.Length > 0) resultado = regExResultado.Value;

                return resultado.TrimEnd().TrimStart();

            }
            catch (Exception exc)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Reads the cadastral reference. The lookbehind, case-insensitive through its inline (?i),
        /// accepts 'Referencia', 'Referència' or 'Ref.' with 'catastral', 'cadastral', 'cat.' or
        /// 'cad.', plus optional 'número'/'nº', colons, middle dots, spaces and line breaks. The
        /// code is 14 to 50 upper-case letters, digits, '/' or '-', matched case-sensitively. It
        /// must end at punctuation, a line break, a capitalised word, trailing numbers, middle dots
        /// or the end of the text. 'Referencia catastral: 1234567AB1234C0001XY.' gives
        /// '1234567AB1234C0001XY'.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            
            try
            {
                Match regExResultado = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)", RegexOptions.Singleline);
                if (regExResultado != null && regExResultado.Value.Length > 0) resultado = regExResultado.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region "Obtener Datos Titulares"
        /// <summary>
        /// Returns the ownership section, from just after 'TITULARES ACTUALES\n' to an end marker.
        /// The markers are tried in order, in any case: 'Libre de cargas\n', '\nCargas\n', '\nSin
        /// cargas\n'. The first one present wins even if another lies earlier. fin stays 0 when
        /// none is found, and '' is returned. Exceptions also give '' instead of error text, so the
        /// ownership parsers then see an empty block.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("TITULARES ACTUALES\n") != -1)
                {
                    int inicio = pText.IndexOf("TITULARES ACTUALES\n");
                    inicio += "TITULARES ACTUALES\n".Length;
                    int fin = 0;
                    if (pText.IndexOf("Libre de cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1) fin = pText.IndexOf("Libre de cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nCargas\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1) fin = pText.IndexOf("\nCargas\n", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nSin cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1) fin = pText.IndexOf("\nSin cargas\n", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (fin != 0) resultado = pText.Substring(inicio, fin - inicio);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Collects owner names. The label is matched as 'Nombre' plus thirteen characters and a
        /// colon, a fixed-width dotted label, and each value runs to the end of its line. Names
        /// already present are skipped, names are joined with '; ', honorifics are removed and the
        /// final ';' is dropped. Lines holding 'Don A B' and 'Doña C D' give 'A B' and 'C D'
        /// separated by a semicolon.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                {
                    // The regex only supplies the exact label text of its first match. The loop
                    // then searches that literal with IndexOf, so later labels are found only when
                    // they are written exactly like the first one.
                    Match match = Regex.Match(pText, @"Nombre............(.| ):");
                    int inicio = 0;
                    while (pText.IndexOf(match.Value, inicio) != -1)
                    {
                        inicio = pText.IndexOf(match.Value, inicio);
                        inicio += match.Value.Length;
                        int fin = pText.IndexOf("\n", inicio);
                        if (!resultado.Contains(pText.Substring(inicio, fin - inicio))) resultado = resultado + pText.Substring(inicio, fin - inicio) + "; ";
                    }
                    resultado = resultado.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                }

                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;
            }
            catch (Exception exc)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Builds one entry per title record. Each entry is 'Firma: ' plus the rest of the 'Fecha
        /// del Título ..:' line. When an 'Inscripción .......:' label follows, ' | Inscripción: '
        /// and that line are appended, starting after 'de fecha' if the line contains it. The
        /// cursor moves past the inscription label, so the next pass looks for the next record
        /// after it. Entries already present are skipped, and the rest are joined with ' , ', as in
        /// 'Firma: D1 | Inscripción: D2 , Firma: D3'.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("Fecha del Título ..:") != -1)
                {
                    string registroTmp = "";
                    resultado = "";

                    int inicio = 0;

                    while (pText.IndexOf("Fecha del Título ..:", inicio) != -1)
                    {
                        inicio = pText.IndexOf("Fecha del Título ..:", inicio);
                        inicio += "Fecha del Título ..:".Length;
                        int fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                        if (fin != 0) registroTmp = "Firma: " + pText.Substring(inicio, fin - inicio);

                        if (pText.IndexOf("Inscripción .......:", inicio) != -1)
                        {
                            inicio = pText.IndexOf("Inscripción .......:", inicio);
                            inicio += "Inscripción .......:".Length;
                            if (pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                            else fin = pText.Length;
                            if (pText.IndexOf("de fecha", inicio, fin - inicio) != -1) inicio = pText.IndexOf("de fecha", inicio, fin - inicio) + "de fecha".Length;
                            if (fin != 0) registroTmp = registroTmp + " | Inscripción: " + pText.Substring(inicio, fin - inicio);
                        }
                        if (!resultado.Contains(registroTmp)) resultado = resultado + registroTmp + " , ";
                    }
                }
                // The last entry is followed by ' , ' like every other entry, so removing that
                // length from the end drops the final separator.
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                resultado = resultado.Replace("de inicio de la hipoteca es el ", "");
                resultado = resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Lists the authorising authorities. Each value runs from 'Autoridad .........:' to 'Sede
        /// Autoridad', with line breaks already turned into spaces so wrapped names stay whole.
        /// Values are deduplicated and joined with ' , '. That separator is the one
        /// ObtenerNotarioCarga splits on when a charge names no notary, so changing it here changes
        /// that fallback.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";

            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Autoridad .........:") != -1)
                {
                    int inicio = 0;
                    while (pText.IndexOf("Autoridad .........:", inicio) != -1)
                    {
                        inicio = pText.IndexOf("Autoridad .........:", inicio);
                        inicio += "Autoridad .........:".Length;
                        int fin = 0;
                        if (pText.IndexOf("Sede Autoridad", inicio) != -1) fin = pText.IndexOf("Sede Autoridad", inicio);
                        // fin stays 0 when no 'Sede Autoridad' follows a label, and that label is
                        // skipped. The loop still moves on, because inicio was already advanced
                        // past the label.
                        if (fin != 0 && !resultado.Contains(pText.Substring(inicio, fin - inicio))) resultado = resultado + pText.Substring(inicio, fin - inicio) + " , ";
                    }
                }
                resultado = resultado.Replace("\r", "");

                if (resultado.EndsWith(" , ")) resultado = resultado.Substring(0, resultado.LastIndexOf(" , "));
                if (resultado.EndsWith(",")) resultado = resultado.Substring(0, resultado.LastIndexOf(","));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects each 'Título ............:' value to the end of its line, skipping repeats and
        /// joining them with ' , '. The final separator is removed by length, then line breaks
        /// become spaces.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("Título ............:") != -1)
                {
                    int inicio = 0;
                    while (pText.IndexOf("Título ............:", inicio) != -1)
                    {
                        inicio = pText.IndexOf("Título ............:", inicio);
                        inicio += "Título ............:".Length;
                        int fin = pText.IndexOf("\n", inicio);
                        if (!resultado.Contains(pText.Substring(inicio, fin - inicio))) resultado = resultado + pText.Substring(inicio, fin - inicio) + " , ";
                    }
                }
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\r\n", " ");
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error";
            }
        }
        /// <summary>
        /// The Folio, Tomo and Libro readers share one gate: the full 'Tomo n Libro n Folio n'
        /// sequence must appear somewhere. The value is then the first 'Folio' followed by digits
        /// anywhere in the text, label removed and trimmed, so 'Tomo 12 Libro 34 Folio 56' gives
        /// '56'. Without the sequence the result is '', which makes ExtraerTitularidades retry on
        /// the whole note.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    string bloque = Regex.Match(pText, @"Folio \d+").Value;
                    resultado = bloque.Replace("Folio", "");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Same gate as ObtenerFolio. Returns the digits of the first 'Tomo n' in the text, for
        /// example '12' from 'Tomo 12 Libro 34 Folio 56'.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    string bloque = Regex.Match(pText, @"Tomo \d+").Value;
                    resultado = bloque.Replace("Tomo", "");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Same gate again. Returns the digits of the first 'Libro n', for example '34' from 'Tomo
        /// 12 Libro 34 Folio 56'. The error text differs from the other two readers.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    string bloque = Regex.Match(pText, @"Libro \d+").Value;
                    resultado = bloque.Replace("Libro", "");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region "Obtener Datos Cargas"
        /// <summary>
        /// Cuts the charges section from the first 'Cargas\n' to 'SIN ASIENTOS', or to the
        /// 'PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES' sentence when that comes first. The
        /// search is case-sensitive, so 'Libre de cargas' does not match. 'Cargas\n' is also the
        /// heading ObtenerBloqueTitularidades uses as its second end marker. No heading gives ''. A
        /// missing 'SIN ASIENTOS' makes Substring fail, and the catch also returns ''.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("Cargas\n") != -1)
                {
                    int inicio = pText.IndexOf("Cargas\n");
                    inicio += "Cargas\n".Length;
                    int fin = pText.IndexOf("SIN ASIENTOS", inicio);
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio) != -1 &&
                        fin > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio)) fin = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio);

                    resultado = pText.Substring(inicio, fin - inicio);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge. The first marker present picks a
        /// layout: a dash rule followed by '-', separate inherited and own sections, '1).-'
        /// numbering, '1)' numbering, 'Arrastra cargas' notes, quoted paragraphs, 'INSCRIPCIÓN: nª
        /// / TOMO ...' lines, or a default that splits on '-\n' and on title positions from
        /// DefinicionTitulos. The output of every layout then goes through one cleaning pass. Any
        /// exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> resultado = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> posiciones = new List<int>();
            // Scratch position reused by several branches and by the cleaning pass below. Some
            // scans start from whatever value an earlier scan left in it.
            int inicioTituloTmp = 0;

            try
            {
                // Layout with long dash rules where the following line starts with '-': the block
                // is split on the dash rule plus newline, and empty pieces are dropped.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] delimitador = { "----------------------------------------------------------------------\n" };
                    resultado = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    // Layout with separate inherited ('PROCEDENCIA') and own ('PROPIAS') charge
                    // sections. Each 'POR PROCEDENCIA DE LA FINCA' passage is removed first,
                    // through the end of the line holding the next 'Fecha de Documento'. The loop
                    // ends because each Replace deletes the marker it found.
                    string bloqueCargasProcedenciaTmp = string.Empty;
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int fin = pText.IndexOf("Fecha de Documento", inicio);
                        fin = pText.IndexOf("\n", fin);
                        pText = pText.Replace(pText.Substring(inicio, fin - inicio), string.Empty);
                    }

                    // The inherited section runs from its heading to the own-charges heading, and
                    // the own section runs from its heading to the end. In the short-heading
                    // variant, '=' rules are removed from both sections.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        bloqueCargasProcedenciaTmp = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        bloqueCargasProcedenciaTmp = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        bloqueCargasProcedenciaTmp = bloqueCargasProcedenciaTmp.Replace("=", "");
                    }


                    string bloqueCargasPropiasTmp = string.Empty;

                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        bloqueCargasPropiasTmp = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        bloqueCargasPropiasTmp = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        bloqueCargasPropiasTmp = bloqueCargasPropiasTmp.Replace("=", "");
                    }


                    /******************
                     * limpiador 
                     * *****/

                    inicioTituloTmp = 0;

                    // For each title in DefinicionTitulos in turn, the upper-cased title is
                    // searched repeatedly from the cursor, and each hit position is recorded. The
                    // cursor is not reset between titles, and positions are used in the order they
                    // were recorded. A section containing 'NO hay cargas registradas' is skipped
                    // entirely.
                    if (!bloqueCargasProcedenciaTmp.Contains("NO hay cargas registradas"))
                    {
                        posiciones = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool encontradoT = true;
                            while (encontradoT)
                            {
                                if (bloqueCargasProcedenciaTmp.IndexOf(DefinicionTitulos[i].ToUpper(), inicioTituloTmp) != -1)
                                {
                                    inicioTituloTmp = bloqueCargasProcedenciaTmp.IndexOf(DefinicionTitulos[i].ToUpper(), inicioTituloTmp);
                                    posiciones.Add(inicioTituloTmp);
                                    inicioTituloTmp += DefinicionTitulos[i].Length;
                                }
                                else encontradoT = false;
                            }
                        }
                        string cargaTmp = string.Empty;
                        // Each charge is the text from one recorded position to the next, cut
                        // after its last period and flattened. The final charge runs to the end
                        // with its newlines removed. When no title is found, the whole section
                        // minus its 'CARGAS POR PROCEDENCIA:' heading line becomes one charge.
                        for (int i = 0; i < posiciones.Count; i++)
                        {
                            cargaTmp = string.Empty;
                            if (i + 1 < posiciones.Count)
                            {
                                cargaTmp = bloqueCargasProcedenciaTmp.Substring(posiciones[i], posiciones[i + 1] - posiciones[i]);
                                cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                resultado.Add(cargaTmp);
                            }
                            else
                            {
                                cargaTmp = bloqueCargasProcedenciaTmp.Substring(posiciones[i]).Replace("\n", "");
                                resultado.Add(cargaTmp);
                            }
                        }
                        if (posiciones.Count == 0) resultado.Add(bloqueCargasProcedenciaTmp.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    // Own charges are handled by heading wording. 'DE LA FINCA' reuses the
                    // title-position slicing above. 'DE ESTA FINCA' splits both sections on field
                    // labels. Plain 'CARGAS PROPIAS' splits on a long dash rule.
                    if (!bloqueCargasPropiasTmp.Contains("NO hay cargas registradas"))
                    {
                        if (bloqueCargasPropiasTmp.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            posiciones = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool encontrado = true;
                                while (encontrado)
                                {
                                    if (bloqueCargasPropiasTmp.IndexOf(DefinicionTitulos[i].ToUpper(), inicioTituloTmp) != -1)
                                    {
                                        inicioTituloTmp = bloqueCargasPropiasTmp.IndexOf(DefinicionTitulos[i].ToUpper(), inicioTituloTmp);
                                        posiciones.Add(inicioTituloTmp);
                                        inicioTituloTmp += DefinicionTitulos[i].Length;
                                    }
                                    else encontrado = false;
                                }
                            }
                            string cargaTmp = string.Empty;
                            for (int i = 0; i < posiciones.Count; i++)
                            {
                                cargaTmp = string.Empty;
                                if (i + 1 < posiciones.Count)
                                {

                                    cargaTmp = bloqueCargasPropiasTmp.Substring(posiciones[i], posiciones[i + 1] - posiciones[i]);
                                    cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                    resultado.Add(cargaTmp);
                                }
                                else
                                {
                                    cargaTmp = bloqueCargasPropiasTmp.Substring(posiciones[i]).Replace("\n", "");
                                    resultado.Add(cargaTmp);
                                }
                            }
                        }
                        else if (bloqueCargasPropiasTmp.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // This layout rebuilds the list from both sections, so anything added
                            // for the inherited section above is discarded first. The fixed
                            // heading lines are then removed from both sections.
                            resultado.Clear();
                            bloqueCargasPropiasTmp = bloqueCargasPropiasTmp.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            bloqueCargasProcedenciaTmp = bloqueCargasProcedenciaTmp.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            bloqueCargasPropiasTmp = bloqueCargasPropiasTmp.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            // A label is a non-newline character, a word and a colon, for example
                            // ' HIPOTECA:'. Text before the second label, or before the only one,
                            // becomes the first entry, split at 'GRAVADA' when present. Each later
                            // label segment starts a charge when its trimmed label, without the
                            // colon, is a title in DefinicionTitulos in any case. Otherwise the
                            // segment goes into the tmpStr1 buffer, which is appended to the next
                            // title segment.
                            Regex regex = new Regex(@"[^\n]\w+:");
                            string[] blocksTmp = { bloqueCargasProcedenciaTmp, bloqueCargasPropiasTmp };
                            foreach (string bloquetmp in blocksTmp)
                            {
                                if (bloquetmp.Length > 0)
                                {
                                    var matchesTmp = regex.Matches(bloquetmp);
                                    string tmpStr1 = "";
                                    if (matchesTmp != null && matchesTmp.Count > 0)
                                    {
                                        if (matchesTmp.Count > 1) tmpStr1 = bloquetmp.Substring(0, matchesTmp[1].Index);
                                        else tmpStr1 = bloquetmp.Substring(0, matchesTmp[0].Index);

                                        if (tmpStr1.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            resultado.Add(tmpStr1.Substring(0, tmpStr1.ToUpperInvariant().IndexOf("GRAVADA")));
                                            tmpStr1 = tmpStr1.Remove(0, tmpStr1.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        resultado.Add(tmpStr1);

                                        tmpStr1 = "";

                                        for (int m = 1; m < matchesTmp.Count; m++)
                                        {
                                            string tmpStr2 = "";

                                            if (m + 1 < matchesTmp.Count) tmpStr2 = bloquetmp.Substring(matchesTmp[m].Index, matchesTmp[m + 1].Index - matchesTmp[m].Index);
                                            else tmpStr2 = bloquetmp.Substring(matchesTmp[m].Index);

                                            if (tmpStr1.Length > 0) tmpStr2 = tmpStr2 + " " + tmpStr1;

                                            // A '\nPor la inscripción' paragraph inside a segment
                                            // ends the charge before it. The segment then keeps
                                            // only that paragraph up to its first period.
                                            if (tmpStr2.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                resultado.Add(tmpStr2.Substring(0, tmpStr2.IndexOf("\nPor la inscripción")));
                                                inicioTituloTmp = tmpStr2.IndexOf("\nPor la inscripción");
                                                tmpStr2 = tmpStr2.Substring(inicioTituloTmp, tmpStr2.IndexOf(".", inicioTituloTmp) - inicioTituloTmp);
                                            }

                                            //Si el campo es un titulo lo añadimos una nueva carga a la lista de cargas o a la carga buffer actual que estamos procesando
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == matchesTmp[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                // A trailing '\nSE MODIFICA' note is cut off before
                                                // the title segment is added as a charge, and the
                                                // buffer is cleared.
                                                if (tmpStr2.Contains("\nSE MODIFICA")) tmpStr2 = tmpStr2.Remove(tmpStr2.IndexOf("\nSE MODIFICA"));
                                                resultado.Add(tmpStr2);
                                                tmpStr1 = "";
                                            }
                                            //Si no es un titulo esta carga todavia tiene partes por unir
                                            else
                                            {
                                                //Si la carga es de tipo modificacion y afecta a varios tipos que empiezan igual
                                                //hacemos un tratamiento especial
                                                if (tmpStr2.IndexOf("manera:") != -1)
                                                {
                                                    inicioTituloTmp = pText.LastIndexOf("\n", pText.IndexOf("manera:", matchesTmp[m].Index - 1));
                                                    string cargaTmp = pText.Substring(inicioTituloTmp, pText.IndexOf(matchesTmp[m + 1].Value, inicioTituloTmp) - inicioTituloTmp);
                                                    resultado.Add(cargaTmp);
                                                    tmpStr1 = "";
                                                }
                                                else
                                                {
                                                    // A non-title segment containing 'PLAZO:' joins the
                                                    // last charge already in the list. Other non-title
                                                    // segments wait in the buffer until the next title
                                                    // segment.
                                                    if (tmpStr2.IndexOf("PLAZO:") != -1 && resultado.Count > 0) resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + tmpStr2;
                                                    else tmpStr1 = tmpStr1 + " " + tmpStr2;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (bloqueCargasPropiasTmp.Contains("CARGAS PROPIAS"))
                        {
                            //Los bloques de cargas de vienen al sacarlas por el bloque separador ya vienen limpios, no se utilizan los split de divisiones
                            bloqueCargasPropiasTmp = bloqueCargasPropiasTmp.Replace("CARGAS PROPIAS \n", "");

                            // Plain 'CARGAS PROPIAS' layout: the section, minus its heading line,
                            // is split on a long dash rule. Assigning the result replaces the
                            // whole list built so far, inherited charges included.
                            string[] delimitador = { "------------------------------------------------------------------------------------" };

                            resultado = bloqueCargasPropiasTmp.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-")) //Formato Notas que Empiezan Con 1).-
                {
                    // '1).-' numbering: Regex.Split on one digit, ')' and '.-' returns the text
                    // between the markers. The first piece, which is the text before '1).-', is
                    // removed.
                    Regex rRegex = new Regex(@"\d\).-");
                    string[] separadoresCargas = rRegex.Split(pText);
                    if (separadoresCargas != null)
                    {
                        foreach (string bloque in separadoresCargas)
                            resultado.Add(bloque);

                        resultado.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    /***********************************
                     * Encontrar Bloques en Base a la Deficion de Titulos */
                    int t = 1;
                    // '1)' numbering: for t = 1, 2 and so on, each charge runs from after the
                    // first 't)' to the first 't+1)'. The last one runs to FinCargas or to the end
                    // of the block. The loop stops at the first number that is not found. '1)
                    // HIPOTECA ...\n2) AFECCION ...' gives 'HIPOTECA ...' and 'AFECCION ...',
                    // after the procedencia lead-in is removed and each piece is trimmed.
                    bool test = true;
                    while (test)
                    {
                        string inicioTmp = t + ")";
                        string finTmp = (t + 1).ToString() + ")";
                        string cargaTmp = string.Empty;
                        if (pText.Contains(inicioTmp))
                        {
                            inicioTituloTmp = pText.IndexOf(inicioTmp) + inicioTmp.Length;
                            int finTituloTmp = 0;
                            if (pText.Contains(finTmp))
                            {
                                finTituloTmp = pText.IndexOf(finTmp);
                                cargaTmp = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    finTituloTmp = pText.IndexOf(FinCargas);
                                    cargaTmp = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                                }
                                else cargaTmp = pText.Substring(inicioTituloTmp);
                            }
                            cargaTmp = cargaTmp.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            resultado.Add(cargaTmp);
                        }
                        else test = false;
                        t++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    // 'Arrastra cargas' layout. The block is later split on '.\n'. Before that,
                    // numbers written with a decimal comma just before ' año', ' euro', '\neuro'
                    // or '\naño' are rewritten with a period.
                    string[] delimitador = { ".\n" };
                    string[] delimitadorCaracter2 = { " año", " euro", "\neuro", "\naño" };
                    #region "Quitamos las comas decimales cuando se utilizan en los importes"
                    foreach (var xCaracterDelimitador in delimitadorCaracter2.ToList())
                    {
                        int posAux = 0;
                        while (pText.IndexOf(xCaracterDelimitador, posAux) != -1)
                        {
                            // The token just before each delimiter is taken from its last space,
                            // and from after a line break inside it. If it holds a comma and
                            // double.TryParse accepts it under the current culture, its comma
                            // becomes a period wherever that token precedes that delimiter. '
                            // 120,50 euros' becomes ' 120.50 euros'.
                            int posEnterior = pText.IndexOf(xCaracterDelimitador, posAux);
                            string strCadenaEntreCaracteres = pText.Substring(posAux, posEnterior - posAux);
                            #region "Cortamos la cadena hasta encontrar el primer espacio o el primer salto de carro"
                            int posAuxTmp = strCadenaEntreCaracteres.LastIndexOf(' ');
                            if (posAuxTmp != -1) strCadenaEntreCaracteres = strCadenaEntreCaracteres.Substring(posAuxTmp);
                            if (strCadenaEntreCaracteres.IndexOf("\n") != -1) strCadenaEntreCaracteres = strCadenaEntreCaracteres.Split('\n')[1];
                            #endregion
                            if (strCadenaEntreCaracteres.Contains(","))
                            {
                                double dblConversion = 0;
                                if (double.TryParse(strCadenaEntreCaracteres, out dblConversion))
                                {
                                    string strCadenaOriginal = strCadenaEntreCaracteres;
                                    strCadenaEntreCaracteres = strCadenaEntreCaracteres.Replace(",", ".");
                                    pText = pText.Replace(strCadenaOriginal + xCaracterDelimitador, strCadenaEntreCaracteres + xCaracterDelimitador);
                                }
                            }
                            // The search resumes one character after the delimiter found, so each
                            // occurrence is visited once, even after the text has been rewritten.
                            posAux = posEnterior + 1;
                        }
                    }
                    #endregion
                    listaBloquesCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (string tmp in listaBloquesCargasTmp)
                    {
                        string bloqueTmp = tmp;
                        // The lead-in lines '- Arrastra cargas' and '-- Además' are cut from the
                        // piece before title matching.
                        if (bloqueTmp.IndexOf("- Arrastra cargas") != -1)
                        {
                            inicioTituloTmp = bloqueTmp.IndexOf("- Arrastra cargas");
                            bloqueTmp = bloqueTmp.Remove(bloqueTmp.IndexOf("- Arrastra cargas"), bloqueTmp.IndexOf("\n", inicioTituloTmp));
                        }
                        if (bloqueTmp.IndexOf("-- Además") != -1)
                        {
                            inicioTituloTmp = bloqueTmp.IndexOf("-- Además");
                            bloqueTmp = bloqueTmp.Remove(bloqueTmp.IndexOf("-- Además"), bloqueTmp.IndexOf("\n", inicioTituloTmp));
                        }

                        // A piece becomes a charge only if it contains a title from
                        // DefinicionTitulos in any case; pieces without one are dropped. Text
                        // before an ordinal that ends a line ('º\n' or 'ª\n') is split off as its
                        // own entry, and so is a closing '\nEl derecho objeto' paragraph. break
                        // stops after the first matching title, so each piece is added once.
                        foreach (var titulo in DefinicionTitulos.ToList())
                        {
                            if (bloqueTmp.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                if (bloqueTmp.IndexOf("º\n") != -1 || bloqueTmp.IndexOf("ª\n") != -1)
                                {
                                    inicioTituloTmp = bloqueTmp.IndexOf("º\n");
                                    if (inicioTituloTmp == -1) inicioTituloTmp = bloqueTmp.IndexOf("ª\n") + 1;
                                    resultado.Add(bloqueTmp.Substring(0, inicioTituloTmp));
                                    bloqueTmp = bloqueTmp.Remove(0, inicioTituloTmp);
                                }
                                else if (bloqueTmp.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    inicioTituloTmp = bloqueTmp.LastIndexOf("\nEl derecho objeto");
                                    resultado.Add(bloqueTmp.Substring(inicioTituloTmp));
                                    bloqueTmp = bloqueTmp.Remove(inicioTituloTmp);
                                }
                                resultado.Add(bloqueTmp);
                                break;
                            }
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Quoted-paragraph layout: each '.\"\n' sequence (period, closing quote,
                    // newline) ends a charge, and the text after the last one is added as well.
                    string bloquetmp = pText;
                    while (bloquetmp.IndexOf(".\"\n") != -1)
                    {
                        string str = bloquetmp.Substring(0, bloquetmp.IndexOf(".\"\n"));
                        bloquetmp = bloquetmp.Remove(0, bloquetmp.IndexOf(".\"\n") + ".\"\n".Length);
                        resultado.Add(str);
                    }
                    resultado.Add(bloquetmp);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    // Layout with 'INSCRIPCIÓN: nª / TOMO: n / LIBRO: n / FOLIO: n / FECHA: ...'
                    // lines. The block is split on '.\n'. A piece whose first line contains a
                    // title starts a new charge. Otherwise its lines are checked one by one and
                    // either start a charge or join the current one after a space. The buffer
                    // starts empty, so the first Add stores '', which the cleaning pass drops.
                    string[] delimitador = { ".\n" };
                    string[] bloqueCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    string strtmp = "";
                    foreach (string str in bloqueCargasTmp)
                    {
                        if (DefinicionTitulos.Where(s =>
                            str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                        {
                            resultado.Add(strtmp);
                            strtmp = str;
                        }
                        else
                        {
                            string[] delimitador3 = { "\n" };
                            string[] strSeparadorPorSaltodeCarro = str.Split(delimitador3, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string strSub in strSeparadorPorSaltodeCarro)
                            {

                                if (DefinicionTitulos.Where(s =>
                                    strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                    strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                {
                                    resultado.Add(strtmp);
                                    strtmp = strSub;
                                }
                                else strtmp = strtmp + " " + strSub;
                            }
                        }
                    }
                    resultado.Add(strtmp);
                }

                else
                {


                    // Default layout: charges are separated by a line ending in '-'. The
                    // corrections below first delete headings, inherited-charge notes and 'SIN MAS
                    // CARGAS' lines, so they do not become charges. 'CENTIMOS-\n' and 'PESETAS-\n'
                    // lose their newline, so an amount at the end of a line is not taken as a
                    // separator.
                    string[] delimitador = { "-\n" };

                    #region "Correcciones"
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
                    // Each '- Por razón de la matriz <ref>' line is removed together with its
                    // reference up to the line end. Replace removes identical lines at once, and
                    // the loop ends when no such line remains.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        inicioTituloTmp = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        string referenciaMatriz = pText.Substring(inicioTituloTmp, pText.IndexOf("\n", inicioTituloTmp) - inicioTituloTmp);
                        pText = pText.Replace("- Por razón de la matriz " + referenciaMatriz, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    // Each 'POR PROCEDENCIA DE LA FINCA' passage is removed through the end of the
                    // line holding the following 'Fecha de Documento', or through its own line
                    // when there is none. When that end is the start of a line beginning with 'y',
                    // the removal extends through that line too.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int fin = pText.IndexOf("Fecha de Documento", inicio);
                        if (fin != -1) fin = pText.IndexOf("\n", fin);
                        else fin = pText.IndexOf("\n", inicio);
                        if (fin == pText.IndexOf("\ny", inicio)) fin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(inicio, fin - inicio), string.Empty);
                    }

                    #endregion

                    listaBloquesCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // When there are several pieces, title positions are found in each: a title at
                    // a line start followed by a space (or the position after 'Title\n' when that
                    // form exists), 'Title,', or '\n Title'. Positions are sorted. One position,
                    // or two less than 50 characters apart, keep the piece whole. Otherwise the
                    // piece is sliced at the positions, and any text before the first position is
                    // not kept.
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string tmp in listaBloquesCargasTmp)
                        {
                            string bloqueTmp = tmp;

                            posiciones = new List<int>();

                            bool encontradoTitulo = false;
                            inicioTituloTmp = 0;

                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                inicioTituloTmp = 0;
                                bool encontradoT = true;
                                while (encontradoT)
                                {
                                    if (bloqueTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (bloqueTmp.IndexOf(DefinicionTitulos[i] + ",", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicioTituloTmp = bloqueTmp.IndexOf(DefinicionTitulos[i] + ",", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            inicioTituloTmp = bloqueTmp.IndexOf("\n " + DefinicionTitulos[i], inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        if (bloqueTmp.IndexOf(DefinicionTitulos[i] + "\n", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicioTituloTmp = bloqueTmp.IndexOf(DefinicionTitulos[i] + "\n", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            inicioTituloTmp = bloqueTmp.IndexOf("\n" + DefinicionTitulos[i], inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                                    }

                                    if (inicioTituloTmp != -1)
                                    {
                                        posiciones.Add(inicioTituloTmp);
                                        encontradoTitulo = true;
                                        inicioTituloTmp++;
                                    }
                                    else encontradoT = false; ;
                                }
                            }
                            // A piece in which no title was found is kept whole as one charge.
                            if (!encontradoTitulo) resultado.Add(bloqueTmp);
                            else
                            {
                                posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();

                                if (posiciones.Count == 1) resultado.Add(bloqueTmp);
                                else if (posiciones.Count == 2 && (Convert.ToInt32(posiciones[1]) - Convert.ToInt32(posiciones[0]) < 50)) resultado.Add(bloqueTmp);
                                else
                                {
                                    for (int i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        inicioTituloTmp = posiciones[i];
                                        int finTituloTmp = 0;

                                        if (i < posiciones.Count - 1)
                                        {
                                            finTituloTmp = posiciones[i + 1];
                                        }
                                        else
                                        {
                                            finTituloTmp = bloqueTmp.Length;
                                        }

                                        resultado.Add(bloqueTmp.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        #region "Tratar Formato de una carga en un solo bloque"
                        // A single piece: it is split into lines and lone '-' lines are removed.
                        // The first line decides which method follows.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Cast<string>().Where(carga => carga.Trim() != "-").ToList();

                        string cargaTmp = string.Empty;
                        // When the first line is exactly a title, with periods removed and in any
                        // case, lines are grouped. A line that equals a title, after dropping a ':
                        // Transmisiones autoliquidada' or ': Transmisiones exenta' suffix and a
                        // final period, starts a new charge. Any other line is appended to the
                        // current charge with a space.
                        if (DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Count() > 0)
                        {
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                List<string> titulosEncontrados = DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                if (titulosEncontrados.Count == 0) cargaTmp = cargaTmp + " " + carga;
                                else
                                {
                                    if (cargaTmp != string.Empty) resultado.Add(cargaTmp);
                                    cargaTmp = carga;
                                }
                            }
                            resultado.Add(cargaTmp);
                        }
                        else if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {

                            // Pieces starting with '- Carga de procedencia por': the text is split
                            // on that phrase, and each part loses everything up to its first
                            // period. Each part is then sliced at titles found at line starts
                            // ('\nTitle ' or '\n Title '). Position 0 is added so the lead text
                            // before the first title is kept. A search result of 0 is treated as
                            // not found.
                            string[] delimitador10 = { "- Carga de procedencia por" };

                            listaBloquesCargasTmp = pText.Split(delimitador10, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                            foreach (string tmp in listaBloquesCargasTmp)
                            {
                                string strTmp = tmp;

                                posiciones = new List<int>();

                                bool encontradoTitulo = false;
                                inicioTituloTmp = 0;

                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    inicioTituloTmp = 0;
                                    bool encontradoT = true;
                                    while (encontradoT)
                                    {
                                        if (strTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicioTituloTmp = strTmp.IndexOf("\n" + DefinicionTitulos[i], inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                                        else if (strTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            inicioTituloTmp = strTmp.IndexOf("\n " + DefinicionTitulos[i], inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            inicioTituloTmp = 0;

                                        if (inicioTituloTmp != -1 && inicioTituloTmp != 0)
                                        {
                                            posiciones.Add(inicioTituloTmp);
                                            encontradoTitulo = true;
                                            inicioTituloTmp += 2;
                                        }
                                        else encontradoT = false;
                                    }
                                }
                                if (!encontradoTitulo) resultado.Add(strTmp);
                                else
                                {
                                    posiciones.Add(0);
                                    posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        inicioTituloTmp = posiciones[i];
                                        int finTituloTmp = 0;

                                        if (i < posiciones.Count - 1) finTituloTmp = posiciones[i + 1];
                                        else finTituloTmp = strTmp.Length;

                                        resultado.Add(strTmp.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Last resort: split on '.\n' and ',\n' and give each part a final
                            // period. Parts that contain an upper-case title are sliced at
                            // '\nTITLE' positions found in cargaResultado2 (colons turned into
                            // spaces, 'Una ' removed). A title that directly follows a 'DE LA'
                            // line end, as in 'DE LA\nHIPOTECA', does not start a charge. Parts
                            // without a title are handled further down.
                            delimitador = new string[2];
                            delimitador[0] = ".\n";
                            delimitador[1] = ",\n";
                            listaBloquesCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                string cargaResultado = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                if (DefinicionTitulos.Cast<string>().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0)
                                {
                                    string cargaResultado2 = cargaResultado.Replace(":", " ").Replace("Una ", "").Trim();

                                    List<int> posiciones2 = new List<int>();

                                    foreach (string titulo in DefinicionTitulos)
                                    {
                                        int posInicio = 0;
                                        bool trobat = true;
                                        while (trobat)
                                        {
                                            if (cargaResultado2.IndexOf("\n" + titulo.ToUpper(), posInicio) != -1 && (cargaResultado2.IndexOf("DE LA\n", posInicio) == -1 || (cargaResultado2.IndexOf("DE LA\n", posInicio) != -1 && (cargaResultado2.IndexOf("DE LA\n", posInicio) + "DE LA".Length) != cargaResultado2.IndexOf("\n" + titulo.ToUpper(), posInicio))))
                                            {
                                                posInicio = cargaResultado2.IndexOf("\n" + titulo.ToUpper(), posInicio);
                                                posiciones2.Add(posInicio);
                                                posInicio += 1;
                                            }
                                            else trobat = false;
                                        }
                                    }

                                    if (posiciones2.Count < 1)
                                    {
                                        if (cargaResultado.Split(' ').Length > 1)
                                        {
                                            // A repeated heading word loses its first copy.
                                            // 'HIPOTECA: HIPOTECA a favor ...' becomes ' HIPOTECA
                                            // a favor ...', whose leading space the cleaning pass
                                            // trims.
                                            if (cargaResultado.Split(' ')[0] == cargaResultado.Split(' ')[1] + ":")
                                            {
                                                cargaResultado = cargaResultado.Substring(cargaResultado.Split(' ')[0].Length);
                                            }
                                            //Casos especiales
                                            else if (cargaResultado.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaResultado.IndexOf("TERMINOS:") != -1 && cargaResultado.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaResultado.IndexOf("TERMINOS:"))
                                            {
                                                // A 'MODIFICACION DE LA HIPOTECA' phrase that lies
                                                // after the first four characters and before
                                                // 'TERMINOS:' splits the part. The text before the
                                                // phrase is added as one charge, and the phrase
                                                // onward becomes the next.
                                                inicioTituloTmp = resultado.Count - 1;
                                                string strend = cargaResultado.Substring(cargaResultado.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaResultado = cargaResultado.Remove(cargaResultado.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                resultado.Add(cargaResultado);
                                                cargaResultado = strend;
                                            }
                                            else if (cargaResultado.StartsWith("-CONSTITUIDA") || cargaResultado.StartsWith("Constituida"))
                                            {
                                                // A part starting with '-CONSTITUIDA' or
                                                // 'Constituida' is appended to the previous charge.
                                                // The emptied value is still added afterwards, and
                                                // the cleaning pass drops it.
                                                inicioTituloTmp = resultado.Count - 1;
                                                resultado[inicioTituloTmp] = resultado[inicioTituloTmp] + " " + cargaResultado;
                                                cargaResultado = string.Empty;

                                            }
                                        }
                                        resultado.Add(cargaResultado);
                                    }
                                    else
                                    {
                                        //Guarantizamos que la posición cero siempre se añade
                                        if (!posiciones2.Contains(0)) posiciones2.Add(0);


                                        posiciones2 = posiciones2.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        int finTituloTmp = 0;
                                        string cargaTmp2 = string.Empty;
                                        for (int i = 0; i <= posiciones2.Count - 1; i++)
                                        {
                                            inicioTituloTmp = posiciones2[i];
                                            finTituloTmp = 0;

                                            if (i < posiciones2.Count - 1) finTituloTmp = posiciones2[i + 1];
                                            else finTituloTmp = cargaResultado.Length;

                                            // Slices holding 'QUE PROCEDÍA DE LA FINCA Nº:',
                                            // 'ASIENTO:' or 'TOMO:' are skipped. A slice starting
                                            // with 'Constituida' in any case joins the previous
                                            // charge instead of starting a new one.
                                            if ((cargaResultado.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1) && (cargaResultado.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).IndexOf("ASIENTO:") == -1) && (cargaResultado.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).IndexOf("TOMO:") == -1))
                                            {
                                                cargaTmp2 = cargaResultado.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                                                if (cargaTmp2.StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + cargaTmp2;
                                                else resultado.Add(cargaTmp2);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (resultado.Count == 0) resultado.Add(cargaResultado);
                                    else
                                    {
                                        if (cargaResultado.StartsWith("- ")) resultado.Add(cargaResultado);
                                        else if (cargaResultado.StartsWith("Al margen de la inscripción")) resultado.Add(cargaResultado);
                                        else if (cargaResultado.IndexOf("Esta finca queda afecta") != -1) resultado.Add(cargaResultado.Substring(cargaResultado.IndexOf("Esta finca queda afecta")));
                                        else resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + "\n" + cargaResultado;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                // Cleaning pass. Each raw entry is trimmed, and at most one rule of the first
                // if/else chain rewrites, empties or merges it. Then fragments are merged into the
                // previous kept charge, dash rules are removed, and only non-empty text is added
                // to resultadoTmp2, which is the returned list.
                List<string> resultadoTmp2 = new List<string>();

                #region "Limpieza Final de carga"
                for (int i = 0; i < resultado.Count; i++)
                {
                    // The chain also empties any entry that starts with 'NO SE COMPRENDEN EN ESTA
                    // NOTA' or equals '- cedula.'. It deletes the lapsed-entries sentence and the
                    // '- LIMITACION URBANISTICA.', '- SERVIDUMBRE.' and '- AFECCIÓN.' labels from
                    // the text.
                    string cargaTratar = resultado[i].Trim();

                    // The inherited-charge preface 'Por razón de su procedencia, la siguiente
                    // carga:' is removed from the start, together with a following line break and
                    // a ')'.
                    if (cargaTratar.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        inicioTituloTmp = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaTratar = cargaTratar.Substring(inicioTituloTmp);
                        if (cargaTratar.StartsWith("\n")) cargaTratar = cargaTratar.Substring(2).Trim();
                        if (cargaTratar.StartsWith(")")) cargaTratar = cargaTratar.Substring(1).Trim();
                    }
                    else if (cargaTratar.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1) cargaTratar = resultado[i].Substring(0, resultado[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (cargaTratar.EndsWith(")")) cargaTratar = resultado[i].Substring(0, resultado[i].LastIndexOf("."));

                    else if (cargaTratar.StartsWith("Según nota al margen") || cargaTratar.StartsWith("hipoteca fue ") || cargaTratar.StartsWith("En relación con el préstamo") || cargaTratar.StartsWith("En relación al préstamo"))
                    {
                        // Entries starting with 'Según nota al margen', 'hipoteca fue ' or a
                        // remark about the loan are appended to the previous kept charge without a
                        // separator, and emptied here.
                        inicioTituloTmp = resultadoTmp2.Count - 1;
                        resultadoTmp2[inicioTituloTmp] = resultadoTmp2[inicioTituloTmp] + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (cargaTratar.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        cargaTratar = string.Empty;
                    else if (cargaTratar.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        cargaTratar = cargaTratar.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (cargaTratar == "- cedula.")
                        cargaTratar = string.Empty;
                    else if (cargaTratar.Contains("- LIMITACION URBANISTICA."))
                        cargaTratar = cargaTratar.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (cargaTratar.Contains("- SERVIDUMBRE."))
                        cargaTratar = cargaTratar.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (cargaTratar.Contains("- AFECCIÓN."))
                        cargaTratar = cargaTratar.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (cargaTratar.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Heading-label rule, used for DISTRIBUCION HIPOTECA, MODIFICACION
                        // HIPOTECA and HIPOTECA. If the word appears again after the label, the
                        // label is removed; otherwise it is kept without its dash. '- HIPOTECA.
                        // HIPOTECA a favor de X' splits into three pieces and becomes 'HIPOTECA a
                        // favor de X'. '- HIPOTECA. A favor de X' splits into two and becomes
                        // 'HIPOTECA. A favor de X'.
                        if (cargaTratar.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTratar = cargaTratar.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTratar = cargaTratar.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaTratar.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (cargaTratar.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTratar = cargaTratar.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTratar = cargaTratar.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaTratar.Contains("- HIPOTECA."))
                    {
                        if (cargaTratar.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTratar = cargaTratar.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTratar = cargaTratar.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaTratar.Contains("SERVIDUMBRE:"))
                    {
                        // RemoveEmptyEntries drops the empty piece before a leading label.
                        // 'SERVIDUMBRE: de paso' therefore gives one piece, and only the colon
                        // goes: 'SERVIDUMBRE de paso'. With text before the label, or a second
                        // occurrence, the label is removed.
                        if (cargaTratar.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTratar = cargaTratar.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            cargaTratar = cargaTratar.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaTratar.Contains("AFECCION:"))
                    {
                        // AFECCION: the label is removed when splitting on it gives more than two
                        // pieces, or when the text also contains ': Afección'. Otherwise only its
                        // colon goes.
                        if (cargaTratar.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTratar = cargaTratar.Replace("AFECCION:", string.Empty).Trim();
                        else if (cargaTratar.Contains(": Afección"))
                            cargaTratar = cargaTratar.Replace("AFECCION:", string.Empty).Trim();
                        else
                            cargaTratar = cargaTratar.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (cargaTratar.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        cargaTratar.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Entries that start with 'MODIFICADAS LAS CONDICIONES DE LA HIPOTECA
                        // PRECEDENTE', with or without a dash, are appended to the previous kept
                        // charge and emptied.
                        inicioTituloTmp = resultadoTmp2.Count - 1;
                        resultadoTmp2[inicioTituloTmp] = resultadoTmp2[inicioTituloTmp] + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (cargaTratar.StartsWith("Afección"))
                    {
                        // A leading 'Afección', 'Hipoteca' or 'Servidumbre' word is removed only
                        // when the same word appears again later, so the entry still names its
                        // type. Entries that reach the end of the chain without a space are single
                        // words and are emptied.
                        if (cargaTratar.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTratar = cargaTratar.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaTratar.StartsWith("Hipoteca"))
                    {
                        if (cargaTratar.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTratar = cargaTratar.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaTratar.StartsWith("Servidumbre"))
                    {
                        if (cargaTratar.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTratar = cargaTratar.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (!(cargaTratar.Split(' ').Length > 1))
                        cargaTratar = string.Empty;

                    // Fragment merge. An entry whose first word has fewer than two characters,
                    // such as 'y 3.000 euros de costas', is appended to the previous kept charge,
                    // unless it contains 'se halla' or starts with '- ' or 'A favor de'. Short
                    // first words holding a comma, and lines starting '- FORMALIZADA', '-
                    // CONSTITUIDA' or '- VENCIMIENTO', are merged the same way. When nothing has
                    // been kept yet, the fragment is discarded.
                    if (cargaTratar.Length > 0 && cargaTratar.Split(' ').Length > 0 && cargaTratar.Split(' ')[0].Length < 2 && cargaTratar.ToLower().IndexOf("se halla") == -1 && !cargaTratar.StartsWith("- ") && !cargaTratar.StartsWith("A favor de"))
                    {
                        if (resultadoTmp2.LastOrDefault() != null)
                            resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (cargaTratar.Length > 0 && cargaTratar.Split(' ').Length > 0 && cargaTratar.Split(' ')[0].Length < 3 && cargaTratar.Split(' ')[0].Contains(",") && cargaTratar.ToLower().IndexOf("se halla") == -1 && !cargaTratar.StartsWith("- "))
                    {
                        if (resultadoTmp2.LastOrDefault() != null)
                            resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (cargaTratar.Length > 0 && (cargaTratar.ToUpperInvariant().StartsWith("- FORMALIZADA") || cargaTratar.ToUpperInvariant().StartsWith("- CONSTITUIDA") || cargaTratar.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (resultadoTmp2.LastOrDefault() != null)
                            resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }

                    // When the previous charge ends mid-phrase with ' esta', 'sujeta a la' or 'de
                    // la siguiente manera:', the current entry is appended to it.
                    if (resultadoTmp2.Count > 0 && resultadoTmp2[resultadoTmp2.Count - 1].EndsWith(" esta"))
                    {
                        resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (resultadoTmp2.Count > 0 && resultadoTmp2[resultadoTmp2.Count - 1].EndsWith("sujeta a la"))
                    {
                        resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }
                    else if (resultadoTmp2.Count > 0 && resultadoTmp2[resultadoTmp2.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        resultadoTmp2[resultadoTmp2.Count - 1] = resultadoTmp2[resultadoTmp2.Count - 1] + " " + cargaTratar;
                        cargaTratar = string.Empty;
                    }

                    // Dash rules of three lengths are removed before the final check, and only
                    // non-empty text is kept.
                    cargaTratar = cargaTratar.Replace("---------------------------------------------------------------------------------", "");
                    cargaTratar = cargaTratar.Replace("\n----------------------------------------------------------------------.", "");
                    cargaTratar = cargaTratar.Replace("-----------", "");
                    if (cargaTratar.Length > 0) resultadoTmp2.Add(cargaTratar);
                }

                #endregion

                return resultadoTmp2;
            }
            catch (Exception exc)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Marks a charge as a mortgage when 'HIPOTECA' is followed by a space, period, comma,
        /// colon or line break, or when 'hipoteca constituída' appears, ignoring case. A word that
        /// only starts with it, such as 'hipotecario', does not match. Neither does 'HIPOTECA' as
        /// the very last word of the text.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) resultado = true;

            return resultado;
        }
        /// <summary>
        /// Finds the charge type. When '-' is one of the first two characters, the words after the
        /// dash are taken up to a period, or up to a comma or line break when the period is missing
        /// or more than 50 characters away. A title containing 'hipoteca a favor' becomes
        /// 'HIPOTECA'. With no end at all, the text up to the first comma is used, else
        /// DatoNoHallado. '- HIPOTECA. A favor de ...' gives 'HIPOTECA'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int inicioTituloTmp = pText.IndexOf("-");
                    inicioTituloTmp += "-".Length;
                    int finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    if (finTituloTmp == -1 || finTituloTmp - inicioTituloTmp > 50) finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    if (finTituloTmp == -1 || finTituloTmp - inicioTituloTmp > 50) finTituloTmp = pText.IndexOf("\n", inicioTituloTmp);
                    if (finTituloTmp != -1)
                    {
                        resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                        if (resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = "HIPOTECA";
                    }
                    else
                    {
                        inicioTituloTmp = 0;
                        finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                        if (finTituloTmp != -1) resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                        else resultado = DatoNoHallado;
                    }
                }
                else
                {
                    // Otherwise the titles in DefinicionTitulos are scanned in order. A title
                    // found within the first four characters wins at once. Failing that, the title
                    // that occurs earliest in the text is kept. An upper-case 'AFECTA' between
                    // positions 1 and 14 then overrides the result with 'AFECCION'.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                            pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            resultado = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (resultado == string.Empty)
                            {
                                resultado = DefinicionTitulos[i].ToUpper();
                            }
                            else
                            {
                                int inicioTmp = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int inicioTmpResultado = pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase);
                                if (inicioTmp < inicioTmpResultado) resultado = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) resultado = "AFECCION";
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Finds the notary of one charge. The flattened text is searched for name forms in order:
        /// 'Notario don ', 'don ', 'doña ', 'Autorizante :', 'notario de', 'autorizada por ',
        /// 'autorizada en ', 'notari de', 'Población y notario:', 'notario ', 'notario,', 'notari'.
        /// The first form present decides. With none, the ownership notaries are tried. A tail
        /// starting with 'el día' is cut at the end.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicioTituloTmp, finTituloTmp;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicioTituloTmp = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "Notario don ".Length;
                    finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    if (finTituloTmp == -1) finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    if (pText.IndexOf(" de ", inicioTituloTmp) < finTituloTmp) finTituloTmp = pText.IndexOf(" de ", inicioTituloTmp);
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'don ' form: the name ends at a comma, or at a period when the comma is
                    // missing or more than LongitudMaximaNotario characters away. A name still
                    // longer than that limit is cut at its last ' el '. The result is cleared when
                    // the text never mentions 'notari' but does contain 'mandatario verbal'.
                    inicioTituloTmp = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "don ".Length;
                    finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    if (finTituloTmp == -1 || finTituloTmp - inicioTituloTmp > LongitudMaximaNotario) finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    if (finTituloTmp == -1 && pText.Length > LongitudMaximaNotario) finTituloTmp = LongitudMaximaNotario;
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        inicioTituloTmp = resultado.LastIndexOf(" el ");
                        resultado = resultado.Substring(0, inicioTituloTmp);
                    }
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) resultado = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicioTituloTmp = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "doña ".Length;
                    finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    if (finTituloTmp == -1) finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                    if (resultado.Contains(" de las")) resultado = resultado.Replace(" de las", "");
                    // A 'doña ' value longer than LongitudMaximaNotario keeps only its first three
                    // words.
                    if (finTituloTmp - inicioTituloTmp > LongitudMaximaNotario)
                    {
                        string[] valor = resultado.Split(' ');
                        resultado = string.Format("{0} {1} {2}", valor[0], valor[1], valor[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicioTituloTmp = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "Autorizante :".Length;
                    if (pText.IndexOf(":", inicioTituloTmp) != -1) inicioTituloTmp = pText.IndexOf(":", inicioTituloTmp) + 1;
                    finTituloTmp = pText.IndexOf("Notario de :", inicioTituloTmp);
                    if (finTituloTmp != -1) resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                    if (resultado.Length > 0)
                    {
                        if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notario de' form: the value ends at the earlier of period and comma. When
                    // it ends at a comma and is 20 characters or fewer, the next segment, ending
                    // at a comma or period, is used instead: 'notario de T, X Y, el día ...' gives
                    // 'X Y'. Three fixed place words are then removed, and a result longer than
                    // LongitudMaximaNotario is cut at its first 'y'.
                    inicioTituloTmp = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "notario de".Length;
                    finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    int auxfinTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    if (auxfinTituloTmp == -1 || (finTituloTmp < auxfinTituloTmp && finTituloTmp != -1))
                        resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                    else
                    {
                        resultado = pText.Substring(inicioTituloTmp, auxfinTituloTmp - inicioTituloTmp).Trim();
                        if (resultado.Length <= 20)
                        {
                            auxfinTituloTmp++;
                            int auxtwo = pText.IndexOf(",", auxfinTituloTmp);
                            if (auxtwo == -1) auxtwo = pText.IndexOf(".", auxfinTituloTmp);
                            resultado = pText.Substring(auxfinTituloTmp, auxtwo - auxfinTituloTmp).Trim();
                        }
                    }
                    resultado = resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        if (resultado.IndexOf("y") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("y"));

                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // 'autorizada por ' form: the text up to the next comma. If that text holds
                    // 'notario de', the next comma segment is used, or what follows 'notario de'
                    // when no comma remains. If it holds 'el Notario ', the name between that and
                    // ' de ' is used. When 'el/la notario' appears in the text, what follows it up
                    // to a comma is used.
                    inicioTituloTmp = pText.IndexOf("autorizada por ");
                    inicioTituloTmp += "autorizada por ".Length;
                    finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                    if (resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        finTituloTmp++;
                        int finauxTituloTmp = pText.IndexOf(",", finTituloTmp);
                        if (finauxTituloTmp != -1)
                            resultado = pText.Substring(finTituloTmp, finauxTituloTmp - finTituloTmp);
                        else
                            resultado = resultado.Substring(resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicioTituloTmp = resultado.IndexOf("el Notario ");
                        inicioTituloTmp += "el Notario ".Length;
                        finTituloTmp = 0;
                        if (resultado.IndexOf(" de ") != -1) finTituloTmp = resultado.IndexOf(" de ");
                        resultado = resultado.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicioTituloTmp = pText.IndexOf("el/la notario", inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                        resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // 'autorizada en ' form: after 'por', up to a comma or 'el día', moving past a
                    // 'Notario' inside that span. Without 'por', the segment between the next two
                    // commas is used.
                    inicioTituloTmp = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", inicioTituloTmp) != -1)
                    {
                        inicioTituloTmp = pText.IndexOf("por", inicioTituloTmp);
                        inicioTituloTmp += "por".Length;
                        finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                        if (finTituloTmp == -1 && pText.IndexOf("el día ", inicioTituloTmp) != -1) finTituloTmp = pText.IndexOf("el día ", inicioTituloTmp);
                        if (pText.IndexOf("Notario", inicioTituloTmp, finTituloTmp - inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase) > inicioTituloTmp)
                        {
                            inicioTituloTmp = pText.IndexOf("Notario", inicioTituloTmp, finTituloTmp - inicioTituloTmp, StringComparison.CurrentCultureIgnoreCase);
                            inicioTituloTmp += "Notario".Length;
                        }

                        resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                    }
                    else if (pText.IndexOf(",", inicioTituloTmp) != -1)
                    {
                        inicioTituloTmp = pText.IndexOf(",", inicioTituloTmp) + 1;
                        if (pText.IndexOf(",", inicioTituloTmp) != -1)
                        {
                            finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                            resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan 'notari de': the segment after the next comma, up to the following
                    // comma, trimmed.
                    inicioTituloTmp = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp = pText.IndexOf(",", inicioTituloTmp) + 1;
                    finTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'Población y notario:' label: the value runs up to 'Fecha', starting after
                    // the first comma when one comes before it.
                    inicioTituloTmp = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "Población y notario:".Length;
                    finTituloTmp = pText.IndexOf("Fecha", inicioTituloTmp);
                    if (finTituloTmp != -1 && pText.IndexOf(",", inicioTituloTmp) != -1 && pText.IndexOf(",", inicioTituloTmp) < finTituloTmp) inicioTituloTmp = pText.IndexOf(",", inicioTituloTmp) + 1;
                    resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notario ' form: the text after it up to the earlier of comma and period.
                    inicioTituloTmp = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "notario ".Length;
                    int finauxTituloTmp = pText.IndexOf(",", inicioTituloTmp);
                    finTituloTmp = pText.IndexOf(".", inicioTituloTmp);
                    if (finauxTituloTmp != -1 && finauxTituloTmp < finTituloTmp) resultado = pText.Substring(inicioTituloTmp, finauxTituloTmp - inicioTituloTmp);
                    else resultado = pText.Substring(inicioTituloTmp, finTituloTmp - inicioTituloTmp);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notario,' form: the first three space-separated words after it.
                    inicioTituloTmp = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "notario,".Length;
                    string[] str = pText.Substring(inicioTituloTmp).Trim().Split(' ');
                    resultado = string.Format("{0} {1} {2}", str[0], str[1], str[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any other 'notari' word: the following words are kept while each one is
                    // written in capitals. 'notari X Y de ...' gives 'X Y'.
                    inicioTituloTmp = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    inicioTituloTmp += "notari".Length;
                    string[] nombre = pText.Substring(inicioTituloTmp).Trim().Split(' ');

                    foreach (string part in nombre)
                    {
                        if (part == part.ToUpper()) resultado = resultado + " " + part;
                        else break;
                    }
                }
                else
                {
                    // No notary wording: each entry of the ownership notary list, split on ' , '
                    // as ObtenerNotario joined it, is looked for in the charge. The last entry
                    // found wins; if none is found, the result is ''.
                    string[] delimitador = { " , " };
                    List<string> bloqueCargasTmp = pNotarioTitularidad.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string notarioTmp in bloqueCargasTmp)
                        if (pText.Replace("\n", " ").IndexOf(notarioTmp) != -1) resultado = notarioTmp;
                }
                if (resultado.Contains("el día")) resultado = resultado.Substring(0, resultado.IndexOf("el día"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Finds the loan principal as text, with amount words and currency included. Phrases are
        /// tried in a fixed order. Each slice starts after a lead-in and ends at a currency word or
        /// at a closing phrase such as 'de principal' or 'de capital'. A result longer than
        /// LongitudMaximaImporte keeps only its trailing words in capitals.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Principal: ".Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Contains(";")) resultado = resultado.Substring(0, resultado.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Replacing '\n' with a space keeps the length, so a position found in the
                    // flattened copy is also valid in pText. The amount runs through 'EUROS' in
                    // any case, and on through 'CENTIMOS' when that word ends within
                    // LongitudMaximaImporte characters of the start. When no euros word follows,
                    // it runs through 'PESETAS'.
                    inicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    inicio += "préstamo de ".Length;
                    fin = pText.IndexOf("EUROS", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", fin) != -1 && pText.IndexOf("CENTIMOS", fin) - inicio < LongitudMaximaImporte)
                        {
                            fin = pText.IndexOf("CENTIMOS", fin);
                            fin += "CENTIMOS".Length;
                        }
                        else fin += "EUROS".Length;
                    }
                    else
                    {
                        fin = pText.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Contains("la cantidad de")) resultado = resultado.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'de principal' form: the amount starts after 'cantidad de' when that
                    // precedes the closing phrase. Otherwise lead-ins are tried in order:
                    // 'quantitat de', 'responder de' (rejoined across a line break), 'préstec de',
                    // 'préstec concedit de', 'reclamación de' then 'un total de', 'en garantía de'
                    // then 'importe de', 'en garantia de', 'préstamo concedido de', 'un préstamo
                    // por', ', de', 'importe global de'. The slice ends at 'de principal'.
                    inicio = pText.IndexOf("cantidad de");
                    fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == -1 || inicio > fin)
                    {
                        inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1 || inicio > fin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (inicio == -1)
                            {
                                inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (inicio != -1) inicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "reclamación de".Length;
                                    if (inicio != -1 && pText.IndexOf("un total de", inicio) != -1) inicio = pText.IndexOf("un total de", inicio) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > inicio)
                                        inicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) != -1) inicio = pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else inicio += "responder de".Length;
                        }
                        else inicio += "quantitat de".Length;
                        if (inicio != -1) resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (inicio != -1 && inicio < fin)
                    {
                        inicio += "cantidad de".Length;
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // 'un principal de' form: the amount runs through 'euros', or to the next
                    // comma when 'euros' does not follow.
                    inicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "un principal de ".Length;
                    fin = 0;
                    if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);

                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // 'hipotecada por ... de capital' form: the text between the two phrases,
                    // trimmed.
                    inicio = pText.IndexOf("hipotecada por");
                    inicio += "hipotecada por".Length;
                    fin = pText.IndexOf("de capital");
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // 'de capital' form: the lead-in is 'crédito de', else 'garantía de' (narrowed
                    // to after 'la cantidad de'), else 'garantia de'. Without any of them, nothing
                    // is taken.
                    inicio = pText.IndexOf("crédito de");
                    fin = pText.IndexOf("de capital");
                    if (inicio != -1) inicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            inicio = pText.IndexOf("garantía de");
                            inicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", inicio, fin - inicio) != -1) inicio = pText.IndexOf("la cantidad de ", inicio, fin - inicio) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            inicio = pText.IndexOf("garantia de");
                            inicio += "garantia de".Length;
                        }
                    }
                    if (inicio != -1) resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Credit-limit form: the amount between 'hasta un máximo de' and 'en concepto
                    // de límite del crédito', taken only when the two appear in that order.
                    pText = pText.Replace("\n", " ");
                    fin = pText.IndexOf("en concepto de límite del crédito");
                    inicio = pText.IndexOf("hasta un máximo de");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "hasta un máximo de".Length;
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // 'Capital:' label: the amount runs to the next period, or to an earlier
                    // 'Intereses:', and a leading 'Es de ' is removed.
                    pText = pText.Replace("\n", " ");
                    inicio = pText.IndexOf("Capital:");
                    inicio += "Capital:".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf("Intereses:", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Intereses:", inicio)) fin = pText.IndexOf("Intereses:", inicio);
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("Es de ") == 0) resultado = resultado.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // 'precio aplazado de' form: the amount runs through the next 'euros'.
                    inicio = pText.IndexOf("precio aplazado de");
                    inicio += "precio aplazado de".Length;
                    fin = pText.IndexOf("euros", inicio);
                    if (fin != -1) fin += "euros".Length;
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // 'principal :' label: the amount runs to the next period.
                    inicio = pText.IndexOf("principal :");
                    inicio += "principal :".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // 'Cantidad afecta:' label: the amount runs through the next 'euros'.
                    inicio = pText.IndexOf("Cantidad afecta:");
                    inicio += "Cantidad afecta:".Length;
                    fin = pText.IndexOf("euros", inicio);
                    fin = pText.IndexOf("euros", inicio) + "euros".Length;
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // 'deuda por la suma de' form: the amount runs up to 'por principal'.
                    inicio = pText.IndexOf("deuda por la suma de");
                    inicio += "deuda por la suma de".Length;
                    fin = pText.IndexOf("por principal", inicio);
                    fin = pText.IndexOf("por principal", inicio);
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                }

                // An overlong slice is reduced to its trailing words that do not change under
                // ToUpper, read backwards until one does. '... importe de CIEN MIL EUROS' keeps
                // 'CIEN MIL EUROS', because 'de' stops the walk. Digits count as capitals here.
                if (resultado.Length > LongitudMaximaImporte)
                {
                    string[] valor = resultado.Split(' ');
                    string newresultado = string.Empty;
                    for (int i = valor.Length - 1; i >= 0; i--)
                    {
                        if (valor[i] == valor[i].ToUpper()) newresultado = string.Format("{0} {1}", valor[i], newresultado);
                        else break;
                    }
                    resultado = newresultado.Trim();
                }
                return resultado.Replace("\n", " ");
            }
            catch (Exception exc)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Finds the costs-and-expenses amount of a charge. pText2 is a flattened copy used by most
        /// branches, while the labelled forms read pText up to a line end. Branches go from
        /// labelled fields to sentence forms in which the amount comes before 'para costas' and has
        /// to be cut out of the text before it.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";

            try
            {
                string pText2 = pText.Replace("\n", " ");
                int inicio, fin;

                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    inicio = pText.IndexOf("Costas / Gastos: ");
                    inicio += "Costas / Gastos: ".Length;
                    // When 'Prestac. Accesorias:' immediately follows the 'Costas / Gastos' label,
                    // the value starts after it instead. A label followed by a newline is rejoined
                    // first.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && inicio == pText.IndexOf("Prestac. Accesorias:")) inicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    inicio = pText.IndexOf("Intereses y Costas:");
                    inicio += "Intereses y Costas:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText2.IndexOf("costas y gastos: ") != -1)
                {
                    // 'costas y gastos: ' form: the amount runs through 'EUROS' in any case, else
                    // through 'PESETAS'.
                    inicio = pText2.IndexOf("costas y gastos: ");
                    inicio += "costas y gastos: ".Length;
                    fin = pText2.ToUpper().IndexOf("EUROS", inicio);
                    if (fin != -1) fin += "EUROS".Length;
                    else
                    {
                        fin = pText2.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    resultado = pText2.Substring(inicio, fin - inicio);
                }
                else if (pText2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount comes before 'para costas y gastos', or before 'que se fijan para
                    // costas y gastos'. The start is the last 'intereses de demora' before it,
                    // narrowed by the first of 'la cantidad de', 'y de', 'y,', ', de' and 'que
                    // ascienden a'. Commas are then removed and ' por ciento' becomes '%'. '...
                    // intereses de demora y de 6.000 euros para costas y gastos' gives '6.000
                    // euros'.
                    fin = pText2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    if (pText2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = pText2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    inicio = pText2.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "intereses de demora".Length;
                        resultado = pText2.Substring(inicio, fin - inicio);
                        if (resultado.Contains("la cantidad de")) resultado = resultado.Substring(resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (resultado.Contains("y de")) resultado = resultado.Substring(resultado.IndexOf("y de") + "y de".Length);
                        else if (resultado.Contains("y,")) resultado = resultado.Substring(resultado.IndexOf("y,") + "y,".Length).Trim();
                        else if (resultado.Contains(", de")) resultado = resultado.Substring(resultado.IndexOf(", de") + ", de".Length).Trim();
                        else if (resultado.Contains("que ascienden a"))
                        {
                            resultado = resultado.Substring(resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (resultado.IndexOf(",") != -1) resultado = resultado.Substring(resultado.IndexOf(",") + 1);
                        }
                        resultado = resultado.Replace(",", "").Trim();
                        resultado = resultado.Replace(" por ciento", "%");

                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                    else if (pText2.IndexOf("intereses ordinarios") != -1)
                    {
                        // No 'intereses de demora' before the phrase: the amount starts after
                        // 'intereses ordinarios', or after a following ';' that lies before the
                        // end.
                        inicio = pText2.IndexOf("intereses ordinarios");
                        inicio = "intereses ordinarios".Length + inicio;
                        if (pText2.IndexOf(";", inicio) != -1 && pText2.IndexOf(";", inicio) + 1 < fin) inicio = pText2.IndexOf(";", inicio) + 1;
                        resultado = pText2.Substring(inicio, fin - inicio);
                    }
                    else
                    {
                        // Otherwise the start is searched backwards from the phrase, in this
                        // order: the last ', y', 'la cantidad de', a ';' after the last 'anual ',
                        // 'anual ', ' y de ', ' y ', '; '. A trailing comma and a trailing ' que'
                        // clause are cut.
                        if (pText2.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf(", y");
                            inicio += ", y".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf("la cantidad de");
                            inicio += "la cantidad de".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf("anual ") != -1 && pText2.Substring(0, fin).LastIndexOf(";") > pText2.Substring(0, fin).LastIndexOf("anual "))
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf(";");
                            inicio += ";".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf("anual ") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf("anual ");
                            inicio += "anual ".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf(" y de ") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf(" y de ");
                            inicio += " y de ".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf(" y ") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf(" y ");
                            inicio += " y ".Length;
                        }
                        else if (pText2.Substring(0, fin).LastIndexOf("; ") != -1)
                        {
                            inicio = pText2.Substring(0, fin).LastIndexOf("; ");
                            inicio += "; ".Length;
                        }

                        resultado = pText2.Substring(inicio, fin - inicio).Trim();
                        if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                        if (resultado.IndexOf(" que") != -1) resultado = resultado.Remove(resultado.LastIndexOf(" que"));
                    }
                }
                else if (pText2.Contains("a)"))
                {
                    // Lettered-list form: only the 'a)' item up to 'b)' is read. The amount runs
                    // from after 'capital' through 'euros', or through 'por ciento', with every
                    // 'y' removed.
                    pText2 = pText2.Substring(pText2.IndexOf("a)"), pText2.IndexOf("b)") - pText2.IndexOf("a)"));
                    inicio = pText2.IndexOf("capital");
                    if (inicio != -1) inicio += "capital".Length;
                    fin = pText2.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1) fin += "euros".Length;
                    else if (fin == -1 && pText2.IndexOf("por ciento", inicio, StringComparison.CurrentCultureIgnoreCase) != -1) fin = pText2.IndexOf("por ciento", inicio, StringComparison.CurrentCultureIgnoreCase) + "por ciento".Length;
                    resultado = pText2.Substring(inicio, fin - inicio);
                    resultado = resultado.Replace("y", "");
                }
                else if (pText2.IndexOf("para costas") != -1)
                {
                    // 'para costas' form: the start follows the last 'intereses de demora' before
                    // it, and moves on to a following 'la cantidad de' or 'y de'. Without that
                    // phrase, the start follows the last 'de '. Commas and a leading 'y' are
                    // removed.
                    fin = pText2.IndexOf("para costas");
                    inicio = pText2.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio == -1)
                    {
                        inicio = pText2.Substring(0, fin).LastIndexOf("de ");
                        if (inicio != -1 && inicio < fin) inicio += "de ".Length;
                    }
                    else
                    {
                        inicio += "intereses de demora".Length;
                        if (inicio < pText2.IndexOf("la cantidad de", inicio))
                        {
                            inicio = pText2.IndexOf("la cantidad de", inicio);
                            inicio += "la cantidad de".Length;
                        }
                        else if (inicio < pText2.IndexOf("y de", inicio))
                        {
                            inicio = pText2.IndexOf("y de", inicio);
                            inicio += "y de".Length;
                        }
                    }

                    if (inicio < fin)
                    {
                        resultado = pText2.Substring(inicio, fin - inicio).Replace(",", "").Trim();
                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                }
                else if (pText2.IndexOf("de costas y gastos") != -1)
                {
                    // 'de costas y gastos' form: the amount after the last 'de ' before it, moved
                    // past any ';', and cut after 'EUROS'.
                    fin = pText2.IndexOf("de costas y gastos");
                    inicio = pText2.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        if (pText2.IndexOf(";", inicio, fin - inicio) != -1) inicio = pText2.IndexOf(";", inicio, fin - inicio) + 1;
                        resultado = pText2.Substring(inicio, fin - inicio);
                        if (resultado.Contains("EUROS")) resultado = resultado.Substring(0, resultado.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pText2.IndexOf("per a costes") != -1)
                {
                    // Catalan forms: 'per a costes' takes the amount after the last 'de ' before
                    // it. 'per costes' below takes it after the last 'quantitat de '.
                    fin = pText2.IndexOf("per a costes");
                    inicio = pText2.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        resultado = pText2.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText2.IndexOf("per costes") != -1)
                {
                    fin = pText2.IndexOf("per costes");
                    inicio = pText2.Substring(0, fin).LastIndexOf("quantitat de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "quantitat de ".Length;
                        resultado = pText2.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText2.IndexOf("costas y gastos judiciales") != -1)
                {
                    // 'costas y gastos judiciales' form: the amount runs through the next 'euros',
                    // with every 'de ' removed.
                    inicio = pText2.IndexOf("costas y gastos judiciales");
                    inicio += "costas y gastos judiciales".Length;
                    fin = pText2.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                    fin += "euros".Length;
                    resultado = pText2.Substring(inicio, fin - inicio);
                    resultado = resultado.Replace("de ", "");
                }
                else if (pText.IndexOf("Costas:") != -1)
                {
                    // 'Costas:' label: the amount runs to the next period, or to an earlier
                    // 'Plazo', and a leading 'Son ' is removed.
                    pText = pText.Replace("\n", " ");
                    inicio = pText.IndexOf("Costas:");
                    inicio += "Costas:".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf("Plazo", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Plazo", inicio)) fin = pText.IndexOf("Plazo", inicio);
                    if (inicio < fin) resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("Son ") == 0) resultado = resultado.Remove(0, "Son ".Length);
                }
                else if (pText2.IndexOf("por intereses y costas") != -1)
                {
                    // 'por intereses y costas' form: the text after the last 'y' before the
                    // phrase.
                    pText2 = pText2.Substring(0, pText2.IndexOf("por intereses y costas"));
                    inicio = pText2.LastIndexOf("y") + 1;
                    resultado = pText2.Substring(inicio);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // 'costas :' label at a line start: the amount runs to the next period.
                    inicio = pText.IndexOf("\ncostas :");
                    inicio = "\ncostas :".Length + inicio;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // 'de costas por' form: works on the flattened, trimmed text and reads the
                    // amount right after the phrase.
                    pText = pText.Replace("\n", " ").Trim();
                    inicio = pText.IndexOf("de costas por");
                    inicio = "de costas por".Length + inicio;
                    fin = 0;
                    // "€" ends the amount, else "euros". With neither, fin stays 0, the slice
                    // length is negative and the error text is returned.
                    if (pText.IndexOf("€", inicio) != -1) fin = pText.IndexOf("€", inicio) + 1;
                    else if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;

                    }
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    pText2 = pText2.Replace("por\ncostas judiciales", "por costas judiciales");
                    // The slice runs from 'por costas judiciales' to the first 'euros' in the
                    // text. When a ';' follows the phrase directly, the slice runs instead from
                    // the previous ';' up to the phrase. '...; 1.000 euros por costas judiciales;
                    // ...' gives '1.000 euros' once ';' is removed and the value trimmed.
                    fin = pText2.IndexOf("por costas judiciales");
                    inicio = pText2.IndexOf("euros", System.StringComparison.CurrentCultureIgnoreCase);

                    //Gestionar un caso en la que la finalizacion por "euros" esta varios bloques mas adelante
                    //Y todo lo referenciado a las costas anda mezclado
                    if (pText2.IndexOf(";", fin) != -1 &&
                        (fin + "por costas judiciales".Length == pText2.IndexOf(";", fin)))
                    {
                        inicio = pText2.IndexOf("por costas judiciales", fin);
                        fin = pText2.Substring(0, inicio).LastIndexOf(";");
                    }
                    resultado = pText2.Substring(fin, inicio - fin);
                    resultado = resultado.Replace("de ", "");
                    resultado = resultado.Replace(";", "");
                }

                return resultado.Trim();
            }
            catch (Exception exc)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Finds the lender. A name containing BANCO, GARRILIX or CAJA is cut at the next comma.
        /// Without those words, fixed names or "AGENCIA" or "a favor de la entidad" are used. A
        /// result longer than six words keeps only its leading words in capitals.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicio, fin;

                #region "Bancos Conocidos"
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The keywords are taken in a fixed order, BANCO first and then the other two,
                    // whatever their positions in the text. The name ends at the next comma. With
                    // no comma, Substring fails and the catch returns the error text.
                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    // Line breaks were replaced above, so the newline search here finds nothing.
                    // An overlong name is then replaced by one fixed bank name when any of its
                    // three spellings occurs, and is otherwise left for the word filter below.
                    // Without the keywords, the fixed entity names below are tested in order: some
                    // map to a fixed string, others are cut up to the next comma.
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) resultado = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                #endregion

                // The word filter splits on spaces. 'BANCO X Y SA con domicilio en Z' has more
                // than six words and keeps 'BANCO X Y SA', because 'con' stops the walk.
                string[] palabras = resultado.Split(' ');
                if (palabras.Length > 6)
                {
                    resultado = string.Empty;
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                        {
                            resultado = resultado + " " + palabras[i];
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                resultado = resultado.Replace("\n", " ");
                if (resultado.EndsWith(";")) resultado = resultado.Remove(resultado.LastIndexOf(";"));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Finds the date of the deed. The anchor is the last 'escritura', or the first one when
        /// the last is 'escritura hasta'. Failing that, it is 'escriptura' or a '- FORMALIZADA' or
        /// '-FORMALIZADA' line. A 'día' within 100 characters of the anchor gives the main route.
        /// Otherwise phrase-specific branches run, and several of them search the whole text.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";

            try
            {
                int posEscritura = pText.LastIndexOf("escritura");
                if (posEscritura == pText.LastIndexOf("escritura hasta")) posEscritura = pText.IndexOf("escritura");
                if (posEscritura == -1 && pText.IndexOf("escriptura") != -1) posEscritura = pText.IndexOf("escriptura");
                else if (posEscritura == -1 && pText.IndexOf("- FORMALIZADA") != -1) posEscritura = pText.IndexOf("- FORMALIZADA");
                else if (posEscritura == -1 && pText.IndexOf("-FORMALIZADA") != -1) posEscritura = pText.IndexOf("-FORMALIZADA");

                if (posEscritura != -1)
                {
                    bool escrituraValida = true;

                    int posDia = -1;
                    if (pText.IndexOf("día", posEscritura) != -1) posDia = pText.IndexOf("día", posEscritura);
                    else if (pText.IndexOf("dia", posEscritura) != -1) posDia = pText.IndexOf("dia", posEscritura);

                    // A 'día' or 'dia' more than 100 characters after the anchor is ignored, and
                    // the phrase branches below are used instead.
                    if (posDia == -1 || posDia - posEscritura > 100) escrituraValida = false;
                    else posEscritura = posDia;

                    int posFinal;
                    string fechaEscrituraTmp;

                    if (escrituraValida)
                    {
                        posEscritura += "día ".Length;
                        posFinal = pText.IndexOf(".", posEscritura);
                        fechaEscrituraTmp = pText.Substring(posEscritura, posFinal - posEscritura);
                        if (fechaEscrituraTmp.LastIndexOf(" ") != -1 && fechaEscrituraTmp.Substring(fechaEscrituraTmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posFinal + 1) posFinal = pText.IndexOf(".", posFinal + 1);
                        }

                        if (posFinal == -1 || (posFinal > pText.IndexOf(",", posEscritura) && pText.IndexOf(",", posEscritura) != -1)) posFinal = pText.IndexOf(",", posEscritura);
                        else if (posFinal == -1 || (posFinal > pText.IndexOf(" que", posEscritura) && pText.IndexOf(" que", posEscritura) != -1)) posFinal = pText.IndexOf(" que", posEscritura);

                        if (posFinal != -1 && pText.IndexOf(" ante", posEscritura) != -1 && pText.IndexOf(" ante", posEscritura) < posFinal) posFinal = pText.IndexOf(" ante", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        posEscritura = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", posEscritura) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                posEscritura = pText.IndexOf("Con Fecha ");
                                posEscritura = posEscritura + "Con Fecha ".Length;

                            }
                        }
                        else if (pText.IndexOf("de fecha ", posEscritura) != -1)
                        {
                            posEscritura = pText.IndexOf("de fecha ", posEscritura);
                            posEscritura += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", posEscritura) != -1)
                        {
                            posEscritura = pText.IndexOf("con la fecha ", posEscritura);
                            posEscritura += "con la fecha ".Length;
                        }

                        posFinal = pText.IndexOf(".", posEscritura);
                        if (posFinal > pText.IndexOf(",", posEscritura)) posFinal = pText.IndexOf(",", posEscritura);
                        fechaEscrituraTmp = pText.Substring(posEscritura, posFinal - posEscritura);
                        if (fechaEscrituraTmp.LastIndexOf(" ") != -1 && fechaEscrituraTmp.Substring(fechaEscrituraTmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posFinal + 1) posFinal = pText.IndexOf(".", posFinal + 1);
                        }
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura).Trim();
                        /* 2 CASOS
                         *      CASO 1: ESCRITURA EN FORMATO "LITERAL"
                         *      CASO 2: ESCRITURA EN FORMATO NUMERICO
                         * 
                         * */
                        if (!Regex.IsMatch(resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") &&
                            !Regex.IsMatch(resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                            && !Regex.IsMatch(resultado, @"[0-9]+/[0-9]+/[\d]")
                            )
                            resultado = DatoNoHallado;
                        if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2) resultado = resultado.Substring(2);
                        if (resultado.IndexOf("- CONSTITUIDA") != -1) resultado = resultado.Substring(0, resultado.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        posEscritura = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        posEscritura += "el día".Length;
                        posFinal = pText.IndexOf("\n", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        posEscritura = pText.IndexOf("escritura autorizada el");
                        posEscritura += "escritura autorizada el".Length;
                        posFinal = pText.IndexOf(",", posEscritura);
                        if (posFinal - posEscritura > 100) posFinal = -1;
                        if (posFinal == -1) posFinal = pText.IndexOf("por el notario", posEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (posFinal == -1) posFinal = pText.IndexOf("por la notaria", posEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (posFinal == -1) posFinal = pText.IndexOf(".", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        posEscritura = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", posEscritura) != -1 && pText.IndexOf("fecha", posEscritura) - posEscritura < 100)
                        {
                            posEscritura = pText.IndexOf("fecha", posEscritura);
                            if (posEscritura != -1)
                            {
                                posEscritura += "fecha".Length;
                                posFinal = pText.IndexOf("que ha motivado", posEscritura);
                                if (posFinal != -1) resultado = pText.Substring(posEscritura, posFinal - posEscritura).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", posEscritura) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", posEscritura) != -1 && pText.IndexOf("ante el Notario", posEscritura) < pText.IndexOf(".", posEscritura))
                                    {
                                        posFinal = pText.IndexOf("ante el Notario", posEscritura);
                                        resultado = pText.Substring(posEscritura, posFinal - posEscritura).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", posEscritura) != -1 && pText.IndexOf(",", posEscritura) < pText.IndexOf(".", posEscritura))
                                    {
                                        posFinal = pText.IndexOf(",", posEscritura);
                                        resultado = pText.Substring(posEscritura, posFinal - posEscritura).Replace("\n", " ").Trim();
                                    }
                                    else posFinal = pText.IndexOf(".", posEscritura);
                                    resultado = pText.Substring(posEscritura, posFinal - posEscritura).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", posEscritura) != -1 && pText.IndexOf(", el", posEscritura) - posEscritura < 100)
                        {
                            posEscritura = pText.IndexOf(", el", posEscritura);
                            posEscritura += ", el".Length;
                            posFinal = pText.IndexOf(",", posEscritura);
                            resultado = pText.Substring(posEscritura, posFinal - posEscritura).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        posEscritura = pText.IndexOf("escritura otorgada el");
                        if (posEscritura == -1) posEscritura = pText.IndexOf("escritura otorgada en");
                        posEscritura += "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", posEscritura) != -1 && pText.IndexOf("el", posEscritura) > posEscritura && pText.IndexOf("el", posEscritura) < pText.IndexOf(", ante", posEscritura)) posEscritura = pText.IndexOf("el", posEscritura) + "el".Length;
                        }

                        posFinal = pText.IndexOf(",", posEscritura);
                        if (posFinal == -1) posFinal = pText.IndexOf("por el notario", posEscritura, StringComparison.CurrentCultureIgnoreCase);
                        if (posFinal == -1) posFinal = pText.IndexOf(".", posEscritura);
                        if (posFinal == -1 || (pText.IndexOf("de fecha ", posEscritura) != -1 && posFinal < pText.IndexOf("de fecha ", posEscritura)))
                        {
                            posEscritura = pText.IndexOf("de fecha ", posEscritura) + "de fecha ".Length;
                            posFinal = pText.IndexOf(",", posEscritura);
                        }
                        if (posFinal == -1 || (pText.IndexOf("ante ", posEscritura, posFinal - posEscritura) != -1 && posFinal > pText.IndexOf("ante ", posEscritura, posFinal - posEscritura)))
                            posFinal = pText.IndexOf("ante ", posEscritura, posFinal - posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                        resultado = resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        posEscritura = pText.IndexOf(" escritura de");
                        posEscritura += " escritura de".Length;
                        posFinal = pText.IndexOf(",", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        posEscritura = pText.IndexOf(" en escritura");
                        posEscritura += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", posEscritura) != -1) posEscritura = pText.IndexOf(" de fecha", posEscritura) + " de fecha".Length;
                        posFinal = pText.IndexOf(",", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                    else if (pText.IndexOf("el ", posEscritura) != -1)
                    {
                        posEscritura = pText.IndexOf("el ", posEscritura);
                        posEscritura += "el ".Length;
                        posFinal = pText.IndexOf(",", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura).Trim();
                    }
                    else if (pText.IndexOf("fecha", posEscritura) != -1)
                    {
                        posEscritura = pText.IndexOf("fecha", posEscritura);
                        posEscritura += "fecha".Length;
                        posFinal = pText.IndexOf(",", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        posEscritura = pText.IndexOf("\nFecha escritura :");
                        posEscritura += "\nFecha escritura :".Length;
                        posFinal = pText.IndexOf("\n", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                        if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        posEscritura = pText.IndexOf("Fecha escritura:");
                        posEscritura += "Fecha escritura:".Length;
                        posFinal = pText.IndexOf("Participación:", posEscritura);
                        resultado = pText.Substring(posEscritura, posFinal - posEscritura);
                    }
                }
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception exc)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("Fecha:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                    {
                        inicio += "Fecha:".Length;
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                        else if (pText.IndexOf("Población", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("Población", inicio) - inicio);
                        else resultado = pText.Substring(inicio);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    inicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1) inicio = pText.IndexOf("de fecha", inicio) + "de fecha".Length;
                        else inicio = pText.IndexOf("de", inicio) + "de".Length;
                    }
                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) < fin)) fin = pText.IndexOf(".", inicio);
                    resultado = arreglarFecha(pText, inicio, fin);
                    if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                }
                else if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    inicio = pText.IndexOf("- CONSTITUIDA");
                    if (pText.IndexOf("con la fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con la fecha ", inicio);
                        inicio += "con la fecha ".Length;
                    }
                    else if (pText.IndexOf("con fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con fecha ", inicio);
                        inicio += "con fecha ".Length;
                    }
                    fin = pText.IndexOf(".", inicio);
                    string auxFecha = pText.Substring(inicio, fin - inicio);
                    if (auxFecha.LastIndexOf(" ") != -1 && auxFecha.Substring(auxFecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= fin + 1) fin = pText.IndexOf(".", fin + 1);
                    }
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 3) resultado = resultado.Substring(3);
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    inicio = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", inicio) != -1 || pText.IndexOf("de\nfecha ", inicio) != -1)
                    {
                        if (pText.IndexOf("de fecha ", inicio) != -1) inicio = pText.IndexOf("de fecha ", inicio);
                        else inicio = pText.IndexOf("de\nfecha ", inicio);
                        inicio += "de fecha ".Length;
                    }
                    fin = pText.IndexOf(".", inicio);
                    if (fin == -1 && pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                    if (pText.EndsWith("Constituída")) resultado = DatoNoHallado;
                    else resultado = arreglarFecha(pText, inicio, fin);
                }
                else
                {
                    inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("inscripció");

                    if (inicio != -1)
                    {
                        if (pText.IndexOf("fecha", inicio) != -1)
                        {
                            inicio = pText.IndexOf("fecha", inicio);
                            inicio += "fecha ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                            if (fin != -1)
                            {
                                string auxFecha2 = pText.Substring(inicio, fin - inicio);
                                auxFecha2 = auxFecha2.Replace("\n", " ");
                                if (auxFecha2.LastIndexOf(" ") != -1 && auxFecha2.Substring(auxFecha2.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= fin + 1)
                                    {
                                        if (pText.IndexOf("\n", fin) != -1) fin = pText.IndexOf("\n", fin);
                                        else if (pText.IndexOf(" Folio", fin) != -1) fin = pText.IndexOf(" Folio", fin);
                                        else fin = -1;
                                    }
                                    if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                                }
                            }
                            if (fin == -1) resultado = pText.Substring(inicio);
                            else
                            {
                                resultado = pText.Substring(inicio, fin - inicio);
                            }
                            if (resultado.IndexOf("al folio") != -1) resultado = resultado.Substring(0, resultado.IndexOf("al folio"));
                            resultado = resultado.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", inicio) != -1)
                        {
                            inicio = pText.IndexOf("data", inicio);
                            inicio += "data ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1) resultado = pText.Substring(inicio);
                            else
                            {
                                resultado = pText.Substring(inicio, fin - inicio);
                            }

                        }
                        else if (pText.IndexOf("de fecha ", 0, inicio) != -1)
                        {
                            inicio = pText.IndexOf("de fecha ", 0, inicio);
                            inicio += "de fecha ".Length;
                            fin = pText.IndexOf(",", inicio);
                            if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin) fin = pText.IndexOf("motivada por", inicio);
                            if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                            resultado = arreglarFecha(pText, inicio, fin).Trim();
                        }
                        else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1
                            && (pText.IndexOf("día de hoy", inicio) == -1 || pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase))
                            )
                        {
                            inicio = pText.IndexOf("día", inicio);
                            inicio += "dia ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)) fin = pText.IndexOf(",", inicio);
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1) resultado = pText.Substring(inicio);
                            else
                            {
                                resultado = pText.Substring(inicio, fin - inicio);
                            }
                        }
                        else if (pText.IndexOf("practicada el ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("practicada el ", inicio);
                            inicio += "practicada el ".Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin == -1 && pText.IndexOf(" en", inicio) != -1) fin = pText.IndexOf(" en", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            inicio = pText.IndexOf("suscrita en ");
                            inicio += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", inicio) != -1) inicio = pText.IndexOf(" el ", inicio) + " el ".Length;
                            fin = pText.IndexOf(".", inicio);
                            resultado = arreglarFecha(pText, inicio, fin);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                int posFecha = pText.LastIndexOf("fecha");
                                if (posFecha < inicio)
                                {
                                    posFecha = posFecha + "fecha".Length;
                                    fin = pText.IndexOf(",", posFecha);
                                    if (fin == -1) fin = pText.IndexOf(".", posFecha);
                                    string auxFecha3 = pText.Substring(posFecha, fin - posFecha);
                                    if (auxFecha3.Substring(auxFecha3.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= fin + 1) fin = pText.IndexOf("\n", fin);
                                    }
                                    resultado = pText.Substring(posFecha, fin - posFecha);
                                    if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                resultado = resultado.Replace(".", "");
                return resultado.Replace("\n", " ");
            }
            catch (Exception exc)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento: El día".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    inicio = pText.IndexOf("- VENCIMIENTO:");
                    inicio += "- VENCIMIENTO:".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    if (pText.IndexOf("-", inicio) != -1 && (fin == -1 || (fin != -1 && fin > pText.IndexOf("-", inicio)))) fin = pText.IndexOf("-", inicio);
                    if (pText.IndexOf("PLAZO:", inicio) != -1 && fin > pText.IndexOf("PLAZO:", inicio)) fin = pText.IndexOf("PLAZO:", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento final el día".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    inicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "fecha de vencimiento del".Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                    {
                        fin = pText.IndexOf(".", inicio);
                        if (fin != -1)
                        {
                            string auxFecha = pText.Substring(inicio, fin - inicio);
                            if (auxFecha.LastIndexOf(" ") != -1 && auxFecha.Substring(auxFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= fin + 1) fin = pText.IndexOf(".", fin + 1);
                            }
                        }
                    }

                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento el".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    inicio = pText.IndexOf("PLAZO:");
                    inicio += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && inicio == pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase))
                        inicio = pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin) inicio = pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    resultado = arreglarFecha(pText, inicio, fin);
                    resultado = resultado.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "plazo de amortización".Length;
                    fin = pText.IndexOf(",", inicio);
                    if (pText.IndexOf("hasta el día", inicio, fin - inicio) != -1) inicio = pText.IndexOf("hasta el día", inicio, fin - inicio) + "hasta el día".Length;
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencerá día".Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("termina el", inicio);
                    if (inicio != -1)
                    {
                        inicio += "termina el".Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        inicio = pText.IndexOf("hasta el día");
                        inicio += "hasta el día".Length;
                        fin = pText.IndexOf(".", inicio);
                        int auxfin = pText.IndexOf(",", inicio);
                        if (fin != -1 && (fin < auxfin || auxfin == -1)) resultado = pText.Substring(inicio, fin - inicio).Trim();
                        else resultado = pText.Substring(inicio, auxfin - inicio).Trim();

                        resultado = arreglarFecha(pText, inicio, fin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        inicio = pText.IndexOf("finaliza el día");
                        inicio += "finaliza el día".Length;
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        inicio = pText.IndexOf("exceder en ningún caso del día");
                        inicio += "exceder en ningún caso del día".Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("en el termini de", inicio);
                    if (inicio != -1)
                    {
                        inicio += "en el termini de".Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int auxInicio = pText.IndexOf("día", inicio);
                    int auxFin = pText.IndexOf(",", inicio);
                    int auxFin2 = pText.IndexOf(".", inicio);
                    if (auxInicio != -1 && auxInicio - inicio < 100)
                    {
                        inicio = auxInicio + "día".Length;
                        if (auxFin != -1 && auxFin < auxFin2) resultado = pText.Substring(inicio, auxFin - inicio).Trim();
                        else if (auxFin2 != -1) resultado = pText.Substring(inicio, auxFin2 - inicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "el ".Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match mR = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    inicio = pText.IndexOf(mR.Value);
                    inicio += mR.Value.Length;
                    fin = pText.IndexOf(";", inicio);
                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin)) fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                if (resultado == "vencimiento alnevexdo" || resultado == "vencimiento del préstamo") resultado = string.Empty;
                if (resultado.Contains("MENSUALES")) resultado = string.Empty;
                return resultado.Replace("\n", " ");
            }
            catch (Exception exc)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                int inicio = -1;
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf(" inscripción ") != -1) inicio = pText.IndexOf(" inscripción ") + "inscripción ".Length;

                int fin = pText.IndexOf(" de ", inicio);

                if (fin != -1 && pText.IndexOf(",", inicio, fin - inicio) != -1 && pText.IndexOf(",", inicio, fin - inicio) < fin) fin = pText.IndexOf(",", inicio, fin - inicio);

                return pText.Substring(inicio, fin - inicio);
            }
            catch (Exception exc)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region "Obtener Datos Diario"
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";

            try
            {
                int inicio, fin;

                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    inicio = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    inicio += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    fin = pText.IndexOf(separadorA, inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    inicio = pText.IndexOf("Asientos pendientes de despacho:");
                    inicio += "Asientos pendientes de despacho:".Length;
                    fin = pText.IndexOf("-\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    inicio = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    inicio += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    fin = pText.IndexOf(".", inicio) + 1;
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        inicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        inicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        fin = pText.IndexOf("__________", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        resultado = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        inicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        inicio += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        if (pText.IndexOf("SIN PENDES", inicio) != -1) resultado = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("ADVERTENCIA:", inicio) - inicio);
                        else if (pText.IndexOf("\n_____________________________________________\n", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("\n_____________________________________________\n", inicio) - inicio);
                        else if (pText.IndexOf("AVISO:", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("AVISO:", inicio) - inicio);
                        if (resultado.Trim().Length == 0) resultado = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        if (pText.IndexOf("NO EXISTEN\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = pText.IndexOf("\n", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            resultado = SinAsientosPendientes;
                    }
                }
                if (resultado.Length == 0) resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception exc)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
